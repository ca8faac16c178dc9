/*
 * Drives the Add Title tab through searches with the DVD and the music choice, checking paging,
 * each disc's track list, adding to the library and to the wanted list, the details panel's
 * layout, and a typed barcode with auto update. Open is used by all four tests and picks the media
 * radio button before any search is made. Search, used by the first three, returns only after the
 * search has finished, so the results can be read at once. Outcomes are read from three places:
 * the form's controls, the local database through Db, and the online service's update scripts
 * through Online.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // The Add Title tab against the catalogue stand-in, as account newbie / newbie.
    public class AddTitleTests
    {
        /// <summary>
        /// Sets the media choice before anything is searched, because the search reads that choice.
        /// </summary>
        internal static MainForm Open(bool dvd)
        {
            var f = Window.OpenTab("newbie", "lblAddTitleHome_Click");
            f.Get<RadioButton>(dvd ? "radBtnDVD" : "rabBtnCD").Checked = true;
            return f;
        }

        /// <summary>
        /// The Update button both starts and stops a search. Its caption must read Stop right after
        /// the click, so the search runs without holding up the handler. The helper returns only
        /// once the caption is Find again, when the results are complete.
        /// </summary>
        static void Search(MainForm f, string keyword)
        {
            f.Get<TextBox>("txtKeyword").Text = keyword;
            f.Handle("btnUpdate_Click");
            Assert.Equal("Stop", f.Get<Button>("btnUpdate").Text);
            Window.Until(() => f.Get<Button>("btnUpdate").Text == "Find");
        }

        /// <summary>
        /// Fetches the named script with newbie's credentials in the query string. The tests then
        /// look for the added title's line in the returned text.
        /// </summary>
        static string Online(string script) =>
            new WebClient().DownloadString("http://www.media-catalog.example/" + script + "?usr=newbie&psw=newbie");

        /// <summary>
        /// The keyword "the" matches 12 titles. Page 1 holds 10 rows while the label reports all
        /// 12, so page 2 holds the remaining two.
        /// </summary>
        [Fact]
        public void DvdSearchPagesAndAddsATitleOnceAndOneToTheWantedList()
        {
            using (var dialogs = new Dialogs())
            using (var f = Open(true))
            {
                var list = f.Get<ListView>("listItems");
                var page = f.Get<Label>("lblCurrentPage");
                Search(f, "the");
                Assert.Equal(10, list.Items.Count);
                Assert.Equal("Items Found: 12", f.Get<Label>("lblItems").Text);

                f.Handle("btnNextPage_Click");
                Window.Until(() => page.Text == "2");
                // SubItems[2] is the title column. These are the two rows left over after the
                // first ten.
                Assert.Equal(new[] { "The Searchers", "The Princess Bride" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                Assert.Equal("John Ford", f.Get<Label>("lblDirector2").Text);
                // Twelve results at ten a page leave no third page, so Next is disabled.
                Assert.False(f.Get<Button>("btnNextPage").Enabled);
                f.Handle("btnPrevPage_Click");
                Window.Until(() => page.Text == "1");

                // Row 4 is added twice. The first press stores it and the second must be refused
                // with the two messages checked below.
                list.Items[3].Selected = true;
                Assert.Equal("Carol Reed", f.Get<Label>("lblDirector2").Text);
                f.Handle("btnDVDaddToLib_Click");
                f.Handle("btnDVDaddToLib_Click");
                // group_concat joins every newbie title starting with "The". A duplicate from the
                // second press would add a second entry after a comma, and the comparison would
                // fail.
                Assert.Equal("The Third Man|104|Full Screen-Black & White", Db.Scalar("SELECT group_concat(title||'|'||runtime||'|'||format) FROM DVD_discs WHERE userID='newbie' AND title LIKE 'The%'"));
                // The cover is saved under data/covers, named by the title's ASIN.
                Assert.True(File.Exists("data/covers/B0DVD00005.jpg"));
                Assert.Contains("You allready have The Third Man in your local library", dialogs.Texts);
                Assert.Contains(dialogs.Texts, t => t.StartsWith("Title is allready in your library"));
                // The online script lists the title as tilde-separated fields: ASIN, title, media,
                // rating, format, runtime.
                Assert.Contains("B0DVD00005~The Third Man~DVD~NR (Not Rated)~Full Screen-Black & White~104", Online("fromAPPupdate.php"));

                // Row 8 goes to the wanted list. The count label must read 1 straight away,
                // without a reload.
                list.Items[7].Selected = true;
                f.Handle("btnDVDaddToWanted_Click");
                Assert.Equal("1", f.Get<Label>("lblWantedCount").Text);
            }
        }

        /// <summary>
        /// "complete concert" finds a two-disc set. The track list starts with a heading line for
        /// the current disc, followed by "number-title" lines.
        /// </summary>
        [Fact]
        public void MusicSearchShowsEachDiscsTracksAndAddsTheCd()
        {
            using (var dialogs = new Dialogs())
            using (var f = Open(false))
            {
                var tracks = f.Get<ListBox>("lstTracks");
                var disc = f.Get<Label>("lblNbDisc");
                Search(f, "complete concert");
                Assert.Equal("Disc 1 of 2", disc.Text);
                Assert.Equal(new[] { "Tracks for Disc #1", "1-Introduction" }, tracks.Items.Cast<string>().Take(2));
                // Next Disc pressed twice on a two-disc set must stay on disc 2, neither wrapping
                // round nor passing the last disc.
                f.Handle("btnNextDisc_Click");
                f.Handle("btnNextDisc_Click");
                Assert.Equal("Disc 2 of 2", disc.Text);
                Assert.Equal("1-Walkin'", tracks.Items[1]);
                f.Handle("btnPrevDisc_Click");
                Assert.Equal("1-Introduction", tracks.Items[1]);

                // The same add button, btnDVDaddToLib, adds a CD when the music choice is on. The
                // CD row records the disc count, 2 here.
                f.Handle("btnDVDaddToLib_Click");
                Assert.Equal("Miles Davis|2", Db.Scalar("SELECT artist||'|'||nb_disc FROM CD_discs WHERE userID='newbie' AND title='The Complete Concert 1964'"));
                Assert.Contains("B0CD000010", Online("fromAPPupdateCD.php"));
            }
        }

        /// <summary>
        /// A music result is selected first. Then the choice switches to DVD and several titles are
        /// selected in turn. Captions and details must keep their designer positions throughout.
        /// </summary>
        [Fact]
        public void EachDetailStaysOnItsCaptionsRowOverSelectionsAndASwitchOfMedia()
        {
            using (var dialogs = new Dialogs())
            using (var f = Open(false))
            {
                Search(f, "miles");
                f.Get<ListView>("listItems").Items[0].Selected = true;
                // Music CDs chosen first: the label and the ASIN have their captions.
                Assert.True(f.Get<Label>("label13").Visible && f.Get<Label>("label14").Visible);
                // "Audio Tracks:" below the ASIN row, the two choices below the heading, on the designer's rows.
                Assert.Equal(new[] { 292, 306, 46, 68 }, new[] { "label14", "lblAudioTracks", "radBtnDVD", "rabBtnCD" }.Select(n => f.Get<Control>(n).Top));
                f.Get<RadioButton>("radBtnDVD").Checked = true;
                Search(f, "the");
                var list = f.Get<ListView>("listItems");
                // The details follow the latest selection, row 5, whose director is Buster Keaton.
                foreach (int i in new[] { 0, 1, 3, 4 })
                    list.Items[i].Selected = true;
                Assert.Equal("Buster Keaton", f.Get<Label>("lblDirector2").Text);
                // After a Widescreen title and one without, the format list stands under the format picture, beside the cover.
                Assert.Equal(f.Get<PictureBox>("picVidFormat").Left, f.Get<ListBox>("lstFormat").Left);
                // The captions stand on the designer's rows, each detail on its caption's.
                var rows = new[] { ("label9", "lblTitle2"), ("label10", "lblDirector2"), ("label11", "lblMinutes2"), ("label12", "lblRating2"), ("label13", "lblStudio2"), ("label14", "lblAsin2") };
                // Both the captions' fixed Top values and each detail's match with its caption are
                // checked. A detail that drifts while its caption stays put still fails.
                Assert.Equal(new[] { 206, 223, 242, 259, 274, 292 }, rows.Select(r => f.Get<Label>(r.Item1).Top));
                Assert.Equal(rows.Select(r => f.Get<Label>(r.Item1).Top), rows.Select(r => f.Get<Label>(r.Item2).Top));
            }
        }

        /// <summary>
        /// Typing a full 12-digit code into the keyword box starts the lookup without pressing
        /// Update. With auto update on, the title is added and the box is cleared, which is what
        /// the wait watches for.
        /// </summary>
        [Fact]
        public void TypedUpcSearchesAtOnceAndAutoUpdateSendsTheTitle()
        {
            using (var dialogs = new Dialogs())
            using (var f = Open(true))
            {
                var keyword = f.Get<TextBox>("txtKeyword");
                f.Get<CheckBox>("ckBoxAutoUpdate").Checked = true;
                keyword.Text = "085391004080";
                Window.Until(() => keyword.Text == "");
                // SQLite returns COUNT as a long, hence 1L.
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='newbie' AND title='Jaws'"));
                Assert.False(f.Get<Button>("btnUpdate").Enabled);
            }
        }
    }
}
