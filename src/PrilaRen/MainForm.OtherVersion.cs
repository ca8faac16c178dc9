/*
 * Fills the detail panel from the selected search result, runs searches and webcam barcode capture
 * on background threads, and posts the chosen title to an online library over HTTP. The display
 * methods shown here each fetch the selection with getSelectedItem, run it through a new Display's
 * makeInfo and copy one or more fields into labels; updateMoreInfoWindows picks which of them run
 * for DVD or music mode. A search starts when twelve digits appear in txtKeyword, whether typed by
 * a hand scanner or decoded from a webcam frame by readCode; startSearch sets the page and
 * SearchIndex before startWorkerThread launches the search and progress threads. The three thread
 * fields and the two stop events are shared by every start and stop method. The rest switches
 * controls between DVD and music modes, resets the form when the username changes, fills the
 * storage tree and lists, and lets the form be dragged by its title bar picture.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Xml.XPath;
using DShowNET;
using DShowNET.Device;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ZaltaNo;
using System.Media;

namespace PrilaRen
{
    public partial class MainForm : System.Windows.Forms.Form, ISampleGrabberCB
    {

        #region Properties

        /// <summary>
        /// Puts the selection's studio into lblStudio2. makeInfo is called even when nothing is
        /// selected. Only displayFormatSelectedItem and displayDiscNumber test for null, and they
        /// do so after makeInfo.
        /// </summary>
        private void displayStudioSelectedItem()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lblStudio2.Text = display.Studio;

        }

        /// <summary>
        /// Puts the MPAA rating into lblRating2. changeSearchState shows this label only in DVD
        /// mode.
        /// </summary>
        private void displayMPAASelectedItem()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lblRating2.Text = display.MPAArating;

        }

        /// <summary>
        /// The format list and the format picture are cleared first, so formats from the previously
        /// selected item never remain. With no selection they stay empty.
        /// </summary>
        private void displayFormatSelectedItem()
        {
            lstFormat.Items.Clear();
            picVidFormat.ImageLocation = "";
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            if (selectedItem != null)
            {
                string[] format = display.Format;
                // Each format string becomes a list entry, except Widescreen. It is shown as a
                // picture instead, so the entry just added is removed again at index loop.
                for (int loop = 0; loop < format.Length; loop++)
                {
                        lstFormat.Items.Add(format.GetValue(loop));
                    if (format.GetValue(loop).ToString() == "Widescreen")
                    {
                        // move the listbox a bit to the left
                        lstFormat.Location = new System.Drawing.Point(157, 53);
                        picVidFormat.Visible = true;
                        picVidFormat.ImageLocation = "http://images.media-shop.example/img/format/wide.gif";
                        lstFormat.Items.RemoveAt(loop);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the ASIN of the selection into lblAsin2.
        /// </summary>
        private void displayASINSelectedItem()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lblAsin2.Text = display.ASIN;
        }

        /// <summary>
        /// In music mode the artist is written into lblDirector2, the same label DVD mode uses for
        /// the director. changeSearchState relabels its caption as "Artist:".
        /// </summary>
        private void displayArtistSelectedItem()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lblDirector2.Text = display.Artist;
        }

        /// <summary>
        /// The music label shares lblStudio2 with the DVD studio, so the mode chosen in
        /// updateMoreInfoWindows decides which value ends up there.
        /// </summary>
        private void displayMusicLabelSelectedItem()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lblStudio2.Text = display.MusicLabel;

        }

        /// <summary>
        /// DiscNumber is a jagged array with one inner array of track names per disc. discNumber is
        /// reset to 0, so the caption always counts from disc 1. For two discs it reads "Disc 1 of
        /// 2".
        /// </summary>
        private void displayDiscNumber()
        {
            ZaltaNo.RSSItem selectedItem = getSelectedItem();
            Display display = new Display();
            display.makeInfo(selectedItem);
            lstTracks.Items.Clear();
            discNumber = 0;
            if (selectedItem != null)
            {

                string[][] nbDisc = display.DiscNumber;
                // An empty first track name on the first disc is taken to mean there is no track
                // information at all.
                if (nbDisc[0][0].Length != 0)
                {
                    lblNbDisc.Text = "Disc " + (discNumber + 1).ToString() + " of " + nbDisc.Length;
                    // Only disc index 0 is listed. For three tracks the list shows "Tracks for
                    // Disc #1", then "1-name", "2-name" and "3-name", with each track's position
                    // counted from 1.
                    for (int i = 0; i < 1; i++)
                    {
                        lstTracks.Items.Add("Tracks for Disc #" + (i + 1));
                        for (int j = 0; j < nbDisc[i].Length; j++)
                        {
                            lstTracks.Items.Add((j + 1) + "-" + nbDisc[i][j].ToString());
                        }
                    }
                }
                else
                {
                    lstTracks.Items.Add("No Track Information");
                    lblNbDisc.Text = "";
                }
            }
        }

        #endregion


        #region workerThreads

        private void startWorkerThread()
        {
            // A search still running (a keyword typed on after its twelfth digit) is stopped with
            // its progress thread first, so no earlier worker runs on beside the new ones.
            if (m_WorkerThread != null && m_WorkerThread.IsAlive) { m_WorkerThread.Abort(); m_WorkerThread.Join(); }
            if (m_WorkerProgress != null && m_WorkerProgress.IsAlive) { m_WorkerProgress.Abort(); m_WorkerProgress.Join(); }
            // The shared end field and both events are put back to unsignaled before either new
            // thread starts. A stop signal left over from the previous run therefore cannot reach
            // the new workers.
            end = 0;
            m_EventThreadStopped.Reset();
            m_EventStopThread.Reset();
            // Both threads are created and started together. Each runs a worker object built from
            // the same two events and this form.
            m_WorkerThread = new Thread(new ThreadStart(WorkerThreadFunction));
            m_WorkerProgress = new Thread(new ThreadStart(WorkerThreadProgress));
            m_WorkerThread.Start();
            m_WorkerProgress.Start();
        }

        /// <summary>
        /// The same events the search threads use are reset here. Unlike startWorkerThread, an
        /// earlier capture thread is not stopped first.
        /// </summary>
        private void startCaptureImageThread()
        {
            m_EventThreadStopped.Reset();
            m_EventStopThread.Reset();
            m_WorkerCapture = new Thread(new ThreadStart(WorkerImageCaptureThread));
            m_WorkerCapture.Start();
        }

        /// <summary>
        /// Starts a progress thread on its own, after resetting the shared events. A progress
        /// thread that is already running is left alone.
        /// </summary>
        private void startProgressThread()
        {
            m_EventThreadStopped.Reset();
            m_EventStopThread.Reset();
            m_WorkerProgress = new Thread(new ThreadStart(WorkerThreadProgress));
            m_WorkerProgress.Start();
        }

        /// <summary>
        /// Thread entry point. It builds the search worker from the shared stop and stopped events
        /// and this form, and the thread ends when Run returns.
        /// </summary>
        void WorkerThreadFunction()
        {
            searchThread thread = new searchThread(m_EventStopThread, m_EventThreadStopped, this);
            thread.Run();
        }

        /// <summary>
        /// Entry point of the progress thread, built the same way as the search worker.
        /// </summary>
        void WorkerThreadProgress()
        {
            loadProgess thread = new loadProgess(m_EventStopThread, m_EventThreadStopped, this);
            thread.Run();
        }

        /// <summary>
        /// Entry point of the capture thread, built the same way as the search worker.
        /// </summary>
        void WorkerImageCaptureThread()
        {
            captureThread thread = new captureThread(m_EventStopThread, m_EventThreadStopped, this);
            thread.Run();
        }

        /// <summary>
        /// Makes the bar cycle instead of stopping when full. With Maximum 100, calls take it up to
        /// 100, and the next call sets it to 0 and then steps it to 1.
        /// </summary>
        private void IncProgressBar()
        {
            if (progressBar1.Value != progressBar1.Maximum)
            {
                progressBar1.Increment(1);
            }
            else
            {
                progressBar1.Value = 0;
                progressBar1.Increment(1);
            }
        }

        /// <summary>
        /// The bar is cleared in every case. Auto-posting needs a run of twelve ASCII digits, both
        /// credentials and the auto-update box checked. [0-9] matches ASCII digits only, while
        /// txtKeyword_TextChanged uses \d, which in .NET also matches other Unicode decimal digits.
        /// </summary>
        private void ThreadFinished()
        {
            progressBar1.Value = 0;
            if (Regex.IsMatch(txtKeyword.Text, "[0-9]{12}") && txtPassword.Text != "" && txtUserName.Text != "" && ckBoxAutoUpdate.Checked)
            {
                sendSelectedToOnlineDB();
                // Clearing the keyword raises txtKeyword_TextChanged with empty text, which
                // disables btnUpdate and returns focus to the box.
                txtKeyword.Clear();
            }
        }


        /// <summary>
        /// Acts only when the scan button reads "Stop", that is while a scan was running. Otherwise
        /// the caption, label and bar are left as they are.
        /// </summary>
        private void ThreadScanFinished()
        {
            if (btnScanBarCode.Text == "Stop")
            {
                btnScanBarCode.Text = "Start Scan";
                lblUPCFound.Text = "Waiting for UPC";
                progressBar1.Value = 0;
            }
        }


        /// <summary>
        /// Does nothing unless the search thread is alive. In that case the progress and capture
        /// threads are aborted as well, without waiting on any of them. ThreadFinished can then
        /// still post the selection when its conditions hold.
        /// </summary>
        private void StopThread()
        {
            if (m_WorkerThread != null && m_WorkerThread.IsAlive)
            {
                m_WorkerThread.Abort();
                if (m_WorkerProgress != null && m_WorkerProgress.IsAlive)
                {
                    m_WorkerProgress.Abort();
                }
                if (m_WorkerCapture != null && m_WorkerCapture.IsAlive)
                {
                    m_WorkerCapture.Abort();
                }
                ThreadFinished();
            }
        }

        /// <summary>
        /// The page counter, the cleared result list and SearchIndex are all set before
        /// startWorkerThread creates the workers, which are handed this form. SearchIndex is "DVD"
        /// when the DVD radio button is checked and "Music" in every other case.
        /// </summary>
        private void startSearch()
        {
            currentPage = 1;
            listItems.Items.Clear();
            if (radBtnDVD.Checked)
            {
                SearchIndex = "DVD";
            }
            else
            {
                SearchIndex = "Music";
            }
            startWorkerThread();
        }

        /// <summary>
        /// Mirrors StopThread, but is keyed on the capture thread. If no capture is running,
        /// nothing is stopped and the scan button is not reset.
        /// </summary>
        private void StopScanThread()
        {
            if (m_WorkerCapture != null && m_WorkerCapture.IsAlive)
            {
                m_WorkerCapture.Abort();
                if (m_WorkerProgress != null && m_WorkerProgress.IsAlive)
                {
                    m_WorkerProgress.Abort();
                }
                if (m_WorkerThread != null && m_WorkerThread.IsAlive)
                {
                    m_WorkerThread.Abort();
                }
                ThreadScanFinished();
            }
        }

        #endregion


        #region changeState
        /// <summary>
        /// Both radio handlers call this, so changing the media type always resets the form. DVD
        /// mode shows the rating and minutes fields and hides the track list and disc buttons;
        /// music mode does the reverse.
        /// </summary>
        private void changeSearchState()
        {
            if (radBtnDVD.Checked)
            {
                grpBoxMoreInfo.Text = "Movie Title Information";
                label9.Visible = true;
                label10.Text = "Director:";
                label10.Visible = true;
                label11.Visible = true;
                label12.Visible = true;
                label13.Visible = true;
                label14.Visible = true;
                lblRating2.Visible = true;
                lblMinutes2.Visible = true;

                lblAudioTracks.Visible = false;
                lstTracks.Visible = false;
                lblAudioTracks.Visible = false;
                btnNextDisc.Visible = false;
                btnPrevDisc.Visible = false;
                lblNbDisc.Visible = false;
            }
            else
            {
                // Music mode empties the track list and the disc caption, so tracks from the
                // previous selection are not shown.
                lstTracks.Items.Clear();
                lblNbDisc.Text = "";
                grpBoxMoreInfo.Text = "Music CD Title Information";
                label9.Visible = true;
                label10.Text = "Artist:";
                label10.Visible = true;
                label11.Visible = false;
                label12.Visible = false;
                lblRating2.Visible = false;
                lblMinutes2.Visible = false;
                lblNbDisc.Visible = true;
                lblAudioTracks.Visible = true;
                lstTracks.Visible = true;
                btnNextDisc.Visible = true;
                btnPrevDisc.Visible = true;

            }

            // The steps from here on run for both modes and clear every field that held data from
            // the previous search.
            picVidFormat.Visible = true;
            lstFormat.Visible = true;
            lblFormat2.Visible = true;

            txtKeyword.Enabled = true;

            picMediumImage.ImageLocation = "";

            lblCurrentPage.Text = "1";
            lblTotalPages.Text = "";

            lblTitle2.Text = "";
            lblAsin2.Text = "";
            lblDirector2.Text = "";
            lblMinutes2.Text = "";
            lblRating2.Text = "";
            lblStudio2.Text = "";

            lstFormat.Items.Clear();
            picVidFormat.ImageLocation = "";
            lblItems.Text = "Items Found:";
            lblUpdated.Text = "Updated:";
            lblUpdated.Visible = false;
            btnUpdate.Enabled = false;
            // When the webcam box was checked, unchecking it raises ckBoxUseWebCam_CheckedChanged.
            // That hides the camera controls through changeWebCamState.
            ckBoxUseWebCam.Checked = false;
            listItems.Items.Clear();
            // Clearing a non-empty keyword raises txtKeyword_TextChanged, which disables btnUpdate
            // again.
            txtKeyword.Clear();
            setKeyWordFocus();
        }

        /// <summary>
        /// activeCam runs only while firstActive is false. It sets firstActive on success and
        /// resets it on each failure, so a later check tries again. Both branches then show the
        /// same scanning controls, whether or not the camera started.
        /// </summary>
        private void changeWebCamState()
        {
            if (ckBoxUseWebCam.Checked)
            {
                if (!firstActive)
                {
                    activeCam();

                    videoPanel.Visible = true;
                    btnScanBarCode.Visible = true;
                    BarCodeLabel.Visible = true;
                    lblUPCFound.Visible = true;
                    picWebCamBack.Visible = false;
                    txtKeyword.Focus();
                }
                else
                {
                    videoPanel.Visible = true;
                    btnScanBarCode.Visible = true;
                    BarCodeLabel.Visible = true;
                    lblUPCFound.Visible = true;
                    picWebCamBack.Visible = false;
                    txtKeyword.Focus();
                              
                }
            }
            else
            {
                // Unchecked: the scanning controls are hidden and the background picture is shown
                // in their place.
                videoPanel.Visible = false;
                BarCodeLabel.Visible = false;
                btnScanBarCode.Visible = false;
                lblUPCFound.Visible = false;
                picWebCamBack.Visible = true;

            }
        }

        /// <summary>
        /// Toggles btnUpdate between "Find" and "Stop". Any caption other than "Find" becomes
        /// "Find".
        /// </summary>
        private void changeBtnState()
        {
            if (btnUpdate.Text == "Find")
            {
                btnUpdate.Text = "Stop";
            }
            else
            {
                btnUpdate.Text = "Find";
            }
            setKeyWordFocus();
        }

        #endregion

        #region Handeler & Etc

        private void ckBoxUseWebCam_CheckedChanged(object sender, System.EventArgs e)
        {
            changeWebCamState();
        }

        /// <summary>
        /// Restores the format list to (157, 33) and hides the format picture, undoing the
        /// widescreen layout. displayFormatSelectedItem shows the picture again only for a
        /// widescreen title.
        /// </summary>
        private void listItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // move the listbox back were it was originally
            lstFormat.Location = new System.Drawing.Point(157, 33);
            picVidFormat.Visible = false;
            lblTitle2.Text = "Title:";
                displayImageSelectedItem(picMediumImage, "medium");
                displayImageSelectedItem(pictureBox1, "small");
                // radBtnDVD's Checked state decides whether DVD or music fields are filled.
                updateMoreInfoWindows(radBtnDVD); // handels all the titles etc...

        }

        /// <summary>
        /// Like radBtnDVD_CheckedChanged, this calls changeSearchState whenever its own Checked
        /// state changes.
        /// </summary>
        private void rabBtnCD_CheckedChanged(object sender, System.EventArgs e)
        {
            changeSearchState();
        }

        private void radBtnDVD_CheckedChanged(object sender, System.EventArgs e)
        {
            changeSearchState();
        }

        /// <summary>
        /// Any edit to the username logs the user out and resets every tab to empty. Enabling
        /// ckbRemember comes before clearing the password. If the password was non-empty, the clear
        /// raises txtPassword_TextChanged, which disables ckbRemember again.
        /// </summary>
        private void txtUserName_TextChanged(object sender, System.EventArgs e)
        {
            txtPassword.Enabled = true;
            txtUserName.Enabled = true;
            ckbRemember.Enabled = true;
            ckbRemember.Checked = false;
            txtPassword.Clear();
            lblConnected.ForeColor = Color.DarkRed;
            lblConnected.Text = "Not Connected...";
            logged = false;
            simpleTabPage2.TabVisible = false;
            simpleTabPage3.TabVisible = false;
            simpleTabPage4.TabVisible = false;
            simpleTabPage5.TabVisible = false;

            // Unchecking a radio button that was checked raises its CheckedChanged, which runs
            // changeSearchState and clears the search tab too.
            rabBtnCD.Checked = false;
            radBtnDVD.Checked = false;

            txtKeyword.Clear();
           picMediumImage.Image = null;
           picTtileStorage.Image = null;
           picCD_DVDlogo.Image = null;
           // txtIndexSearch_GotFocus clears this prompt when the box gets focus.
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

            listItems.Items.Clear();

            // All collection counters go back to zero, both media filters are checked again and
            // the default level pictures are restored.
            lblCDcount.Text = "0";
            lblDVDcount.Text = "0";
            lblMP3DiscCount.Text = "0";
            lblWantedCount.Text = "0";
            lblTotalLent.Text = "0";
            lblIndexCount.Text = "0";
            lblTotalCount.Text = "0 Titles";

            cbxCD.Checked = true;
            cbxDVD.Checked = true;

            picCDlevelDefault.Image = Properties.Resources.DEFAULT__CD;
            picDVDlevelDefault.Image = Properties.Resources.DEFAULT__DVD;
        }

        /// <summary>
        /// ckbRemember is enabled only while a password is present. Any password edit also drops
        /// the startup tooltip.
        /// </summary>
        private void txtPassword_TextChanged(object sender, System.EventArgs e)
        {
            toolTipStartup.RemoveAll();
            if (txtPassword.Text == "")
            {
                ckbRemember.Enabled = false;
            }
            else
            {
                ckbRemember.Enabled = true;
            }
        }

        private void txtKeyword_TextChanged(object sender, System.EventArgs e)
        {
            // Emptying the box disables btnUpdate, and any non-empty text enables it, whether or
            // not a search starts.
            if (txtKeyword.Text != "")
            {
                btnUpdate.Enabled = true;
                // \d{12} matches any run of 12 digits anywhere in the text, so a 13-digit barcode
                // matches too. A hand scanner that types digits starts the search as soon as the
                // twelfth digit arrives; the thirteenth starts it again and startWorkerThread stops
                // the first. The search also needs both credentials filled and the webcam box
                // unchecked.
                if (Regex.IsMatch(txtKeyword.Text, @"\d{12}") && txtPassword.Text != "" && txtUserName.Text != "" && !ckBoxUseWebCam.Checked)
                {
                    // A sound is played before the search starts.
                    PlaySound(@"sound\borderon.wav",0,1);
                    startSearch();
                    setKeyWordFocus();
                }
            }
            else
            {
                btnUpdate.Enabled = false;
                setKeyWordFocus();
            }
        }

        /// <summary>
        /// The image, title, formats and ASIN are filled in both modes. type.Checked then picks
        /// either director, minutes, studio and rating, or artist, label and the track list.
        /// Because artist and director share one label, and label and studio share another, this
        /// choice decides what those labels show.
        /// </summary>
        private void updateMoreInfoWindows(RadioButton type)
        {
            displayImageSelectedItem(picMediumImage, "medium");
            displayTitleSelectedItem(type);
            displayFormatSelectedItem();
            displayASINSelectedItem();

            if (type.Checked)
            {
                displayDirectorSelectedItem();
                displayMinutesSelectedItem();
                displayStudioSelectedItem();
                displayMPAASelectedItem();
            }
            else
            {
                displayArtistSelectedItem();
                displayMusicLabelSelectedItem();
                displayDiscNumber();
            }
        }

        /// <summary>
        /// Hands the picture in pictureBox to JalbevikBCrd and asks how many codes it found. When
        /// at least one is found, the raw data of code 1 is written to txtKeyword with its
        /// character at index 1 removed. A 13-character value 0123456789012 becomes the
        /// 12-character 023456789012.
        /// </summary>
        private void readCode()
        {
            int NumCodes;
            try
            {
                ProjectData.ClearProjectError();
                JalbevikBCrd.ProtocolMask = 1;
                JalbevikBCrd.Picture = Compatibility.VB6.Support.ImageToIPictureDisp(pictureBox.Image);

                NumCodes = JalbevikBCrd.NbCodesFound;
                if (NumCodes > 0)
                {
                    // txtKeyword_TextChanged starts a search only when the webcam box is
                    // unchecked, so startSearch is called here directly after the text is set.
                    PlaySound(@"sound\borderon.wav",0,1);
                    object bck = JalbevikBCrd.get_Data(1);
                    string rslt = (string)bck;

                    txtKeyword.Text = JalbevikBCrd.get_RawData(1).Remove(1, 1);
                    UPC_end = 1;
                    startSearch();
                    // changeBtnState then flips btnUpdate's caption between "Find" and "Stop".
                    changeBtnState();
                }
                else
                {
                    // No code found: the label is updated and the next captured frame is tried.
                    lblUPCFound.Text = "Scanning for UPC...";
                }
            }
            catch
            {
                // Every exception from the reader is swallowed here, so a failed decode just ends
                // this attempt without a message.
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Does nothing until the sample grabber exists. savedArray is allocated once, sized from
        /// the stream's ImageSize plus 64000 bytes. A 320x240 24-bit frame of 230400 bytes gives
        /// 294400. Sizes below 1000 or above 16000000 return without any frame being read.
        /// </summary>
        private void captureImage()
        {
            if (sampGrabber == null)
                return;

            if (savedArray == null)
            {
                int size = videoInfoHeader.BmiHeader.ImageSize;
                if ((size < 1000) || (size > 16000000))
                    return;
                savedArray = new byte[size + 64000];
            }
            // The form implements ISampleGrabberCB. In DirectShow, the second argument 1 to
            // SetCallback selects the BufferCB callback. captured is cleared before the callback
            // is registered, and readCode runs right after.
            captured = false;
            // add callback
            int hr = sampGrabber.SetCallback(this, 1); //make sure we are in bmp mode
            readCode();

        }

        /// <summary>
        /// connectString builds the request from the selection, both credentials and the medium
        /// picture. Only the DVD URL has its spaces replaced with %20 here. The reply is read as
        /// text and passed to phpError.PHP_Response, and the returned text is shown to the user.
        /// </summary>
        private void sendSelectedToOnlineDB()
        {
            string format = "";
            string myRequest = "";
            string page = "";
            HttpWebResponse response = null;
            try
            {
                ZaltaNo.RSSItem selectedItem = getSelectedItem();
                Display display = new Display();
                connectString connectS = new connectString(selectedItem,txtUserName.Text,txtPassword.Text,picMediumImage);
                
                display.makeInfo(selectedItem);
                if (selectedItem != null)
                {
                    format = selectedItem.Format;
                }

                if (radBtnDVD.Checked)
                {
                    myRequest = connectS.DVDUrl;
                    myRequest = myRequest.Replace(" ", "%20");
               }
                else
                {
                    myRequest = connectS.CDUrl;
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(myRequest);
                response = (HttpWebResponse)request.GetResponse();

                Stream receiveStream = response.GetResponseStream();

                StreamReader readStream = new StreamReader(receiveStream);
                char[] read = new char[256];
                // Read returns 0 only at the end of the stream. A 600-character reply arrives as
                // chunks of 256, 256 and 88, and then the loop ends.
                int count = readStream.Read(read, 0, 256);
                while (count > 0)
                {
                    String str = new String(read, 0, count);
                    page = page + str;
                    count = readStream.Read(read, 0, 256);
                }

                phpError phpResponse = new phpError();
                MessageBox.Show(phpResponse.PHP_Response(page), "Zalleza Media Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //Close the Stream object.
                readStream.Close();
                receiveStream.Close();
                response.Close();
            }
            catch (System.Exception ex)
            {
                // Any failure, from building the request to reading the reply, shows this message
                // and then the exception text; a reply already had is closed.
                if (response != null) response.Close();
                MessageBox.Show("An error has occured while trying to contact the Server\r\nPossible reasons: Internet Connection", "Cannot contact Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Same request, read and message flow as sendSelectedToOnlineDB, but using the wanted-list
        /// URLs. Neither URL gets a %20 replacement here.
        /// </summary>
        private void sendSelectedToWantedListOnline()
        {
            string format = "";
            string myRequest = "";
            string page = "";
            HttpWebResponse response = null;
            try
            {
                ZaltaNo.RSSItem selectedItem = getSelectedItem();
                Display display = new Display();
                connectString connectS = new connectString(selectedItem,txtUserName.Text,txtPassword.Text,picMediumImage);
                display.makeInfo(selectedItem);
                if (selectedItem != null)
                {
                    format = selectedItem.Format;
                }

                if (radBtnDVD.Checked)
                {
                    myRequest = connectS.DVD_Wanted_URL;
                }
                else
                {
                    myRequest = connectS.CD_Wanted_URL;
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(myRequest);
                response = (HttpWebResponse)request.GetResponse();

                Stream receiveStream = response.GetResponseStream();

                StreamReader readStream = new StreamReader(receiveStream);
                char[] read = new char[256];
                int count = readStream.Read(read, 0, 256);
                while (count > 0)
                {
                    String str = new String(read, 0, count);
                    page = page + str;
                    count = readStream.Read(read, 0, 256);
                }

                phpError phpResponse = new phpError();
                MessageBox.Show(phpResponse.PHP_Response(page), "Zalleza Media Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //Close the Stream object.
                readStream.Close();
                receiveStream.Close();
                response.Close();
            }
            catch
            {

                // Unlike sendSelectedToOnlineDB, only this generic message is shown here. The
                // exception text is not displayed. A reply already had is closed.
                if (response != null) response.Close();
                MessageBox.Show("An error has occured while trying to contact the Server\r\nPossible reasons: Internet Connection", "Cannot contact Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

        }

        #endregion

        #region LookInStorageTab

        /// <summary>
        /// The delete button stays disabled unless a card is selected. A two-column titles view is
        /// switched to the three-column MP3 layout: filename 372, duration 82 and size 84 pixels
        /// wide. The view is then emptied.
        /// </summary>
        private void lstViewMp3IndexCard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            deleteIndexCard.Enabled = false;
            if (lstViewTitlesFound.Columns.Count == 2)
            {
                lstViewTitlesFound.Columns[0].Text = "MP3 Filename";
                lstViewTitlesFound.Columns[0].Width = 372;
                lstViewTitlesFound.Columns[1].Text = "Duration";
                lstViewTitlesFound.Columns[1].Width = 82;
                lstViewTitlesFound.Columns.Add("File Size");
                lstViewTitlesFound.Columns[2].Width = 84;

            }
            lstViewTitlesFound.Items.Clear();

            for (int i = 0; i < lstViewMp3IndexCard.Items.Count; i++)
            {
                if (lstViewMp3IndexCard.Items[i].Selected)
                {
                    // For each selected card, mp3Tab is asked for its titles and storage info.
                    // lblNumMP3onDisc reads lstViewTitlesFound's count after getIndexCardMP3Titles
                    // returns.
                    mp3Tab retrieveMp3 = new mp3Tab(txtUserName.Text, this, lstViewMp3IndexCard.Items[i].Text);
                    retrieveMp3.getIndexCardMP3Titles();
                    lblIndexCardName.Text = lstViewMp3IndexCard.Items[i].Text;
                    lblNumMP3onDisc.Text = Convert.ToString(lstViewTitlesFound.Items.Count);

                    retrieveMp3.getStorageInfo();
                    deleteIndexCard.Enabled = true;
                }
            }

        }

        /// <summary>
        /// The column count tells the two layouts apart. In the three-column MP3 layout, file info
        /// is looked up on the card named in lblIndexCardName. In the two-column layout, the card
        /// comes from sub-item 1 of the row instead.
        /// </summary>
        private void lstViewTitlesFound_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            for (int i = 0; i < lstViewTitlesFound.Items.Count; i++)
            {
                if (lstViewTitlesFound.Items[i].Selected)
                {
                    if (lstViewTitlesFound.Columns.Count != 2)
                    {
                        mp3Tab retrieveMp3 = new mp3Tab(txtUserName.Text, this, lblIndexCardName.Text, lstViewTitlesFound.Items[i].Text);
                        retrieveMp3.getMP3fileInfo();
                    }

                    if (lstViewTitlesFound.Columns.Count == 2)
                    {
                        mp3Tab retrieveMp3 = new mp3Tab(txtUserName.Text, this, lstViewTitlesFound.Items[i].SubItems[1].Text,
                            lstViewTitlesFound.Items[i].Text);
                        retrieveMp3.getIndexCardName();
                    }
                }
            }
        }

        #endregion

        #region TitleBarBehavior

        /// <summary>
        /// Stores where the press landed inside the title bar picture, and starts dragging.
        /// </summary>
        private void pic_titleBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouse_pos.X = e.X;
            mouse_pos.Y = e.Y;
            mouse_is_down = true;
        }

        private void pic_titleBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouse_is_down = false;
        }

        /// <summary>
        /// The local mouse_pos hides the field, so this.mouse_pos is the stored grab offset.
        /// Grabbed at (40, 10) with the cursor at screen point (500, 300), the form moves to (460,
        /// 290).
        /// </summary>
        private void pic_titleBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point mouse_pos;

            if (mouse_is_down)
            {
                mouse_pos = Control.MousePosition;
                mouse_pos.X = mouse_pos.X - this.mouse_pos.X;
                mouse_pos.Y = mouse_pos.Y - this.mouse_pos.Y;

                this.Location = mouse_pos;
            }
        }

        private void pic_closeBtnX_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void pic_MinBtn_Click(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region Cam

        /// <summary>
        /// firstActive is set before any check, and every failure path resets it, so a failed
        /// attempt can be retried on the next call. Once the camera has started it stays set, and
        /// later calls return at once.
        /// </summary>
        private void activeCam()
        {
            if (firstActive)
            {
                return;
            }
            firstActive = true;
            if (!DsUtils.IsCorrectDirectXVersion())
            {
                MessageBox.Show(this, "DirectX 8.1 NOT installed!", "Zalleza Media Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                firstActive = false;
                return;
            }
            if (!DsDev.GetDevicesOfCat(FilterCategory.VideoInputDevice, out capDevices))
            {
                MessageBox.Show(this, "No video capture devices found!", "Zalleza Media Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                firstActive = false;
                return;
            }
            DsDevice dev = null;
            // Use the only device directly; with several devices let the user pick one.
            if (capDevices.Count == 1)
            {
                dev = capDevices[0] as DsDevice;
            }
            else
            {
                // Closing the selector without a choice leaves SelectedDevice null, which ends
                // activation below.
                DeviceSelector selector = new DeviceSelector(capDevices);
                selector.ShowDialog(this);
                dev = selector.SelectedDevice;
            }
            if (dev == null)
            {
                firstActive = false;
                return;
            }
            // If the video graph cannot be started, CloseInterfaces releases whatever StartupVideo
            // had already set up.
            if (!StartupVideo(dev.Mon))
            {
                firstActive = false;
                CloseInterfaces();
                return;
            }
        }

        /// <summary>
        /// With no capture device, both the webcam box and the auto-update box are disabled, so
        /// neither can be used later.
        /// </summary>
        private void checkCamPresent()
        {
            if (!DsDev.GetDevicesOfCat(FilterCategory.VideoInputDevice, out capDevices))
            {
                MessageBox.Show(this, "No video capture devices found!\r\nBarcode scanner will not be availible.", "Zalleza Media Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ckBoxUseWebCam.Enabled = false;
                ckBoxAutoUpdate.Enabled = false;

            }
        }


        #endregion


        /// <summary>
        /// Both branches clear the keyword and refocus it. Unchecking the webcam box also hides the
        /// camera controls through its own handler.
        /// </summary>
        private void ckBoxUseHandScan_CheckedChanged(object sender, EventArgs e)
        {
            if (ckBoxUseWebCam.Checked)
            {
                ckBoxUseWebCam.Checked = false;
                txtKeyword.Clear();
                setKeyWordFocus();
            }
            else
            {
                txtKeyword.Clear();
                setKeyWordFocus();
            }
        }

        /// <summary>
        /// Most state changes end here, so that typed or scanned digits go into the keyword box.
        /// </summary>
        private void setKeyWordFocus()
        {
            txtKeyword.Focus();
        }

        /// <summary>
        /// Attaches the help text to the auto-update box, the webcam box, the keyword box and the
        /// login group.
        /// </summary>
        private void makeToolTipsMessages()
        {
            string cont = "";
            cont = "When checked, it will send the searched title to your\r\n";
            cont = cont + "online library at www.zalleza.com\r\n";
            cont = cont + "REMINDER\r\nYou must have entered a username & password\r\n";
            cont = cont + "for this to work.";
            toolTipLibAdd.SetToolTip(this.ckBoxAutoUpdate, cont);

            string content = "";
            content = "When checked, you will be able to use your webcam\r\n";
            content = content + "as a barcode scanner.";
            content = content + "You must have a webcam installed on your computer for this\r\n";
            content = content + "option to function.\r\n";
            content = content + "Make sure the focus is set for close objects, and the lighting\r\n";
            content = content + "is sufficient.";
            toolTipWebCam.SetToolTip(this.ckBoxUseWebCam, content);

            string contentt = "";
            contentt = contentt + "Type in complete or partial DVD or Music CD Title\r\n";
            contentt = contentt + "The less precises the title, the more titles\r\n";
            contentt = contentt + "the search engine will find.";
            toolTipKeyWord.SetToolTip(this.txtKeyword, contentt);

            string content2 = "";
            content2 = "Do not forget to enter your Username & Password\r\n";
            content2 = content2 + "in order to update your online library.\r\n";
            content2 = content2 + "You can create an account at www.zalleza.com";
            toolTipStartup.SetToolTip(this.grpLoginInfo, content2);
            setKeyWordFocus();
        }

        /// <summary>
        /// Shows the reminder at offset (100, 100) inside listItems for 6000 milliseconds.
        /// </summary>
        private void startUpTip()
        {
            string cont3 = "";
            cont3 = "Do not forget to enter your Username & Password\r\n";
            cont3 = cont3 + "in order to update your online library.\r\n";
            cont3 = cont3 + "You can create an account at http://www.zalleza.com";
            toolTipOnStart.Show(cont3, this.listItems, 100, 100, 6000);

        }

        private void grpLoginInfo_MouseHover(object sender, EventArgs e)
        {
            setKeyWordFocus();
        }

        private void ckBoxAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            setKeyWordFocus();
        }

        #region Collection Level

        /// <summary>
        /// Collapses treeViewIndex and empties listStorage. It then fills the MP3, DVD, CD, index
        /// and index-storage lists in that order, using the current username.
        /// </summary>
        public void fillTree()
        {
            fillTree filling = new fillTree(this, treeViewIndexList, txtUserName.Text);
            treeViewIndex.CollapseAll();
            listStorage.Clear();
            filling.fillMP3TreeList();
            filling.fillDVDTreeList();
            filling.fillCDTreeList();
            filling.fillIndexTreeList();
            filling.fillIndexTreeList_Storage();
        }

        private void txtIndexSearch_GotFocus(object sender, EventArgs e)
        {
            txtIndexSearch.Clear();
        }

        /// <summary>
        /// deleteTitle is disabled first and is re-enabled only by the last loop.
        /// </summary>
        private void treeViewIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            deleteTitle.Enabled = false;
            try
            {
                // The checks are separate ifs, so one node can match several of them. A top-level
                // node has no Parent, so the Parent check passes it by; any error is shown.
                if (treeViewIndex.SelectedNode.Name.ToString() == "collectionDVDChild")
                {
                    fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                    displayStorageList.fillStorageListDVD();
                }
                if (treeViewIndex.SelectedNode.Name.ToString() == "collectionMP3Child")
                {
                    fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                    displayStorageList.fillStorageListMP3();
                }
                if (treeViewIndex.SelectedNode.Parent != null && treeViewIndex.SelectedNode.Parent.Name.ToString() == "collectionMP3Child")
                {
                    fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                    displayStorageList.fillStorageListMP3more();
                }
                if (treeViewIndex.SelectedNode.Name.ToString() == "collectionCdChild")
                {
                    fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                    displayStorageList.fillStorageListCD();
                }
                if (treeViewIndex.SelectedNode.Name.ToString() == "collectionIndexChild")
                {
                    fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                    displayStorageList.fillStorageListIndex();
                }
                // Any child of the fourth branch under the root whose text equals the selected
                // node's text loads the detailed index list, once for each matching child. The
                // fixed indices depend on the tree's layout. A missing branch throws, and the
                // catch shows the exception message.
                for (int i = 0; i < treeViewIndex.Nodes[0].Nodes[3].GetNodeCount(false); i++)
                {
                    if (e.Node.Text.Equals(treeViewIndex.Nodes[0].Nodes[3].Nodes[i].Text))
                    {
                        fillStorageList displayStorageList = new fillStorageList(this, coverList, imageList2, treeViewIndex.SelectedNode.Name.ToString(), listStorage, txtUserName.Text);
                        displayStorageList.fillStorageListIndexMore();
                    }
                }
                // Delete is allowed only for children of the first branch under the root. Those
                // are matched by text, and the loop stops at the first match.
                for (int i = 0; i < treeViewIndex.Nodes[0].Nodes[0].GetNodeCount(false); i++)
                {
                    if (e.Node.Text.Equals(treeViewIndex.Nodes[0].Nodes[0].Nodes[i].Text))
                    {
                        deleteTitle.Enabled = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        #endregion
   }
}
