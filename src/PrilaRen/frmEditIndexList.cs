/*
 * Edits one user's index list, a fixed number of slots stored as index_card rows in an Access
 * database. The constructor loads the list's rows into the right-hand view, looking up each title
 * in the DVD, CD or MP3 table. Picking a media type fills the left-hand view with that type's
 * unassigned titles. A row dropped on the trash view is deleted from index_card at once, and its
 * title is marked unassigned. Other changes are written only on Finish, which fills position gaps
 * with empty-slot rows, writes each row's position from the bottom up and pads the list to its
 * slot count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace PrilaRen
{
    public partial class frmEditIndexList : Form
    {
        
    ///<summary>
    ///
    /// page  :  frmEditIndexList
    /// Desc  :  This is the "frmEditIndexList"-Form for editing Index List.
    ///
    ///</summary>

        private OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<database-password>");
        /// <summary>
        /// True between mouse down and mouse up on the existing list. The finish handler treats it,
        /// or a row count other than the loaded initialCount, as a sign of edits.
        /// </summary>
        private bool mouseAct = false;
        /// <summary>
        /// Slot capacity of the list, parsed from the constructor's cap string; it limits drops and
        /// decides how many placeholders Finish appends.
        /// </summary>
        private int slots = 0;
        /// <summary>
        /// Set once, from the row count right after loading, and not changed afterwards.
        /// </summary>
        private int initialCount = 0;
        /// <summary>
        /// Rows in use: set after loading, recounted by checkRoomLeft and lowered by one on each
        /// trash drop.
        /// </summary>
        private int leftRoom = 0;
        /// <summary>
        /// storage_type of the last row the loader read; it is written into every empty-slot row
        /// this form inserts.
        /// </summary>
        private int storage = 0;
        /// <summary>
        /// Main form whose tree is refilled, or whose index list view is cleared, after database
        /// changes.
        /// </summary>
        private MainForm m_form;
        private string user;
        private string indexListName;

        /// <summary>
        /// cap must parse as an integer or Convert.ToInt32 throws before anything loads; a null cap
        /// gives 0 slots. Loading runs here, so both views are filled before the form is shown.
        /// </summary>
        public frmEditIndexList(string usr, string ind_name, MainForm mform, string cap)
        {
            InitializeComponent();
            user = usr;
            indexListName = ind_name;
            m_form = mform;
            slots = Convert.ToInt32(cap);
            get_indexListinfo();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. Rock'n'Roll
        /// becomes Rock''n''Roll; null becomes an empty literal.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the list's index_card rows in pos order. For a title row, a second reader opened
        /// while the outer one is still reading looks up the title by index_ident, which is the
        /// ASIN for DVD and CD and the disc name for MP3. Each view row holds media, title or slot
        /// name, and pos.
        /// </summary>
        private void get_indexListinfo()
        {
            try
            {
                string enquiry = "SELECT media_type,index_ident,open_spots,pos,storage_type FROM index_card WHERE index_name='"+sqlText(indexListName)+"' AND userID='"+sqlText(user)+"' ORDER BY pos";
                OleDbCommand dbCommand = new OleDbCommand(enquiry, dbConnect);
                dbConnect.Open();
                OleDbDataReader dbReader = dbCommand.ExecuteReader();

                while (dbReader.Read())
                {
                    // Overwritten for each row, so the last row's value is the one kept.
                    storage = Convert.ToInt16(dbReader.GetValue(4).ToString());
                    if (dbReader.GetValue(0).ToString() == "DVD Disc")
                    {
                        string validation = "SELECT title FROM DVD_discs WHERE ASIN='" + sqlText(dbReader.GetValue(1).ToString()) + "' AND userID='"+sqlText(user)+"'";
                        OleDbCommand dbValidateCommand = new OleDbCommand(validation, dbConnect);
                        OleDbDataReader dbValidateMethod = dbValidateCommand.ExecuteReader();
                        // If the lookup finds no row, Read returns false and GetValue throws, so
                        // the catch ends the load with only the rows added so far.
                        dbValidateMethod.Read();
                        DragAndDropListViewExist.Items.Add(new ListViewItem(new string[] { dbReader.GetValue(0).ToString(), dbValidateMethod.GetValue(0).ToString(), dbReader.GetValue(3).ToString() }));

                    }
                    if (dbReader.GetValue(0).ToString()== "Music CD")
                    {
                        string validation = "SELECT title FROM CD_discs WHERE ASIN='" + sqlText(dbReader.GetValue(1).ToString()) + "' AND userID='"+sqlText(user)+"'";
                        OleDbCommand dbValidateCommand = new OleDbCommand(validation, dbConnect);
                        OleDbDataReader dbValidateMethod = dbValidateCommand.ExecuteReader();
                        dbValidateMethod.Read();
                        DragAndDropListViewExist.Items.Add(new ListViewItem(new string[] { dbReader.GetValue(0).ToString(), dbValidateMethod.GetValue(0).ToString(), dbReader.GetValue(3).ToString() }));
                    }
                    if (dbReader.GetValue(0).ToString() == "MP3 Disc")
                    {
                        string validation = "SELECT disc_name FROM mp3disc WHERE disc_name='" + sqlText(dbReader.GetValue(1).ToString()) + "' AND userID='" +sqlText(user)+"'";
                        OleDbCommand dbValidateCommand = new OleDbCommand(validation, dbConnect);
                        OleDbDataReader dbValidateMethod = dbValidateCommand.ExecuteReader();
                        dbValidateMethod.Read();
                        DragAndDropListViewExist.Items.Add(new ListViewItem(new string[] { dbReader.GetValue(0).ToString(), dbValidateMethod.GetValue(0).ToString(), dbReader.GetValue(3).ToString() }));
                    
                    }
                    if (dbReader.GetValue(0).ToString() == "none")
                    {
                        // The slot's stored name, e.g. "<empty> slot# 3", sits in the title
                        // column; updateEmpty later uses it as the row's index_ident.
                        DragAndDropListViewExist.Items.Add(new ListViewItem(new string[]{"-",dbReader.GetValue(1).ToString(),dbReader.GetValue(3).ToString()}));
                    }
                }
                dbConnect.Close();

                lbl_index_name.Text = indexListName;
                // Reached only when loading succeeds; after a failure both counts stay 0.
                leftRoom = DragAndDropListViewExist.Items.Count;
                initialCount = leftRoom;
            }
            catch
            {
                dbConnect.Close();
                MessageBox.Show("An Error has occured");
            }
        }

        /// <summary>
        /// Runs a one-column query and replaces the choose-from view with one row per result,
        /// tagged with the given media label, which must match the labels that Finish and the trash
        /// switch on. Errors are swallowed: a failure before Clear leaves the view as it was, and a
        /// failure while reading leaves it partly filled.
        /// </summary>
        private void get_Rest_dvd(string sql, string type)
        {
            string enquiry = sql;
            try
            {
                dbConnect.Open();
                OleDbCommand dbCommand = new OleDbCommand(enquiry, dbConnect);
                OleDbDataReader dbReader = dbCommand.ExecuteReader();
                DragAndDropListViewChooseFrom.Items.Clear();
                while (dbReader.Read())
                {
                    DragAndDropListViewChooseFrom.Items.Add(new ListViewItem(new string[] {type, dbReader.GetValue(0).ToString() }));
                }
                dbConnect.Close();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Maps the combo text to a table and to the stored media label, e.g. "DVD movie" lists
        /// unassigned DVD_discs titles under "DVD Disc"; any other text leaves the view as it is.
        /// </summary>
        private void cboxChooseMedia_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboxChooseMedia.Text)
            { 
                case "DVD movie":
                    get_Rest_dvd("SELECT title FROM DVD_discs WHERE assigned = 0 AND userID='"+ sqlText(user) +"'",  "DVD Disc");
                break;
                case "Music Disc":
                    get_Rest_dvd("SELECT title FROM CD_discs WHERE assigned = 0 AND userID='" + sqlText(user) + "'", "Music CD");
                break;
                case "MP3 Compilation":
                    get_Rest_dvd("SELECT disc_name FROM mp3disc WHERE assigned = 0 AND userID='" + sqlText(user) + "'", "MP3 Disc");
                    break;
            }
         }

        /// <summary>
        /// The trash view is cleared after every drop, so Items[0] is the row just dropped. A title
        /// row is marked unassigned by its title, and then its index_card rows are deleted by
        /// identifier; an empty-slot row is deleted by list name and position.
        /// </summary>
        private void indexGarbage_DragDrop(object sender, DragEventArgs e)
        {
            string media = indexGarbage.Items[0].Text;
            string statement="";
            string removeEm = "";
            switch (media)
            { 
                case "DVD Disc":
                    statement = "UPDATE DVD_discs SET assigned = 0 WHERE userID='"+sqlText(user)+"' AND title='"+sqlText(indexGarbage.Items[0].SubItems[1].Text)+"'";
                    // If unassigning fails, removeEm stays empty and removeFromIndexList runs a
                    // command with no text; that fails in its catch, which shows the error, and
                    // nothing is deleted.
                    if (unassignTitle(statement)==true)
                    {
                        removeEm = "SELECT Asin FROM DVD_discs WHERE title='" + sqlText(indexGarbage.Items[0].SubItems[1].Text) + "' AND userID='"+sqlText(user)+"'";
                    }
                    removeFromIndexList(removeEm);
                break;
                case "Music CD":
                    statement = "UPDATE CD_discs SET assigned = 0 WHERE userID='"+sqlText(user)+"' AND title='"+sqlText(indexGarbage.Items[0].SubItems[1].Text)+"'";
                    if (unassignTitle(statement) == true)
                    {
                        removeEm = "SELECT ASIN FROM CD_discs WHERE title='" + sqlText(indexGarbage.Items[0].SubItems[1].Text) + "' AND userID='"+sqlText(user)+"'";
                    }
                    removeFromIndexList(removeEm);
                break;
                case "MP3 Disc":
                    statement = "UPDATE mp3disc SET assigned = 0 WHERE userID='" + sqlText(user) + "' AND disc_name='" + sqlText(indexGarbage.Items[0].SubItems[1].Text) + "'";
                    if (unassignTitle(statement) == true)
                    {
                        removeEm = "SELECT disc_name FROM mp3disc WHERE userID='"+sqlText(user)+"' AND disc_name='" + sqlText(indexGarbage.Items[0].SubItems[1].Text) + "'";
                    }
                    removeFromIndexList(removeEm);
                    break;
                case "-":
                    // The dropped row's pos column selects which empty slot of this list to
                    // delete, and it must parse as an integer. This case has no catch, so a
                    // database error leaves the handler.
                    string sql = "DELETE FROM index_card WHERE index_name='" + sqlText(indexListName) + "' AND userID='" + sqlText(user) + "' AND media_type='none' AND pos=" + Convert.ToInt32(indexGarbage.Items[0].SubItems[2].Text);
                    dbConnect.Open();
                    OleDbCommand OleDbStatement = new OleDbCommand(sql, dbConnect);
                    OleDbStatement.ExecuteNonQuery();
                    dbConnect.Close();
                    break;
            }
            // Lowered even when a database step failed.
            leftRoom = leftRoom -1;
            indexGarbage.Items.Clear();
        }

        /// <summary>
        /// Together with the hover handler, swaps the trash picture while the pointer is over it
        /// and restores it when the pointer leaves.
        /// </summary>
        private void lblTrash_MouseLeave(object sender, EventArgs e)
        {
            lblTrash.Image = Properties.Resources.RECYCLE_CAN_80_WIDTH_1;
        }

        private void lblTrash_MouseHover(object sender, EventArgs e)
        {
            lblTrash.Image = Properties.Resources.RECYCLE_CAN_80_WIDTH_2;
        }

        /// <summary>
        /// Runs one update and refreshes the main tree, then returns true. Any exception, from the
        /// update or from fillTree, closes the connection, shows the message and returns false, so
        /// false does not prove the update was skipped.
        /// </summary>
        private bool unassignTitle(String s)
        {
            try
            {
                dbConnect.Open();
                OleDbCommand dbCommand = new OleDbCommand(s, dbConnect);
                dbCommand.ExecuteNonQuery();
                dbConnect.Close();
                m_form.fillTree();
                return true;
            }
            catch (Exception err)
            {
                dbConnect.Close();
                MessageBox.Show(err.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes the first column of the query's first row as the identifier, then deletes every
        /// index_card row of this user with that index_ident. The delete does not filter by list
        /// name. An empty result makes GetValue throw, so nothing is deleted and the message is
        /// shown.
        /// </summary>
        private void removeFromIndexList(String s)
        {
            try
            {
                dbConnect.Open();
                string ident, rm;
                OleDbCommand comm = new OleDbCommand(s, dbConnect);
                OleDbDataReader reader = comm.ExecuteReader();
                reader.Read();
                ident = reader.GetValue(0).ToString();
                rm = "DELETE FROM index_card WHERE index_ident='" + sqlText(ident) + "' AND userID='"+sqlText(user)+"'";
                OleDbCommand comm1 = new OleDbCommand(rm, dbConnect);
                comm1.ExecuteNonQuery();
                dbConnect.Close();
                m_form.fillTree();
            }
            catch (Exception err) 
            {
                dbConnect.Close();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Marks one title assigned, by ASIN or, for MP3, by disc name. It opens no connection, so
        /// it must run while dbConnect is open, as updateIndexList does, and it closes the
        /// connection itself. An unknown type builds no statement and does nothing.
        /// </summary>
        private void assignTitles(string t, string Asin)
        {
            string update = null;
            switch (t)
            { 
                case "DVD Disc":
                    update = "UPDATE DVD_discs SET assigned=1 WHERE userID='" +sqlText(user) + "' AND Asin='" + sqlText(Asin) + "'";
                break;

                case "Music CD":
                    update = "UPDATE CD_discs SET assigned=1 WHERE userID='" + sqlText(user) + "' AND ASIN='" + sqlText(Asin) + "'";
                break;

                case "MP3 Disc":
                    update = "UPDATE mp3Disc SET assigned=1 WHERE userID='" + sqlText(user) + "' AND disc_name='" + sqlText(Asin) + "'";
                break;

            }
            if (update != null)
            {
                try
                {
                    OleDbCommand dbCommand = new OleDbCommand(update, dbConnect);
                    dbCommand.ExecuteNonQuery();
                    dbConnect.Close();
                    m_form.fillTree();
                    m_form.listViewIndexList.Items.Clear();
                }
                catch (Exception err)
                {
                    dbConnect.Close();
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// s must return the title's identifier. If no index_card row of this user carries that
        /// identifier, the title is new to the list: a row is inserted at position x and the title
        /// is marked assigned. Otherwise the existing row is given pos x.
        /// </summary>
        private void updateIndexList(string s ,int x, string type)
        {
            try
            {
                dbConnect.Open();
                OleDbCommand dbCommand = new OleDbCommand(s, dbConnect);
                OleDbDataReader dbReader = dbCommand.ExecuteReader();
                dbReader.Read();

                string identify = "SELECT index_ident,pos FROM index_card WHERE index_ident='" + sqlText(dbReader.GetValue(0).ToString()) + "' AND userID='" +sqlText(user)+"'";
                OleDbCommand dbStatement = new OleDbCommand(identify, dbConnect);
                OleDbDataReader dbFollowUp = dbStatement.ExecuteReader();
                dbFollowUp.Read();
                if (!dbFollowUp.HasRows)
                {
                    // Used only to copy the values at ordinals 5 to 7 into storage_type,
                    // open_spots and description. At least one row of this list must already
                    // exist; with none, GetValue throws and the title is not added.
                    string availability = "SELECT DISTINCT * FROM index_card WHERE index_name='" + sqlText(indexListName) + "' AND userID='"+sqlText(user)+"'";
                    OleDbCommand dbComplete = new OleDbCommand(availability, dbConnect);
                    OleDbDataReader dbVeryEnd = dbComplete.ExecuteReader();
                    dbVeryEnd.Read();

                    string insert = "INSERT INTO index_card (userID,index_name,index_ident,media_type,storage_type,open_spots,description,pos) VALUES ";
                        insert += "('" + sqlText(user) + "','" + sqlText(indexListName) + "','" + sqlText(dbReader.GetValue(0).ToString())
                                 + "','" + sqlText(type) +"','"+ sqlText(dbVeryEnd.GetValue(5).ToString())+ "','" +
                                 sqlText(dbVeryEnd.GetValue(6).ToString()) + "','" +sqlText(dbVeryEnd.GetValue(7).ToString())+"','"+ x.ToString() + "');";
                    OleDbCommand dbFinishing = new OleDbCommand(insert, dbConnect);
                    dbFinishing.ExecuteNonQuery();

                    // assignTitles closes the connection, so the Close below then runs on a closed
                    // connection, which has no effect.
                    assignTitles(type, dbReader.GetValue(0).ToString());
                }
                else {
                // The row is found by identifier and user, not by list name.
                string update = "UPDATE index_card SET pos='" + x.ToString() + "' WHERE index_ident='" + sqlText(dbFollowUp.GetValue(0).ToString()) +"' AND userID='"+sqlText(user)+"'";
                OleDbCommand dbLast = new OleDbCommand(update, dbConnect);
                dbLast.ExecuteNonQuery();
                }

                dbConnect.Close(); 
                m_form.listViewIndexList.Items.Clear();
            }
            catch (Exception err)
            {
                dbConnect.Close();
                MessageBox.Show(err.Message);
            }
        }

        private void DragAndDropListViewExist_MouseDown(object sender, MouseEventArgs e)
        {
            mouseAct = true;
        }

        private void DragAndDropListViewExist_MouseUp(object sender, MouseEventArgs e)
        {
            mouseAct = false;
        }

        /// <summary>
        /// Moves the empty slot called name to position x in this list. It renames the slot when
        /// the value at ordinal 8 differs from the text after '#', e.g. "&lt;empty&gt; slot# 3"
        /// written at x = 5 becomes "&lt;empty&gt; slot# 5".
        /// </summary>
        private void updateEmpty(string name, int x)
        {
            string query;
            OleDbCommand dbCommand;
            // Empty slots of every list share their names, so the list's name picks this one's.
            query = "UPDATE index_card SET pos='" + x.ToString() + "' WHERE index_ident='" + sqlText(name) + "' AND index_name='" + sqlText(indexListName) + "' AND userID='"+sqlText(user)+"'";
            dbCommand = new OleDbCommand(query, dbConnect);

            try
            {
                dbConnect.Open(); dbCommand.ExecuteNonQuery();
                string updateEm = "SELECT * FROM index_card WHERE index_ident='" + sqlText(name) + "' AND index_name='" + sqlText(indexListName) + "' AND userID='"+sqlText(user)+"'";
                // For "<empty> slot# 3" this gives "<empty> slot" and " 3", with the space kept.
                string[] slotParts = name.Split('#');
                OleDbCommand dbIndate = new OleDbCommand(updateEm, dbConnect);
                OleDbDataReader dbScan = dbIndate.ExecuteReader();
                dbScan.Read();
                if(dbScan.GetValue(8).ToString()!=slotParts[1])
                {
                    string identify = slotParts[0]+ "# " + x.ToString();
                    string change = "UPDATE index_card SET index_ident='" + sqlText(identify) + "' WHERE index_ident='" + sqlText(name) + "' AND index_name='" + sqlText(indexListName) + "' AND userID='"+sqlText(user)+"'";
                    OleDbCommand dbLast = new OleDbCommand(change, dbConnect);
                    dbLast.ExecuteNonQuery();
                }
                dbConnect.Close();
            }
            catch 
            {
                // Every failure ends up here, including a slot with no row yet. A gap Finish
                // inserted has no stored row, so Read finds nothing and GetValue throws, and a new
                // placeholder is inserted for position x with this list's storage and slot count.
                dbConnect.Close();
                dbConnect.Open();
                string str = "INSERT INTO index_card(userID,index_name,index_ident,media_type,storage_type,open_spots,description,pos)" +
                             "VALUES('" + sqlText(user) + "','" + sqlText(indexListName) + "','<empty> slot# " + Convert.ToString(x) + "','none'," + storage + "," + slots + "," + "'',"+Convert.ToString(x)+")";
                OleDbCommand dbInsert = new OleDbCommand(str, dbConnect);
                dbInsert.ExecuteNonQuery();
                dbConnect.Close();
            }
        }

        /// <summary>
        /// Runs before a drag from this view can begin, so a full list already refuses the drop.
        /// </summary>
        private void DragAndDropListViewChooseFrom_MouseDown(object sender, MouseEventArgs e)
        {
            checkRoomLeft();
        }

        /// <summary>
        /// E.g. with 10 slots and 10 rows the message shows and the existing view stops accepting
        /// drops; with 9 rows, drops are allowed again.
        /// </summary>
        private void checkRoomLeft()
        {
            leftRoom = DragAndDropListViewExist.Items.Count;
            if (leftRoom>=slots)
            {
                MessageBox.Show("You have used up all avaiblible slots.");
                DragAndDropListViewExist.AllowDrop = false;
            }
            else
            {
                DragAndDropListViewExist.AllowDrop = true;
            }
        }

        private void btnFrmEditFinish_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Saving runs only when mouseAct is set or the row count differs from initialCount
            // (rows trashed or added). Otherwise only the main form's index view is cleared.
            if (mouseAct != false || initialCount != DragAndDropListViewExist.Items.Count)
            {
                // count is taken before gaps are filled, so the gap loop checks only the first
                // count rows. Example: pos 1, 2, 4 with 5 slots. At i = 2, "4" differs from "3",
                // so "<empty> slot# 3" goes in at index 2 and blank_spots falls from 2 to 1. The
                // loop stops at i = 3.
                int count = DragAndDropListViewExist.Items.Count;
                int blank_spots = slots - count;
                if (count < slots)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Positions are compared as text, so the pos column must hold the bare
                        // slot number, e.g. "2", not "02". A title added from the choose-from list
                        // has no position column and takes its row's place.
                        if (DragAndDropListViewExist.Items[i].SubItems.Count > 2 && Convert.ToString(i + 1) != DragAndDropListViewExist.Items[i].SubItems[2].Text)
                        {
                            // The placeholder carries its slot number in both its name and pos;
                            // updateEmpty inserts its database row when the save reaches it.
                            DragAndDropListViewExist.Items.Insert(i, new ListViewItem(new string[] { "-", "<empty> slot# " + Convert.ToString(i + 1), Convert.ToString(i + 1) }));
                            blank_spots = blank_spots - 1;
                        }
                    }
                }
                // The saved position is the row's list index plus one, not its pos column, so the
                // on-screen order is what gets written. From the last row up: an empty slot pushed
                // down is renamed after the one below it has moved on, so no two share a name.
                for (int j = DragAndDropListViewExist.Items.Count - 1; j >= 0; j--)
                {
                    // Rows added from the choose-from list carry the same labels, so new titles
                    // take updateIndexList's insert path.
                    string test_media = DragAndDropListViewExist.Items[j].SubItems[0].Text;
                    switch (test_media)
                    {
                        case "DVD Disc":
                            updateIndexList("SELECT Asin FROM DVD_discs WHERE title='" + sqlText(DragAndDropListViewExist.Items[j].SubItems[1].Text) + "' AND userID='"+sqlText(user)+"'", j + 1,"DVD Disc");
                        break;
                        case "Music CD":
                            updateIndexList("SELECT ASIN FROM CD_discs WHERE title='" + sqlText(DragAndDropListViewExist.Items[j].SubItems[1].Text) + "' AND userID='"+sqlText(user)+"'", j + 1,"Music CD");
                        break;
                        case "MP3 Disc":
                            updateIndexList("SELECT disc_name FROM mp3disc WHERE userID='" + sqlText(user) +"' AND disc_name='" + sqlText(DragAndDropListViewExist.Items[j].SubItems[1].Text) + "'", j + 1, "MP3 Disc");
                        break;
                        case "-":
                            updateEmpty(DragAndDropListViewExist.Items[j].SubItems[1].Text, j + 1);
                        break;
                    }
                }
                // blank_spots only decides whether this step runs; the number appended is slots
                // minus the current row count, so the 4 rows of the example above get slot 5
                // appended.
                if (blank_spots > 0)
                {
                    // Appends placeholders after the last row, gaps filled above included, e.g. 5
                    // rows and 8 slots gives slots 6, 7 and 8.
                    for (int i = DragAndDropListViewExist.Items.Count; i < slots; i++)
                    {
                        // Each insert opens and closes the connection on its own.
                        dbConnect.Open();
                        string str = "INSERT INTO index_card(userID,index_name,index_ident,media_type,storage_type,open_spots,description,pos)" +
                             "VALUES('" + sqlText(user) + "','" + sqlText(indexListName) + "','<empty> slot# " + (i+1) + "','none'," + storage + "," + slots + "," + "'',"+(i+1)+")";
                        OleDbCommand dbInsert = new OleDbCommand(str, dbConnect);
                        dbInsert.ExecuteNonQuery();
                        dbConnect.Close();
                    }
                }
            }
            else { m_form.listViewIndexList.Items.Clear(); }

            // The form is hidden rather than closed, so the instance and its loaded rows stay
            // alive for the caller.
            Cursor = Cursors.Default;
            Hide();
        }
    }
}
