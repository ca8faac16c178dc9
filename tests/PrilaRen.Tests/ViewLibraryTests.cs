/*
 * Drives the View Library tab of MainForm through its private fields and handlers. Open goes to
 * the shelf and builds the collection tree. Selecting a tree node loads the shelf a page at a
 * time, and the Next and Prev handlers move between pages. Page packs the page label, item count
 * and button states into one string, so each step takes one assertion. Covers are written for the
 * seeded ASINs so the shelf has images for them.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // The View Library tab: the collection tree and the shelf, for a user whose titles are in the
    // local database (no log-on, so no sync drops them). Account collector / collector online.
    public class ViewLibraryTests
    {
        static MainForm Open(string user)
        {
            // Clears the saved logins, so the form starts without one.
            Db.Scalar("DELETE FROM usrInfo");
            var f = new MainForm();
            f.Show();
            f.Get<TextBox>("txtUserName").Text = user;
            f.Get<TextBox>("txtPassword").Text = user;
            f.Handle("lblShelfHome_Click");
            f.fillTree();
            return f;
        }

        /// <summary>
        /// Looks up a child of the tree's root by its Name. First throws if the node is missing.
        /// </summary>
        static TreeNode Node(MainForm f, string name) => f.Get<TreeView>("treeViewIndex").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Name == name);

        static void Select(MainForm f, TreeNode node) => f.Get<TreeView>("treeViewIndex").SelectedNode = node;

        /// <summary>
        /// Writes a blank 70 x 103 picture in PNG format, even though the name ends in .jpg.
        /// </summary>
        static void Cover(string asin)
        {
            using (var b = new Bitmap(70, 103))
                b.Save("data/covers/" + asin + ".jpg", ImageFormat.Png);
        }

        /// <summary>
        /// Builds "page:items:prevEnabled:nextEnabled", for example "1:21:False:True".
        /// </summary>
        static string Page(MainForm f, ListView shelf) =>
            f.Get<Label>("lblLibPageNow").Text + ":" + shelf.Items.Count + ":" + f.Get<Button>("btnViewPrev").Enabled + ":" + f.Get<Button>("btnViewNext").Enabled;

        [Fact]
        public void ShelfPagesCoversShowsDiscsAndListsAndDeletesATitle()
        {
            for (int i = 1; i <= 22; i++) { Db.Dvd("collector", "VD" + i.ToString("00"), "Film " + i.ToString("00")); Cover("VD" + i.ToString("00")); }
            for (int i = 1; i <= 18; i++) { Db.Cd("collector", "VC" + i.ToString("00"), "Album " + i.ToString("00")); Cover("VC" + i.ToString("00")); }
            Db.Scalar("INSERT INTO mp3Disc(userID,volumename,disc_name,nb_files,assigned) VALUES('collector','VOL','Mix Tape',1,0)");
            Db.Scalar("INSERT INTO mp3FileList(userID,disc_id,filename,disc_name) VALUES('collector',(SELECT MAX(id) FROM mp3Disc),'track one.mp3','Mix Tape')");
            Db.Scalar("INSERT INTO index_card(userID,index_name,index_ident,media_type,pos) VALUES('collector','Wallet','VC01','Music CD',1),('collector','Wallet','VC99','Music CD',2)");
            using (var dialogs = new Dialogs())
            using (var f = Open("collector"))
            {
                var shelf = f.Get<ListView>("listStorage");
                Select(f, Node(f, "collectionDVDChild"));
                // DVD pages advance 20 titles but show 21 items. With 22 titles that is 21 items,
                // then 2, and VD22 is second on page 2.
                Assert.Equal("1:21:False:True", Page(f, shelf));
                f.Handle("btnViewNext_Click");
                Assert.Equal("2:2:True:False", Page(f, shelf));
                Assert.Equal("VD22", shelf.Items[1].ImageKey);
                f.Handle("btnViewPrev_Click");
                Assert.Equal("1:21:False:True", Page(f, shelf));

                Select(f, Node(f, "collectionCdChild"));
                // CD pages advance 16 titles and show 17 items, so 18 albums give 17 items, then
                // 2.
                Assert.Equal("1:17:False:True", Page(f, shelf));
                f.Handle("btnViewNext_Click");
                Assert.Equal("2:2:True:False", Page(f, shelf));
                f.Handle("btnViewPrev_Click");
                Assert.Equal("VC01", shelf.Items[0].ImageKey);

                Select(f, Node(f, "collectionMP3Child"));
                // The MP3 node lists discs by name, and the disc's own node lists its files
                // without the .mp3 extension.
                Assert.Equal("Mix Tape", shelf.Items[0].SubItems[1].Text);
                Select(f, Node(f, "collectionMP3Child").Nodes[0]);
                Assert.Equal("track one", shelf.Items[0].SubItems[1].Text);
                Select(f, Node(f, "collectionIndexChild").Nodes[0]);
                // The first slot of the Wallet list is VC01, which resolves to its title, Album
                // 01.
                Assert.Equal("Album 01", shelf.Items[0].SubItems[1].Text);
                // the list's second slot names a CD no longer in the library
                Assert.Contains("An error has occured", dialogs.Texts);

                Select(f, Node(f, "collectionDVDChild"));
                shelf.Items[0].Selected = true;
                // Deletes the selected title, VD01. The count label, the tree and the shelf all
                // follow.
                f.Handle("deleteTitle_Click");
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='collector' AND Asin='VD01'"));
                Assert.Equal("21", f.Get<Label>("lblDVDcount").Text);
                Assert.DoesNotContain(Node(f, "collectionDVDChild").Nodes.Cast<TreeNode>(), n => n.Text == "Film 01");
                // The 21 remaining titles all fit on page 1, so Next is off as well.
                Assert.Equal("1:21:False:False", Page(f, shelf));
            }
        }

        [Fact]
        public void ShelfPagesBackFromTheLastOfThreePagesAndCountsCdPagesOf16()
        {
            // 45 titles make three DVD pages: 21 items, then 21, then 5.
            for (int i = 1; i <= 45; i++) { Db.Dvd("pager", "PD" + i.ToString("00"), "Film " + i.ToString("00")); Cover("PD" + i.ToString("00")); }
            // Covers exist for 34 CDs, but only 32 rows are added for now; the last two come later
            // in the test.
            for (int i = 1; i <= 34; i++) Cover("PC" + i.ToString("00"));
            for (int i = 1; i <= 32; i++) Db.Cd("pager", "PC" + i.ToString("00"), "Album " + i.ToString("00"));
            using (var dialogs = new Dialogs())
            using (var f = Open("pager"))
            {
                var shelf = f.Get<ListView>("listStorage");
                var total = f.Get<Label>("lblviewLibPagesTotal");
                Select(f, Node(f, "collectionDVDChild"));
                f.Handle("btnViewNext_Click");
                f.Handle("btnViewNext_Click");
                Assert.Equal("3:5:True:False", Page(f, shelf));
                f.Handle("btnViewPrev_Click");
                Assert.Equal("2:21:True:True", Page(f, shelf));

                Select(f, Node(f, "collectionCdChild"));
                f.Handle("btnViewNext_Click");
                // 32 albums make two CD pages.
                Assert.Equal("2", total.Text);
                Db.Cd("pager", "PC33", "Album 33");
                Db.Cd("pager", "PC34", "Album 34");
                Select(f, Node(f, "collectionDVDChild"));
                // Selecting another node and coming back reloads the CD list, so the two new
                // albums are counted.
                Select(f, Node(f, "collectionCdChild"));
                f.Handle("btnViewNext_Click");
                f.Handle("btnViewNext_Click");
                Assert.Equal("3", total.Text);
                f.Handle("btnViewPrev_Click");
                // With 34 albums, page 2 shows its full 17 items.
                Assert.Equal("2:17:True:True", Page(f, shelf));
            }
        }

        [Fact]
        public void EmptyLibraryHasNothingToPage()
        {
            using (var dialogs = new Dialogs())
            using (var f = Open("nobody"))
            {
                Select(f, Node(f, "collectionDVDChild"));
                // An empty library stays on page 1 with no items and both buttons off.
                Assert.Equal("1:0:False:False", Page(f, f.Get<ListView>("listStorage")));
            }
        }
    }
}
