namespace PrilaRen
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;

	/// <summary>
	/// Writes one index_card row per slot for a named card, using the disc type, storage location,
	/// slot count and description given to the constructor.
	/// </summary>
	internal class saveIndexList
	{
		private OleDbConnection dbConnect=new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<database-password>");
		private MainForm m_form;
		private string index_name;            //name of index card
		private string type_disc_entered;     //type of discs
		private string type_storage_location; //identification of where the indexcard will be stored
		private string desc;           
		private int slots;                //total number of slots user wants
		private string user;
		private ListView index_list_view;


		public saveIndexList()
		{

		}
		public saveIndexList(string name,string disc,string location, 
			int num,ListView list,string descript,MainForm form,string usr)
		{
			m_form=form;
			index_name=name;
			type_disc_entered=disc;
			desc=descript;
			type_storage_location=location;
			slots=num;
			index_list_view=list;
			user=usr;
		}
		public void makeData()
		{
			int type=0;
			int iteration=0;
			//get selection for what type of storage i.e dvd case or jc
			string makeIndex="SELECT type FROM storage WHERE storage_type = ?";

			try
			{
			dbConnect.Open();	//open connection
			OleDbCommand queryIndex=new OleDbCommand(makeIndex,dbConnect);
			queryIndex.Parameters.AddWithValue("storage_type",type_storage_location);
			OleDbDataReader readIndex=queryIndex.ExecuteReader();
			// Only the first matching storage row is used; if none matches, GetValue throws and
			// the catch shows the message before anything is inserted.
			readIndex.Read();
			type=Convert.ToInt32(readIndex.GetValue(0));  //storage type has beeen retrieved.
			readIndex.Close();

			for(int i=0;i<index_list_view.Items.Count;i++)
			{
				string find_it=index_list_view.Items[i].SubItems[1].Text;
				string get_id="SELECT Asin FROM DVD_discs WHERE title=? AND userID=?";
				OleDbCommand qryId=new OleDbCommand(get_id,dbConnect);
				qryId.Parameters.AddWithValue("title",find_it);
				qryId.Parameters.AddWithValue("userID",user);
				// All three readers stay open on one connection at once, and the inserts and
				// updates below run while they are still open; they are closed before the next row.
				OleDbDataReader readId=qryId.ExecuteReader();

				string get_id2="SELECT Asin FROM CD_discs WHERE title=? AND userID=?";
				OleDbCommand qryId2=new OleDbCommand(get_id2,dbConnect);
				qryId2.Parameters.AddWithValue("title",find_it);
				qryId2.Parameters.AddWithValue("userID",user);
				OleDbDataReader readId2=qryId2.ExecuteReader();

				string get_id3="SELECT disc_name FROM mp3Disc WHERE disc_name=? AND userID=?";
				OleDbCommand qryId3=new OleDbCommand(get_id3,dbConnect);
				qryId3.Parameters.AddWithValue("disc_name",find_it);
				qryId3.Parameters.AddWithValue("userID",user);
				OleDbDataReader readId3=qryId3.ExecuteReader();
				readId.Read();
				readId2.Read();
				readId3.Read();
				// Read() results are ignored; HasRows decides, so a title found in more than one
				// table is handled for every table it matches.
				if(readId.HasRows||readId2.HasRows||readId3.HasRows)
				{
					string id="";
					if(readId.HasRows)
					{
						id=readId.GetValue(0).ToString();  //we have disc_id
					}
					if(readId2.HasRows)
					{
						id=readId2.GetValue(0).ToString();  //we have disc_id
					}
					// When a title matches in several tables, the later check wins, so the MP3
					// name overrides a CD Asin, which overrides a DVD Asin.
					if(readId3.HasRows)
					{
						id=readId3.GetValue(0).ToString();  //we have disc_id
					}
					//make index		
					string makeInsert = "INSERT INTO index_card(userID,index_name,index_ident,media_type,storage_type,open_spots,"+
						"description,pos)"+
						"VALUES(?,?,?,?,?,?,?,?)";
					OleDbCommand queryInsert = new OleDbCommand(makeInsert,dbConnect);
					queryInsert.Parameters.AddWithValue("userID",user);
					queryInsert.Parameters.AddWithValue("index_name",index_name);
					queryInsert.Parameters.AddWithValue("index_ident",id);
					queryInsert.Parameters.AddWithValue("media_type",index_list_view.Items[i].SubItems[0].Text);
					queryInsert.Parameters.AddWithValue("storage_type",type);
					queryInsert.Parameters.AddWithValue("open_spots",slots);
					queryInsert.Parameters.AddWithValue("description",desc);
					// pos is the list row plus one, not the count of inserted rows, so a title
					// found in no table leaves a gap in the positions.
					queryInsert.Parameters.AddWithValue("pos",i+1);
					queryInsert.ExecuteNonQuery();
					// Counts saved discs only; pos is not taken from it.
					iteration++;	//spot in index will be where we are in datbase.
					if(readId.HasRows)
					{
						//mark disc as assigned	
						string updateDVD = "UPDATE DVD_discs SET assigned = 1 WHERE title = ? AND userID=?";							
						OleDbCommand qryUpdate = new OleDbCommand(updateDVD,dbConnect);
						qryUpdate.Parameters.AddWithValue("title",index_list_view.Items[i].SubItems[1].Text);
						qryUpdate.Parameters.AddWithValue("userID",user);
						qryUpdate.ExecuteNonQuery();
					}
					if(readId2.HasRows)
					{
						//mark disc as assigned	
						string updateCD = "UPDATE CD_discs SET assigned = 1 WHERE title = ? AND userID=?";							
						OleDbCommand qryUpdate = new OleDbCommand(updateCD,dbConnect);
						qryUpdate.Parameters.AddWithValue("title",index_list_view.Items[i].SubItems[1].Text);
						qryUpdate.Parameters.AddWithValue("userID",user);
						qryUpdate.ExecuteNonQuery();
					}
					if(readId3.HasRows)
					{
						//mark disc as assigned	
						string updateMp3 = "UPDATE mp3Disc SET assigned = 1 WHERE disc_name = ? AND userID=?";							
						OleDbCommand qryUpdate = new OleDbCommand(updateMp3,dbConnect);
						qryUpdate.Parameters.AddWithValue("disc_name",index_list_view.Items[i].SubItems[1].Text);
						qryUpdate.Parameters.AddWithValue("userID",user);
						qryUpdate.ExecuteNonQuery();
					}
				}
				readId.Close();
				readId2.Close();
				readId3.Close();
			}//each item selected
			if(index_list_view.Items.Count<slots)//we still have room.  Fill those up
			{//creates empty index slots.
				// Empty slots start after the last list row, e.g. 3 listed discs and 5 slots gives
				// empty positions 4 and 5; nothing is added when the list fills or exceeds the
				// slot count.
				for(int i=index_list_view.Items.Count+1;i<slots+1;i++)
				{
					string makeInsert = "INSERT INTO index_card(userID,index_name,index_ident,media_type,storage_type,open_spots,"+
						"description,pos)"+
						"VALUES(?,?,?,'none',?,?,'',?)";
					OleDbCommand queryInsert = new OleDbCommand(makeInsert,dbConnect);
					queryInsert.Parameters.AddWithValue("userID",user);
					queryInsert.Parameters.AddWithValue("index_name",index_name);
					// The slot number in the ident matches pos, so each empty entry of one card
					// has a distinct ident.
					queryInsert.Parameters.AddWithValue("index_ident","<empty> slot# "+i.ToString());
					queryInsert.Parameters.AddWithValue("storage_type",type);
					queryInsert.Parameters.AddWithValue("open_spots",slots);
					queryInsert.Parameters.AddWithValue("pos",i);
					queryInsert.ExecuteNonQuery();
				}
			}
			// The tree is refreshed only after every insert succeeds; on an exception it is
			// skipped, though rows already written stay in the database.
			m_form.fillTree();	//refresh tree		

			}
			catch(Exception e)
			{ 
				MessageBox.Show(e.Message);
			}

			// Runs after the catch as well, so the connection is closed whether or not saving
			// failed.
			dbConnect.Close();
			// The list view is emptied even when saving failed, so the user's selection is lost
			// after an error.
			index_list_view.Clear();//Final


	}
	}
}
