/*
 * Exercises the MP3 Index Card Maker tab. InsertDisc replaces the drive folder's files with a new
 * set of tagged MP3 files. The open button reads them into a card named through the input box,
 * whose text comes from Dialogs.Answer, so Answer is set before each open. The test then browses
 * one card's files and tags, searches all cards by file name, and deletes a card along with its
 * file rows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // The MP3 Index Card Maker tab. test.sh mounts a tmpfs named /dev/cdrom at /tmp/prilaren-cdrom:
    // the disc in the drive.
    public class Mp3CardTests
    {
        /// <summary>
        /// The folder the program reads as the disc in the drive.
        /// </summary>
        const string Disc = "/tmp/prilaren-cdrom";

        // Puts a disc of tagged MP3 files (a second of silent frames each) in the drive.
        static void InsertDisc(string album, params string[] titles)
        {
            // Old files are removed so each disc holds only the titles given. With no titles the
            // disc is left empty.
            foreach (string file in Directory.GetFiles(Disc))
                File.Delete(file);
            for (int i = 0; i < titles.Length; i++)
            {
                string path = Path.Combine(Disc, titles[i] + ".mp3");
                // Each file repeats one 417-byte frame 40 times per position, so file i, counting
                // from 0, has 40 × (i + 1) frames.
                byte[] frame = new byte[417];
                frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0x64;
                using (var s = File.Create(path))
                    for (int n = 0; n < 40 * (i + 1); n++)
                        s.Write(frame, 0, frame.Length);
                // Tags are written after the frames are in place. The track number follows the
                // title's position, starting at 1.
                var mp3 = TagLib.File.Create(path);
                mp3.Tag.Title = titles[i];
                mp3.Tag.Album = album;
                mp3.Tag.Performers = new[] { "Demo Band" };
                mp3.Tag.Genres = new[] { "Jazz" };
                mp3.Tag.Track = (uint)(i + 1);
                mp3.Save();
            }
        }

        [Fact]
        public void CardsAreMadeFromDiscsBrowsedSearchedAndDeleted()
        {
            using (var dialogs = new Dialogs())
            using (var f = Window.OpenTab("newbie", "lblMP3Home_Click"))
            {
                var cards = f.Get<ListView>("lstViewMp3IndexCard");
                var files = f.Get<ListView>("lstViewTitlesFound");

                InsertDisc("Empty");
                f.Handle("btnOpenIndexCard_Click");
                // An empty disc is refused with a message, and no card is made.
                Assert.Contains("No MP3 disc found in the drive.", dialogs.Texts);

                InsertDisc("Road Trip", "Highway Song", "Desert Blues");
                dialogs.Answer = "Road Trip";
                f.Handle("btnOpenIndexCard_Click");
                InsertDisc("Late Night", "Blue Night", "Moon Blues", "Last Call");
                dialogs.Answer = "Late Night";
                f.Handle("btnOpenIndexCard_Click");
                // The card names are sorted before comparing, so the list's own order does not
                // matter.
                Assert.Equal(new[] { "Late Night", "Road Trip" }, cards.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.Equal("2", f.Get<Label>("lblMP3DiscCount").Text);

                cards.Items.Cast<ListViewItem>().First(i => i.Text == "Late Night").Selected = true;
                // The three files of Late Night, not Road Trip's two.
                Assert.Equal(3, files.Items.Count);
                ListViewItem moon = files.Items.Cast<ListViewItem>().First(i => i.Text == "Moon Blues.mp3");
                // Moon Blues is the second file: 80 frames of 417 bytes, 33,360 bytes before tags,
                // which the list shows as 0.03MB.
                Assert.Equal(new[] { "00:02", "0.03MB" }, new[] { moon.SubItems[1].Text, moon.SubItems[2].Text });
                moon.Selected = true;
                Assert.Equal(new[] { "Moon Blues", "Late Night", "Demo Band", "Jazz" }, new[] { "lblTrackNameRetreived", "lblAlbumRetreived", "lblArtistNameRetreived", "lblGenreNameRetreive" }.Select(l => f.Get<Label>(l).Text));

                f.Get<TextBox>("txtIndexCardsearch").Text = "blues";
                f.Handle("picIndexCardGoBTN_Click");
                // "blues" matches "Blues" in file names across both cards, so the search ignores
                // case. The second column then gives each file's card.
                Assert.Equal(new[] { "Desert Blues.mp3|Road Trip", "Moon Blues.mp3|Late Night" }, files.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text).OrderBy(t => t));

                cards.Items.Cast<ListViewItem>().First(i => i.Text == "Road Trip").Selected = true;
                f.Handle("btnDeleteIndexCard_Click");
                Assert.Equal(new[] { "Late Night" }, cards.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Deleting Road Trip removes the card from the list and its rows from mp3FileList.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM mp3FileList WHERE userID='newbie' AND disc_name='Road Trip'"));
            }
        }
    }
}
