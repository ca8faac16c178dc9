using System;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using ZaltaNo;
using MileRex;

using DShowNET;
using DShowNET.Device;

using BigMansStuff.Drawing.Effects;



namespace PrilaRen
{
	public partial class MainForm : System.Windows.Forms.Form, DShowNET.ISampleGrabberCB
	 {	 
		/// <summary>
		/// display in the det5ailed information pannel the 
		/// informatin acessible by getStudio()
		/// found in the RssItem class
		/// </summary>
		private void displayStudioSelectedItem()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			lblStudio2.Text = dsp.get_Studio();
		}
		/// <summary>
		/// Display Infor of MPAA Rating taken from
		/// Rater select in the RssItem class
		/// </summary>
		private void displayMPAASelectedItem()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			lblRating2.Text = dsp.get_MPAArating();
		}
		/// <summary>
		/// Display All The Format of the selected title
		/// Format type such as Widescreen, Dolby Digital, ect...
		/// given by the Format Select of the RssItem class
		/// </summary>
		private void displayFormatSelectedItem()
		{
			// Cleared before the lookup, so a null selection leaves the list and the format image
			// empty.
			this.lstFormat.Items.Clear();
			this.picVidFormat.ImageLocation = "";
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			if (sel != null)
			{
				//new string to contain all the results
					string[] items = dsp.get_Format();
					// insert into listbox all the items
					for (int i = 0; i < items.Length; i++)
					{
						// The Widescreen entry is shown as an image instead of text. The list is
						// moved down to make room for it, and listItems_SelectedIndexChanged moves
						// it back and hides the image.
						this.lstFormat.Items.Add(items.GetValue(i));
						// verify if format is widescreen
						if (items.GetValue(i).ToString() == "Widescreen")
						{
							//make room for image
							this.lstFormat.Top = 53;
							// show image
							this.picVidFormat.Visible = true;
							this.picVidFormat.ImageLocation = "http://www.sendit.com/img/format/wide.gif";
							// remove "Widescreen" text from the list
							this.lstFormat.Items.RemoveAt(i);

						}
						
						
					}	// end of loop
			}	// end of if
		}	// end of function

		/// <summary>
		/// display ASIN string 
		/// </summary>
		private void displayASINSelectedItem()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			lblAsin2.Text = dsp.get_ASIN();
		}

		/// <summary>
		/// display artist
		/// </summary>
		private void displayArtistSelectedItem()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			lblDirector2.Text = dsp.get_Artist();
		}

		/// <summary>
		/// Focuses on the Music Label of the Disc Selected
		/// </summary>
		private void displayMusicLabelSelectedItem()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//display the results
			lblStudio2.Text = dsp.get_MusicLabel();
		}

		/// <summary>
		/// Manages different disc of a measic Disc
		/// when a single Music CD contains more than one Audio CD
		/// </summary>
		private void displayDiscNumber()
		{
			// Get XmlNode from the selected item
			RSSItem sel = this.getSelectedItem();

			// reference the Display class from the ZaltaNo
			// partial class
			Display dsp;
			
			dsp = new Display();
			
			dsp.makeInfo(sel);
			//this is in case the display is called twice
			this.lstTracks.Items.Clear();

			//display the results
			this.discNumber = 0;
			if (sel != null)
			{
				//this is double byte array, the first entry is the number of discs
				// the second entry to the each disc contains the array of tracks
				// in that particular disc.
				string [][] results;
				results = dsp.get_DiscNumber();

				// the first entry is checked for validity because if the disc
				// has no audio tracks, the call would fail
				if (results[0][0].Length != 0)
				{
					// this indicates that the information of the 
					// music cd track has been found
					this.lblNbDisc.Text = "Disc " + (this.discNumber+1) + " of " + results.Length;
				
					// start loop for numbers of discs
					for (int i = 0; i < 1 ; i++)
					{
						// update the list box to ad a new label indicating which disc is beeing seen
						this.lstTracks.Items.Add("Tracks for Disc #" + (i + 1));
						
						//loop for the number of tracks in that disc
						for (int j = 0; j < results[i].Length; j++)
						{
							// populating the listbox with the track count and name
							this.lstTracks.Items.Add((j+1) + "-" + results[i][j]);
						}	// end of loop of track
					}	// end of loop through number of disc
				}
				else
				{
					// Also covers a disc group with no audio tracks.
					this.lstTracks.Items.Add("No Track Information");
					this.lblNbDisc.Text = "";
				}
			}	// end of if null
		}	// end of method

		#region thread creation, run, and ended control routines

		/// <summary>
		/// This method is called when the thread is started.
		/// </summary>
		private void startWorkerThread()
		{
            // A search still running (a keyword typed on after its twelfth digit) is stopped with
            // its progress thread first, so no earlier worker runs on beside the new ones.
            if (m_WorkerThread != null && m_WorkerThread.IsAlive) { m_WorkerThread.Abort(); m_WorkerThread.Join(); }
            if (m_WorkerProgress != null && m_WorkerProgress.IsAlive) { m_WorkerProgress.Abort(); m_WorkerProgress.Join(); }
            // The stop events are reset before the threads start, so neither worker begins in the
            // stopped state. Search and progress threads share the same two events.
            end = 0;
			m_EventThreadStopped.Reset();
			m_EventStopThread.Reset();
			// creates Thread instance which specifies ThreadFunction as
            // entry point.
			m_WorkerThread = new Thread( new ThreadStart(this.WorkerThreadFunction));
			m_WorkerProgress = new Thread( new ThreadStart(this.WorkerThreadProgress));
			m_WorkerThread.Start();
			m_WorkerProgress.Start();
		}

		private void startCaptureImageThread()
		{
			// Resets the same two events used by the search and progress threads, so a running
			// search is no longer flagged to stop.
			m_EventThreadStopped.Reset();
			m_EventStopThread.Reset();
			m_WorkerCapture = new Thread(new ThreadStart(this.WorkerImageCaptureThread));
			m_WorkerCapture.Start();
		}

		/// <summary>
		/// starts the Progession thread which controls
		/// the progess bar
		/// </summary>
		private void startProgressThread()
		{
			m_EventThreadStopped.Reset();
			m_EventStopThread.Reset();
			// creates Thread instance which specifies ThreadFunction as
            // entry point.
			m_WorkerProgress = new Thread( new ThreadStart(this.WorkerThreadProgress));
			m_WorkerProgress.Start();
		}

		/// <summary>
		/// Called by the Thread.Start() method, this is the thread entry point
		/// </summary>
		private void WorkerThreadFunction()
		{
			// Each worker gets the shared stop and stopped events plus this form, which it uses to
			// report back.
			searchThread  myThrd = new searchThread(m_EventStopThread, m_EventThreadStopped, this);
            myThrd.Run();
		}

		// runs the progress bar worker
		private void WorkerThreadProgress()
		{
			loadProgess myProg = new loadProgess( m_EventStopThread, m_EventThreadStopped, this);
			myProg.Run();
		}

		private void WorkerImageCaptureThread()
		{
			captureThread  myThrd = new captureThread(m_EventStopThread, m_EventThreadStopped, this);
            myThrd.Run();
		}

		#endregion

		/// <summary>
		/// controls the chancing of increment & decrement the
		/// progess bar value and maximum
		/// </summary>
		private void IncProgressBar()
		{
			// Acts as a cycling busy indicator: at Maximum it wraps to 0 and then to 1, so it
			// never sits full.
			if (progressBar1.Value != progressBar1.Maximum)
				progressBar1.Increment(1);
			else
			{
				progressBar1.Value = 0;
				progressBar1.Increment(1);
			}
		}

		/* =+======= thread sfinished indicate that the thread has finished its 
		 * =			execution. (data return or simulate abort
		 * =
		 * =+======= thread canceled sends a notice to stop the worker thread and
		 * =			handleProgress thead
		*/

		/// <summary>
		/// indicates the thread has finished
		/// </summary>
		private void ThreadFinished()
		{	
			this.progressBar1.Value = 0;
			// The pattern is unanchored, so any 12 consecutive digits qualify, e.g.
			// "x012345678905y". An automatic send also needs both credentials non-empty and
			// ckBoxAutoUpdate checked. StopThread also reaches this, so an aborted search can
			// still send.
			if (System.Text.RegularExpressions.Regex.IsMatch(this.txtKeyword.Text,"[0-9]{12}") == true && this.txtPassword.Text != "" && this.txtUserName.Text != "" && this.ckBoxAutoUpdate.Checked == true)
			{
				//send a "New movie item" phpScript.
				sendSelectedToOnlineDB();
				
				//clear contents of Mp3 textbox
				this.txtKeyword.Clear();
				
			}
		}
		/// <summary>
		/// indicates the scan is finished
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
		/// Make the thread stop executing
		/// </summary>
		private void StopThread()
		{
			// Stop thread and Progess Thread
			if (m_WorkerThread != null && m_WorkerThread.IsAlive)
			{
				// Acts only while the search thread is alive. If only the capture thread runs,
				// nothing is aborted here.
				m_WorkerThread.Abort();
				
				if (m_WorkerProgress != null && m_WorkerProgress.IsAlive)
					m_WorkerProgress.Abort();
                
				if (m_WorkerCapture != null && m_WorkerCapture.IsAlive)
					m_WorkerCapture.Abort();
                
				// The progress bar is reset, and the selected item may be sent online, even after
				// an abort.
				ThreadFinished();
			}
		}
		/// <summary>
		/// Start the threads that manage 
		/// search request, progress bar and
		/// request canceling
		/// </summary>
		private void startSearch()
		{
			// A new search always starts from page one with an empty result list.
			this.currentPage = 1;
			listItems.Items.Clear();
			if ( this.radBtnDVD.Checked == true )
			{
				// load Film xml only
				this.SearchIndex = "DVD";
			}
			else
			{
				this.SearchIndex = "Music";
			}
			this.startWorkerThread();
			return;
			
		}
		/// <summary>
		/// Make the thread stop executing
		/// </summary>
		private void StopScanThread()
		{
			// Acts only while the capture thread is alive, then also stops the progress and search
			// threads.
			if (m_WorkerCapture != null && m_WorkerCapture.IsAlive)
			{
				m_WorkerCapture.Abort();
				
				if (m_WorkerProgress != null && m_WorkerProgress.IsAlive)
					m_WorkerProgress.Abort();

				if (m_WorkerThread != null && m_WorkerThread.IsAlive)
					m_WorkerThread.Abort();

				// Only resets the scan controls if the button still reads "Stop".
				ThreadScanFinished();
			}
		}
		#region Form Design Routines
			/// <summary>
			/// Both radio buttons call this, so one switch runs it once per button whose state
			/// changed. The keyword and webcam changes below fire their own handlers.
			/// </summary>
			private void changeSearchState()
			{
				if ((radBtnDVD.Checked == true))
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
					this.lstTracks.Visible = false;
					this.lblAudioTracks.Visible = false;
					this.btnNextDisc.Visible = false;
					this.btnPrevDisc.Visible = false;
					this.lblNbDisc.Visible = false;
				}
				else
				{
					this.lstTracks.Items.Clear();
					this.lblNbDisc.Text = "";
					grpBoxMoreInfo.Text = "Music CD Title Information";
					label9.Visible = true;
					label10.Text = "Artist:";
					label10.Visible = true;
					label11.Visible = false;
					label12.Visible = false;
					label13.Visible = true;
					label14.Visible = true;
					lblRating2.Visible = false;
					lblMinutes2.Visible = false;
					this.lblNbDisc.Visible = true;
					this.lblAudioTracks.Visible = true;
					this.lstTracks.Visible = true;
					this.btnNextDisc.Visible = true;
					this.btnPrevDisc.Visible = true;
				}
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
				// Unchecking here fires changeWebCamState, which hides the camera controls.
				ckBoxUseWebCam.Checked = false;
				listItems.Items.Clear();
				// Clearing fires txtKeyword_TextChanged, which disables btnUpdate.
				txtKeyword.Clear();
				this.setKeyWordFocus();
			}
			/// <summary>
			/// enables disables all controls that reateds to
			/// the webcam
			/// </summary>
			private void changeWebCamState()
			{
				if (ckBoxUseWebCam.Checked)
				{
					// check if this is the first loading of the objects
					if (this.firstActive == false)
					{
						//make it so
						this.activeCam();
						videoPanel.Visible = true;
						btnScanBarCode.Visible = true;
						BarCodeLabel.Visible = true;
						lblUPCFound.Visible = true;
						picWebCamBack.Visible = false;
						this.txtKeyword.Focus();
					}
					else
					{
						this.videoPanel.Visible = true;
						btnScanBarCode.Visible = true;
						BarCodeLabel.Visible = true;
						lblUPCFound.Visible = true;
						picWebCamBack.Visible = false;
						this.txtKeyword.Focus();
					}
				}
				else
				{
					this.videoPanel.Visible = false;
					BarCodeLabel.Visible = false;
					btnScanBarCode.Visible = false;
					lblUPCFound.Visible = false;
					picWebCamBack.Visible = true;
				}
			}
			/// <summary>
			/// Change the button state from find
			/// to stop
			/// </summary>
			private void changeBtnState()
			{
				// Any text other than "Find" becomes "Find".
				if (this.btnUpdate.Text == "Find")
				{
					this.btnUpdate.Text = "Stop";
				}
				else
				{
					this.btnUpdate.Text = "Find";
				}
				this.setKeyWordFocus();
			}
		#endregion Form Design Changes

		#region Event Hadndlers for global controle

		private void ckBoxUseWebCam_CheckedChanged(object sender, System.EventArgs e)
		{
			changeWebCamState();
		}

        private void listItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			// Undoes the list shift and the Widescreen image from the previous selection before
			// the new details are loaded.
			this.lstFormat.Top = 33;
			this.picVidFormat.Visible = false;
            this.lblTitle2.Text = "Title:";
            this.displayImageSelectedItem(this.picMediumImage,"medium");
			this.displayImageSelectedItem(this.pictureBox1,"small");
            this.updateMoreInfoWindows(this.radBtnDVD);

        }

		private void rabBtnCD_CheckedChanged(object sender, System.EventArgs e)
		{
			changeSearchState();
		}

		private void radBtnDVD_CheckedChanged(object sender, System.EventArgs e)
		{
			changeSearchState();
		}

		/// <summary>
		/// Changing the user name logs out: the password is cleared, tabs 2 to 5 are hidden, and
		/// the collection view and counters go back to their defaults.
		/// </summary>
		private void txtUserName_TextChanged(object sender, System.EventArgs e)
		{
			// clear password textbox as well
			this.txtPassword.Enabled = true;
			this.txtUserName.Enabled = true;
			this.ckbRemember.Enabled = true;
			this.ckbRemember.Checked = false;
			this.txtPassword.Clear();
			this.lblConnected.ForeColor = Color.DarkRed;
			this.lblConnected.Text = "Not Connected...";
			this.logged = false;
			// turnoff all other pages except the first
			simpleTabPage2.TabVisible = false;
			simpleTabPage3.TabVisible = false;
			simpleTabPage4.TabVisible = false;
			simpleTabPage5.TabVisible = false;
			// clear colletion tab
			this.rabBtnCD.Checked = false;
			this.radBtnDVD.Checked = false;
			this.txtKeyword.Clear();
			this.picMediumImage.Image = null;
			this.picTtileStorage.Image = null;
			this.picCD_DVDlogo.Image = null;
			this.txtIndexSearch.Text = "<type search pattern here>";
			this.listViewIndexList.Items.Clear();
			this.picLVLstorage.Image = null;
			this.grpBoxCollectionLVL.Text = "Collection Level {-}";
			this.lblTitle.Text = "<none>";
			this.lblDicsTitleLable.Text = "Disc Title:";
			this.lblArtistDirector.Text = "<none>";
			this.lblArtistStudioLabel.Text = "Artist / Studio:";
			this.lblLength.Text="<none>";
			this.lblLengthLabel.Text = "Length:";
			this.lblFormat.Text = "<none>";
			this.lblFormatLabel.Text = "Format:";
			lblRating.Text = "<none>";
			lblRatingLabel.Text = "MPAA Rating:";
			this.listItems.Items.Clear();
			this.lblCDcount.Text = "0";
			this.lblDVDcount.Text = "0";
			this.lblMP3DiscCount.Text = "0";
			this.lblWantedCount.Text = "0";
			this.lblTotalLent.Text = "0";
			this.lblIndexCount.Text = "0";
			this.lblTotalCount.Text = "0 Titles";
			this.cbxCD.Checked = true;
			this.cbxDVD.Checked = true;
			this.picCDlevelDefault.Image = Properties.Resources.DEFAULT__CD; 
			this.picDVDlevelDefault.Image = Properties.Resources.DEFAULT__DVD; 

		}

		private void txtPassword_TextChanged(object sender, System.EventArgs e)
		{
			// make sure all our tool tips go away
			this.toolTipStartup.RemoveAll();
			// Remember can only be ticked while a password is present.
			if (this.txtPassword.Text == "")
				this.ckbRemember.Enabled = false;
			else
				this.ckbRemember.Enabled = true;

		}

        private void txtKeyword_TextChanged(object sender, System.EventArgs e)
        {
			// An empty keyword disables Find. A typed 12-digit run with both credentials and the
			// webcam off starts the search at once, without pressing Find.
			if (this.txtKeyword.Text != "")
			{
				this.btnUpdate.Enabled = true; 
				if (System.Text.RegularExpressions.Regex.IsMatch(this.txtKeyword.Text,"\\d{12}") == true && this.txtPassword.Text != "" && this.txtUserName.Text != "" && this.ckBoxUseWebCam.Checked == false)
				{
					PlaySound("sound\\borderon.wav", 0, 1);
					startSearch();
					this.setKeyWordFocus();
				}
            }
			else
			{
				this.btnUpdate.Enabled = false;
				this.setKeyWordFocus();
			}
		}
		#endregion
		#region other non event driven function Routines

		// updateMoreInfoWindows will update the information window
		// depending on the button being checked : CD or DVD
		private void updateMoreInfoWindows(RadioButton type)
		{
			this.displayImageSelectedItem(this.picMediumImage,"medium");						
			this.displayTitleSelectedItem(type);
			// ** This is the common information for both medium type
			this.displayFormatSelectedItem();
			this.displayASINSelectedItem();
			
			// the following information is specific to a DVD Title type
			if (type.Checked == true)
			{
				// gets director
				this.displayDirectorSelectedItem();
				// gets the amount of time the title has been presented
				this.displayMinutesSelectedItem();
				// gets the production studio
				this.displayStudioSelectedItem();
				this.displayMPAASelectedItem();
				
				
			}
			else
			{
				// display the artist
				this.displayArtistSelectedItem();
				// display music lable
				this.displayMusicLabelSelectedItem();
				// find out how many disc group are present
				this.displayDiscNumber();
			}
        }

        #region " From DShowNET.MovieCapDemo " 


        /// <summary>
        /// reads image from the captureImage and trys to read a
        /// 12 bit digit from the UPC
        /// </summary>
        private void readCode()
        {
            int totalCodes = 0;
             
            try
            {
                // Resets the Visual Basic runtime error state before the COM barcode reader is
                // driven.
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                // Set protocols to detect - CODE128 in this case
                JalbevikBCrd.ProtocolMask = 1;
                // The reader takes an OLE picture, so the captured System.Drawing image is
                // converted to IPictureDisp first.
                JalbevikBCrd.Picture = (stdole.IPictureDisp)Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp(this.pictureBox.Image);
                
                // Get number of barcodes found
                totalCodes = JalbevikBCrd.NbCodesFound;
                if (totalCodes > 0)
				{
					MainForm.PlaySound("sound\\borderon.wav",0,1);	
                    // Get raw bytes values of the first barcode (limited to 1000 bytes)
                    txtKeyword.Text = JalbevikBCrd.get_RawData((short)1).Remove(0,1);
					
                    // Barcode is Code128 or EAN128, get its value
                    string upcValue = (string)JalbevikBCrd.get_Data((short)1);
                    this.UPC_end = 1;
                    this.startSearch();
                    // Flips btnUpdate between "Find" and "Stop" to match the search that was just
                    // started.
                    this.changeBtnState();
				}
				else
				{
					lblUPCFound.Text = "Scanning for UPC...";
				}
                
            }
             
            catch
            {
            }
            
        }   // end of function

        /// <summary>
        /// when we request a capture, this will pass the data onto the proper member
        /// variables so that they can be saved
        /// </summary>

		private void captureImage()
		{
			if (this.sampGrabber != null)
			{
				int hr;
				if (this.savedArray == null)
				{
					int imageSize = this.videoInfoHeader.BmiHeader.ImageSize;
					// Frame sizes outside 1000 to 0x00f42400 (16,000,000) bytes are rejected and
					// nothing is allocated, so the next call tries again. A 640x480 frame at 24
					// bits is 921,600 bytes and passes.
					if ((imageSize < 1000) || (imageSize > 0x00f42400))
					{
						return;
					}
					// The buffer is allocated once, with 0x0000fa00 (64,000) spare bytes over the
					// frame size: 921,600 becomes 985,600. Later captures reuse it even if the
					// frame size changes.
					this.savedArray = new byte[imageSize + 0x0000fa00];
				}
				this.captured = false;
				// In DirectShow's sample grabber, callback mode 1 selects the buffer callback
				// rather than the sample callback. captured is cleared before the callback is
				// armed.
				hr = sampGrabber.SetCallback(this, 1);
				// sends image to be checked for barcodes
				readCode();
			}
		}   // end of function
        #endregion

		/// <summary>
		/// send selected item to db via phyp script
		/// </summary>
		private void sendSelectedToOnlineDB()
		{
			string strFormat = "";
			string strFormatString = "";
			string strResponse = "";
			HttpWebResponse myHttpWebResponse1 = null;
			try
			{
				//==========================================================
				//GET THE CURRENT SELECTION FROM THE LIST OF ITEMS
				RSSItem sel;
				sel = this.getSelectedItem();
				connectString conn;
				Display dsp;
				// The connection details are built from the selection and the current credentials
				// at the time of sending.
				conn = new connectString(sel, this.txtUserName.Text, this.txtPassword.Text, picMediumImage);
				dsp = new Display();
				dsp.makeInfo(sel);
				if (sel != null)
				{
					strFormat = sel.Format;
				}
				
				//=============================================================
				//SEND DATA TO PHP SERVER & CAPTURE PHP RESPONSE
				//Define the url variable here 
				// Creates an HttpWebRequest for the specified URL. 
				if (this.radBtnDVD.Checked == true)
				{
					strFormatString = conn.get_DVDUrl();
					// connectString already URL-encodes each value, so no space is left here for
					// this to change. The CD URL is used as returned.
					strFormatString = strFormatString.Replace(" ", "%20");
				}
				else
				{
					strFormatString = conn.get_CDUrl();
				}
				//Define the url variable here 
				// Creates an HttpWebRequest for the specified URL. 
				HttpWebRequest myHttpWebRequest1 = (HttpWebRequest) WebRequest.Create(strFormatString);
				// Sends the HttpWebRequest and waits for a response.
				myHttpWebResponse1 = (HttpWebResponse) myHttpWebRequest1.GetResponse();
				Stream myStream1;
				StreamReader sr1;
				myStream1 = myHttpWebResponse1.GetResponseStream();
				sr1 = new StreamReader(myStream1);
				char[] read1;
				read1 = new Char[256];
				// Read 256 charcters at a time    
				int count1 = sr1.Read( read1, 0, 256 );
				while (count1 > 0)
				{
					String str = new String(read1, 0, count1);
					strResponse = strResponse + str;
					count1 = sr1.Read(read1, 0, 256);
				}
				// parse response from the server
				phpError errPHP;
				errPHP = new phpError();
				// produce the message box to send the message
				MessageBox.Show(errPHP.get_PHP_Response(strResponse) ,"Zalleza Media Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				//------------------------------------------------
				
				sr1.Close();
				myStream1.Close();
				myHttpWebResponse1.Close();
			}
			catch (System.Exception ex)
			{

				// Any failure, including an HTTP error status thrown by GetResponse, shows a
				// generic notice and then the exception text; a reply already had is closed.
				if (myHttpWebResponse1 != null) myHttpWebResponse1.Close();
				MessageBox.Show("An error has occured while trying to contact the Server\r\n"
					+ "Possible reasons: Internet Connection", 
					"Cannot contact Server", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				MessageBox.Show(ex.Message);
			}
		}
		// ============================================================
		// sendSelectedToWantedListOnline sends the selected item to the
		//    online wanted list
		private void sendSelectedToWantedListOnline()
		{
			string strFormat = "";
			string strFormatString = "";
			string strResponse = "";
			HttpWebResponse myHttpWebResponse1 = null;
			try
			{
				//==========================================================
				//GET THE CURRENT SELECTION FROM THE LIST OF ITEMS
				RSSItem sel;
				sel = this.getSelectedItem();
				connectString conn;
				Display dsp;
				conn = new connectString(sel, this.txtUserName.Text, this.txtPassword.Text, picMediumImage);
				dsp = new Display();
				dsp.makeInfo(sel);
				if (sel != null)
				{
					strFormat = sel.Format;
				}
				
				//=============================================================
				//SEND DATA TO PHP SERVER & CAPTURE PHP RESPONSE
				//Define the url variable here 
				// Creates an HttpWebRequest for the specified URL. 
				// here we will call the php script to add this item to the wanted list
				if ( this.radBtnDVD.Checked == true )
				{
					strFormatString = conn.get_DVD_Wanted_URL();
				}
				else
				{
					strFormatString = conn.get_CD_Wanted_URL();
				}
				HttpWebRequest myHttpWebRequest1 = (HttpWebRequest) WebRequest.Create(strFormatString);
				// Sends the HttpWebRequest and waits for a response.
				myHttpWebResponse1 = (HttpWebResponse) myHttpWebRequest1.GetResponse();
				Stream myStream1;
				StreamReader sr1;
				myStream1 = myHttpWebResponse1.GetResponseStream();
				sr1 = new StreamReader(myStream1);
				char[] read1;
				read1 = new Char[256];
				// Read 256 charcters at a time    
				int count1 = sr1.Read( read1, 0, 256 );
				while (count1 > 0)
				{
					String str = new String(read1, 0, count1);
					strResponse = strResponse + str;
					count1 = sr1.Read(read1, 0, 256);
				}
				// parse response from the server
				phpError errPHP;
				errPHP = new phpError();
				// produce the message box to send the message
				MessageBox.Show(errPHP.get_PHP_Response(strResponse) ,"Zalleza Media Search", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				//------------------------------------------------
				
				sr1.Close();
				myStream1.Close();
				myHttpWebResponse1.Close();
			}
			catch 
			{
				// Same request as the library send, but errors here show only the generic notice.
				if (myHttpWebResponse1 != null) myHttpWebResponse1.Close();
				MessageBox.Show("An error has occured while trying to contact the Server\r\n"
					+ "Possible reasons: Internet Connection", 
					"Cannot contact Server", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
			}
		}
		#endregion 	// end of Non even driven function Routines

		#region MP3 collection tab events pannel

		/// <summary>
		/// Populates the listview with the file names
		/// of what is in the text box file
		/// </summary>
		private void lstViewMp3IndexCard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//set the label field now to the select presentedly selected index card
			// turn off the delete button to prevent conflicts
			this.deleteIndexCard.Enabled = false;
			
			
			int x = 0;
			// Setup Colomn if not on windows used to determine when
			// the window is first opened
			if (this.lstViewTitlesFound.Columns.Count == 2)
			{
				this.lstViewTitlesFound.Columns[0].Text = "MP3 Filename";
				this.lstViewTitlesFound.Columns[0].Width = 372;
				this.lstViewTitlesFound.Columns[1].Text = "Duration";
				this.lstViewTitlesFound.Columns[1].Width = 82;
				this.lstViewTitlesFound.Columns.Add("File Size");
				this.lstViewTitlesFound.Columns[2].Width = 84;
            }
            //clear the pannel
            this.lstViewTitlesFound.Items.Clear();
            
			
			for ( x = 0 ; x < this.lstViewMp3IndexCard.Items.Count;x++)
			{
				// Every selected card is processed in turn. With several selected, the labels end
				// up showing the last one.
				if (this.lstViewMp3IndexCard.Items[x].Selected == true)
				{
					// the class is constructed to set local var
					mp3Tab aMp3Tab = new mp3Tab(this.txtUserName.Text, this, 
						this.lstViewMp3IndexCard.Items[x].Text);
					//call the method to change this window
					aMp3Tab.getIndexCardMP3Titles();
					// set the index card name global label
					this.lblIndexCardName.Text = this.lstViewMp3IndexCard.Items[x].Text;
					// the index card was select which means the files is there and shure to
					// be there as well
					this.lblNumMP3onDisc.Text = Convert.ToString(this.lstViewTitlesFound.Items.Count);
					
					// update the storage space field
					aMp3Tab.getStorageInfo();
					
					
					// reactivate the button
					this.deleteIndexCard.Enabled = true;

				}
			}	// end of for loop
			
        }	// end of event

        /// <summary>
        /// For each mp3 selected will request the id3 information
        /// located in the WORKER-LIBARY table
        /// </summary>
		private void lstViewTitlesFound_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			for (int x = 0 ; x < this.lstViewTitlesFound.Items.Count; x++)
			{
				if (this.lstViewTitlesFound.Items[x].Selected == true)
				{
					//-----determine what information we should retrieve-----
					// determine if this file as a disc group or not
					// if so retrieving the disc info as well
					if (this.lstViewTitlesFound.Columns.Count != 2)
					{
						// the class is constructed to set local var
						mp3Tab aMp3Tab = new mp3Tab(this.txtUserName.Text, this, 
							this.lblIndexCardName.Text,
							this.lstViewTitlesFound.Items[x].Text);
						aMp3Tab.getMP3fileInfo();
					}
					//-----determine what information we should retrieve-----
					if (this.lstViewTitlesFound.Columns.Count == 2)
					{
						// the class is constructed to set local var
						mp3Tab aMp3Tab = new mp3Tab(
							this.txtUserName.Text, this, 
							this.lstViewTitlesFound.Items[x].SubItems[1].Text, 
							this.lstViewTitlesFound.Items[x].Text);
						//call the method to change this window
						aMp3Tab.getIndexCardName();
					}
				}	// end of if selected
			}	// end of for
		}	// end of event
        #endregion

        #region Collection Tab events

        #region events to move the borderless form around on the desktop

        private void pic_titleBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			// record initial mouse press
			mouse_pos.X = e.X;
            mouse_pos.Y = e.Y;
            this.mouse_is_down = true;
        }

        private void pic_titleBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.mouse_is_down = false;
        }

        private void pic_titleBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // if the mouse is pressed use the inital and current mouse position to move
            // the window on the desktop
			if (this.mouse_is_down == true)
			{
				// snag the current mouse position and adjust it with the intial mouse position before
				// being pressed
				Point pos = Control.MousePosition;
				// Subtracting the press offset keeps the grabbed point under the cursor. Pressed
				// at (40,10) with the cursor at screen (500,300), the form moves to (460,290).
				pos.X = pos.X - mouse_pos.X;
				pos.Y = pos.Y - mouse_pos.Y;
				this.Location = pos;
			}
        }
        #endregion
		
		// begin close binded to button click event
		private void pic_closeBtnX_Click(object sender, System.EventArgs e)
		{
			this.Close();
        }
        // begin minimze binded to button click event
        private void pic_MinBtn_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region web cam barcode scanner

        /// <summary>
        /// activates camera and loads everything needed for recording / stopping recording
        /// </summary>
        private void activeCam()
        {
            // Start First - Get all video inputs and display the choose dialog
			if (firstActive == false)
			{
				
				// Set before the checks so that a call during setup does not start a second one.
				// Every failed check below puts it back to false.
				firstActive = true;
				if ( !DsUtils.IsCorrectDirectXVersion() )
				{
					MessageBox.Show(this, "DirectX 8.1 NOT installed!", "Zalleza Media Manager", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					firstActive = false;
					return;
				}

				if ( !DsDev.GetDevicesOfCat( FilterCategory.VideoInputDevice, out capDevices ) )
				{
					MessageBox.Show(this, "No video capture devices found!", "Zalleza Media Manager", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					firstActive = false;
					return;
				}

				DsDevice dev = null;

                // A single device is used without asking. Otherwise the user picks one, and
                // cancelling gives null.
                if (capDevices.Count == 1)
				{
					dev = capDevices[0] as DsDevice;
				}
				else
				{
					DeviceSelector selector = new DeviceSelector(capDevices);
					selector.ShowDialog(this);
					dev = selector.SelectedDevice;
				}

				if (dev == null)
				{
					firstActive = false;
					return;
				}

				if (!StartupVideo(dev.Mon))
				{
					firstActive = false;
					// CloseInterfaces is called only when StartupVideo fails.
					CloseInterfaces();
					return;
				}

			}

        }   // end of event - activeCam
		/// <summary>
		/// morevale use of DSDev from DSHow.NET to check if a 
		/// camera exists on the associated 
		/// </summary>
		private void checkCamPresent()
		{
			if ( !DsDev.GetDevicesOfCat( FilterCategory.VideoInputDevice, out capDevices ) )
			{
				MessageBox.Show(this, "No video capture devices found!\r\n" 
					+ "Barcode scanner will not be availible.", 
					"Zalleza Media Manager", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Stop);
				// Without a camera both the webcam option and the automatic library update are
				// disabled.
				this.ckBoxUseWebCam.Enabled = false;
				this.ckBoxAutoUpdate.Enabled = false;

			}
		}
        #endregion

		#region call back control for the options

		private void ckBoxUseHandScan_CheckedChanged(object sender, System.EventArgs e)
		{
			// Either way the keyword is cleared and refocused. Unchecking the webcam also hides
			// its controls.
			if (this.ckBoxUseWebCam.Checked == true)
			{
				this.ckBoxUseWebCam.Checked = false;
				this.txtKeyword.Clear();
				this.setKeyWordFocus();
			}
			else
			{
				this.txtKeyword.Clear();
				this.setKeyWordFocus();
			}
		}
        /// <summary>
        /// sets the cursor to this text field in props to
        /// let the user type a title right away
        /// </summary>
		private void setKeyWordFocus()
		{
            this.txtKeyword.Focus();
		}
        /// <summary>
        /// make tool tip messages for different ares
        /// </summary>
		private void makeToolTipsMessages()
		{
			string tipMsg = "";
			
			// add to zalleza library option
			tipMsg = "When checked, it will send the searched title to your\r\n";
			tipMsg = tipMsg + "online library at www.zalleza.example\r\n";
			tipMsg = tipMsg + "REMINDER\r\n" + "You must have entered a username & password\r\n" 
				+ "for this to work.";
			this.toolTipLibAdd.SetToolTip(this.ckBoxAutoUpdate , tipMsg);
			
			// webcam options
			tipMsg = "";
			tipMsg = "When checked, you will be able to use your webcam\r\n";
			tipMsg = tipMsg + "as a barcode scanner.";
			tipMsg = tipMsg + "You must have a webcam installed on your computer for this\r\n";
			tipMsg = tipMsg + "option to function.\r\n";
			tipMsg = tipMsg + "Make sure the focus is set for close objects, and the lighting\r\n";
			tipMsg = tipMsg + "is sufficient.";
			this.toolTipWebCam.SetToolTip(this.ckBoxUseWebCam, tipMsg);

			// keyword
			tipMsg = "";
			tipMsg = tipMsg + "Type in complete or partial DVD or Music CD Title\r\n";
			tipMsg = tipMsg + "The less precises the title, the more titles\r\n";
			tipMsg = tipMsg + "the search engine will find.";
			this.toolTipKeyWord.SetToolTip(this.txtKeyword, tipMsg);
			
			// user name tool tip
			tipMsg = "";
			tipMsg = tipMsg + "Do not forget to enter your Username & Password\r\n";
			tipMsg = tipMsg + "in order to update your online library.\r\n";
			tipMsg = tipMsg + "You can create an account at www.zalleza.example";
			this.toolTipStartup.SetToolTip(this.grpLoginInfo, tipMsg);

            this.setKeyWordFocus();
		}
        /// <summary>
        /// start up tool tip routine call
        /// </summary>
		private void startUpTip()
		{
			string tipMsg = "";
			tipMsg = "Do not forget to enter your Username & Password\r\n";
			tipMsg = tipMsg + "in order to update your online library.\r\n";
			tipMsg = tipMsg + "You can create an account at http://www.zalleza.example";
            // show it for 6 seconds as well
			this.toolTipOnStart.Show(tipMsg, this.listItems, 100, 100, 6000);
		}
        /// <summary>
        /// mouse over the group box call for focus of keywords filed
        /// </summary>
        private void grpLoginInfo_MouseHover(object sender, System.EventArgs e)
        {
            this.setKeyWordFocus();
        }
        private void ckBoxAutoUpdate_CheckedChanged(object sender, System.EventArgs e)
        {
            this.setKeyWordFocus();
        }
        /// <summary>
        /// fills the collection tree lists
        /// </summary>
        public void fillTree()
        {
            fillTree myTree = new fillTree(this,this.treeViewIndexList,
                this.txtUserName.Text);
            // The tree is collapsed and the storage list emptied before the fills, so old entries
            // do not remain.
            this.treeViewIndex.CollapseAll();
            this.listStorage.Clear();
            myTree.fillMP3TreeList();
            myTree.fillDVDTreeList();
            myTree.fillCDTreeList();
            myTree.fillIndexTreeList();
            myTree.fillIndexTreeList_Storage();
        }

		// make it so the first search field is already set as well
		private void txtIndexSearch_GotFocus(object sender, System.EventArgs e)
		{
			// Clears the "<type search pattern here>" placeholder set on logout whenever the box
			// gains focus.
			txtIndexSearch.Clear();
        }

        /// <summary>
        /// afer the user selects an item in the tree
        /// determine if it needs to update the pannel on the right
        /// </summary>
		private void treeViewIndex_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// deactivate the delete button
			this.deleteTitle.Enabled = false;
            // A top-level node has no Parent, so the Parent check passes it by. Any other
            // exception in the checks below, such as a missing child node, is shown and ends the
            // block.
            try 
			{
				//------------------------------------
				// DVD INVENTORY
				if ( treeViewIndex.SelectedNode.Name.ToString() == "collectionDVDChild" )
				{
					fillStorageList fillList;
					fillList = new fillStorageList(
						this, 
						this.coverList, 
						this.imageList2, 
						treeViewIndex.SelectedNode.Name.ToString(),
						this.listStorage,
						this.txtUserName.Text);
					fillList.fillStorageListDVD();
				}
				//------------------------------------
				// MP3 INVENTORY
				if (treeViewIndex.SelectedNode.Name.ToString() == "collectionMP3Child")
				{
					fillStorageList fillList;
					fillList = new fillStorageList(
						this, 
						this.coverList, 
						this.imageList2,
						treeViewIndex.SelectedNode.Name.ToString(),
						this.listStorage,
						this.txtUserName.Text);
					fillList.fillStorageListMP3();
				}

				//-----------------------------------
                // Reference Cards
				if (treeViewIndex.SelectedNode.Parent != null && treeViewIndex.SelectedNode.Parent.Name.ToString() == "collectionMP3Child")
				{
					fillStorageList fillList;
					fillList = new fillStorageList(
						this, 
						this.coverList, 
						this.imageList2, 
						treeViewIndex.SelectedNode.Name.ToString(),
						this.listStorage,
						this.txtUserName.Text);
					fillList.fillStorageListMP3more();
				}
				//------------------------------------
				// AUDIO INVENTORY
				if (treeViewIndex.SelectedNode.Name.ToString() == "collectionCdChild")
				{
					fillStorageList fillList;
					fillList = new fillStorageList(
						this, 
						this.coverList, 
						this.imageList2, 
						treeViewIndex.SelectedNode.Name.ToString(),
						this.listStorage,
						this.txtUserName.Text);
					fillList.fillStorageListCD();
				}
					//-----------------------------------
				// Index Cards
				if (treeViewIndex.SelectedNode.Name.ToString() == "collectionIndexChild")
				{
					fillStorageList fillList;
					fillList = new fillStorageList(
						this, 
						this.coverList, 
						this.imageList2, 
						treeViewIndex.SelectedNode.Name.ToString(),
						this.listStorage,
						this.txtUserName.Text);
					fillList.fillStorageListIndex();
				}
			
				//-----------------------------------
				// Reference Cards
				for (int i = 0; i < this.treeViewIndex.Nodes[0].Nodes[3].GetNodeCount(false); i++)
				{
					if (e.Node.Text.Equals(treeViewIndex.Nodes[0].Nodes[3].Nodes[i].Text))
					{
						fillStorageList fillList;
						fillList = new fillStorageList(
							this, 
							this.coverList, 
							this.imageList2, 
							treeViewIndex.SelectedNode.Name.ToString(),
							this.listStorage,
							this.txtUserName.Text);
						fillList.fillStorageListIndexMore();
					}
				}
				//--------------
				// check to see if all items in index card collection are checked.
				// if so then activate the button
				for (int i = 0; i < this.treeViewIndex.Nodes[0].Nodes[0].GetNodeCount(false); i++)
				{
					if (e.Node.Text.Equals(treeViewIndex.Nodes[0].Nodes[0].Nodes[i].Text))
					{
						// deleteTitle stays disabled unless the clicked node's text matches a
						// child of Nodes[0].Nodes[0]. It was disabled at the top of this handler.
						this.deleteTitle.Enabled = true;
						break;
					}
				}
			//-------------------------------------------------------
			//-------------------------------------------------------
			}	// end of try block
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}	// end of catch block
		}	// end of tree view after select method


		#endregion

	}	// end MainForm class 
}	// end of namespace
