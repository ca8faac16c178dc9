/*
 * Covers the Index tab's storage lists: building them through fillIndexCard, viewing them in the
 * tree, searching, deleting titles and whole lists, and editing them with frmEditIndexList. Each
 * test seeds a user's discs straight into the database through Db. It then drags rows between
 * DragAndDropListViews with Window.Drop, presses the forms' buttons, and reads the outcome from
 * index_card through Slots. Each slot of a list is one index_card row, keyed by pos, holding an
 * ident and a media type. Empty slots are stored as "<empty> slot# n" with media type none.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // Index lists on the Search Title tab, as account newbie / newbie with titles of its own.
    public class IndexListTests
    {
        /// <summary>
        /// Finds a row by its second column, the title. First throws when the title is missing,
        /// which fails the test.
        /// </summary>
        static ListViewItem Row(ListView list, string title) => list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == title);

        /// <summary>
        /// Reads positions 1 to 12 of a list, one query per slot, as "ident|media type". A position
        /// with no row gives null, as the fifth slot of the four-slot Box does.
        /// </summary>
        static string[] Slots(string list, string user = "newbie") =>
            Enumerable.Range(1, 12).Select(p => Db.Scalar("SELECT group_concat(index_ident||'|'||media_type) FROM index_card WHERE userID=? AND index_name=? AND pos=?", user, list, p) as string).ToArray();

        // Makes a list the way CreateNewIndex hands it to fillIndexCard, with the titles dragged in.
        static fillIndexCard Fill(MainForm f, string name, string media, string storage, params string[] titles)
        {
            // CreateNewIndex is built only for its storage combo. The matching item's text becomes
            // the storage type passed on. When no item matches, nothing is selected and an empty
            // storage type results, which the "No Storage" list relies on.
            var create = new CreateNewIndex(f, "newbie");
            create.cbStorageType.SelectedItem = create.cbStorageType.Items.Cast<object>().FirstOrDefault(i => i.ToString() == storage);
            var fill = new fillIndexCard(create.cbStorageType.Text, 12, media, name, create, "", f, "newbie");
            fill.Show();
            var choose = fill.Get<DragAndDropListView>("DragAndDropListViewChoose");
            // The titles end up in the order given here, as the Case B slots show.
            Window.Drop(fill.Get<DragAndDropListView>("DragAndDropListViewAdded"), 99, titles.Select(t => Row(choose, t)).ToArray());
            // the pointer back over the source list numbers the rows
            fill.Handle("DragAndDropListViewChoose_MouseHover");
            fill.Handle("btn_save_index_Click");
            return fill;
        }

        [Fact]
        public void ListsAreMadeViewedSearchedAndTheirTitlesDeleted()
        {
            using (var dialogs = new Dialogs())
            using (var f = Window.OpenTab("newbie", "lblIndexHome_Click"))
            {
                Db.Dvd("newbie", "BL0001", "Alpha");
                Db.Dvd("newbie", "BL0002", "Beta");
                Db.Cd("newbie", "CL0001", "Gamma");
                Db.Dvd("newbie", "BL0003", "Al/amp/s Film ~ Cut");
                // An MP3 disc of 7 files, not yet assigned, so it can go into the mixed list.
                Db.Scalar("INSERT INTO mp3Disc(userID,volumename,disc_name,nb_files,assigned) VALUES('newbie','VOLM','Disc M',7,0)");
                var create = new CreateNewIndex(f, "newbie");
                // Mixed lets DVDs, CDs and MP3 discs share one list.
                Assert.Equal(new[] { "DVD Disc", "Music CD", "MP3 Disc", "Mixed" }, create.cbMediaType.Items.Cast<object>().Select(i => i.ToString()));
                create.cbStorageType.SelectedItem = create.cbStorageType.Items.Cast<object>().First(i => i.ToString() == "DVD Binder");
                // Picking a storage type presets the slot count; for a DVD Binder it is 48.
                Assert.Equal(48, create.numericUpDown1.Value);

                Fill(f, "Case B", "Mixed", "DVD Case", "Alpha", "Gamma", "Disc M", "Al/amp/s Film ~ Cut");
                // The mixed list keeps the dragged order, and each slot carries its own media
                // type. MP3 discs are stored by name rather than by ASIN. Empty slots fill the
                // list from 5 on.
                Assert.Equal(new[] { "BL0001|DVD Disc", "CL0001|Music CD", "Disc M|MP3 Disc", "BL0003|DVD Disc", "<empty> slot# 5|none" }, Slots("Case B").Take(5));
                // Saving marks each placed title as assigned. The column reads back as a boolean.
                Assert.Equal(true, Db.Scalar("SELECT assigned FROM DVD_discs WHERE userID='newbie' AND Asin='BL0001'"));
                Fill(f, "No Storage", "DVD Disc", "", "Beta");
                // A list saved with no storage type writes no rows at all.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_name='No Storage'"));

                var tree = f.Get<TreeView>("treeViewIndexList");
                TreeNode caseB = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Case B");
                // The click handler is called directly with a left click on the Case B node, which
                // loads its slots into listViewIndexList.
                f.Call("treeViewIndexList_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(caseB, MouseButtons.Left, 1, 0, 0));
                var list = f.Get<DragAndDropListView>("listViewIndexList");
                Assert.Equal(new[] { "Alpha", "Gamma", "Disc M", "Al/amp/s Film ~ Cut", "<empty> slot# 5" }, list.Items.Cast<ListViewItem>().Take(5).Select(i => i.SubItems[1].Text));
                // The entry count covers only the four filled slots, not all twelve.
                Assert.Equal("4", f.Get<Label>("lblnumEntries").Text);
                list.Items[1].Selected = true;
                Assert.Equal("Gamma", f.Get<Label>("lblTitle").Text);
                // The position label shows the slot number and the list's size: the second slot of
                // twelve.
                Assert.Equal("#2 / 12", f.Get<Label>("lblPosition").Text);
                // An MP3 disc shows its number of files; a DVD's stored apostrophe is shown as one.
                list.Items[1].Selected = false;
                list.Items[2].Selected = true;
                Assert.Equal("7", f.Get<Label>("lblArtistDirector").Text);
                list.Items[2].Selected = false;
                list.Items[3].Selected = true;
                Assert.Equal("Al's Film ~ Cut", f.Get<Label>("lblTitle").Text);

                f.Get<TextBox>("txtIndexSearch").Text = "lph";
                f.Handle("picBtn_searchStorage_Click");
                // "lph" matches only Alpha. The result rows give the media type, then the title.
                Assert.Equal(new[] { "DVD Disc|Alpha" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                list.Items[0].Selected = true;
                f.Handle("btnDeletetitleStorage_Click");
                // Deleting a title from the search results removes it from DVD_discs and from
                // every slot that held it.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='newbie' AND Asin='BL0001'"));
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_ident='BL0001'"));
                // the MP3 card tests, also newbie's, count the discs
                Db.Scalar("DELETE FROM mp3Disc WHERE userID='newbie' AND disc_name='Disc M'");
            }
        }

        /// <summary>
        /// Edits Shelf D by throwing away one empty slot, dragging Zeta in and moving Epsilon to
        /// the top. After Finish the list must still have 12 slots, with the empty ones named by
        /// position.
        /// </summary>
        [Fact]
        public void ListIsEditedAndDeleted()
        {
            using (var dialogs = new Dialogs())
            using (var f = Window.OpenTab("newbie", "lblIndexHome_Click"))
            {
                Db.Dvd("newbie", "BL0011", "Delta");
                Db.Dvd("newbie", "BL0012", "Epsilon");
                Db.Dvd("newbie", "BL0013", "Zeta");
                Fill(f, "Shelf D", "DVD Disc", "DVD Case", "Delta", "Epsilon");

                var edit = new frmEditIndexList("newbie", "Shelf D", f, "12");
                edit.Show();
                var exist = edit.Get<DragAndDropListView>("DragAndDropListViewExist");
                var combo = edit.Get<ComboBox>("cboxChooseMedia");
                // The first media choice lists the DVDs, Zeta among them.
                combo.SelectedIndex = 0;
                var choose = edit.Get<DragAndDropListView>("DragAndDropListViewChooseFrom");
                // an empty slot to the recycle can, Zeta in after the titles, Epsilon moved to the top
                Window.Drop(edit.Get<DragAndDropListView>("indexGarbage"), 0, exist.Items[11]);
                // Each drop is preceded by a call to the source list's MouseDown handler with null
                // event arguments.
                edit.Call("DragAndDropListViewChooseFrom_MouseDown", choose, null);
                Window.Drop(exist, 2, Row(choose, "Zeta"));
                edit.Call("DragAndDropListViewExist_MouseDown", exist, null);
                Window.Drop(exist, 0, Row(exist, "Epsilon"));
                edit.Handle("btnFrmEditFinish_Click");
                // Epsilon comes first, then Delta, then Zeta, and the empty slots are renumbered
                // from 4. Removing slot 12 and adding Zeta keeps the list at 12, so slot 12 is an
                // empty one again.
                Assert.Equal(new[] { "BL0012|DVD Disc", "BL0011|DVD Disc", "BL0013|DVD Disc", "<empty> slot# 4|none" }, Slots("Shelf D").Take(4));
                Assert.Equal("<empty> slot# 12|none", Slots("Shelf D")[11]);

                var tree = f.Get<TreeView>("treeViewIndexList");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Shelf D");
                // Yes answers the delete confirmation.
                dialogs.Press = "Yes";
                f.Handle("btn_delIndex_Click");
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_name='Shelf D'"));
                // Deleting the list also clears assigned on all three titles, including Zeta,
                // which was added during the edit.
                Assert.Equal(0L, Db.Scalar("SELECT SUM(assigned) FROM DVD_discs WHERE userID='newbie' AND Asin IN ('BL0011','BL0012','BL0013')"));
            }
        }
    
        /// <summary>
        /// Box's stored rows skip positions, holding titles only at 1 and 3 of 4. An edit must
        /// rebuild every slot from 1 to 4 exactly once. It must not touch another list or another
        /// user that shares a list name or an empty slot's ident.
        /// </summary>
        [Fact]
        public void EditKeepsEachSlotOnceTheListFullAndOtherListsRows()
        {
            // Emptied so that the new window does not log on a remembered user.
            Db.Scalar("DELETE FROM usrInfo");
            using (var dialogs = new Dialogs())
            using (var f = new MainForm())
            {
                f.Show();
                for (int i = 1; i <= 4; i++)
                    Db.Dvd("editor", "ED0" + i, "Title " + i);
                // Only ED01 and ED02, the titles already in Box, are marked assigned. ED03 and
                // ED04 stay free to be chosen.
                Db.Scalar("UPDATE DVD_discs SET assigned=1 WHERE Asin IN ('ED01','ED02')");
                // Box: titles at slots 1 and 3 of four, its empty slots gone; its name and the
                // empty slots' names are others' too.
                Db.Scalar("INSERT INTO index_card(userID,index_name,index_ident,media_type,storage_type,open_spots,description,pos) VALUES" +
                    "('editor','Box','ED01','DVD Disc',1,4,'',1),('editor','Box','ED02','DVD Disc',1,4,'',3)," +
                    "('editor','Other','<empty> slot# 2','none',1,2,'',2),('someone','Box','<empty> slot# 2','none',1,4,'',2)");

                var edit = new frmEditIndexList("editor", "Box", f, "4");
                edit.Show();
                var exist = edit.Get<DragAndDropListView>("DragAndDropListViewExist");
                edit.Call("DragAndDropListViewExist_MouseDown", exist, null);
                edit.Handle("btnFrmEditFinish_Click");
                // Finishing without a change fills the gaps at 2 and 4 with empty slots and writes
                // nothing at position 5.
                Assert.Equal(new[] { "ED01|DVD Disc", "<empty> slot# 2|none", "ED02|DVD Disc", "<empty> slot# 4|none", null }, Slots("Box", "editor").Take(5));
                Assert.Equal("<empty> slot# 2|none", Slots("Other", "editor")[1]);

                edit = new frmEditIndexList("editor", "Box", f, "4");
                edit.Show();
                exist = edit.Get<DragAndDropListView>("DragAndDropListViewExist");
                var garbage = edit.Get<DragAndDropListView>("indexGarbage");
                // After Items[1], the empty slot 2, is removed, the rows shift: Items[2] on the
                // next drop is the old fourth row, the other empty slot.
                Window.Drop(garbage, 0, exist.Items[1]);
                Assert.Equal("<empty> slot# 2|none", Slots("Box", "someone")[1]);
                Window.Drop(garbage, 0, exist.Items[2]);
                edit.Get<ComboBox>("cboxChooseMedia").SelectedIndex = 0;
                var choose = edit.Get<DragAndDropListView>("DragAndDropListViewChooseFrom");
                edit.Call("DragAndDropListViewChooseFrom_MouseDown", choose, null);
                // Only ED01 and ED02 remain at this point. Title 3 dropped at index 1 lands
                // between them, and Title 4 at index 3 makes the fourth slot.
                Window.Drop(exist, 1, Row(choose, "Title 3"));
                edit.Call("DragAndDropListViewChooseFrom_MouseDown", choose, null);
                Window.Drop(exist, 3, Row(choose, "Title 4"));
                edit.Call("DragAndDropListViewChooseFrom_MouseDown", choose, null);
                // With all four slots used, the next press on the source list reports it and turns
                // off dropping onto the list.
                Assert.Contains("You have used up all avaiblible slots.", dialogs.Texts);
                Assert.False(exist.AllowDrop);
                // Title 4 back out; Title 3, dragged in and never pressed on, is saved in its row.
                Window.Drop(garbage, 0, Row(exist, "Title 4"));
                edit.Handle("btnFrmEditFinish_Click");
                // Expected order: ED01, ED03, ED02, then an empty fourth slot, with still nothing
                // at position 5.
                Assert.Equal(new[] { "ED01|DVD Disc", "ED03|DVD Disc", "ED02|DVD Disc", "<empty> slot# 4|none", null }, Slots("Box", "editor").Take(5));
            }
        }
    }
}
