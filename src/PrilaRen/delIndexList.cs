/*
 * Deletes a named index card for one user from the local Access database. indexToDelete first
 * reads every index_card row with that name and, by its media_type, sets assigned back to 0 on the
 * matching DVD_discs or CD_discs row. It then deletes the card rows, closes the connection, clears
 * the form's list view and calls fillTree to rebuild the tree.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace PrilaRen {
	class delIndexList {
		MainForm m_form;
		string user;
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		
		public delIndexList(MainForm form, string usr) {
			m_form=form;
			user = usr;
		}
		
		private static void addParam(OleDbCommand cmd, string value) {
			cmd.Parameters.AddWithValue("@p"+cmd.Parameters.Count, value ?? "");
		}
		
		public void indexToDelete(string toDel) {
			string query = "SELECT index_ident,media_type FROM index_card WHERE userID=? AND index_name=?";
        	OleDbCommand Cmd = new OleDbCommand(query, dbConnect);
			addParam(Cmd, user);
			addParam(Cmd, toDel);
			
			dbConnect.Open();
					
			OleDbDataReader Dr = Cmd.ExecuteReader();
			while(Dr.Read()) {
				// Only "DVD Disc" and "Music CD" rows reset a disc; any other media type is
				// skipped but still deleted below.
				if(Dr.GetValue(1).ToString() == "DVD Disc") {
					string multipleUpdate = "UPDATE DVD_discs SET assigned=0 WHERE Asin=? AND userID=?";
					OleDbCommand Cmd2 = new OleDbCommand(multipleUpdate, dbConnect);
					addParam(Cmd2, Dr.GetValue(0).ToString());
					addParam(Cmd2, user);
					Cmd2.ExecuteNonQuery();
				} else if(Dr.GetValue(1).ToString() == "Music CD") {
					string multipleUpdate = "UPDATE CD_discs SET assigned=0 WHERE Asin=? AND userID=?";
					OleDbCommand Cmd2 = new OleDbCommand(multipleUpdate, dbConnect);
					addParam(Cmd2, Dr.GetValue(0).ToString());
					addParam(Cmd2, user);
					Cmd2.ExecuteNonQuery();
				}
			}
			
			// Runs after the loop, so every index_ident value is read before its row goes.
			string table1Delete = "DELETE FROM index_card WHERE index_name=? AND userID=?";
			OleDbCommand Cmd3 = new OleDbCommand(table1Delete, dbConnect);
			addParam(Cmd3, toDel);
			addParam(Cmd3, user);
			Cmd3.ExecuteNonQuery();
			
			dbConnect.Close();
			m_form.listViewIndexList.Items.Clear();
			m_form.fillTree();
		}
	}
}
