/*
 * Runs the Home tab of the main form: logging on and off, syncing DVD, CD and MP3 data with a
 * remote service, filling statistics and medal images, index-list views, home-page shortcuts,
 * tooltips and title deletion. A successful Log On click gets a customer ID through configUser,
 * runs syncALL (DVD, then CD, then MP3 sync, then getStats), loads the index card and refills the
 * tree. The `logged` field is set by both login paths and read by the lent and wanted tooltips.
 * The loadProgess class runs on a worker thread, polling the form's `end` field and marshalling
 * progress-bar updates to the UI thread through Invoke until `end` changes or its stop event is
 * signalled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

using Microsoft.VisualBasic;
using System.Drawing;

using DShowNET;
using UltraID3Lib;


namespace PrilaRen
{
    public partial class MainForm : System.Windows.Forms.Form, ISampleGrabberCB
    {

        // all irregular event handler and methods 
        // like TabControl change, treeview event

        #region treeView
        private void treeViewIndexList_LostFocus(object sender, EventArgs e)
        {
            // only enable delete button on seletced index list
            for (int i = 0; i < (treeViewIndexList.Nodes[0].GetNodeCount(false)); i++)
            {
                // The loop repeats the same test once for each child of the root, so the result
                // depends only on whether the selected node prints as the root. With no children
                // the button is left as it was. A selected node is expected whenever the root has
                // children, because SelectedNode is used without a check.
                if (treeViewIndexList.SelectedNode.ToString() != ("TreeNode: My Index Lists"))
                {
                    btn_delIndex.Enabled = true;
                }
                else
                {
                    btn_delIndex.Enabled = false;
                }
            }
        }
        /// <summary>
        /// The delete controls start disabled and are enabled again only when the clicked node's
        /// text matches a direct child of the root, so clicking the root leaves them off. Each
        /// matching child builds its own displayIndexInfo, and Run fills listViewIndexList for that
        /// index list.
        /// </summary>
        private void treeViewIndexList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            listViewIndexList.Items.Clear();

            btn_delIndex.Enabled = false;
            menuDeleteIndexList.Enabled = false;

            for (int i = 0; i < (treeViewIndexList.Nodes[0].GetNodeCount(false)); i++)
            {
                displayIndexInfo disp;
                if (e.Node.Text.Equals(treeViewIndexList.Nodes[0].Nodes[i].Text))
                {
                    disp = new displayIndexInfo(this, treeViewIndexList.Nodes[0].Nodes[i].Text, listViewIndexList, txtUserName.Text);
                    disp.Run();
                    menuDeleteIndexList.Enabled = true;
                    btn_delIndex.Enabled = true;
                }
            }
        }


        #endregion

        #region listViewIndexList
        /// <summary>
        /// Each selected row clears the detail labels and then fills them from its sub-item 1,
        /// sub-item 0 and row index. With several rows selected, the last one scanned is what
        /// remains on screen.
        /// </summary>
        private void listViewIndexList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // clear current displayed info on lvl0, lvl1 ... etc

            for (int i = 0; i < listViewIndexList.Items.Count; i++)
            {
                if (listViewIndexList.Items[i].Selected == true)
                {
                    clearDisplayInfo();
                    displayIndexInfo ii = new displayIndexInfo(this, listViewIndexList.Items[i].SubItems[1].Text, listViewIndexList.Items[i].SubItems[0].Text, i, txtUserName.Text);
                    ii.fillDiscInfo();
                }
            }
        }

        public void clearDisplayInfo()
        {
            // clear Display
            lblTitle.Text = "";
            lblArtistDirector.Text = "";
            lblLength.Text = "";
            lblFormat.Text = "";
            lblRating.Text = "";
            lblMediaType.Text = "";
            lblPosition.Text = "";
            lblLocation.Text = "";

            picTtileStorage.Image = null;
            picCD_DVDlogo.Image = null;
        }

        #endregion


        #region synchDataBase

        /// <summary>
        /// The order matters: getStats runs after all three syncs, so the counts it reads reflect
        /// the synced data. The wait cursor covers the whole sequence.
        /// </summary>
        private void syncALL()
        {
            this.Cursor = Cursors.WaitCursor;
            
            syncDataBaseDVD();
            syncDataBaseCD();
            syncDataBaseMP3();
            getStats();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A non-null list from Run means the sync produced results. Only then is the tree
        /// refilled. The sorted local and remote lists and the remote items to add are only read
        /// into locals here.
        /// </summary>
        private void syncDataBaseDVD()
        {
            syncDrv.syncClass sc = new syncDrv.syncClass(txtUserName.Text, txtPassword.Text);

            System.Collections.ArrayList retVal = sc.Run();
            if (retVal != null)
            {
                string[] locasinlist = sc.LocalSortAsin();
                string[] remoteasinlist = sc.RemoteSortAsin();
                System.Collections.ArrayList remoteToAdd = sc.getRemoteAsinToAdd();

                this.fillTree();
            }


        }

        /// <summary>
        /// Same pattern as syncDataBaseDVD, using the CD sync class. The tree is refilled only when
        /// Run returns a non-null list.
        /// </summary>
        private void syncDataBaseCD()
        {
            syncDrvCD.syncClassCD sc = new syncDrvCD.syncClassCD(txtUserName.Text, txtPassword.Text);

            System.Collections.ArrayList retVal = sc.Run();
            if (retVal != null)
            {
                string[] locasinlist = sc.LocalSortAsin();
                string[] remoteasinlist = sc.RemoteSortAsin();
                System.Collections.ArrayList remoteToAdd = sc.getRemoteAsinToAdd();

                this.fillTree();
            }
        }

        /// <summary>
        /// The customer ID, MP3 information and disc files are fetched from syncMP3 before any
        /// upload. The FTP step runs only when both the customer ID and the information list are
        /// non-null. Otherwise the method returns without contacting the server.
        /// </summary>
        private void syncDataBaseMP3()
        {

            string customerId = "";
            System.Collections.ArrayList mp3InfoRetVal = new System.Collections.ArrayList();
            System.Collections.ArrayList mp3DiscFilesToSend = new System.Collections.ArrayList();

            syncMP3Drv.syncMP3 mp3 = new syncMP3Drv.syncMP3(txtUserName.Text, txtPassword.Text);
            customerId = mp3.retrieveCustomerID();
            mp3InfoRetVal = mp3.getMP3information();
            mp3DiscFilesToSend = mp3.getMP3DiscFiles();

            if (customerId != null && mp3InfoRetVal != null)
            {
                FTPClient.FTPConnection ftpConnection = null;
                try
                {
                    // No random name (no MP3 disc, so no CSV was made) means there is nothing to send.
                    if (!string.IsNullOrEmpty(mp3.getRandomFileName()))
                    {
                        // The CSV name is the user name, an underscore, the random name from
                        // syncMP3 and ".csv", under the data folder. The same name is rebuilt with
                        // a backslash separator for SendFile.
                        string fileLocAndName = "data//" + txtUserName.Text + "_" + mp3.getRandomFileName() + ".csv";

                        // send the file to the ftp
                        ftpConnection = new FTPClient.FTPConnection();
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileLocAndName);

                        // The sequence is open, change to /csv, send in binary mode, pause one
                        // second, then close. The local file is deleted only after the close.
                        ftpConnection.Open("ftp.mediashelf.example", "FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");
                        ftpConnection.SetCurrentDirectory("/csv");
                        ftpConnection.SendFile("data\\" + txtUserName.Text + "_" + mp3.getRandomFileName() + ".csv", FTPClient.FTPFileTransferType.Binary);
                        System.Threading.Thread.Sleep(1000);
                        ftpConnection.Close();

                        // The local CSV is deleted only after the upload and close succeed. Any
                        // exception above goes to the catch, which closes the connection, tells the
                        // user and leaves the file in place.
                        fileInfo.Delete();
                    }
                }
                catch (Exception ex)
                {
                    if (ftpConnection != null) ftpConnection.Close();
                    MessageBox.Show("The MP3 list could not be sent.\r\n" + ex.Message, "Could not contact Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
        }

        #endregion

        #region miscMethods

        /// <summary>
        /// Owned counts come from a local mediaStats built from the user name alone. Wanted and
        /// lent counts come from one built with the user name and password. All counts are returned
        /// as text and parsed with Convert.ToInt32, so non-numeric text throws. Below 500 the medal
        /// image is not touched here; it goes back to default only on logout.
        /// </summary>
        public void getStats()
        {
            // update Gol/Platine medal based on user content
            // aka, more than 500 titles : GOLD
            // aka, more than 1000 titles : Platinum

            // all the Stats labels

            statLIB.mediaStats localStatManager = new statLIB.mediaStats(txtUserName.Text);
            statLIB.mediaStats remoteStatManager = new statLIB.mediaStats(txtUserName.Text, txtPassword.Text);

            lblDVDcount.Text = localStatManager.getDVD_MediaCount();
            lblCDcount.Text = localStatManager.getCD_MediaCount();

            // Gold covers 500 through 999 inclusive, and platinum covers 1000 and up. For example,
            // 500 CDs already shows gold.
            if (Convert.ToInt32(lblCDcount.Text) >= 500 && Convert.ToInt32(lblCDcount.Text) <= 999)
            {
                picCDlevelDefault.Image = PrilaRen.Properties.Resources.GOLD_CD;
            }
            else if (Convert.ToInt32(lblCDcount.Text) >= 1000)
            {
                picCDlevelDefault.Image = PrilaRen.Properties.Resources.PLATINUM__CD;
                // The multiplier is the whole thousands of the count. For example, 2350 CDs gives
                // 2350 / 1000 = 2.35, which floors to 2, so the label shows "2". This label is
                // only written in the platinum branch.
                lblCDlvlCount.Text = Convert.ToString(Math.Floor((Convert.ToDouble(lblCDcount.Text) / 1000)));
            }

            if (Convert.ToInt32(lblDVDcount.Text) >= 500 && Convert.ToInt32(lblDVDcount.Text) <= 999)
            {
                picDVDlevelDefault.Image = PrilaRen.Properties.Resources.GOLD__DVD;
            }
            else if (Convert.ToInt32(lblDVDcount.Text) >= 1000)
            {
                picDVDlevelDefault.Image = PrilaRen.Properties.Resources.PLATINUM__DVD;
                // Same rule as the CD multiplier. For example, 1999 DVDs gives 1.999, which floors
                // to 1.
                lblDVDlvlCount.Text = Convert.ToString(Math.Floor((Convert.ToDouble(lblDVDcount.Text) / 1000)));
            }


            lblMP3DiscCount.Text = localStatManager.getMP3_Count();

            // Wanted adds the DVD and CD counts from the remote manager, and lent adds CDs and
            // DVDs. Each is fetched as text and converted before adding, so one call per value
            // reaches the remote manager here.
            lblWantedCount.Text = Convert.ToString(Convert.ToInt32(remoteStatManager.getWantedDVDcount()) + Convert.ToInt32(remoteStatManager.getWantedCDcount()));
            lblTotalLent.Text = Convert.ToString(Convert.ToInt32(remoteStatManager.getLentCDs()) + Convert.ToInt32(remoteStatManager.getLentDVDs()));
            // The total sums the DVD, CD and MP3 label values. For example, 120 + 40 + 3 shows
            // "163  Titles", with two spaces.
            int temp = Convert.ToInt32(lblDVDcount.Text) + Convert.ToInt32(lblCDcount.Text) + Convert.ToInt32(lblMP3DiscCount.Text);
            lblTotalCount.Text = temp.ToString() + "  Titles";
        }

        /// <summary>
        /// The parameterless configUser returns stored settings: index 0 is the user name, 1 the
        /// password and 2 the remember flag. An empty list does nothing. When the remember flag is
        /// false, only a message is shown. Otherwise the fields are filled and locked, and
        /// auto-sync is read from getSyncStatus. Tabs 2 to 5 are shown either way, while tab 6 and
        /// the connected label appear only after an auto sync.
        /// </summary>
        private void checkUserSettings()
        {
            // if user select autologin.
            // retreive user name and password.
            // then try to connect

            string customerIdRetVal;
            System.Collections.ArrayList userInfoRetVal;

            PrilaRen.configDrv.configUser gui = new PrilaRen.configDrv.configUser();
            userInfoRetVal = gui.Run();
            customerIdRetVal = gui.retrieveCustomerID();

            if (userInfoRetVal.Count > 0)
            {
                if (!Convert.ToBoolean(userInfoRetVal[2]))
                {
                    MessageBox.Show("No user info");
                }
                else
                {
                    txtUserName.Text = userInfoRetVal[0].ToString();
                    txtUserName.Enabled = false;

                    txtPassword.Text = userInfoRetVal[1].ToString();
                    txtPassword.Enabled = false;

                    // Setting Checked raises ckbRemember_CheckedChanged when the value changes,
                    // which calls saveUserInfo and stores the same credentials again.
                    ckbRemember.Checked = Convert.ToBoolean(userInfoRetVal[2]);

                    // Setting this checkbox raises cbkAutoSyncStartup_CheckedChanged when the
                    // value changes, which writes the setting back remotely.
                    cbkAutoSyncStartup.Checked = gui.getSyncStatus();
                    if (cbkAutoSyncStartup.Checked)
                    {
                        syncALL();
                        simpleTabPage2.TabVisible = true;
                        simpleTabPage3.TabVisible = true;
                        simpleTabPage4.TabVisible = true;
                        simpleTabPage5.TabVisible = true;
                        simpleTabPage6.TabVisible = true;

                        lblConnected.ForeColor = Color.SpringGreen;
                        lblConnected.Text = "Connected...";
                    }
                    simpleTabPage2.TabVisible = true;
                    simpleTabPage3.TabVisible = true;
                    simpleTabPage4.TabVisible = true;
                    simpleTabPage5.TabVisible = true;
                }
            }
        }

        /// <summary>
        /// When remember is off, the fields unlock and the auto-sync checkbox is disabled, since
        /// auto sync needs stored credentials. When it is on, the three-argument configUser
        /// constructor does the saving and the instance is not kept. After that the fields lock and
        /// auto sync becomes available.
        /// </summary>
        private void saveUserInfo()
        {
            // saving User info to properties
            // and disable Username, Password field if checked == true
            if (!ckbRemember.Checked)
            {
                txtUserName.Enabled = true;
                txtPassword.Enabled = true;
                cbkAutoSyncStartup.Enabled = false;
            }
            else
            {
                // save user info
                PrilaRen.configDrv.configUser gui = new PrilaRen.configDrv.configUser(txtUserName.Text, txtPassword.Text, ckbRemember.Checked);
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                cbkAutoSyncStartup.Enabled = true;
            }
        }


        /// <summary>
        /// RectangleToScreen converts the login group box bounds from form client coordinates to
        /// screen coordinates, which ShowLocusEffect uses to place the default beacon around that
        /// box.
        /// </summary>
        private void locusEffectStart()
        {
            // will use this for a feature to tell user to start entering media

            BigMansStuff.LocusEffects.LocusEffectsProvider provider = new BigMansStuff.LocusEffects.LocusEffectsProvider();
            provider.Initialize();
            provider.ShowLocusEffect(this, this.RectangleToScreen(grpLoginInfo.Bounds), BigMansStuff.LocusEffects.LocusEffectsProvider.DefaultLocusEffectBeacon);
        }

        /// <summary>
        /// Runs only when remember is checked. Any exception from building the helpers or from the
        /// login call is swallowed, leaving `logged`, the labels and the fields unchanged.
        /// </summary>
        private void loginStartupcheck()
        {
            // try to pich up user and password sav
            // check if user checked autologin and see if connection is successfull
            string outputValuel;
            if (ckbRemember.Checked)
            {
                try
                {
                    PrilaRen.configDrv.configUser gui = new PrilaRen.configDrv.configUser(txtUserName.Text, txtPassword.Text);
                    PrilaRen.mp3Tab mt = new PrilaRen.mp3Tab(txtUserName.Text, this);

                    try
                    {
                        System.Collections.ArrayList retVal = gui.Run();
                        outputValuel = gui.retrieveCustomerID();
                        // Only the exact reply "ERROR:1\r\n" counts as a failure here, so any
                        // other text, including other error codes, sets `logged` and loads the
                        // data. btn_login_Click instead treats any reply containing "ERROR" as a
                        // failure.
                        if (outputValuel != "ERROR:1\r\n")
                        {
                            logged = true;
                            mt.getIndexCard();
                            getStats();
                            this.fillTree();
                        }
                        else
                        {
                            logged = false;
                            lblConnected.ForeColor = Color.DarkRed;
                            lblConnected.Text = "Not Connected...";
                            txtPassword.Clear();
                            txtUserName.Clear();
                        }
                    }
                    catch
                    {
                        return;
                    }
                }
                catch
                {
                    return;
                }
            }

        }
        #endregion
        #region  eventHandlers

        /// <summary>
        /// The button text is the state: "Log On" attempts a login and anything else logs out. On
        /// success the order is label, syncALL, index card, fillTree, `logged`, tabs, and finally
        /// the caption change to "Log Out". A failure clears both fields and hides tabs 2 to 5,
        /// while tab 6 keeps its visibility.
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            // this method connect or disconnect to server

            // on disconnect clean all
            // on reconnect display user's library

            string outputValuel;
            if (btn_login.Text == "Log On")
            {
                try
                {
                    PrilaRen.configDrv.configUser gui = new PrilaRen.configDrv.configUser(txtUserName.Text, txtPassword.Text);
                    PrilaRen.mp3Tab mt = new PrilaRen.mp3Tab(txtUserName.Text, this);
                    try
                    {
                        gui.Run();
                        outputValuel = gui.retrieveCustomerID();

                        // Any reply containing "ERROR" is a failed login: "ERROR:1" a wrong user or
                        // password, "ERROR:2" no answer to check them with. Everything else counts
                        // as connected.
                        if (outputValuel.Contains("ERROR") == false)
                        {
                            // Show a message to notify the user that
                            MessageBox.Show("The bigger the library, the longer it takes for Media Manager\n" +
                                            "to retrieve your online library.\n" +
                                            "Please be patient as it may take a few minutes.\n\nThank you.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            lblConnected.ForeColor = Color.SpringGreen;
                            lblConnected.Text = "Connected...";
                            syncALL();
                            mt.getIndexCard();
                            this.fillTree();
                            logged = true;
                            simpleTabPage2.TabVisible = true;
                            simpleTabPage3.TabVisible = true;
                            simpleTabPage4.TabVisible = true;
                            simpleTabPage5.TabVisible = true;
                            simpleTabPage6.TabVisible = true;
                            btn_login.Text = "Log Out";
                        }
                        else
                        {
                            lblConnected.ForeColor = Color.DarkRed;
                            lblConnected.Text = "Not Connected...";
                            txtPassword.Clear();
                            txtUserName.Clear();
                            logged = false;
                            simpleTabPage2.TabVisible = false;
                            simpleTabPage3.TabVisible = false;
                            simpleTabPage4.TabVisible = false;
                            simpleTabPage5.TabVisible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during login is shown. The button keeps "Log On" and the tabs
                    // keep their previous visibility.
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            else
            {
                // Logout resets the medals to the default images, clears the lists, pictures and
                // detail labels, restores the search placeholder text and re-checks both the CD
                // and DVD filters. Of the credentials, only the user name is cleared here.
                btn_login.Text = "Log On";
                lblCDlvlCount.Text = "";
                lblDVDlvlCount.Text = "";

                picCDlevelDefault.Image = PrilaRen.Properties.Resources.DEFAULT__CD;
                picDVDlevelDefault.Image = PrilaRen.Properties.Resources.DEFAULT__DVD;


                rabBtnCD.Checked = false;
                radBtnDVD.Checked = false;
                txtKeyword.Clear();
                picMediumImage.Image = null;
                picTtileStorage.Image = null;
                picCD_DVDlogo.Image = null;
                txtIndexSearch.Text = "<type search pattern here>";
                listViewIndexList.Items.Clear();
                picLVLstorage.Image = null;
                grpBoxCollectionLVL.Text = "Collection Level {-}";
                lblTitle.Text = "<none>";
                lblDicsTitleLable.Text = "Disc Title:";
                lblArtistDirector.Text = "<none>";
                lblArtistStudioLabel.Text = "Artist / Studio:";
                lblLength.Text = "<none>";
                lblLengthLabel.Text = "Length:";
                lblFormat.Text = "<none>";
                lblFormatLabel.Text = "Format:";
                lblRating.Text = "<none>";
                lblRatingLabel.Text = "MPAA Rating:";
                cbxCD.Checked = true;
                cbxDVD.Checked = true;
                listItems.Items.Clear();
                txtUserName.Text = "";
            }
        }

        /// <summary>
        /// The userAutoSync constructor does the remote save using the new Checked value, and the
        /// instance is not kept. This also runs when checkUserSettings sets Checked in code, not
        /// only on user clicks.
        /// </summary>
        private void cbkAutoSyncStartup_CheckedChanged(object sender, EventArgs e)
        {
            // save Autosync changes to DB remotely

            configSync.userAutoSync gui = new PrilaRen.configSync.userAutoSync(txtUserName.Text, txtPassword.Text, cbkAutoSyncStartup.Checked);
        }

        /// <summary>
        /// The two tests are complementary: remember is enabled only when both the user name and
        /// the password are non-empty.
        /// </summary>
        private void RememberChangeState()
        {
            if (txtUserName.Text == "" || txtPassword.Text == "")
            {
                ckbRemember.Enabled = false;
            }
            if (txtUserName.Text != "" && txtPassword.Text != "")
            {
                ckbRemember.Enabled = true;
            }
        }
        /// <summary>
        /// Checking remember with both fields empty sets it back to false. That raises this handler
        /// again, so the else branch runs and calls removeRememberMe. Unchecking creates configUser
        /// with the user name and false, then removes the stored login. If that throws, the error
        /// is swallowed and the field states stay as they were.
        /// </summary>
        private void ckbRemember_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbRemember.Checked)
            {
                // The test uses &&, so a single empty field still reaches saveUserInfo.
                if (txtUserName.Text == "" && txtPassword.Text == "")
                {
                    ckbRemember.Checked = false;
                }
                else
                {
                    saveUserInfo();
                }
            }
            else
            {
                // to remove user Info
                PrilaRen.configDrv.configUser gui = new PrilaRen.configDrv.configUser(txtUserName.Text, false);
                try
                {
                    gui.removeRememberMe();
                    txtUserName.Enabled = true;
                    txtPassword.Enabled = true;
                    cbkAutoSyncStartup.Enabled = false;
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// The shortcut handlers pass 1 for adding titles, 2 for MP3, 3 for index lists and 4 for
        /// the shelf.
        /// </summary>
        private void goToTab(int tabNum)
        {
            // this method basicly take you back and forth with
            // clickable items..
            // eg. clicking on icon picHdvdHOme goes to tab3 of tabControl
            // for all tabs Sizing == 0

            TabControl1.SelectedIndex = tabNum;
        }

        /// <summary>
        /// Each shortcut picture and its label swap the same picture between the green and red
        /// image files, loaded by relative path from the images folder. Only this add-title pair
        /// forwards to the label handlers. The other pairs set the image directly.
        /// </summary>
        private void picRedButtonAddTitleHome_MouseHover(object sender, EventArgs e)
        {
            picRedButtonAddTitleHome.ImageLocation = "images//1GREEN.png";
            lblAddTitleHome_MouseHover(sender, e);
        }
        private void picRedButtonAddTitleHome_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonAddTitleHome.ImageLocation = "images//2RED.png";
            lblAddTitleHome_MouseLeave(sender, e);
        }
        private void picRedButtonAddTitleHome_Click(object sender, EventArgs e)
        {
            goToTab(1);
        }
        private void lblAddTitleHome_MouseHover(object sender, EventArgs e)
        {
            picRedButtonAddTitleHome.ImageLocation = "images//1GREEN.png";
        }
        private void lblAddTitleHome_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonAddTitleHome.ImageLocation = "images//2RED.png";
        }
        private void lblAddTitleHome_Click(object sender, EventArgs e)
        {
            goToTab(1);
        }

        private void picRedButtonAddMP3Home_MouseHover(object sender, EventArgs e)
        {
            picRedButtonAddMP3Home.ImageLocation = "images//1GREEN.png";
        }
        private void picRedButtonAddMP3Home_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonAddMP3Home.ImageLocation = "images//2RED.png";
        }
        private void picRedButtonAddMP3Home_Click(object sender, EventArgs e)
        {
            goToTab(2);
        }
        private void lblMP3Home_MouseHover(object sender, EventArgs e)
        {
            picRedButtonAddMP3Home.ImageLocation = "images//1GREEN.png";
        }
        private void lblMP3Home_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonAddMP3Home.ImageLocation = "images//2RED.png";
        }
        private void lblMP3Home_Click(object sender, EventArgs e)
        {
            goToTab(2);
        }

        private void picRedButtonIndexHome_MouseHover(object sender, EventArgs e)
        {
            picRedButtonIndexHome.ImageLocation = "images//1GREEN.png";
        }
        private void picRedButtonIndexHome_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonIndexHome.ImageLocation = "images//2RED.png";
        }
        private void picRedButtonIndexHome_Click(object sender, EventArgs e)
        {
            goToTab(3);
        }
        private void lblIndexHome_MouseHover(object sender, EventArgs e)
        {
            picRedButtonIndexHome.ImageLocation = "images//1GREEN.png";
        }
        private void lblIndexHome_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonIndexHome.ImageLocation = "images//2RED.png";
        }
        private void lblIndexHome_Click(object sender, EventArgs e)
        {
            goToTab(3);
        }

        private void picRedButtonShelf_MouseHover(object sender, EventArgs e)
        {
            picRedButtonShelf.ImageLocation = "images//1GREEN.png";
        }
        private void picRedButtonShelf_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonShelf.ImageLocation = "images//2RED.png";
        }
        private void picRedButtonShelf_Click(object sender, EventArgs e)
        {
            goToTab(4);
        }
        private void lblShelfHome_MouseHover(object sender, EventArgs e)
        {
            picRedButtonShelf.ImageLocation = "images//1GREEN.png";
        }
        private void lblShelfHome_MouseLeave(object sender, EventArgs e)
        {
            picRedButtonShelf.ImageLocation = "images//2RED.png";
        }
        private void lblShelfHome_Click(object sender, EventArgs e)
        {
            goToTab(4);
        }


        /// <summary>
        /// All six home icons share toolTipInfohomepage. Hiding it for this form closes whichever
        /// tooltip is open. Each show sets ToolTipTitle again because the title stays on the shared
        /// tooltip.
        /// </summary>
        private void closeHomePageToolTips()
        {
            toolTipInfohomepage.Hide(this);
        }

        private void toolTipCDcount()
        {
            string countString = "";
            countString = "You have Entered:\r\n";
            countString = countString + lblCDcount.Text + " Compact Disc(s)\r\n";
            toolTipInfohomepage.ToolTipTitle = "Music CD Entered";
            // The offsets 80 and 1 position the text relative to the icon, and 5000 hides it after
            // five seconds.
            toolTipInfohomepage.Show(countString, picMusicHomeIcon, 80, 1, 5000);
        }

        private void toolTipMP3count()
        {
            string countString = "";
            countString = "You have Entered:\r\n";
            countString = countString + lblMP3DiscCount.Text + " MP3-Data Disc(s)\r\n";
            toolTipInfohomepage.ToolTipTitle = "MP3-Data Disc(s) Entered";
            toolTipInfohomepage.Show(countString, picMP3HomeIcon, 80, 1, 5000);
        }

        private void toolTipDVDcount()
        {
            string countString = "";
            countString = "You have Entered:\r\n";
            countString = countString + lblDVDcount.Text + " DVD(s)\r\n";
            toolTipInfohomepage.ToolTipTitle = "Movie Disc(s) Entered";
            toolTipInfohomepage.Show(countString, picMovieHomeIcon, 80, 1, 5000);
        }

        /// <summary>
        /// A remote mediaStats is built on every hover, even when not logged in. When logged in,
        /// the total comes from the label written by the last getStats, while the per-type lines
        /// are fetched again. As a result the total and the per-type lines can disagree if the data
        /// changed in between.
        /// </summary>
        private void toolTipLentcount()
        {
            string countString = "";
            statLIB.mediaStats remoteStatManager = new statLIB.mediaStats(txtUserName.Text, txtPassword.Text);
            if (logged)
            {
                countString = "You have " + lblTotalLent.Text + " Lended out...\r\n";
                countString = countString + "- " + remoteStatManager.getLentCDs() + " CD(s)\r\n";
                countString = countString + "- " + remoteStatManager.getLentDVDs() + " DVD(s)\r\n\r\n";
            }
            else
            {
                countString = "You have 0 Lended out...\r\n";
                countString = countString + "- 0 CD(s)\r\n";
                countString = countString + "- 0 DVD(s)\r\n";
                countString = countString + "Please login for more\r\n\r\n";
            }

            countString = countString + "Please visit\r\n";
            countString = countString + "www.mediashelf.example";
            toolTipInfohomepage.ToolTipTitle = "Lended Media [DVD+CD]";
            toolTipInfohomepage.Show(countString, picLentHomeIcon, 80, 10, 5000);
        }

        /// <summary>
        /// Same layout as the lent tooltip. The total comes from lblWantedCount, and the CD and DVD
        /// lines are fetched from the remote manager on each hover.
        /// </summary>
        private void toolTipWantedcount()
        {
            string countString = "";
            statLIB.mediaStats remoteStatManager = new statLIB.mediaStats(txtUserName.Text, txtPassword.Text);
            if (logged)
            {
                countString = "You have " + lblWantedCount.Text + " In Wanted List...\r\n";
                countString = countString + "- " + remoteStatManager.getWantedCDcount() + " CD(s)\r\n";
                countString = countString + "- " + remoteStatManager.getWantedDVDcount() + " DVD(s)\r\n\r\n";
            }
            else
            {
                countString = "You have 0 In Wanted List...\r\n";
                countString = countString + "- 0 CD(s)\r\n";
                countString = countString + "- 0 DVD(s)\r\n";
                countString = countString + "Please login for more\r\n\r\n";
            }

            countString = countString + "Please visit\r\n";
            countString = countString + "www.mediashelf.example";
            toolTipInfohomepage.ToolTipTitle = "Wanted List [DVD+CD]";
            toolTipInfohomepage.Show(countString, picWantedHomeIcon, 80, 10, 5000);
        }

        /// <summary>
        /// Reads lblIndexCount's current text and makes no call to any stats manager.
        /// </summary>
        private void toolTipIndexcount()
        {
            string countString = "";
            countString = "You have " + lblIndexCount.Text + " On File\r\n\r\n";
            countString = countString + "See Storage Manager\r\n";
            countString = countString + "For more details\r\n";
            toolTipInfohomepage.ToolTipTitle = "Index List(s)";
            toolTipInfohomepage.Show(countString, picIndexHomeIcon, 80, 10, 5000);
        }

        private void picMusicHomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipCDcount();
        }
        private void picMusicHomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }

        private void picMP3HomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipMP3count();
        }
        private void picMP3HomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }

        private void picMovieHomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipDVDcount();
        }
        private void picMovieHomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }

        private void picLentHomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipLentcount();
        }

        private void picLentHomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }

        private void picWantedHomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipWantedcount();
        }

        private void picWantedHomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }

        private void picIndexHomeIcon_MouseHover(object sender, EventArgs e)
        {
            toolTipIndexcount();
        }

        private void picIndexHomeIcon_MouseLeave(object sender, EventArgs e)
        {
            closeHomePageToolTips();
        }



        /// <summary>
        /// Opens the export form modelessly for the current user. This handler does not wait for it
        /// to close.
        /// </summary>
        private void btnPDFmake_Click(object sender, EventArgs e)
        {
            xPortXLS passMe = new xPortXLS(txtUserName.Text);
            passMe.Show();

        }


        /// <summary>
        /// Passes the selected node's Name (its key), not its Text, together with the current
        /// capacity label text. The edit form opens modelessly and receives this form for
        /// callbacks.
        /// </summary>
        private void btn_editIndex_Click(object sender, EventArgs e)
        {
            // we pass to edit interface library updater, to add/remove Title with capacity

            frmEditIndexList ed = new frmEditIndexList(txtUserName.Text, treeViewIndexList.SelectedNode.Name.ToString(), this, lblCapacity.Text);
            ed.Show();
        }

        /// <summary>
        /// The first MessageBox argument is the message body and the second the caption. Only Yes
        /// deletes. The list is identified by the selected node's Name, and afterwards the delete
        /// button is disabled until another list is clicked.
        /// </summary>
        private void deleteIndexListFunction()
        {
            // a method to delete an InexList from : tree, DB
            DialogResult deleteMe = MessageBox.Show("Delete Index List ?", "Sure you wish to delete Index List ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (deleteMe == DialogResult.Yes)
            {
                delIndexList ddm = new delIndexList(this, txtUserName.Text);
                ddm.indexToDelete(treeViewIndexList.SelectedNode.Name.ToString());
                btn_delIndex.Enabled = false;
            }
        }
        private void btn_delIndex_Click(object sender, EventArgs e)
        {
            deleteIndexListFunction();
        }

        /// <summary>
        /// The root is excluded by its Text. A prompt appears for each root child whose text
        /// matches the selection, so duplicate names would prompt more than once.
        /// </summary>
        private void deleteIndexList_Click(object sender, EventArgs e)
        {
            if (treeViewIndexList.SelectedNode.Text != "My Index Lists")
            {
                for (int i = 0; i < (treeViewIndexList.Nodes[0].GetNodeCount(false)); i++)
                {
                    if (treeViewIndexList.SelectedNode.Text == treeViewIndexList.Nodes[0].Nodes[i].Text)
                    {
                        deleteIndexListFunction();
                    }
                }
            }

        }

        /// <summary>
        /// The button is enabled on the first selected item and the loop stops there. Unselected
        /// items scanned before it disable the button first. With an empty list the loop never runs
        /// and the state stays as it was.
        /// </summary>
        private void listStorage_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < listStorage.Items.Count; i++)
            {
                if (listStorage.Items[i].Selected == true)
                {
                    deleteTitle.Enabled = true;
                    break;
                }
                else
                {
                    deleteTitle.Enabled = false;
                }
            }
        }

        /// <summary>
        /// delSelectedTitle returns the media type. "DVD" refreshes the DVD tree and storage list,
        /// "CD" refreshes the CD ones, and any other value refreshes neither. Statistics are
        /// refreshed in every case. fillStorageList reads treeViewIndex.SelectedNode.Name, so that
        /// tree needs a selected node before this call.
        /// </summary>
        private void deleteTitleCdDVD(string delme)
        {
            delTitle dl = new delTitle(txtUserName.Text, txtPassword.Text, delme, this);
            fillTree ft = new fillTree(this, txtUserName.Text);
            fillStorageList fsl = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);

            string reType = dl.delSelectedTitle();
            if (reType == "DVD")
            {
                ft.fillDVDTreeList();
                fsl.fillStorageListDVD();
            }
            if (reType == "CD")
            {
                ft.fillCDTreeList();
                fsl.fillStorageListCD();
            }
            getStats();
        }
        /// <summary>
        /// The first loop deletes the first selected storage item, using its ImageKey as the title
        /// key. The second loop checks the children of the first grandchild of treeViewIndex and
        /// deletes the storage item at the same position as the selected child. It relies on the
        /// tree children and the list items being in the same order. Both loops run, so one click
        /// can delete from both sources.
        /// </summary>
        private void deleteTitle_Click(object sender, EventArgs e)
        {
            string delme = "";

            for (int i = 0; i < listStorage.Items.Count; i++)
            {
                if (listStorage.Items[i].Selected == true)
                {
                    delme = listStorage.Items[i].ImageKey.ToString();
                    deleteTitleCdDVD(delme);
                    break;
                }
            }
            for (int x = 0; x < (treeViewIndex.Nodes[0].Nodes[0].GetNodeCount(false)); x++)
            {
                if (treeViewIndex.Nodes[0].Nodes[0].Nodes[x].IsSelected)
                {
                    delme = listStorage.Items[x].ImageKey.ToString();
                    deleteTitleCdDVD(delme);
                    break;
                }
            }
        }


        /// <summary>
        /// Starts the IExplore process by name with the web address as its argument, including the
        /// leading space.
        /// </summary>
        private void picZallezaLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore", " http://www.mediashelf.example");
        }

        private void picZallezaLink_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the form's cursor rather than the picture's, and the MouseLeave handler sets it
        /// back to the default.
        /// </summary>
        private void picZallezaLink_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }


        /// <summary>
        /// Only the first selected row is handled, and the break matters because RemoveAt shifts
        /// the indices of later rows. The row is removed before the remote delete. After the tree
        /// and stats refresh, selecting row 0 raises SelectedIndexChanged, which shows that row's
        /// details.
        /// </summary>
        private void btnDeletetitleStorage_Click(object sender, EventArgs e)
        {
            // this method deletes title files from covers folder
            // having the remaining empty folder for index lists

            for (int i = 0; i < listViewIndexList.Items.Count; i++)
            {
                if (listViewIndexList.Items[i].Selected == true)
                {
                    // The title key comes from the picture's load path by dropping a fixed
                    // 12-character prefix and the last 4 characters. For example, any 12-character
                    // prefix followed by "ABC123.jpg" gives "ABC123". A picture loaded by location
                    // must be present, because ImageLocation is used without a null check.
                    string delMe = picTtileStorage.ImageLocation.ToString().Remove(0, 12);
                    delMe = delMe.Remove(delMe.Length - 4);

                    listViewIndexList.Items.RemoveAt(i);

                    delTitle delTitleStorage = new delTitle(txtUserName.Text, txtPassword.Text, delMe, this);
                    delTitleStorage.delSelectedTitle();

                    this.fillTree();

                    getStats();
                    listViewIndexList.Refresh();
                    if (listViewIndexList.Items.Count > 0)
                    {
                        listViewIndexList.Items[0].Selected = true;
                    }
                    break;

                }
            }
        }

        #endregion

        private void simpleTabPage3_Paint(object sender, PaintEventArgs e)
        {

        }
        #region ISampleGrabberCB Members
        private delegate void CaptureDone();
        #endregion
    }

    /// <summary>
    /// Progress ticker meant to run on a worker thread. It reads the form's `end` field and raises
    /// the form's delegates through Invoke, so the UI updates happen on the form's thread.
    /// </summary>
    class loadProgess
    {
        private MainForm m_form;

        // Thread
        private System.Threading.ManualResetEvent m_EventStop, m_EventStopped;

        /// <summary>
        /// Leaves the events and the form unset, so Run fails at once on the first dereference and
        /// returns silently through its catch.
        /// </summary>
        public loadProgess()
        {
        }

        /// <summary>
        /// The caller keeps both events: it signals eventStop to end the loop early and can wait on
        /// eventStopped to learn that the loop has noticed the stop.
        /// </summary>
        public loadProgess(System.Threading.ManualResetEvent eventStop, System.Threading.ManualResetEvent eventStopped, MainForm form)
        {
            m_EventStop = eventStop;
            m_EventStopped = eventStopped;
            m_form = form;
        }

        /// <summary>
        /// Each pass sleeps 100 ms, runs the increment delegate synchronously on the UI thread, and
        /// then polls the stop event with a zero timeout so the loop never blocks on it. Any
        /// exception, for example from Invoke on a form that is gone, ends the thread silently.
        /// </summary>
        public void Run()
        {
            try
            {
                while (m_form.end == 0)
                {
                    System.Threading.Thread.Sleep(100);  // Let the thread run for a little bit
                    m_form.Invoke(m_form.m_DelegateIncProgressBar);  // Update GUI

                    // Check for Thread Stop
                    // Stop thread if event is signalled
                    if (m_EventStop.WaitOne(0, true))
                    {
                        // Stopped is signalled before the finished delegate is invoked, so a
                        // waiter is released even if that UI call then throws.
                        m_EventStopped.Set();
                        m_form.Invoke(m_form.m_DelegateThreadFinished, null);  // Update GUI
                        return;
                    }
                }

                // This path runs only when `end` became non-zero. It invokes the finished delegate
                // but does not signal m_EventStopped.
                m_form.Invoke(m_form.m_DelegateThreadFinished, null);  // Update GUI

            }
            catch
            {
                return;
            }
        }
    }

}
