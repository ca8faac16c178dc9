/*
 * Runs the Add Title tab's webcam scan, with the camera reading the picture file named by
 * PRILAREN_CAMERA. StartScan sets that variable, opens the tab, turns on the webcam and clicks
 * scan, and the button then reads Stop. One test writes a UPC-A barcode image and waits until its
 * title is stored. The other uses a picture with no barcode and stops the scan by hand. Both clear
 * the variable in finally, so later tests don't pick up the picture.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZXing;
using ZXing.Common;

namespace PrilaRen.Tests
{
    // The webcam scan on the Add Title tab, with the stand-in camera showing a picture.
    public class WebcamTests
    {
        static MainForm StartScan(Dialogs dialogs, string picture)
        {
            // The variable is set before the form is opened and the scan starts.
            Environment.SetEnvironmentVariable("PRILAREN_CAMERA", picture);
            var f = AddTitleTests.Open(true);
            f.Get<CheckBox>("ckBoxUseWebCam").Checked = true;
            f.Handle("btnScanBarCode_Click");
            Assert.Equal("Stop", f.Get<Button>("btnScanBarCode").Text);
            return f;
        }

        [Fact]
        public void ScannedBarcodeIsSearchedAndSentToTheLibrary()
        {
            string picture = Path.GetFullPath("vertigo.png");
            // Draws a 360 x 160 barcode with a 20 px margin.
            var writer = new BarcodeWriter { Format = BarcodeFormat.UPC_A, Options = new EncodingOptions { Width = 360, Height = 160, Margin = 20 } };
            using (var code = writer.Write("085391002895"))
                code.Save(picture);
            try
            {
                using (var dialogs = new Dialogs())
                using (var f = StartScan(dialogs, picture))
                {
                    f.Get<CheckBox>("ckBoxAutoUpdate").Checked = true;
                    // Until polls for up to about 20 s (1000 x 20 ms), then fails the test. The
                    // scan must end and the keyword field must be cleared.
                    Window.Until(() => f.Get<Button>("btnScanBarCode").Text == "Start Scan" && f.Get<TextBox>("txtKeyword").Text == "");
                    Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='newbie' AND title='Vertigo'"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PRILAREN_CAMERA", null);
            }
        }

        [Fact]
        public void PictureWithNoBarcodeKeepsScanningUntilStopped()
        {
            try
            {
                using (var dialogs = new Dialogs())
                using (var f = StartScan(dialogs, Path.GetFullPath("images/new.jpg")))
                {
                    var label = f.Get<Label>("lblUPCFound");
                    // Waits for the first frame, so the label is checked while the scan is
                    // running.
                    Window.Until(() => f.Get<PictureBox>("pictureBox").Image != null);
                    Assert.Equal("Scanning for UPC...", label.Text);
                    // A second click on the scan button stops the scan.
                    f.Handle("btnScanBarCode_Click");
                    Window.Until(() => f.Get<Button>("btnScanBarCode").Text == "Start Scan");
                    // Stopping resets the label and leaves the keyword empty, since no code was
                    // found.
                    Assert.Equal("Waiting for UPC", label.Text);
                    Assert.Equal("", f.Get<TextBox>("txtKeyword").Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PRILAREN_CAMERA", null);
            }
        }
    }
}
