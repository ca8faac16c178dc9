/*
 * Main window of a disc library application. It also receives webcam frames from DirectShow as the
 * sample-grabber callback, alongside its WinForms layout. The constructor runs startup in a fixed
 * order: splash status messages with fixed pauses, designer layout, user settings, the thread
 * events and callback delegates, tooltips, the index trees, closing the splash, then the login and
 * camera checks. Worker threads report back only through the delegate fields, so those must exist
 * before any worker starts. DirectShow interfaces, set up by the webcam code, are released in
 * Dispose before the designer components are disposed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Threading;
using System.Security.AccessControl;
using Microsoft.Win32;

// custom
using UltraID3Lib;
using BigMansStuff.LocusEffects;
using LIBexportpdf;


namespace PrilaRen
{
	public partial class MainForm : System.Windows.Forms.Form, DShowNET.ISampleGrabberCB
	{


		/// <summary>
		/// WM_APP (0x8000) plus one, giving 0x8001. This is a private message id above the range
		/// Windows reserves. Any other message the form defines from WM_APP must use a different
		/// offset.
		/// </summary>
		private const int WM_GRAPHNOTIFY = 0x00008000 + 1; // message from graph
		/// <summary>
		/// Window style bits for hosting the video output as a child window. Combined as WS_CHILD |
		/// WS_CLIPCHILDREN | WS_CLIPSIBLINGS they give 0x46000000, so the child moves with its
		/// parent and does not paint over sibling controls.
		/// </summary>
		private const int WS_CHILD = 0x40000000; // attributes for video window
		private const int WS_CLIPCHILDREN = 0x02000000;
		private const int WS_CLIPSIBLINGS = 0x04000000;

		#region Class Threads

		/// <summary>
		/// Handles for background work: general jobs, progress and capture. Only declared here.
		/// They stay null until a thread is created and assigned.
		/// </summary>
		private System.Threading.Thread m_WorkerThread;
		private System.Threading.Thread m_WorkerProgress;
		private System.Threading.Thread m_WorkerCapture;
		//=============================================
		private System.Threading.ManualResetEvent m_EventThreadStopped;
		/// <summary>
		/// Both events (including m_EventThreadStopped above) are created unsignaled in the
		/// constructor. A ManualResetEvent stays set once Set is called until Reset is called, so a
		/// stop request must be reset before it can be reused.
		/// </summary>
		private System.Threading.ManualResetEvent m_EventStopThread;
		/// <summary>
		/// Each delegate field is bound in the constructor to a form method, for example
		/// IncProgressBar and ThreadFinished. They are null before construction finishes, and they
		/// are public so code outside the form can call back into it.
		/// </summary>
		public DelegateIncProgressBar m_DelegateIncProgressBar;
		public DelegateThreadFinished m_DelegateThreadFinished;
		public DelegateThreadScanFinished m_DelegateThreadScanFinished;
		public DelegategoFeed m_DelegategoFeed;
		public DelegateupdateLabels m_DelegateThreadUpdateLabels;
		public DelegatecaptureImage m_DelegatecaptureImage;
		#endregion

		#region public string
		/// <summary>
		/// Public search and paging state with no validation. The ints start at 0 and the string
		/// starts as null until something assigns them.
		/// </summary>
		public string SearchIndex;
		public int next;
		public int end;
		public int UPC_end;
		public int currentPage;
		public int discNumber;
		#endregion

		//=================================================
		// Boolean show message box at start = false
		bool showStartTip = false;

		/// <summary>
		/// Container for designer-created components. Dispose disposes it only when it is non-null
		/// and disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//-------- webcam ---------
		private bool logged = false;
		/// <summary>
		/// Starts true, unlike logged, which starts false.
		/// </summary>
		private bool captured = true;

		/// <summary>
		/// DirectShow graph objects. All start null, so code using them must check that the capture
		/// graph has been built. CloseInterfaces is called from Dispose to release them.
		/// </summary>
		private bool firstActive;
		private DShowNET.IBaseFilter capFilter = null;
		private DShowNET.IGraphBuilder graphBuilder = null;
		private DShowNET.ICaptureGraphBuilder2 capGraph = null;
		private DShowNET.ISampleGrabber sampGrabber = null;
		private DShowNET.IMediaControl mediaCtrl = null;
		private DShowNET.IMediaEventEx mediaEvt = null;
		private DShowNET.IVideoWindow videoWin = null;
		private DShowNET.IBaseFilter baseGrabFlt = null;

		/// <summary>
		/// A struct holding the capture format once the graph is configured; zeroed until then.
		/// </summary>
		private DShowNET.VideoInfoHeader videoInfoHeader;
		private Point mouse_pos;
		private bool mouse_is_down = false;

		private int rotCookie = 0;

		/// <summary>
		/// Frame copy state: a size of 0 and a null array until a frame is stored.
		/// </summary>
		private int bufferedSize = 0;
		private byte[] savedArray = null;

		/// <summary>
		/// Stays null until capture devices are enumerated. Callers must handle null as well as an
		/// empty list.
		/// </summary>
		private System.Collections.ArrayList capDevices = null;
		public System.Windows.Forms.ImageList imageList1;
		//--------------------------
		
		private System.Windows.Forms.ToolTip toolTipLibAdd;
		private System.Windows.Forms.ToolTip toolTipStartup;
		private System.Windows.Forms.ToolTip toolTipWebCam;
		private System.Windows.Forms.ToolTip toolTipBarScanner;
		private System.Windows.Forms.ToolTip toolTipKeyWord;
		public System.Windows.Forms.ImageList imageList2;

		public System.Windows.Forms.ImageList coverList;
		private System.Windows.Forms.PictureBox pic_titleBar;
		private System.Windows.Forms.ToolTip toolTipOnStart;
		private System.Windows.Forms.PictureBox pic_CloseBtnX;
		private System.Windows.Forms.PictureBox pic_MinBtn;
		private System.Windows.Forms.ToolTip toolTipInfohomepage;
		public System.Windows.Forms.ImageList treeIndexImageList;
		private LocusEffectsProvider locusEffectsProvider;

		private System.Windows.Forms.Label lblConnected;
		private Boot.UI.SimpleTabControl TabControl1;
		private Boot.UI.SimpleTabPage simpleTabPage1;
		private Boot.UI.SimpleTabPage simpleTabPage2;
		private Boot.UI.SimpleTabPage simpleTabPage3;
		private Boot.UI.SimpleTabPage simpleTabPage4;
		private Boot.UI.SimpleTabPage simpleTabPage5;
		private Boot.UI.SimpleTabPage simpleTabPage6;
		public System.Windows.Forms.Button btnViewPrev;
		public System.Windows.Forms.Button btnViewNext;
		public System.Windows.Forms.ListView listStorage;
		public System.Windows.Forms.TreeView treeViewIndex;
		private System.Windows.Forms.GroupBox grpLoginInfo;
		private System.Windows.Forms.Button btn_login;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblUsername;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblTotalCount;
		private System.Windows.Forms.Label lblShelfHome;
		private System.Windows.Forms.PictureBox picRedButtonShelf;
		private System.Windows.Forms.Label lblIndexHome;
		private System.Windows.Forms.PictureBox picRedButtonIndexHome;
		private System.Windows.Forms.Label lblMP3Home;
		private System.Windows.Forms.PictureBox picRedButtonAddMP3Home;
		private System.Windows.Forms.Label lblAddTitleHome;
		private System.Windows.Forms.PictureBox picRedButtonAddTitleHome;
		private System.Windows.Forms.Label lblIhaveEntered;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox picLentHomeIcon;
		private System.Windows.Forms.PictureBox picIndexHomeIcon;
		private System.Windows.Forms.PictureBox picWantedHomeIcon;
		private System.Windows.Forms.PictureBox picMovieHomeIcon;
		private System.Windows.Forms.PictureBox picMP3HomeIcon;
		private System.Windows.Forms.PictureBox picMusicHomeIcon;
		private System.Windows.Forms.Label lblTotalLent;
		private System.Windows.Forms.Label lblIndexCount;
		private System.Windows.Forms.Label lblWantedCount;
		private System.Windows.Forms.Label lblMP3DiscCount;
		public System.Windows.Forms.Label lblCDcount;
		public System.Windows.Forms.Label lblDVDcount;
		private AxMileRex.AxJalbevikBarcodeReader JalbevikBCrd;
		private System.Windows.Forms.Button btnDVDaddToWanted;
		private System.Windows.Forms.Button btnDVDaddToLib;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.GroupBox grpBoxWebCamScan;
		private System.Windows.Forms.CheckBox ckBoxUseWebCam;
		private System.Windows.Forms.CheckBox ckBoxAutoUpdate;
		private System.Windows.Forms.Label BarCodeLabel;
		private System.Windows.Forms.Label lblUPCFound;
		private System.Windows.Forms.Panel videoPanel;
		private System.Windows.Forms.Button btnScanBarCode;
		private System.Windows.Forms.PictureBox picWebCamBack;
		private System.Windows.Forms.GroupBox grpBoxMoreInfo;
		private System.Windows.Forms.Label lblNbDisc;
		private System.Windows.Forms.Button btnPrevDisc;
		private System.Windows.Forms.Button btnNextDisc;
		private System.Windows.Forms.ListBox lstTracks;
		private System.Windows.Forms.Label lblAudioTracks;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.PictureBox picVidFormat;
		private System.Windows.Forms.Label lblAsin2;
		private System.Windows.Forms.ListBox lstFormat;
		private System.Windows.Forms.Label lblFormat2;
		private System.Windows.Forms.Label lblStudio2;
		private System.Windows.Forms.Label lblRating2;
		private System.Windows.Forms.Label lblMinutes2;
		private System.Windows.Forms.Label lblDirector2;
		private System.Windows.Forms.Label lblTitle2;
		private System.Windows.Forms.PictureBox picMediumImage;
		private System.Windows.Forms.Label lblTotalPages;
		private System.Windows.Forms.Button btnPrevPage;
		private System.Windows.Forms.Button btnNextPage;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Label lblItems;
		public System.Windows.Forms.ListView listItems;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeaderUPC;
		private System.Windows.Forms.ColumnHeader columnHeaderTitle;
		private System.Windows.Forms.GroupBox grpBoxSearchFor;
		private System.Windows.Forms.Label lblKeyOrUpc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox picSearch;
		private System.Windows.Forms.PictureBox pictureBox5;
		public System.Windows.Forms.TextBox txtKeyword;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.RadioButton rabBtnCD;
		private System.Windows.Forms.RadioButton radBtnDVD;
		private System.Windows.Forms.Label lblCurrentPage;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.Label lblIndexCardStorageLocation;
		public System.Windows.Forms.Label lblIndexCardName;
		public System.Windows.Forms.Label lblNumMP3onDisc;
		public System.Windows.Forms.Label lblVolumeNameIndexCard;
		private System.Windows.Forms.Label label20;
		public System.Windows.Forms.CheckBox cbkMP3DiscIndexCardsearch;
		public DragAndDropListView lstViewTitlesFound;
		private System.Windows.Forms.ColumnHeader filename;
		private System.Windows.Forms.ColumnHeader duration;
		private System.Windows.Forms.ColumnHeader sizeMB;
		public System.Windows.Forms.ListView lstViewMp3IndexCard;
		private System.Windows.Forms.TextBox txtIndexCardsearch;
		private System.Windows.Forms.PictureBox picIndexCardGoBTN;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Button btnPDFIndexCard;
		private System.Windows.Forms.Button btnDeleteIndexCard;
		private System.Windows.Forms.Button btnOpenIndexCard;
		private System.Windows.Forms.GroupBox grpMP3Info;
		public System.Windows.Forms.Label lblGenreNameRetreive;
		private System.Windows.Forms.Label label21;
		public System.Windows.Forms.Label lblArtistNameRetreived;
		private System.Windows.Forms.Label lblArtistName;
		public System.Windows.Forms.Label lblAlbumRetreived;
		public System.Windows.Forms.Label lblTrackNameRetreived;
		private System.Windows.Forms.Label lblAlbum;
		private System.Windows.Forms.Label lblTrackName;
		public System.Windows.Forms.CheckBox cbxDVD;
		public System.Windows.Forms.CheckBox cbxCD;
		private System.Windows.Forms.TextBox txtIndexSearch;
		private System.Windows.Forms.Button btnPDFmake;
		private System.Windows.Forms.GroupBox grboxInfo2;
		public System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label lblMediaType;
		public System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox grpBoxFileDiscInformation;
		public System.Windows.Forms.Label lblRating;
		public System.Windows.Forms.Label lblRatingLabel;
		public System.Windows.Forms.Label lblFormat;
		public System.Windows.Forms.Label lblLength;
		public System.Windows.Forms.Label lblArtistDirector;
		public System.Windows.Forms.Label lblTitle;
		public System.Windows.Forms.Label lblLengthLabel;
		public System.Windows.Forms.Label lblFormatLabel;
		public System.Windows.Forms.Label lblArtistStudioLabel;
		public System.Windows.Forms.Label lblDicsTitleLable;
		public DragAndDropListView listViewIndexList;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.GroupBox grpBoxIndexInfo;
		public System.Windows.Forms.Label lblPercentFree;
		public System.Windows.Forms.Label lblnumEntries;
		public System.Windows.Forms.Label lblPercentUsed;
		public System.Windows.Forms.Label lblCapacity;
		public System.Windows.Forms.Label lblStorageLocation;
		public System.Windows.Forms.Label lblStorageName;
		public System.Windows.Forms.TextBox txtDescStorage;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TreeView treeViewIndexList;
		private System.Windows.Forms.Button btn_delIndex;
		private System.Windows.Forms.Button btn_editIndex;
		private System.Windows.Forms.Button btn_CreateIndex;
		private System.Windows.Forms.CheckBox ckbRemember;
		private System.Windows.Forms.CheckBox cbkAutoSyncStartup;
		private System.Windows.Forms.PictureBox picBtn_searchStorage;
		private System.Windows.Forms.ContextMenuStrip menuDeleteMP3card;
		private System.Windows.Forms.ToolStripMenuItem deleteIndexCard;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.ContextMenuStrip menuDeleteIndexList;
		private System.Windows.Forms.ToolStripMenuItem deleteIndexList;
		private System.Windows.Forms.ContextMenuStrip menuDeleteTitle;
		private System.Windows.Forms.ToolStripMenuItem deleteTitle;
		public System.Windows.Forms.Label lblviewLibPagesTotal;
		public System.Windows.Forms.Label lblLibPageNow;
		public System.Windows.Forms.Label lblPageSeperator;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox picDiscs;
		public System.Windows.Forms.PictureBox picTtileStorage;
		private System.Windows.Forms.Button btnDeletetitleStorage;
		public System.Windows.Forms.PictureBox picCD_DVDlogo;
		public System.Windows.Forms.GroupBox grpBoxCollectionLVL;
		private System.Windows.Forms.PictureBox picZallezaLink;
		private System.Windows.Forms.PictureBox picCDlevelDefault;
		private System.Windows.Forms.Label lblCollectionLevelText;
		private System.Windows.Forms.PictureBox picDVDlevelDefault;
		public System.Windows.Forms.Label lblDVDlvlCount;
		public System.Windows.Forms.Label lblCDlvlCount;
		public System.Windows.Forms.PictureBox picLVLstorage;
        private System.Windows.Forms.WebBrowser helpBrowser;
        private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Win32 PlaySound from winmm.dll. A true return means the sound was played or started. The
		/// module handle and flags are passed as int, so a module handle is usable only as 0 here.
		/// </summary>
		[DllImport("winmm.dll")]
		private static extern bool PlaySound(string lpszName, int hModule, int dwFlags);


		/// <summary>
		/// Startup order matters. Layout must exist before any control is touched. The thread
		/// events and delegates must exist before background work can report back. The trees must
		/// be filled before their root nodes are toggled. The splash must close before the login
		/// check.
		/// </summary>
		public MainForm()
		{
			// Each status message is followed by a Thread.Sleep on the UI thread. The pauses add
			// up to 750 + 2000 + 1000 + 50 = 3800 ms of fixed delay before startup finishes. The
			// form cannot respond during that time.
			Splasher.Status = "Starting Application...";
			Thread.Sleep(750);

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Shown after InitializeComponent, so this message appears only once the designer
			// layout has been built.
			Splasher.Status = "Please Remember to Register at www.disclibrary.example";
			Thread.Sleep(2000);
			Splasher.Status = "Checking Server Status...";
			Thread.Sleep(1000);
			// A short pause lets the splash show this message before checkUserSettings runs
			// synchronously. The splash then stays on this text until that call returns.
			Splasher.Status = "Updating Library. This may take a few minutes...";
			Thread.Sleep(50);
			// Website database settings
			checkUserSettings();

			// Both events start unsignaled, meaning no stop has been requested and no thread has
			// reported stopping. They must exist before any worker waits on them or sets them.
			m_EventThreadStopped = new System.Threading.ManualResetEvent(false);
			m_EventStopThread = new System.Threading.ManualResetEvent(false);
			// Binding the delegates here ties each callback to this form instance. A worker that
			// invokes one before this point would find it null.
			m_DelegateIncProgressBar = new DelegateIncProgressBar(IncProgressBar);
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);
			m_DelegateThreadScanFinished = new DelegateThreadScanFinished(ThreadScanFinished);
			m_DelegateThreadUpdateLabels = new DelegateupdateLabels(updateLabels);
			m_DelegategoFeed = new DelegategoFeed(goFeed);
			m_DelegatecaptureImage = new DelegatecaptureImage(captureImage);

			// Set again just before the tooltip messages are built, so startup always proceeds
			// without the start tip, whatever value was set earlier.
			showStartTip = false;
			makeToolTipsMessages();

			// Create the Index Nodes
			this.fillTree();
			// Each Toggle flips the expanded state of the first root node. This requires at least
			// one root node in each tree after fillTree; an empty tree would make Nodes[0] throw
			// ArgumentOutOfRangeException.
			treeViewIndex.Nodes[0].Toggle();
			treeViewIndexList.Nodes[0].Toggle();

			// Close Splash Screen
			Splasher.Close();

			// Runs after Splasher.Close, so anything the login check displays is not covered by
			// the splash screen.
			loginStartupcheck();

			// The camera check runs before the effects provider is started; both come last, after
			// login.
			checkCamPresent();
			locusEffectStart();

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call, not for finalization. Only then
			// are the DirectShow interfaces closed and the component container disposed.
			if (disposing)
			{
				// Capture interfaces are closed before the designer components are disposed, so
				// video output hosted in form controls is torn down while those controls still
				// exist.
				CloseInterfaces();

				// components can be null when the designer created no components needing disposal,
				// hence the null check.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always called, whatever the value of disposing, so the base form releases its window
			// handle and its own resources.
			base.Dispose(disposing);
		}
	}
}
