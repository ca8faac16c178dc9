/*
 * Shows one storage index, or one disc together with the index it sits in, on the main form,
 * reading everything from the local Jet database through one shared connection. Run, used with the
 * constructor that takes a list view, reads the index_card and storage rows into fields, counts
 * the filled slots and then fills the labels and the slot list. fillDiscInfo, used with the
 * constructor that takes a media type, looks up the disc and then its index_card row; for DVD and
 * Music CD it can reuse the same counting and display steps. Most methods open and close the
 * connection around their own work, while the rest depend on the caller leaving it open.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace PrilaRen
{
    class displayIndexInfo
    {
        /// <summary>
        /// Form whose labels, picture boxes and text box every display path writes to directly.
        /// </summary>
        MainForm m_form;
        /// <summary>
        /// getStorageName replaces this with column 2 of the index_card row. fillDiscInfo first
        /// holds the disc title here and then replaces it with the index_card name, so later
        /// queries use the replaced value.
        /// </summary>
        string indexName;
        string storageName;
        string desc;
        /// <summary>
        /// Numeric key into the storage table's type column, set by getStorageName and read by
        /// getStorageLocation.
        /// </summary>
        int storageType;
        /// <summary>
        /// Slot total that percentUsed divides by. fillDiscInfo sets it from open_spots instead of
        /// the index_card column 6 that getStorageName reads.
        /// </summary>
        int capacity;
        /// <summary>
        /// Number of slots whose media type is not "none", set by getIndexCount.
        /// </summary>
        int indexCount;
        int position;
        /// <summary>
        /// Chooses the branch of fillDiscInfo; only the first constructor sets it.
        /// </summary>
        string mediaType;
        string user;
        /// <summary>
        /// Only the second constructor sets this, so InfoFillListView, and with it Run, needs that
        /// constructor.
        /// </summary>
        DragAndDropListView titleList;
        /// <summary>
        /// One connection shared by every method, and opening it while it is already open throws.
        /// Each method below either opens and closes it around its own work or expects it already
        /// open.
        /// </summary>
        System.Data.OleDb.OleDbConnection dbConnect = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                           + "Data Source=data\\storage.mdb"
                           + ";Jet OLEDB:Database Password=<database-password>");
        /// <summary>
        /// Setup for fillDiscInfo: name is the disc title (or MP3 disc name) and media picks the
        /// branch.
        /// </summary>
        public displayIndexInfo(MainForm form,string name,string media,int pos,string usr)
        {
            m_form = form;
            indexName = name;
            mediaType = media; 
            position = pos;
            user = usr;

        }
        /// <summary>
        /// Setup for Run: name is the index name, and list receives one row per slot.
        /// </summary>
        public displayIndexInfo(MainForm form, string name,DragAndDropListView list,string usr)
        {
            m_form = form;
            indexName = name;
            titleList = list;
            user = usr;
        }

        /// <summary>
        /// Reads the first index_card row of the unit and takes the name, storage type, capacity
        /// and description from it by column position (2, 5, 6, 7). If no row matches, Read returns
        /// false, GetValue throws, the error is shown and the fields keep their defaults.
        /// </summary>
        private void getStorageName()
        {
            string sql = "SELECT DISTINCT * FROM index_card WHERE index_name = ? AND userID = ?";
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
            cmd.Parameters.AddWithValue("@index_name", indexName ?? "");
            cmd.Parameters.AddWithValue("@userID", user ?? "");

            try
            {
                dbConnect.Open();
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                r.Read();
                indexName = r.GetValue(2).ToString();
                storageType = Convert.ToInt32(r.GetValue(5));
                capacity = Convert.ToInt32(r.GetValue(6));
                desc = r.GetValue(7).ToString();
                dbConnect.Close();
            }
            catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }
        }
        /// <summary>
        /// Counts the occupied slots of indexName for the user. It opens the connection only when
        /// it is not open and closes it only in that case. That lets it run from Run, where the
        /// connection is closed, and from fillDiscInfo, where it is open and must stay open.
        /// Example: rows typed DVD Disc, none, Music CD, none, MP3 Disc give indexCount 3.
        /// </summary>
        private void getIndexCount()
        {
            try
            {
                bool open = false;
                if (dbConnect.State.ToString() != "Open")
                    {
                    dbConnect.Open();
                    open = true;
                
                }
                int count = 0;
                string sql = "SELECT * FROM index_card WHERE index_name = ? AND userID = ?";
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                cmd.Parameters.AddWithValue("@index_name", indexName ?? "");
                cmd.Parameters.AddWithValue("@userID", user ?? "");
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                while(r.Read())
                {
                    if( r.GetValue(4).ToString() != "none")
                    {
                        count++;
                    }
                }
                // Assigned only after the loop ends, so an error while reading leaves the previous
                // count in place.
                indexCount = count;
                if (open)
                {
                    dbConnect.Close();
                }
            }
            catch { MessageBox.Show("An Error has occured"); }         
        }

        /// <summary>
        /// Looks up the location name for storageType. If no storage row matches, GetValue throws,
        /// and the catch closes the connection without a message, leaving storageName unset when
        /// display writes it to the label.
        /// </summary>
        private void getStorageLocation()
        {
            string sql = "SELECT storage_type FROM storage WHERE type = ?";
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
            cmd.Parameters.AddWithValue("@type", storageType);

            try
            {
                dbConnect.Open();
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                r.Read();
                storageName = r.GetValue(0).ToString();
                dbConnect.Close();
            }
            catch { dbConnect.Close(); }
        }
        private string getStorageLocation(string type)
        {
            string sql = "SELECT storage_type FROM storage WHERE type = ?";
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
            string local = "<none>";
            try
            {
                cmd.Parameters.AddWithValue("@type", Convert.ToInt32(type));
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                r.Read();
                local = r.GetValue(0).ToString();
            }
            catch (Exception e) { MessageBox.Show(e.Message); }

            return local;
        }
        private int getCapacity()
        {
            return capacity;
        }

        /// <summary>
        /// Fills titleList with one row per slot, in pos order: media type, title, slot number
        /// (column 8), the order of its Media and Titles columns that a click on a row reads. DVD
        /// and CD titles come from a second query keyed by the ASIN in column 3. MP3 discs show
        /// column 3 directly, and empty slots show "-" and column 3.
        /// </summary>
        private void InfoFillListView()
        {
            int count = 0;
            string sql = "SELECT * FROM index_card WHERE index_name = ? AND userID = ? ORDER BY pos";
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
            cmd.Parameters.AddWithValue("@index_name", indexName ?? "");
            cmd.Parameters.AddWithValue("@userID", user ?? "");
            titleList.Items.Clear();

            try
            {
                // From display(bool) inside fillDiscInfo titleList is null (that constructor sets
                // none), so Clear above throws before this and display's catch drops it. Any error
                // here is shown, and the rows read so far stay.
                dbConnect.Open();
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                
                    while (r.Read())
                    {
                        count++;
                        // Column 4 holds the slot's media type and picks how the title column is
                        // filled. A value matching none of the four strings adds no row, so the
                        // list can be shorter than the slot count.
                        if (r.GetValue(4).ToString() == "DVD Disc")
                        {
                            sql = "SELECT title from DVD_discs WHERE Asin = ? AND userID = ?";
                            System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                            // Column 3 is the ASIN used to find the title. The second reader runs
                            // while r is still open on the same connection.
                            cmd2.Parameters.AddWithValue("@Asin", r.GetValue(3).ToString());
                            cmd2.Parameters.AddWithValue("@userID", user ?? "");
                            System.Data.OleDb.OleDbDataReader r2 = cmd2.ExecuteReader();
                            // If the ASIN has no matching title row, GetValue throws, the rest of
                            // the list is abandoned and the error is shown.
                            r2.Read();

                            titleList.Items.Add(new ListViewItem(new string[] { "DVD Disc", r2.GetValue(0).ToString(), r.GetValue(8).ToString() }));
                        }
                        else if (r.GetValue(4).ToString() == "Music CD")
                        {
                            sql = "SELECT title from CD_discs WHERE Asin = ? AND userID = ?";
                            System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                            cmd2.Parameters.AddWithValue("@Asin", r.GetValue(3).ToString());
                            cmd2.Parameters.AddWithValue("@userID", user ?? "");
                            System.Data.OleDb.OleDbDataReader r2 = cmd2.ExecuteReader();
                            r2.Read();
                            titleList.Items.Add(new ListViewItem(new string[] { "Music CD", r2.GetValue(0).ToString(), r.GetValue(8).ToString() }));
                        }
                        else if (r.GetValue(4).ToString() == "MP3 Disc")
                        {
                            // MP3 slots show column 3 as their title, with no second query.
                            titleList.Items.Add(new ListViewItem(new string[] { "MP3 Disc", r.GetValue(3).ToString(), r.GetValue(8).ToString() }));
                        }
                        else if (r.GetValue(4).ToString() == "none")
                        {
                            titleList.Items.Add(new ListViewItem(new string[] { "-", r.GetValue(3).ToString(), r.GetValue(8).ToString() }));
                        }
                    }
                    dbConnect.Close();
            }
            catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }
        }

        private void display()
        {
            try
            {
                m_form.lblStorageName.Text = indexName;
                m_form.lblStorageLocation.Text = storageName;
                m_form.lblCapacity.Text = Convert.ToString(getCapacity());
                m_form.lblnumEntries.Text = Convert.ToString(indexCount);
                m_form.lblPercentUsed.Text = Convert.ToString(percentUsed());
                // Free is 100 minus the truncated used value, so the two always add to 100, e.g.
                // 23 and 77.
                m_form.lblPercentFree.Text = Convert.ToString(100 - percentUsed());

                if (desc == null)
                {
                    desc = "<none>";
                }

                m_form.txtDescStorage.Text = desc;
                InfoFillListView();
            }
            catch { }
        }

        private void display(bool assigned)
        {
            try
            {
                if (assigned == true)
                {
                    m_form.lblStorageName.Text = indexName;
                    m_form.lblStorageLocation.Text = storageName;
                    m_form.lblCapacity.Text = Convert.ToString(getCapacity());
                    m_form.lblnumEntries.Text = Convert.ToString(indexCount);
                    m_form.lblPercentUsed.Text = Convert.ToString(percentUsed());
                    m_form.lblPercentFree.Text = Convert.ToString(100 - percentUsed());

                    if (desc == null)
                    {
                        desc = "";
                    }
                    m_form.txtDescStorage.Text = desc;
                    InfoFillListView();
                }
                else
                {
                    m_form.lblStorageName.Text = "<none>";
                    m_form.lblStorageLocation.Text = "<none>";
                    m_form.lblCapacity.Text = "<none>";
                    m_form.lblnumEntries.Text = "<none>";
                    m_form.lblPercentUsed.Text = "<none>";
                    m_form.lblPercentFree.Text = "<none>";
                    m_form.txtDescStorage.Text = "<none>";

                    InfoFillListView();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the disc named by indexName under the type in mediaType; any other media type
        /// leaves the form untouched. For DVD and Music CD it reads the disc row, then the
        /// index_card row whose index_ident equals the disc row's column 2. It then fills the
        /// detail labels and cover and picks the collection-level picture. When the disc row's flag
        /// column is true, it hands the index to getIndexCount and display(true). MP3 discs fill
        /// fewer labels and never call display. Any failure closes the connection and shows the
        /// message, leaving the labels already set.
        /// </summary>
        public void fillDiscInfo()
        {
            if (mediaType == "DVD Disc")
            {
                string sql = "SELECT * FROM DVD_discs WHERE title = ? AND userID = ?";
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                // The title column holds apostrophes as "/amp/" (the title label below turns them
                // back), so the search value is encoded the same way: It's becomes It/amp/s.
                cmd.Parameters.AddWithValue("@title", indexName.Replace("'", "/amp/"));
                cmd.Parameters.AddWithValue("@userID", user ?? "");
                try
                {
                    dbConnect.Open();
                    System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                    // If no disc row matches, the GetValue calls below throw and only the error
                    // message appears.
                    r.Read();

                    sql = "SELECT index_name,pos,open_spots,storage_type FROM index_card WHERE index_ident = ? AND userID = ?";
                    System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                    // Column 2 of the disc row is both the key of its index_card row and the file
                    // name of its cover image.
                    cmd2.Parameters.AddWithValue("@index_ident", r.GetValue(2).ToString());
                    cmd2.Parameters.AddWithValue("@userID", user ?? "");

                    System.Data.OleDb.OleDbDataReader r2 = cmd2.ExecuteReader();
                    r2.Read();

                    m_form.lblTitle.Text = r.GetValue(3).ToString().Replace("/amp/","'");
                    m_form.lblArtistStudioLabel.Text = "Studio:";
                    m_form.lblArtistDirector.Text = r.GetValue(7).ToString();
                    string minutes = r.GetValue(6).ToString();
                    m_form.lblLengthLabel.Text = "Length:";
                    m_form.lblLength.Text = minutes + " Minutes";
                    m_form.lblFormatLabel.Text = "Format:";
                    // A stored format such as DVD-Widescreen shows as DVD / Widescreen.
                    m_form.lblFormat.Text = r.GetValue(5).ToString().Replace("-", " / ");
                    m_form.lblRatingLabel.Text = "MPAA Rating:";
                    m_form.lblRating.Text = r.GetValue(4).ToString();
                    m_form.lblMediaType.Text = "DVD Movie";
                    m_form.picTtileStorage.ImageLocation = "data/covers/" + r.GetValue(2).ToString() + ".jpg";
                    m_form.picCD_DVDlogo.Image = PrilaRen.Properties.Resources.LOGO_DVD;
                    // The level picture comes from the DVD count already on the form: below 500
                    // gives default, 500 to 999 gives gold, and 1000 or more gives platinum, so
                    // 750 gives gold. Only the platinum case changes the group box text. A count
                    // label that is not a number throws and ends the method with a message.
                    if (Convert.ToInt32(m_form.lblDVDcount.Text) < 500)
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.DEFAULT_DVD_90x90;

                    }
                    else if (Convert.ToInt32(m_form.lblDVDcount.Text) < 1000)
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.GOLD_DVD_90x90;
                    }
                    else
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.PLATINUM_DVD_90x90;
                        m_form.grpBoxCollectionLVL.Text = "Collection Level {" + m_form.lblDVDlvlCount.Text + "}";
                        
                    }


                    bool dup;
                    dup = Convert.ToBoolean(r.GetValue(10));
                    if (dup.ToString() == "True")
                    {
                        // Shows pos and open_spots as, e.g., "#12 / 40".
                        m_form.lblPosition.Text = "#" + r2.GetValue(1).ToString() + " / " + r2.GetValue(2).ToString();
                        m_form.lblLocation.Text = r2.GetValue(0).ToString();
                        // The connection is still open here, which this overload needs.
                        storageName = getStorageLocation(r2.GetValue(3).ToString());
                        m_form.lblStorageLocation.Text = storageName;
                        
                        // indexName and capacity switch to the index row before getIndexCount and
                        // display(true), so the count and percentages describe that index.
                        // Capacity takes open_spots, so 12 filled slots against 40 show 30 percent
                        // used.
                        indexName = r2.GetValue(0).ToString();
                        capacity = Convert.ToInt32(r2.GetValue(2).ToString());
                        getIndexCount();
                        display(true);
                    }
                    else
                    {
                        display(false);
                    }

                    dbConnect.Close();
                }

                catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }


            }
            else if (mediaType == "Music CD")
            {
                string sql = "SELECT * FROM CD_discs WHERE title = ? AND userID = ?";
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                cmd.Parameters.AddWithValue("@title", indexName.Replace("'", "/amp/"));
                cmd.Parameters.AddWithValue("@userID", user ?? "");
                try
                {
                    dbConnect.Open();
                    System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                    r.Read();

                    sql = "SELECT index_name,pos,open_spots,storage_type FROM index_card WHERE index_ident = ? AND userID = ?";
                    System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                    cmd2.Parameters.AddWithValue("@index_ident", r.GetValue(2).ToString());
                    cmd2.Parameters.AddWithValue("@userID", user ?? "");

                    System.Data.OleDb.OleDbDataReader r2 = cmd2.ExecuteReader();
                    r2.Read();

                    // The CD table's column layout differs from DVD_discs: title is column 4,
                    // artist 3, label 5 and disc count 6.
                    m_form.lblTitle.Text = r.GetValue(4).ToString().Replace("/amp/","'");
                    m_form.lblArtistStudioLabel.Text = "Artist:";
                    m_form.lblArtistDirector.Text = r.GetValue(3).ToString();
                    m_form.lblLengthLabel.Text = "Music Label:";
                    m_form.lblLength.Text = r.GetValue(5).ToString();
                    m_form.lblFormatLabel.Text = "";
                    m_form.lblRatingLabel.Text = "Number of Discs:";
                    m_form.lblRating.Text = r.GetValue(6).ToString();
                    m_form.lblFormat.Text = "";
                    m_form.lblMediaType.Text = "Music CD";
                    m_form.picTtileStorage.ImageLocation = "data/covers/" + r.GetValue(2).ToString() + ".jpg";
                    m_form.picCD_DVDlogo.Image = PrilaRen.Properties.Resources.LOGO_CD;
                    // Same thresholds as the DVD branch, applied to the CD count.
                    if (Convert.ToInt32(m_form.lblCDcount.Text) < 500)
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.DEFAULT_CD_90x90;

                    }
                    else if (Convert.ToInt32(m_form.lblCDcount.Text) < 1000)
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.GOLD_CD_90x90;
                    }
                    else
                    {
                        m_form.picLVLstorage.Image = PrilaRen.Properties.Resources.PLATINUM_CD_90x90;
                        m_form.grpBoxCollectionLVL.Text = "Collection Level {" + m_form.lblCDlvlCount.Text + "}";

                    }


                    bool dup;

                    // On CD rows the flag is in column 9.
                    dup = Convert.ToBoolean(r.GetValue(9));
                    if (dup.ToString() == "True")
                    {
                        m_form.lblPosition.Text = "#" + r2.GetValue(1).ToString() + " / " + r2.GetValue(2).ToString();
                        m_form.lblLocation.Text = r2.GetValue(0).ToString();
                        storageName = getStorageLocation(r2.GetValue(3).ToString());
                        m_form.lblStorageLocation.Text = storageName;
                        
                        indexName = r2.GetValue(0).ToString();
                        capacity = Convert.ToInt32(r2.GetValue(2).ToString());
                        getIndexCount();
                        display(true);
                    }
                    else
                    {
                        display(false);
                    }

                    dbConnect.Close();
                }

                catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message+"\r\n"+e.Source); }


            }
            else if (mediaType == "MP3 Disc")
            {
                // MP3 discs are looked up by disc_name without the apostrophe encoding used for
                // DVD and CD titles.
                string sql = "SELECT * FROM mp3Disc WHERE disc_name = ? AND userID = ?";
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                cmd.Parameters.AddWithValue("@disc_name", indexName ?? "");
                cmd.Parameters.AddWithValue("@userID", user ?? "");
                try
                {
                    dbConnect.Open();
                    System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                    r.Read();

                    sql = "SELECT index_name,pos,open_spots,storage_type FROM index_card WHERE index_ident = ? AND userID = ?";
                    System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                    cmd2.Parameters.AddWithValue("@index_ident", r.GetValue(3).ToString());
                    cmd2.Parameters.AddWithValue("@userID", user ?? "");

                    System.Data.OleDb.OleDbDataReader r2 = cmd2.ExecuteReader();
                    r2.Read();
                    m_form.lblTitle.Text = "Various Artists";
                    m_form.lblArtistStudioLabel.Text = "Number of Tracks:";
                    // Column 3, the disc name, is the index_ident key above; column 4 is the
                    // number of files on the disc.
                    m_form.lblArtistDirector.Text = r.GetValue(4).ToString();
                    m_form.lblLengthLabel.Text = "";
                    m_form.lblLength.Text = "";
                    m_form.lblFormatLabel.Text = "";
                    m_form.lblRatingLabel.Text = "";
                    m_form.lblRating.Text = "";
                    m_form.lblFormat.Text = "";
                    m_form.lblMediaType.Text = "MP3 Compilation";
                    // The location labels are filled straight from the index_card row; indexName,
                    // capacity and the slot list stay as they were.
                    m_form.lblPosition.Text = "#" + r2.GetValue(1).ToString() + " / " + r2.GetValue(2).ToString();
                    m_form.lblLocation.Text = r2.GetValue(0).ToString();
                    m_form.lblStorageLocation.Text = getStorageLocation(r2.GetValue(3).ToString());
                    dbConnect.Close();

                }

                catch(Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }


            }

        }

        /// <summary>
        /// Percentage of slots used, by integer division that truncates: 7 of 30 gives 700 / 30 =
        /// 23. A capacity of 0 throws DivideByZeroException.
        /// </summary>
        private int percentUsed()
        {
            int temp = (indexCount * 100 / capacity);
            int number = temp;

            return number;

        }

        /// <summary>
        /// Order matters. getStorageName fills storageType, capacity and the replaced indexName
        /// that getStorageLocation and getIndexCount query with, and display needs all of them.
        /// Each step catches its own errors, so a failed step leaves its fields as they were and
        /// the next step still runs.
        /// </summary>
        public void Run()
        {
            getStorageName();
            getStorageLocation();
            getIndexCount();
            display();


        }

    }
}
