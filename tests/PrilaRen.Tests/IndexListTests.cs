using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrilaRen.Tests
{
    // Index lists on the Search Title tab, as account newbie / newbie with titles of its own.
    public class IndexListTests
    {
        static ListViewItem Row(ListView list, string title) => list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == title);

        static string[] Slots(string list) =>
            Enumerable.Range(1, 12).Select(p => (string)Db.Scalar("SELECT index_ident||'|'||media_type FROM index_card WHERE userID='newbie' AND index_name=? AND pos=?", list, p)).ToArray();

        // Makes a list the way CreateNewIndex hands it to fillIndexCard, with the titles dragged in.
        static fillIndexCard Fill(MainForm f, string name, string media, string storage, params string[] titles)
        {
            var create = new CreateNewIndex(f, "newbie");
            create.cbStorageType.SelectedItem = create.cbStorageType.Items.Cast<object>().FirstOrDefault(i => i.ToString() == storage);
            var fill = new fillIndexCard(create.cbStorageType.Text, 12, media, name, create, "", f, "newbie");
            fill.Show();
            var choose = fill.Get<DragAndDropListView>("DragAndDropListViewChoose");
            Window.Drop(fill.Get<DragAndDropListView>("DragAndDropListViewAdded"), 99, titles.Select(t => Row(choose, t)).ToArray());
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
                var create = new CreateNewIndex(f, "newbie");
                Assert.Equal(new[] { "DVD Disc", "Music CD", "MP3 Disc", "Mixed" }, create.cbMediaType.Items.Cast<object>().Select(i => i.ToString()));
                create.cbStorageType.SelectedItem = create.cbStorageType.Items.Cast<object>().First(i => i.ToString() == "DVD Binder");
                Assert.Equal(48, create.numericUpDown1.Value);

                Fill(f, "Case B", "Mixed", "DVD Case", "Alpha", "Gamma");
                Assert.Equal(new[] { "BL0001|DVD Disc", "CL0001|Music CD", "<empty> slot# 3|none" }, Slots("Case B").Take(3));
                Assert.Equal(true, Db.Scalar("SELECT assigned FROM DVD_discs WHERE userID='newbie' AND Asin='BL0001'"));
                Fill(f, "No Storage", "DVD Disc", "", "Beta");
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_name='No Storage'"));

                var tree = f.Get<TreeView>("treeViewIndexList");
                TreeNode caseB = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Case B");
                f.Call("treeViewIndexList_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(caseB, MouseButtons.Left, 1, 0, 0));
                var list = f.Get<DragAndDropListView>("listViewIndexList");
                Assert.Equal(new[] { "Alpha", "Gamma", "<empty> slot# 3" }, list.Items.Cast<ListViewItem>().Take(3).Select(i => i.SubItems[1].Text));
                Assert.Equal("2", f.Get<Label>("lblnumEntries").Text);
                list.Items[1].Selected = true;
                Assert.Equal("Gamma", f.Get<Label>("lblTitle").Text);
                Assert.Equal("#2 / 12", f.Get<Label>("lblPosition").Text);

                f.Get<TextBox>("txtIndexSearch").Text = "lph";
                f.Handle("picBtn_searchStorage_Click");
                Assert.Equal(new[] { "DVD Disc|Alpha" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                list.Items[0].Selected = true;
                f.Handle("btnDeletetitleStorage_Click");
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='newbie' AND Asin='BL0001'"));
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_ident='BL0001'"));
            }
        }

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
                combo.SelectedIndex = 0;
                var choose = edit.Get<DragAndDropListView>("DragAndDropListViewChooseFrom");
                // an empty slot to the recycle can, Zeta in after the titles, Epsilon moved to the top
                Window.Drop(edit.Get<DragAndDropListView>("indexGarbage"), 0, exist.Items[11]);
                edit.Call("DragAndDropListViewChooseFrom_MouseDown", choose, null);
                Window.Drop(exist, 2, Row(choose, "Zeta"));
                edit.Call("DragAndDropListViewExist_MouseDown", exist, null);
                Window.Drop(exist, 0, Row(exist, "Epsilon"));
                edit.Handle("btnFrmEditFinish_Click");
                Assert.Equal(new[] { "BL0012|DVD Disc", "BL0011|DVD Disc", "BL0013|DVD Disc", "<empty> slot# 4|none" }, Slots("Shelf D").Take(4));
                Assert.Equal("<empty> slot# 12|none", Slots("Shelf D")[11]);

                var tree = f.Get<TreeView>("treeViewIndexList");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Shelf D");
                dialogs.Press = "Yes";
                f.Handle("btn_delIndex_Click");
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM index_card WHERE index_name='Shelf D'"));
                Assert.Equal(0L, Db.Scalar("SELECT SUM(assigned) FROM DVD_discs WHERE userID='newbie' AND Asin IN ('BL0011','BL0012','BL0013')"));
            }
        }
    }
}
