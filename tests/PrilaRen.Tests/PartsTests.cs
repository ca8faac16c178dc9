/*
 * Covers the Boot.UI tab control and three local-database features: the saved auto-sync
 * preference, per-user counts, and PDF export. The tab tests check how hidden pages are laid out
 * and selected. They use reflection to read the control's non-public panel and area properties.
 * PdfText inflates each Flate stream in a generated PDF, so the tests can search the page text
 * directly.
 */
using System;
using System.Drawing;
using System.IO;
using Boot.UI;
using Xunit;

namespace PrilaRen.Tests
{
    public class BootUITests
    {
        [Fact]
        public void HiddenTabIsNotLaidOutNorSelectable()
        {
            var tc = new SimpleTabControl { Size = new Size(600, 300) };
            var home = new SimpleTabPage { Text = "Home" };
            var add = new SimpleTabPage { Text = "Add Title", TabVisible = false };
            var help = new SimpleTabPage { Text = "Help" };
            tc.Tabs.AddRange(new[] { home, add, help });
            // The first page added becomes the selected one.
            Assert.Same(home, tc.SelectedItem);

            // Index 1 is the hidden page, so selecting it leaves the selection on home.
            tc.SelectedIndex = 1;
            Assert.Same(home, tc.SelectedItem);
            // Calculate measures with a Graphics, and one drawn on a bitmap of the control's size
            // is enough.
            using (var bmp = new Bitmap(600, 300))
            using (var g = Graphics.FromImage(bmp))
                tc.Tabs.Calculate(g);
            // The hidden tab gets an empty rectangle, and help follows home without leaving a gap
            // for it.
            Assert.Equal(Rectangle.Empty, add.TabRectangle);
            Assert.True(help.TabRectangle.X >= home.TabRectangle.Right);
            // A point 2 px inside help's rectangle must hit help, not the hidden page laid out
            // between them.
            Assert.Same(help, tc.Tabs.ItemFromPoint(new Point(help.TabRectangle.X + 2, help.TabRectangle.Y + 2)));

            add.TabVisible = true;
            // Showing the page clears Calculated, so the next layout runs again.
            Assert.False(tc.Tabs.Calculated);
            tc.SelectedIndex = 1;
            Assert.Same(add, tc.SelectedItem);

            // Removing a page before the selected one keeps the selection on its page.
            tc.Tabs.Remove(home);
            Assert.Same(add, tc.SelectedItem);
            // Removing home renumbers the pages, which moves add from index 1 to 0.
            Assert.Equal(0, add.Index);

            // The selection can be cleared.
            tc.SelectedItem = null;
            Assert.Null(tc.SelectedItem);
        }

        /// <summary>
        /// Reads a non-public Rectangle property of the control by its name.
        /// </summary>
        static Rectangle Area(SimpleTabControl tc, string name) =>
            (Rectangle)typeof(SimpleTabControl).GetProperty(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tc);

        [Fact]
        public void PagesFillThePanelBelowTheTabsAsTheirHeightChanges()
        {
            var tc = new SimpleTabControl { Size = new Size(600, 300) };
            var panel = (System.Windows.Forms.Panel)typeof(SimpleTabControl).GetProperty("ItemsParent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tc);
            // The panel is inset 1 px on the left, right and bottom of the 600 x 300 control, and
            // sits below the tabs.
            Assert.Equal(new Rectangle(1, 26, 598, 273), panel.Bounds);
            tc.TabHeight = 30;
            // At height 30 the top moves from 26 to 36 and the height shrinks from 273 to 263, so
            // the bottom stays at 299.
            Assert.Equal(new Rectangle(1, 36, 598, 263), Area(tc, "PanelArea"));
            Assert.Equal(Area(tc, "PanelArea"), panel.Bounds);
            // A height other than the default is one the designer writes out.
            var defaultHeight = (System.ComponentModel.DefaultValueAttribute)typeof(SimpleTabControl).GetProperty("TabHeight").GetCustomAttributes(typeof(System.ComponentModel.DefaultValueAttribute), false)[0];
            // If the DefaultValue attribute and the constructor's value disagree, the designer
            // writes out the wrong heights.
            Assert.Equal(new SimpleTabControl().TabHeight, defaultHeight.Value);
        }
    }

