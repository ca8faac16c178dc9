using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PrilaRen
{
	/// <summary>
	/// Fills the View Library tree (the user's DVD and CD titles, MP3 discs and index lists under
	/// "Your Collection") and the index list tree of the Search Title tab from the local database.
	/// Title nodes are named by ASIN, the others by their name.
	/// </summary>
	class fillTree
	{
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		private MainForm m_form;
		private TreeView indexList;
		private string user;

		public fillTree(MainForm form, string usr)
		{
			m_form = form;
			indexList = form.treeViewIndexList;
			user = usr;
		}

		public fillTree(MainForm form, TreeView indexTree, string usr)
		{
			m_form = form;
			indexList = indexTree;
			user = usr;
		}

		/// <summary>
		/// replaces the children of a node with one node a row of the query: (name, text)
		/// </summary>
		private void fill(TreeNode parent, string sql)
		{
			parent.Nodes.Clear();
			try
			{
				dbConnect.Open();
				OleDbCommand cmd = new OleDbCommand(sql, dbConnect);
				cmd.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader r = cmd.ExecuteReader();
				while (r.Read())
				{
					TreeNode node = parent.Nodes.Add(r.GetValue(0).ToString(), r.GetValue(1).ToString());
					node.ImageIndex = parent.ImageIndex;
					node.SelectedImageIndex = parent.SelectedImageIndex;
				}
				dbConnect.Close();
			}
			catch
			{
				dbConnect.Close();
			}
		}

		private TreeNode collection(string name, string text)
		{
			TreeNode root = m_form.treeViewIndex.Nodes[0];
			TreeNode[] found = root.Nodes.Find(name, false);
			return found.Length > 0 ? found[0] : root.Nodes.Add(name, text);
		}

		public void fillDVDTreeList()
		{
			fill(collection("collectionDVDChild", "DVD Titles"), "SELECT Asin,title FROM DVD_discs WHERE userID=? ORDER BY title");
		}

		public void fillCDTreeList()
		{
			fill(collection("collectionCdChild", "Music CD Titles"), "SELECT ASIN,title FROM CD_discs WHERE userID=? ORDER BY title");
		}

		public void fillMP3TreeList()
		{
			fill(collection("collectionMP3Child", "MP3 Discs"), "SELECT disc_name,disc_name FROM mp3Disc WHERE userID=? ORDER BY disc_name");
		}

		public void fillIndexTreeList()
		{
			fill(collection("collectionIndexChild", "Index Lists"), "SELECT DISTINCT index_name,index_name FROM index_card WHERE userID=? ORDER BY index_name");
		}

		public void fillIndexTreeList_Storage()
		{
			fill(indexList.Nodes[0], "SELECT DISTINCT index_name,index_name FROM index_card WHERE userID=? ORDER BY index_name");
		}
	}
}
