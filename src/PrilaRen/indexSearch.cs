/*
 * Searches the local Access database for DVD and CD entries that match a word and lists each hit,
 * by its type and page address, in the main form's index list. The second constructor stores the
 * form, the search word and the user, and Run is the entry point. Run calls searchThruIndex and
 * catches anything that escapes. Each section whose check box is ticked opens the one shared
 * connection, runs a LIKE query, adds rows and closes the connection again. When both boxes are
 * ticked, neither section clears the list, and DVD rows come before CD rows.
 */
using System;
using System.Windows.Forms;
using PrilaRen;
using System.Data.OleDb;


namespace PrilaRen
{
    class indexSearch
    {
        #region Variables

        private MainForm m_form;
        private string searchWord;
        private string user;

        /// <summary>
        /// Both sections share this connection and open and close it in turn. The data file path is
        /// relative, so it is resolved against the process's current working directory.
        /// </summary>
        OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                                    "Data Source=data\\storage.mdb;" +
                                    "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
                                    
        #endregion Variables
        
        #region constructor

        /// <summary>
        /// This constructor leaves m_form null, so Run fails at clearDisplayInfo, and its catch
        /// shows the resulting NullReferenceException message.
        /// </summary>
        public indexSearch()
        {}

        public indexSearch(MainForm form, string word, string usr)
        {
            //gets a reference to MainForm form
            m_form = form;

            //assigns the word to be searched, so it is available for methods in this class
            searchWord = word;

            //assigns the user name, so it is available for methods in this class
            user = usr;
        }
        #endregion constructor

        private void searchThruIndex()
        {
            m_form.clearDisplayInfo();
            string pageAddress;

            if (m_form.cbxDVD.Checked == true)
            {
                dbConnect.Open();
                // OleDb binds ? placeholders by position, not by name, so the AddWithValue calls
                // below must match the order of the ?s.
                string selectStatement = "SELECT * FROM DVD_discs WHERE title LIKE ? OR studio LIKE ? AND userID=?";
                OleDbCommand dbCommand = new OleDbCommand(selectStatement, dbConnect);
                // Wrapping the word in % matches it anywhere in the field, so "star" becomes
                // "%star%".
                dbCommand.Parameters.AddWithValue("?", "%" + searchWord + "%");
                dbCommand.Parameters.AddWithValue("?", "%" + searchWord + "%");
                dbCommand.Parameters.AddWithValue("?", user ?? "");
                OleDbDataReader dbReader = dbCommand.ExecuteReader();

                 // The list is cleared here only when the CD section will not run, so DVD hits are
                 // not wiped before CD hits are added.
                 if(m_form.cbxCD.Checked == false)
                      m_form.listViewIndexList.Items.Clear();

                while (dbReader.Read())
                {
                    // Only rows whose second column equals the user name exactly are listed.
                    if (dbReader.GetValue(1).ToString() == user)
                    {
                        // Column 3 holds the page address with each apostrophe stored as "/amp/",
                        // so "Ocean/amp/s" is shown as "Ocean's".
                        pageAddress = dbReader.GetValue(3).ToString().Replace("/amp/", "'");

                        // The flag is stored as text. Convert.ToBoolean accepts "True" or "False"
                        // and throws FormatException on anything else, which Run shows.
                        if (Convert.ToBoolean(dbReader.GetValue(10).ToString()) == true)
                        {
                            // This try keeps a failing index_card lookup local: its message is
                            // shown and the loop moves on to the next DVD row.
                            try
                            {
                                // The lookup is keyed on column 2 of the DVD row and on the user.
                                string selectStatement2 = "SELECT pos FROM index_card WHERE index_ident=? AND userID=?";
                                OleDbCommand dbCommand2 = new OleDbCommand(selectStatement2, dbConnect);
                                dbCommand2.Parameters.AddWithValue("?", dbReader.GetValue(2).ToString());
                                dbCommand2.Parameters.AddWithValue("?", user ?? "");
                                OleDbDataReader dbReader2 = dbCommand2.ExecuteReader();

                                dbReader2.Read();

                                m_form.listViewIndexList.Items.Add(new ListViewItem
                                (new string[] { "DVD Disc", pageAddress }));
                            }

                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }

                        else
                        {
                            // When the flag is False, the row is listed straight away without any
                            // index_card lookup.
                            m_form.listViewIndexList.Items.Add(new ListViewItem
                            (new string[] { "DVD Disc", pageAddress }));
                        }
                    }
                }

                // If an exception leaves the loop above, this Close is skipped, and the catch in
                // Run closes the connection instead.
                dbConnect.Close();
            }

            // This is a separate if rather than an else, so both sections run when both boxes are
            // ticked.
            if(m_form.cbxCD.Checked == true)
            {
                dbConnect.Open();
                // There are four placeholders: the same pattern three times, then the user.
                string selectStatement = "SELECT * FROM CD_discs WHERE title LIKE ? OR artist LIKE ? OR label LIKE ? AND userID=?";
                OleDbCommand dbCommand = new OleDbCommand(selectStatement, dbConnect);
                dbCommand.Parameters.AddWithValue("?", "%" + searchWord + "%");
                dbCommand.Parameters.AddWithValue("?", "%" + searchWord + "%");
                dbCommand.Parameters.AddWithValue("?", "%" + searchWord + "%");
                dbCommand.Parameters.AddWithValue("?", user ?? "");
                OleDbDataReader dbReader = dbCommand.ExecuteReader();

                 if(m_form.cbxDVD.Checked == false)
                      m_form.listViewIndexList.Items.Clear();

                while (dbReader.Read())
                {
                    if (dbReader.GetValue(1).ToString() == user)
                    {
                        // In the CD table, the page address is in column 4 and the flag is in
                        // column 9, not in columns 3 and 10 as in the DVD table.
                        pageAddress = dbReader.GetValue(4).ToString().Replace("/amp/", "'");

                        if (Convert.ToBoolean(dbReader.GetValue(9).ToString()) == true)
                        {
                            // There is no try here, so a failed lookup leaves the CD section for
                            // the catch in Run.
                            string selectStatement2 = "SELECT pos FROM index_card WHERE index_ident=? AND userID=?";
                            OleDbCommand dbCommand2 = new OleDbCommand(selectStatement2, dbConnect);
                            dbCommand2.Parameters.AddWithValue("?", dbReader.GetValue(2).ToString());
                            dbCommand2.Parameters.AddWithValue("?", user ?? "");
                            OleDbDataReader dbReader2 = dbCommand2.ExecuteReader();

                            dbReader2.Read();

                            m_form.listViewIndexList.Items.Add(new ListViewItem
                            (new string[] { "Music CD", pageAddress }));
                        }

                        else
                        {
                            m_form.listViewIndexList.Items.Add(new ListViewItem
                            (new string[] { "Music CD", pageAddress }));
                        }
                    }
                }

                dbConnect.Close();
            }
            
        }

        /// <summary>
        /// A lookup or flag that fails in either section is shown, and the connection closed.
        /// </summary>
        public void Run()
        {
            try
            {
                // An exception stops the whole search, so a failure in the DVD section means the
                // CD section never runs. Items already added stay in the list.
                searchThruIndex();
            }
            catch (Exception ex)
            {
                // Calling Close on an OleDbConnection that is already closed does nothing, so this
                // call is harmless whichever section failed.
                dbConnect.Close();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
