/*
 * Reads a user's MP3 disc catalogue from a password-protected Jet (Access) database and writes the
 * results into controls on MainForm; one method also deletes a disc and its file rows. Each
 * constructor stores the user, the form and, depending on the overload, a disc name, a delete flag
 * or a file name, and the methods bind these as positional "?" parameters, with null sent as an
 * empty string. The connection is a single field shared by every method: each public method opens
 * it, queries, closes it, and on any exception shows the message in a message box and closes it
 * again. The private getStorageInfo overload does not open the connection; getIndexCardName calls
 * it while the connection is already open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;

namespace PrilaRen
{
    class mp3Tab
    {
        /// <summary>
        /// The Data Source is a relative path, so it resolves against the process's current
        /// directory.
        /// </summary>
        readonly OleDbConnection dbConnect = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\storage.mdb;Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD");
        readonly ArrayList mp3Files = new ArrayList();
        MainForm m_form;
        string username;
        string indexCard;
        string mp3FileName;
        /// <summary>
        /// Only deleteSelectedIndexCard reads this flag, and only the four-argument constructor
        /// with a bool sets it to true.
        /// </summary>
        bool doDelete = false;

        #region constructors
        /// <summary>
        /// Without a disc name, the disc-specific queries bind an empty string and so match only
        /// rows whose disc name is empty.
        /// </summary>
        public mp3Tab(string usr, MainForm mform)
        {
            username = usr;
            m_form = mform;
        }
        public mp3Tab(string usr, MainForm mform, string cardName)
        {
            username = usr;
            m_form = mform;
            indexCard = cardName;
        }

        public mp3Tab(string usr, MainForm mform, string cardName, bool delete)
        {
            username = usr;
            m_form = mform;
            indexCard = cardName;
            doDelete = delete;
        }

        public mp3Tab(string usr, MainForm mform, string cardName, string mp3Name)
        {
            username = usr;
            m_form = mform;
            indexCard = cardName;
            mp3FileName = mp3Name;
        }
        #endregion constructors

        #region populateIndexCard
        /// <summary>
        /// Fills the index card list with every disc name stored for the user, in the order the
        /// reader returns them.
        /// </summary>
        public void getIndexCard()
        {
            string strCmd = @"SELECT disc_name FROM mp3Disc WHERE userID=?";

            try
            {
                OleDbCommand cmd = new OleDbCommand(strCmd, dbConnect);
                cmd.Parameters.AddWithValue("@userID", username ?? "");
                dbConnect.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                // ListView.Clear removes columns as well as items, so the list is rebuilt from
                // nothing on each call.
                m_form.lstViewMp3IndexCard.Clear();

                while (reader.Read())
                {
                    m_form.lstViewMp3IndexCard.Items.Add(reader.GetValue(0).ToString());
                }
                this.dbConnect.Close();
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message);
                dbConnect.Close();
            }

        }
        #endregion

        #region MP3 Titles found in Index Card Database
        /// <summary>
        /// Adds one row per file on the disc to the titles list without clearing it first, so
        /// calling it twice lists the files twice.
        /// </summary>
        public void getIndexCardMP3Titles()
        {
            double calc;
            string strCmd = @"SELECT filename,duration,file_size,volumename FROM mp3FileList WHERE disc_name=? AND userID=?";

            try
            {
                OleDbCommand cmd = new OleDbCommand(strCmd, dbConnect);
                cmd.Parameters.AddWithValue("@disc_name", this.indexCard ?? "");
                cmd.Parameters.AddWithValue("@userID", this.username ?? "");
                dbConnect.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    calc = System.Convert.ToDouble(reader.GetValue(2));
                    // The size is divided by one million and cut to four characters: 4523456 gives
                    // 4.523456, shown as "4.52MB"; 12345678 gives "12.3MB"; 3000000 gives "3",
                    // shown as "3MB". The decimal separator follows the current culture.
                    calc = calc / 1000000;
                    string sizeText = System.Convert.ToString(calc);
                    m_form.lstViewTitlesFound.Items.Add(new ListViewItem(new string[] { reader.GetValue(0).ToString(), reader.GetValue(1).ToString(), (sizeText.Length > 4 ? sizeText.Remove(4) : sizeText) + "MB" }));

                    //this is to dispaly the volume name of the cd index read
                    m_form.lblVolumeNameIndexCard.Text = reader.GetValue(3).ToString();
                }
                dbConnect.Close();
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message);
                dbConnect.Close();
            }

        }
        #endregion

        #region storage info select query
        /// <summary>
        /// Uses the card identifier currently shown in lblIndexCardName, so that label must be set
        /// before this is called.
        /// </summary>
        public void getStorageInfo()
        {
            string strCmd1 = @"SELECT index_name FROM index_card WHERE index_ident=? AND userID=?";

            try
            {
                dbConnect.Open();
                OleDbCommand cmd1 = new OleDbCommand(strCmd1, dbConnect);
                cmd1.Parameters.AddWithValue("@index_ident", this.m_form.lblIndexCardName.Text ?? "");
                cmd1.Parameters.AddWithValue("@userID", this.username ?? "");
                OleDbDataReader reader1 = cmd1.ExecuteReader();
                reader1.Read();

                // HasRows says whether the query returned any row at all, so when a match exists
                // the first row's index_name is shown, and otherwise "Not Assigned".
                if (reader1.HasRows != false)
                {
                    this.m_form.lblIndexCardStorageLocation.Text = reader1.GetValue(0).ToString();
                }
                else
                {
                    this.m_form.lblIndexCardStorageLocation.Text = "Not Assigned";
                }

                dbConnect.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                dbConnect.Close();
            }

        }

        /// <summary>
        /// Expects the connection to be open already. On failure it shows the message but leaves
        /// the connection to the caller; the caller's later Close is harmless on a connection this
        /// method already closed.
        /// </summary>
        private void getStorageInfo(string cardName)
        {
            string strCmd1 = @"SELECT index_name FROM index_card WHERE index_ident=? AND userID=?";

            try
            {
                OleDbCommand cmd1 = new OleDbCommand(strCmd1, dbConnect);
                cmd1.Parameters.AddWithValue("@index_ident", cardName ?? "");
                cmd1.Parameters.AddWithValue("@userID", this.username ?? "");
                OleDbDataReader reader1 = cmd1.ExecuteReader();
                reader1.Read();

                if (reader1.HasRows != false)
                {
                    this.m_form.lblIndexCardStorageLocation.Text = reader1.GetValue(0).ToString();
                }
                else
                {
                    this.m_form.lblIndexCardStorageLocation.Text = "Not Assigned";
                }

                dbConnect.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }
        #endregion

        #region file info select query
        /// <summary>
        /// Reads columns by position from SELECT *, so the ordinals 3, 6, 7 and 10 depend on the
        /// column order of mp3FileList.
        /// </summary>
        public void getMP3fileInfo()
        {
            string strCmd = @"SELECT * FROM mp3FileList WHERE disc_name=? AND userID=? AND filename=?";

            try
            {
                OleDbCommand cmd = new OleDbCommand(strCmd, dbConnect);
                cmd.Parameters.AddWithValue("@disc_name", this.indexCard ?? "");
                cmd.Parameters.AddWithValue("@userID", this.username ?? "");
                cmd.Parameters.AddWithValue("@filename", this.mp3FileName ?? "");
                dbConnect.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                reader.Read();

                // Drops the last four characters, so "song.mp3" becomes "song". A name shorter
                // than four characters, or no matching row, makes this line throw, and the catch
                // shows the message.
                this.m_form.lblTrackNameRetreived.Text = reader.GetValue(3).ToString().Remove(reader.GetValue(3).ToString().Length - 4);
                this.m_form.lblAlbumRetreived.Text = reader.GetValue(6).ToString();
                this.m_form.lblArtistNameRetreived.Text = reader.GetValue(7).ToString();
                this.m_form.lblGenreNameRetreive.Text = reader.GetValue(10).ToString();

                dbConnect.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                dbConnect.Close();
            }
        }
        #endregion

        #region get Index Card Info
        /// <summary>
        /// A disc name with no row, or a failed query, shows the error and closes the connection.
        /// </summary>
        public void getIndexCardName()
        {
            string strCmd = @"SELECT * FROM mp3Disc WHERE disc_name=? AND userID=?";
            try
            {
                dbConnect.Open();
                OleDbCommand cmd = new OleDbCommand(strCmd, dbConnect);
                cmd.Parameters.AddWithValue("@disc_name", this.indexCard ?? "");
                cmd.Parameters.AddWithValue("@userID", this.username ?? "");
                OleDbDataReader reader = cmd.ExecuteReader();
                reader.Read();

                // These ordinals likewise depend on the column order of mp3Disc; the labels are
                // set before the storage lookup below.
                this.m_form.lblVolumeNameIndexCard.Text = reader.GetValue(2).ToString();
                this.m_form.lblNumMP3onDisc.Text = reader.GetValue(4).ToString();
                this.m_form.lblIndexCardName.Text = reader.GetValue(3).ToString();

                // Passes the disc name, not the label text, as index_ident, and runs on the
                // connection that is still open here.
                this.getStorageInfo(this.indexCard);

                dbConnect.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                dbConnect.Close();
            }
        }
        #endregion

        #region delete selected index card
        /// <summary>
        /// When the delete flag is false, no database work is done and only the titles list is
        /// cleared.
        /// </summary>
        public void deleteSelectedIndexCard()
        {
            string strCmd = @"DELETE FROM mp3Disc WHERE disc_name=? AND userID=?";
            string strCmd1 = @"DELETE FROM mp3FileList WHERE disc_name=? and userID=?";
            string strCmdCheck = @"SELECT index_ident FROM index_card WHERE index_ident=? AND userID=?";
            try
            {
                if (this.doDelete == true)
                {
                    dbConnect.Open();
                    OleDbCommand cmd = new OleDbCommand(strCmd, dbConnect);
                    cmd.Parameters.AddWithValue("@disc_name", this.indexCard ?? "");
                    cmd.Parameters.AddWithValue("@userID", this.username ?? "");
                    OleDbCommand cmd1 = new OleDbCommand(strCmd1, dbConnect);
                    cmd1.Parameters.AddWithValue("@disc_name", this.indexCard ?? "");
                    cmd1.Parameters.AddWithValue("@userID", this.username ?? "");
                    // Each delete runs on its own, with no transaction: if a later step throws,
                    // the rows already deleted stay deleted.
                    cmd.ExecuteNonQuery();
                    cmd1.ExecuteNonQuery();

                    //check if the index card has been assigned to a storage location and remove that assignment too
                    OleDbCommand cmdCheck = new OleDbCommand(strCmdCheck, dbConnect);
                    cmdCheck.Parameters.AddWithValue("@index_ident", this.indexCard ?? "");
                    cmdCheck.Parameters.AddWithValue("@userID", this.username ?? "");
                    OleDbDataReader reader = cmdCheck.ExecuteReader();
                    reader.Read();

                    // An index_card row keyed by the same disc name is removed only when the check
                    // query finds one, so a disc never assigned to storage skips this delete.
                    if (reader.HasRows != false)
                    {
                        string strCmd3 = @"DELETE FROM index_card WHERE index_ident=? AND userID=?";//delete the index if found in storage
                        OleDbCommand cmd3 = new OleDbCommand(strCmd3, dbConnect);
                        cmd3.Parameters.AddWithValue("@index_ident", this.indexCard ?? "");
                        cmd3.Parameters.AddWithValue("@userID", this.username ?? "");
                        cmd3.ExecuteNonQuery();
                    }

                    dbConnect.Close();
                }

                // Runs whether or not anything was deleted, so the title list is emptied after any
                // call that does not throw.
                if (this.m_form.lstViewTitlesFound.Items.Count != 0)
                {
                    this.m_form.lstViewTitlesFound.Items.Clear();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                dbConnect.Close();
            }


        }
        #endregion

    }
}