    public class LocalDatabaseTests
    {
        [Fact]
        public void AutoSyncPreferenceIsSaved()
        {
            // The userAutoSync constructor alone stores the flag, which reads back as true.
            Db.Scalar("INSERT INTO usrInfo VALUES('ann','pw',1,0)");
            new PrilaRen.configSync.userAutoSync("ann", "pw", true);
            Assert.Equal(true, Db.Scalar("SELECT autosync FROM usrInfo WHERE username='ann'"));
        }

        [Fact]
        public void LocalCountsAreThoseOfTheUser()
        {
            Db.Dvd("stats", "B001", "Alien");
            Db.Dvd("stats", "B002", "Heat");
            // This row belongs to another user, so it must not be counted.
            Db.Dvd("other", "B003", "Ran");
            Db.Cd("stats", "C001", "Kind of Blue");
            // Three rows make two lists, Binder A and Case B, so the index count is 2.
            Db.Scalar("INSERT INTO index_card(userID,index_name,index_ident,media_type,pos) VALUES('stats','Binder A','B001','DVD Disc',1),('stats','Binder A','B002','DVD Disc',2),('stats','Case B','C001','Music CD',1)");
            var stats = new statLIB.mediaStats("stats");
            Assert.Equal("2", stats.getDVD_MediaCount());
            Assert.Equal("1", stats.getCD_MediaCount());
            Assert.Equal("0", stats.getMP3_Count());
            Assert.Equal("2", stats.get_IndexCount());
        }

        [Fact]
        public void LibraryIsExportedToPdf()
        {
            Db.Dvd("pdf", "B010", "Alien");
            Db.Cd("pdf", "C010", "Blue Train");
            string file = Path.GetFullPath("pdf_library");
            // makePDF takes the path without its extension, and ".pdf" is added, as the files read
            // below show.
            var dvd = new LIBexportpdf.makePDF(file + "_dvd", "pdf");
            // getDVDinfo gives one '~'-separated record per title, ending in '#'. The fields after
            // the title are what Db.Dvd stored.
            Assert.Equal(new object[] { "Alien~DVD~100~Studio#" }, dvd.getDVDinfo().ToArray());
            dvd.make();
            var cd = new LIBexportpdf.makePDF(file + "_cd", "pdf");
            Assert.Equal(new object[] { "Blue Train~Artist~Label#" }, cd.getCDinfo().ToArray());
            cd.makeCD();
            Assert.Contains("TITLE : Alien", PdfText(file + "_dvd.pdf"));
            Assert.Contains("Artist : Artist", PdfText(file + "_cd.pdf"));
        }

        // The text of a PDF's compressed page contents.
        static string PdfText(string file)
        {
            byte[] pdf = File.ReadAllBytes(file);
            // Code page 28591 maps each byte to one character, so string offsets are also byte
            // offsets into pdf.
            string raw = System.Text.Encoding.GetEncoding(28591).GetString(pdf), text = "";
            // Searching from at + 1 moves on to the next stream rather than finding the same one
            // again.
            for (int at = raw.IndexOf("/FlateDecode>>stream"); at >= 0; at = raw.IndexOf("/FlateDecode>>stream", at + 1))
            {
                int start = raw.IndexOf('\n', at) + 1 + 2;  // after the line end and the zlib header
                // DeflateStream reads raw deflate data and stops where the stream ends, so the
                // bytes that follow it are never read.
                using (var z = new System.IO.Compression.DeflateStream(new MemoryStream(pdf, start, pdf.Length - start), System.IO.Compression.CompressionMode.Decompress))
                using (var r = new StreamReader(z, System.Text.Encoding.GetEncoding(28591)))
                    text += r.ReadToEnd();
            }
            // Holds the text of all the streams, joined in the order they appear in the file.
            return text;
        }
    }
}
