/*
 * Exercises log-on on the main window as its constructor builds it: an unreachable service, a
 * wrong password, a good one with the home counts, and log-out. It also checks a remembered log-in
 * that carries over to the next window. Each test first empties usrInfo, so no saved log-in from
 * another test logs on during construction.
 */
using System.Net;
using System.Windows.Forms;
using Boot.UI;
using Xunit;

namespace PrilaRen.Tests
{
    // The main window as the program builds it, against the web service stand-in (demo / demo).
    public class HomeTabTests
    {
        [Fact]
        public void LogOnShowsTheTabsAndCountsAndAWrongPasswordDoesNot()
        {
            Db.Scalar("DELETE FROM usrInfo");
            // Dialogs is created before the form because the constructor itself shows the camera
            // message box.
            using (var dialogs = new Dialogs())
            using (var f = new MainForm())
            {
                // no camera stand-in picture is set in the tests
                Assert.Contains("No video capture devices found!\r\nBarcode scanner will not be availible.", dialogs.Texts);
                Assert.False(f.Get<CheckBox>("ckBoxUseWebCam").Enabled);

                // no answer from the web service is no log-on
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                // A proxy on a local port with no listener makes the log-on's web request fail.
                // The finally restores the original proxy so that later requests reach the
                // service.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                try { f.LogOn("demo", "demo"); }
                finally { WebRequest.DefaultWebProxy = proxy; }
                Assert.Equal("Not Connected...", f.Get<Label>("lblConnected").Text);
                Assert.False(f.Get<SimpleTabPage>("simpleTabPage2").TabVisible);

                f.LogOn("demo", "wrong");
                Assert.Equal("Not Connected...", f.Get<Label>("lblConnected").Text);
                // A refused password also clears the user name box.
                Assert.Equal("", f.Get<TextBox>("txtUserName").Text);
                Assert.False(f.Get<SimpleTabPage>("simpleTabPage2").TabVisible);

                f.LogOn("demo", "demo");
                Assert.Equal("Connected...", f.Get<Label>("lblConnected").Text);
                Assert.Equal("Log Out", f.Get<Button>("btn_login").Text);
                Assert.True(f.Get<SimpleTabPage>("simpleTabPage6").TabVisible);
                Assert.Equal("2", f.Get<Label>("lblDVDcount").Text);
                Assert.Equal("1", f.Get<Label>("lblWantedCount").Text);
                Assert.Equal("3", f.Get<Label>("lblTotalLent").Text);
                // demo has no MP3 disc, so there is no MP3 list to send
                Assert.DoesNotContain("Could not contact Server", dialogs.Shown);

                // The same button toggles. After log-out its caption is Log On again and the name
                // box is cleared.
                f.Handle("btn_login_Click");
                Assert.Equal("Log On", f.Get<Button>("btn_login").Text);
                Assert.Equal("", f.Get<TextBox>("txtUserName").Text);
            }
        }

        /// <summary>
        /// The first window saves the log-in when Remember is checked. The second window, built
        /// after the first is disposed, must log on during construction with auto sync still
        /// checked.
        /// </summary>
        [Fact]
        public void RememberedLoginLogsOnAtTheNextStartWithAutoSync()
        {
            Db.Scalar("DELETE FROM usrInfo");
            using (new Dialogs())
            {
                using (var f = new MainForm())
                {
                    f.LogOn("demo", "demo");
                    f.Get<CheckBox>("ckbRemember").Checked = true;
                    f.Get<CheckBox>("cbkAutoSyncStartup").Checked = true;
                }
                using (var f = new MainForm())
                {
                    Assert.Equal("demo", f.Get<TextBox>("txtUserName").Text);
                    Assert.True(f.Get<CheckBox>("cbkAutoSyncStartup").Checked);
                    Assert.Equal("Connected...", f.Get<Label>("lblConnected").Text);
                    Assert.True(f.Get<SimpleTabPage>("simpleTabPage6").TabVisible);

                    // Unchecking Remember removes the saved row at once, leaving usrInfo empty.
                    f.Get<CheckBox>("ckbRemember").Checked = false;
                    Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM usrInfo"));
                }
            }
        }
    }
}
