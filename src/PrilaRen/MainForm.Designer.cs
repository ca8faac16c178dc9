namespace PrilaRen
{
	partial class MainForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.TreeNode treeIndexRoot = new System.Windows.Forms.TreeNode("My Index Lists");
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.TreeNode collectionDVDChild = new System.Windows.Forms.TreeNode("DVD Titles");
			System.Windows.Forms.TreeNode collectionCdChild = new System.Windows.Forms.TreeNode("Music CD Titles");
			System.Windows.Forms.TreeNode collectionMP3Child = new System.Windows.Forms.TreeNode("MP3 Discs");
			System.Windows.Forms.TreeNode treeCollectionRoot = new System.Windows.Forms.TreeNode("Your Collection", 6, 6, new System.Windows.Forms.TreeNode[] {
				collectionDVDChild,
				collectionCdChild,
				collectionMP3Child});
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTipLibAdd = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipStartup = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipWebCam = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipBarScanner = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipKeyWord = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipOnStart = new System.Windows.Forms.ToolTip(this.components);
			this.coverList = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.treeIndexImageList = new System.Windows.Forms.ImageList(this.components);
			this.pic_titleBar = new System.Windows.Forms.PictureBox();
			this.pic_CloseBtnX = new System.Windows.Forms.PictureBox();
			this.pic_MinBtn = new System.Windows.Forms.PictureBox();
			this.toolTipInfohomepage = new System.Windows.Forms.ToolTip(this.components);
			this.locusEffectsProvider = new BigMansStuff.LocusEffects.LocusEffectsProvider(this.components);
			this.lblConnected = new System.Windows.Forms.Label();
			this.TabControl1 = new Boot.UI.SimpleTabControl();
			this.simpleTabPage1 = new Boot.UI.SimpleTabPage();
			this.lblDVDlvlCount = new System.Windows.Forms.Label();
			this.lblCDlvlCount = new System.Windows.Forms.Label();
			this.picDVDlevelDefault = new System.Windows.Forms.PictureBox();
			this.picCDlevelDefault = new System.Windows.Forms.PictureBox();
			this.lblCollectionLevelText = new System.Windows.Forms.Label();
			this.picZallezaLink = new System.Windows.Forms.PictureBox();
			this.grpLoginInfo = new System.Windows.Forms.GroupBox();
			this.cbkAutoSyncStartup = new System.Windows.Forms.CheckBox();
			this.ckbRemember = new System.Windows.Forms.CheckBox();
			this.btn_login = new System.Windows.Forms.Button();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblUsername = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblTotalCount = new System.Windows.Forms.Label();
			this.lblShelfHome = new System.Windows.Forms.Label();
			this.picRedButtonShelf = new System.Windows.Forms.PictureBox();
			this.lblIndexHome = new System.Windows.Forms.Label();
			this.picRedButtonIndexHome = new System.Windows.Forms.PictureBox();
			this.lblMP3Home = new System.Windows.Forms.Label();
			this.picRedButtonAddMP3Home = new System.Windows.Forms.PictureBox();
			this.lblAddTitleHome = new System.Windows.Forms.Label();
			this.picRedButtonAddTitleHome = new System.Windows.Forms.PictureBox();
			this.lblIhaveEntered = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.picLentHomeIcon = new System.Windows.Forms.PictureBox();
			this.picIndexHomeIcon = new System.Windows.Forms.PictureBox();
			this.picWantedHomeIcon = new System.Windows.Forms.PictureBox();
			this.picMovieHomeIcon = new System.Windows.Forms.PictureBox();
			this.picMusicHomeIcon = new System.Windows.Forms.PictureBox();
			this.lblTotalLent = new System.Windows.Forms.Label();
			this.lblIndexCount = new System.Windows.Forms.Label();
			this.lblWantedCount = new System.Windows.Forms.Label();
			this.lblMP3DiscCount = new System.Windows.Forms.Label();
			this.lblCDcount = new System.Windows.Forms.Label();
			this.lblDVDcount = new System.Windows.Forms.Label();
			this.picMP3HomeIcon = new System.Windows.Forms.PictureBox();
			this.simpleTabPage2 = new Boot.UI.SimpleTabPage();
			this.btnDVDaddToWanted = new System.Windows.Forms.Button();
			this.btnDVDaddToLib = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.grpBoxWebCamScan = new System.Windows.Forms.GroupBox();
			this.ckBoxUseWebCam = new System.Windows.Forms.CheckBox();
			this.ckBoxAutoUpdate = new System.Windows.Forms.CheckBox();
			this.BarCodeLabel = new System.Windows.Forms.Label();
			this.lblUPCFound = new System.Windows.Forms.Label();
			this.btnScanBarCode = new System.Windows.Forms.Button();
			this.picWebCamBack = new System.Windows.Forms.PictureBox();
			this.videoPanel = new System.Windows.Forms.Panel();
			this.grpBoxMoreInfo = new System.Windows.Forms.GroupBox();
			this.lblNbDisc = new System.Windows.Forms.Label();
			this.btnPrevDisc = new System.Windows.Forms.Button();
			this.btnNextDisc = new System.Windows.Forms.Button();
			this.lstTracks = new System.Windows.Forms.ListBox();
			this.lblAudioTracks = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.picVidFormat = new System.Windows.Forms.PictureBox();
			this.lblAsin2 = new System.Windows.Forms.Label();
			this.lstFormat = new System.Windows.Forms.ListBox();
			this.lblFormat2 = new System.Windows.Forms.Label();
			this.lblStudio2 = new System.Windows.Forms.Label();
			this.lblRating2 = new System.Windows.Forms.Label();
			this.lblMinutes2 = new System.Windows.Forms.Label();
			this.lblDirector2 = new System.Windows.Forms.Label();
			this.lblTitle2 = new System.Windows.Forms.Label();
			this.picMediumImage = new System.Windows.Forms.PictureBox();
			this.lblTotalPages = new System.Windows.Forms.Label();
			this.btnPrevPage = new System.Windows.Forms.Button();
			this.btnNextPage = new System.Windows.Forms.Button();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.lblItems = new System.Windows.Forms.Label();
			this.listItems = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUPC = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
			this.grpBoxSearchFor = new System.Windows.Forms.GroupBox();
			this.lblKeyOrUpc = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.picSearch = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.txtKeyword = new System.Windows.Forms.TextBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.rabBtnCD = new System.Windows.Forms.RadioButton();
			this.radBtnDVD = new System.Windows.Forms.RadioButton();
			this.lblCurrentPage = new System.Windows.Forms.Label();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.JalbevikBCrd = new AxMileRex.AxJalbevikBarcodeReader();
			this.simpleTabPage3 = new Boot.UI.SimpleTabPage();
			this.lblIndexCardStorageLocation = new System.Windows.Forms.Label();
			this.lblIndexCardName = new System.Windows.Forms.Label();
			this.lblNumMP3onDisc = new System.Windows.Forms.Label();
			this.lblVolumeNameIndexCard = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.cbkMP3DiscIndexCardsearch = new System.Windows.Forms.CheckBox();
			this.lstViewTitlesFound = new DragAndDropListView();
			this.filename = new System.Windows.Forms.ColumnHeader();
			this.duration = new System.Windows.Forms.ColumnHeader();
			this.sizeMB = new System.Windows.Forms.ColumnHeader();
			this.lstViewMp3IndexCard = new System.Windows.Forms.ListView();
			this.menuDeleteMP3card = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteIndexCard = new System.Windows.Forms.ToolStripMenuItem();
			this.txtIndexCardsearch = new System.Windows.Forms.TextBox();
			this.picIndexCardGoBTN = new System.Windows.Forms.PictureBox();
			this.btnPDFIndexCard = new System.Windows.Forms.Button();
			this.btnDeleteIndexCard = new System.Windows.Forms.Button();
			this.btnOpenIndexCard = new System.Windows.Forms.Button();
			this.grpMP3Info = new System.Windows.Forms.GroupBox();
			this.lblGenreNameRetreive = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.lblArtistNameRetreived = new System.Windows.Forms.Label();
			this.lblArtistName = new System.Windows.Forms.Label();
			this.lblAlbumRetreived = new System.Windows.Forms.Label();
			this.lblTrackNameRetreived = new System.Windows.Forms.Label();
			this.lblAlbum = new System.Windows.Forms.Label();
			this.lblTrackName = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.simpleTabPage4 = new Boot.UI.SimpleTabPage();
			this.btnDeletetitleStorage = new System.Windows.Forms.Button();
			this.grpBoxCollectionLVL = new System.Windows.Forms.GroupBox();
			this.picLVLstorage = new System.Windows.Forms.PictureBox();
			this.picCD_DVDlogo = new System.Windows.Forms.PictureBox();
			this.picDiscs = new System.Windows.Forms.PictureBox();
			this.picTtileStorage = new System.Windows.Forms.PictureBox();
			this.picBtn_searchStorage = new System.Windows.Forms.PictureBox();
			this.cbxDVD = new System.Windows.Forms.CheckBox();
			this.cbxCD = new System.Windows.Forms.CheckBox();
			this.txtIndexSearch = new System.Windows.Forms.TextBox();
			this.btnPDFmake = new System.Windows.Forms.Button();
			this.grpBoxFileDiscInformation = new System.Windows.Forms.GroupBox();
			this.lblRating = new System.Windows.Forms.Label();
			this.lblRatingLabel = new System.Windows.Forms.Label();
			this.lblFormat = new System.Windows.Forms.Label();
			this.lblLength = new System.Windows.Forms.Label();
			this.lblArtistDirector = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblLengthLabel = new System.Windows.Forms.Label();
			this.lblFormatLabel = new System.Windows.Forms.Label();
			this.lblArtistStudioLabel = new System.Windows.Forms.Label();
			this.lblDicsTitleLable = new System.Windows.Forms.Label();
			this.listViewIndexList = new DragAndDropListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.grpBoxIndexInfo = new System.Windows.Forms.GroupBox();
			this.lblPercentFree = new System.Windows.Forms.Label();
			this.lblnumEntries = new System.Windows.Forms.Label();
			this.lblPercentUsed = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblStorageLocation = new System.Windows.Forms.Label();
			this.lblStorageName = new System.Windows.Forms.Label();
			this.txtDescStorage = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.treeViewIndexList = new System.Windows.Forms.TreeView();
			this.menuDeleteIndexList = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteIndexList = new System.Windows.Forms.ToolStripMenuItem();
			this.btn_delIndex = new System.Windows.Forms.Button();
			this.btn_editIndex = new System.Windows.Forms.Button();
			this.btn_CreateIndex = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.grboxInfo2 = new System.Windows.Forms.GroupBox();
			this.lblLocation = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.lblMediaType = new System.Windows.Forms.Label();
			this.lblPosition = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.simpleTabPage5 = new Boot.UI.SimpleTabPage();
			this.lblPageSeperator = new System.Windows.Forms.Label();
			this.lblLibPageNow = new System.Windows.Forms.Label();
			this.lblviewLibPagesTotal = new System.Windows.Forms.Label();
			this.btnViewPrev = new System.Windows.Forms.Button();
			this.btnViewNext = new System.Windows.Forms.Button();
			this.listStorage = new System.Windows.Forms.ListView();
			this.menuDeleteTitle = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.treeViewIndex = new System.Windows.Forms.TreeView();
			this.simpleTabPage6 = new Boot.UI.SimpleTabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.helpBrowser = new System.Windows.Forms.WebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.pic_titleBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_CloseBtnX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_MinBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TabControl1)).BeginInit();
			this.simpleTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDVDlevelDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCDlevelDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picZallezaLink)).BeginInit();
			this.grpLoginInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonShelf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonIndexHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonAddMP3Home)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonAddTitleHome)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLentHomeIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndexHomeIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picWantedHomeIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMovieHomeIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMusicHomeIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMP3HomeIcon)).BeginInit();
			this.simpleTabPage2.SuspendLayout();
			this.grpBoxWebCamScan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWebCamBack)).BeginInit();
			this.grpBoxMoreInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVidFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMediumImage)).BeginInit();
			this.grpBoxSearchFor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.JalbevikBCrd)).BeginInit();
			this.simpleTabPage3.SuspendLayout();
			this.menuDeleteMP3card.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIndexCardGoBTN)).BeginInit();
			this.grpMP3Info.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.simpleTabPage4.SuspendLayout();
			this.grpBoxCollectionLVL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLVLstorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCD_DVDlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDiscs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTtileStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBtn_searchStorage)).BeginInit();
			this.grpBoxFileDiscInformation.SuspendLayout();
			this.grpBoxIndexInfo.SuspendLayout();
			this.menuDeleteIndexList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.grboxInfo2.SuspendLayout();
			this.simpleTabPage5.SuspendLayout();
			this.menuDeleteTitle.SuspendLayout();
			this.simpleTabPage6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "DVD.jpg");
			this.imageList1.Images.SetKeyName(1, "CD.jpg");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// toolTipLibAdd
			// 
			this.toolTipLibAdd.BackColor = System.Drawing.SystemColors.Window;
			this.toolTipLibAdd.ForeColor = System.Drawing.Color.Black;
			this.toolTipLibAdd.IsBalloon = true;
			this.toolTipLibAdd.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipLibAdd.ToolTipTitle = "What does this do?";
			// 
			// toolTipStartup
			// 
			this.toolTipStartup.AutomaticDelay = 150;
			this.toolTipStartup.AutoPopDelay = 6000;
			this.toolTipStartup.BackColor = System.Drawing.SystemColors.Window;
			this.toolTipStartup.ForeColor = System.Drawing.Color.Black;
			this.toolTipStartup.InitialDelay = 150;
			this.toolTipStartup.IsBalloon = true;
			this.toolTipStartup.ReshowDelay = 30;
			this.toolTipStartup.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
			this.toolTipStartup.ToolTipTitle = "Please Remeber...";
			// 
			// toolTipWebCam
			// 
			this.toolTipWebCam.AutomaticDelay = 550;
			this.toolTipWebCam.BackColor = System.Drawing.SystemColors.Window;
			this.toolTipWebCam.ForeColor = System.Drawing.Color.Black;
			this.toolTipWebCam.IsBalloon = true;
			this.toolTipWebCam.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipWebCam.ToolTipTitle = "What does this do?";
			// 
			// toolTipBarScanner
			// 
			this.toolTipBarScanner.AutomaticDelay = 550;
			this.toolTipBarScanner.BackColor = System.Drawing.SystemColors.Window;
			this.toolTipBarScanner.ForeColor = System.Drawing.Color.Black;
			this.toolTipBarScanner.IsBalloon = true;
			this.toolTipBarScanner.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipBarScanner.ToolTipTitle = "What does this do?";
			// 
			// toolTipKeyWord
			// 
			this.toolTipKeyWord.AutomaticDelay = 550;
			this.toolTipKeyWord.BackColor = System.Drawing.SystemColors.Window;
			this.toolTipKeyWord.ForeColor = System.Drawing.Color.Black;
			this.toolTipKeyWord.IsBalloon = true;
			this.toolTipKeyWord.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipKeyWord.ToolTipTitle = "What does this do?";
			// 
			// toolTipOnStart
			// 
			this.toolTipOnStart.AutoPopDelay = 5000;
			this.toolTipOnStart.InitialDelay = 500;
			this.toolTipOnStart.ReshowDelay = 100;
			this.toolTipOnStart.ShowAlways = true;
			this.toolTipOnStart.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
			this.toolTipOnStart.ToolTipTitle = "Reminder";
			// 
			// coverList
			// 
			this.coverList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.coverList.ImageSize = new System.Drawing.Size(16, 16);
			this.coverList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "indexListPic.gif");
			this.imageList2.Images.SetKeyName(1, "mp3_disc.gif");
			this.imageList2.Images.SetKeyName(2, "DVD.gif");
			this.imageList2.Images.SetKeyName(3, "music_cd.gif");
			this.imageList2.Images.SetKeyName(4, "CDROM4.ICO");
			this.imageList2.Images.SetKeyName(5, "mp3_small.gif");
			// 
			// treeIndexImageList
			// 
			this.treeIndexImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeIndexImageList.ImageStream")));
			this.treeIndexImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.treeIndexImageList.Images.SetKeyName(0, "INDEXCARD.jpg");
			this.treeIndexImageList.Images.SetKeyName(1, "DVD.jpg");
			this.treeIndexImageList.Images.SetKeyName(2, "CD.jpg");
			this.treeIndexImageList.Images.SetKeyName(3, "INDEXCARD.jpg");
			this.treeIndexImageList.Images.SetKeyName(4, "STAR.ICO");
			this.treeIndexImageList.Images.SetKeyName(5, "PLAYBULLET.gif");
			this.treeIndexImageList.Images.SetKeyName(6, "mylibrary.jpg");
			// 
			// pic_titleBar
			// 
			this.pic_titleBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pic_titleBar.Image = global::PrilaRen.Properties.Resources.title_bar33;
			this.pic_titleBar.Location = new System.Drawing.Point(0, 1);
			this.pic_titleBar.Name = "pic_titleBar";
			this.pic_titleBar.Size = new System.Drawing.Size(847, 19);
			this.pic_titleBar.TabIndex = 1;
			this.pic_titleBar.TabStop = false;
			this.pic_titleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_titleBar_MouseDown);
			this.pic_titleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_titleBar_MouseMove);
			this.pic_titleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_titleBar_MouseUp);
			// 
			// pic_CloseBtnX
			// 
			this.pic_CloseBtnX.BackColor = System.Drawing.Color.DimGray;
			this.pic_CloseBtnX.BackgroundImage = global::PrilaRen.Properties.Resources.cls;
			this.pic_CloseBtnX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pic_CloseBtnX.Location = new System.Drawing.Point(819, 1);
			this.pic_CloseBtnX.Name = "pic_CloseBtnX";
			this.pic_CloseBtnX.Size = new System.Drawing.Size(20, 19);
			this.pic_CloseBtnX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pic_CloseBtnX.TabIndex = 2;
			this.pic_CloseBtnX.TabStop = false;
			this.pic_CloseBtnX.Click += new System.EventHandler(this.pic_closeBtnX_Click);
			// 
			// pic_MinBtn
			// 
			this.pic_MinBtn.BackColor = System.Drawing.Color.DimGray;
			this.pic_MinBtn.BackgroundImage = global::PrilaRen.Properties.Resources.min;
			this.pic_MinBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pic_MinBtn.Location = new System.Drawing.Point(800, 1);
			this.pic_MinBtn.Name = "pic_MinBtn";
			this.pic_MinBtn.Size = new System.Drawing.Size(19, 19);
			this.pic_MinBtn.TabIndex = 3;
			this.pic_MinBtn.TabStop = false;
			this.pic_MinBtn.Click += new System.EventHandler(this.pic_MinBtn_Click);
			// 
			// toolTipInfohomepage
			// 
			this.toolTipInfohomepage.BackColor = System.Drawing.Color.Gainsboro;
			this.toolTipInfohomepage.IsBalloon = true;
			this.toolTipInfohomepage.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipInfohomepage.ToolTipTitle = "Music CD Entered";
			// 
			// locusEffectsProvider
			// 
			this.locusEffectsProvider.FramesPerSecond = 25;
			// 
			// lblConnected
			// 
			this.lblConnected.AutoSize = true;
			this.lblConnected.BackColor = System.Drawing.Color.DarkGray;
			this.lblConnected.ForeColor = System.Drawing.Color.DarkRed;
			this.lblConnected.Location = new System.Drawing.Point(656, 22);
			this.lblConnected.Name = "lblConnected";
			this.lblConnected.Size = new System.Drawing.Size(88, 13);
			this.lblConnected.TabIndex = 91;
			this.lblConnected.Text = "Not Connected...";
			// 
			// TabControl1
			// 
			this.TabControl1.BackColor = System.Drawing.Color.Transparent;
			this.TabControl1.BorderColor = System.Drawing.SystemColors.InactiveBorder;
			this.TabControl1.DrawMode = Boot.UI.TabDrawMode.Normal;
			this.TabControl1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.TabControl1.Location = new System.Drawing.Point(6, 12);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 1;
			this.TabControl1.SelectedTabColor = System.Drawing.Color.White;
			this.TabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.TabControl1.ShowTabsArea = true;
			this.TabControl1.Size = new System.Drawing.Size(833, 681);
			this.TabControl1.TabColor = System.Drawing.Color.White;
			this.TabControl1.TabGradientColor = System.Drawing.Color.Gray;
			this.TabControl1.TabHeight = 20;
			this.TabControl1.TabIndex = 92;
			this.TabControl1.Tabs.AddRange(new Boot.UI.SimpleTabPage[] {
            this.simpleTabPage1,
            this.simpleTabPage2,
            this.simpleTabPage3,
            this.simpleTabPage4,
            this.simpleTabPage5,
            this.simpleTabPage6});
			this.TabControl1.TabsBackColor = System.Drawing.Color.DarkGray;
			this.TabControl1.Text = "simpleTabControl1";
			// 
			// simpleTabPage1
			// 
			this.simpleTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage1.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage1.Controls.Add(this.lblDVDlvlCount);
			this.simpleTabPage1.Controls.Add(this.lblCDlvlCount);
			this.simpleTabPage1.Controls.Add(this.picDVDlevelDefault);
			this.simpleTabPage1.Controls.Add(this.picCDlevelDefault);
			this.simpleTabPage1.Controls.Add(this.lblCollectionLevelText);
			this.simpleTabPage1.Controls.Add(this.picZallezaLink);
			this.simpleTabPage1.Controls.Add(this.grpLoginInfo);
			this.simpleTabPage1.Controls.Add(this.lblTotalCount);
			this.simpleTabPage1.Controls.Add(this.lblShelfHome);
			this.simpleTabPage1.Controls.Add(this.picRedButtonShelf);
			this.simpleTabPage1.Controls.Add(this.lblIndexHome);
			this.simpleTabPage1.Controls.Add(this.picRedButtonIndexHome);
			this.simpleTabPage1.Controls.Add(this.lblMP3Home);
			this.simpleTabPage1.Controls.Add(this.picRedButtonAddMP3Home);
			this.simpleTabPage1.Controls.Add(this.lblAddTitleHome);
			this.simpleTabPage1.Controls.Add(this.picRedButtonAddTitleHome);
			this.simpleTabPage1.Controls.Add(this.lblIhaveEntered);
			this.simpleTabPage1.Controls.Add(this.panel2);
			this.simpleTabPage1.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage1.Name = "simpleTabPage1";
			this.simpleTabPage1.Size = new System.Drawing.Size(831, 654);
			this.simpleTabPage1.TabIndex = 0;
			this.simpleTabPage1.Text = "My Media Library";
			// 
			// lblDVDlvlCount
			// 
			this.lblDVDlvlCount.AutoSize = true;
			this.lblDVDlvlCount.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDVDlvlCount.Location = new System.Drawing.Point(731, 19);
			this.lblDVDlvlCount.Name = "lblDVDlvlCount";
			this.lblDVDlvlCount.Size = new System.Drawing.Size(0, 23);
			this.lblDVDlvlCount.TabIndex = 149;
			// 
			// lblCDlvlCount
			// 
			this.lblCDlvlCount.AutoSize = true;
			this.lblCDlvlCount.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCDlvlCount.Location = new System.Drawing.Point(606, 19);
			this.lblCDlvlCount.Name = "lblCDlvlCount";
			this.lblCDlvlCount.Size = new System.Drawing.Size(0, 23);
			this.lblCDlvlCount.TabIndex = 148;
			// 
			// picDVDlevelDefault
			// 
			this.picDVDlevelDefault.Image = global::PrilaRen.Properties.Resources.DEFAULT__DVD;
			this.picDVDlevelDefault.Location = new System.Drawing.Point(678, 5);
			this.picDVDlevelDefault.Name = "picDVDlevelDefault";
			this.picDVDlevelDefault.Size = new System.Drawing.Size(50, 50);
			this.picDVDlevelDefault.TabIndex = 147;
			this.picDVDlevelDefault.TabStop = false;
			// 
			// picCDlevelDefault
			// 
			this.picCDlevelDefault.Image = global::PrilaRen.Properties.Resources.DEFAULT__CD;
			this.picCDlevelDefault.Location = new System.Drawing.Point(553, 5);
			this.picCDlevelDefault.Name = "picCDlevelDefault";
			this.picCDlevelDefault.Size = new System.Drawing.Size(50, 50);
			this.picCDlevelDefault.TabIndex = 146;
			this.picCDlevelDefault.TabStop = false;
			// 
			// lblCollectionLevelText
			// 
			this.lblCollectionLevelText.AutoSize = true;
			this.lblCollectionLevelText.Font = new System.Drawing.Font("Ethnocentric", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCollectionLevelText.ForeColor = System.Drawing.Color.Silver;
			this.lblCollectionLevelText.Location = new System.Drawing.Point(360, 22);
			this.lblCollectionLevelText.Name = "lblCollectionLevelText";
			this.lblCollectionLevelText.Size = new System.Drawing.Size(180, 16);
			this.lblCollectionLevelText.TabIndex = 145;
			this.lblCollectionLevelText.Text = "COLLECTION LEVEL :";
			// 
			// picZallezaLink
			// 
			this.picZallezaLink.Image = global::PrilaRen.Properties.Resources.zalleza;
			this.picZallezaLink.Location = new System.Drawing.Point(673, 626);
			this.picZallezaLink.Name = "picZallezaLink";
			this.picZallezaLink.Size = new System.Drawing.Size(145, 22);
			this.picZallezaLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picZallezaLink.TabIndex = 144;
			this.picZallezaLink.TabStop = false;
			this.picZallezaLink.MouseLeave += new System.EventHandler(this.picZallezaLink_MouseLeave);
			this.picZallezaLink.Click += new System.EventHandler(this.picZallezaLink_Click);
			this.picZallezaLink.MouseHover += new System.EventHandler(this.picZallezaLink_MouseHover);
			// 
			// grpLoginInfo
			// 
			this.grpLoginInfo.BackColor = System.Drawing.Color.Transparent;
			this.grpLoginInfo.Controls.Add(this.cbkAutoSyncStartup);
			this.grpLoginInfo.Controls.Add(this.ckbRemember);
			this.grpLoginInfo.Controls.Add(this.btn_login);
			this.grpLoginInfo.Controls.Add(this.txtUserName);
			this.grpLoginInfo.Controls.Add(this.label3);
			this.grpLoginInfo.Controls.Add(this.lblUsername);
			this.grpLoginInfo.Controls.Add(this.txtPassword);
			this.grpLoginInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpLoginInfo.ForeColor = System.Drawing.Color.Silver;
			this.grpLoginInfo.Location = new System.Drawing.Point(552, 484);
			this.grpLoginInfo.Name = "grpLoginInfo";
			this.grpLoginInfo.Size = new System.Drawing.Size(221, 130);
			this.grpLoginInfo.TabIndex = 142;
			this.grpLoginInfo.TabStop = false;
			this.grpLoginInfo.Text = "Login Information";
			// 
			// cbkAutoSyncStartup
			// 
			this.cbkAutoSyncStartup.AutoSize = true;
			this.cbkAutoSyncStartup.Enabled = false;
			this.cbkAutoSyncStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbkAutoSyncStartup.ForeColor = System.Drawing.Color.Black;
			this.cbkAutoSyncStartup.Location = new System.Drawing.Point(12, 102);
			this.cbkAutoSyncStartup.Name = "cbkAutoSyncStartup";
			this.cbkAutoSyncStartup.Size = new System.Drawing.Size(130, 17);
			this.cbkAutoSyncStartup.TabIndex = 69;
			this.cbkAutoSyncStartup.Text = "Auto-Sync on Start-up";
			this.cbkAutoSyncStartup.UseVisualStyleBackColor = true;
			this.cbkAutoSyncStartup.CheckedChanged += new System.EventHandler(this.cbkAutoSyncStartup_CheckedChanged);
			// 
			// ckbRemember
			// 
			this.ckbRemember.AutoSize = true;
			this.ckbRemember.Enabled = false;
			this.ckbRemember.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckbRemember.ForeColor = System.Drawing.Color.Black;
			this.ckbRemember.Location = new System.Drawing.Point(12, 79);
			this.ckbRemember.Name = "ckbRemember";
			this.ckbRemember.Size = new System.Drawing.Size(95, 17);
			this.ckbRemember.TabIndex = 68;
			this.ckbRemember.Text = "Remember Me";
			this.ckbRemember.UseVisualStyleBackColor = true;
			this.ckbRemember.CheckedChanged += new System.EventHandler(this.ckbRemember_CheckedChanged);
			// 
			// btn_login
			// 
			this.btn_login.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_login.ForeColor = System.Drawing.Color.Black;
			this.btn_login.Location = new System.Drawing.Point(136, 75);
			this.btn_login.Name = "btn_login";
			this.btn_login.Size = new System.Drawing.Size(67, 23);
			this.btn_login.TabIndex = 65;
			this.btn_login.Text = "Log On";
			this.btn_login.UseVisualStyleBackColor = true;
			this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
			// 
			// txtUserName
			// 
			this.txtUserName.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtUserName.Location = new System.Drawing.Point(75, 20);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(128, 20);
			this.txtUserName.TabIndex = 62;
			this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label3.Location = new System.Drawing.Point(9, 49);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 61;
			this.label3.Text = "Password:";
			// 
			// lblUsername
			// 
			this.lblUsername.AutoSize = true;
			this.lblUsername.BackColor = System.Drawing.Color.Transparent;
			this.lblUsername.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblUsername.Location = new System.Drawing.Point(9, 23);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(67, 13);
			this.lblUsername.TabIndex = 60;
			this.lblUsername.Text = "Username:";
			// 
			// txtPassword
			// 
			this.txtPassword.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtPassword.Enabled = false;
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(75, 46);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '×';
			this.txtPassword.Size = new System.Drawing.Size(128, 20);
			this.txtPassword.TabIndex = 63;
			this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
			// 
			// lblTotalCount
			// 
			this.lblTotalCount.AutoSize = true;
			this.lblTotalCount.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalCount.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalCount.ForeColor = System.Drawing.Color.Black;
			this.lblTotalCount.Location = new System.Drawing.Point(217, 19);
			this.lblTotalCount.Name = "lblTotalCount";
			this.lblTotalCount.Size = new System.Drawing.Size(91, 23);
			this.lblTotalCount.TabIndex = 141;
			this.lblTotalCount.Text = "0 Titles";
			// 
			// lblShelfHome
			// 
			this.lblShelfHome.AutoSize = true;
			this.lblShelfHome.BackColor = System.Drawing.Color.Transparent;
			this.lblShelfHome.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.lblShelfHome.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblShelfHome.Location = new System.Drawing.Point(83, 595);
			this.lblShelfHome.Name = "lblShelfHome";
			this.lblShelfHome.Size = new System.Drawing.Size(179, 18);
			this.lblShelfHome.TabIndex = 140;
			this.lblShelfHome.Text = "View Titles on Shelf";
			this.lblShelfHome.MouseLeave += new System.EventHandler(this.lblShelfHome_MouseLeave);
			this.lblShelfHome.Click += new System.EventHandler(this.lblShelfHome_Click);
			this.lblShelfHome.MouseHover += new System.EventHandler(this.lblShelfHome_MouseHover);
			// 
			// picRedButtonShelf
			// 
			this.picRedButtonShelf.BackColor = System.Drawing.Color.Transparent;
			this.picRedButtonShelf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picRedButtonShelf.Image = global::PrilaRen.Properties.Resources._2RED;
			this.picRedButtonShelf.InitialImage = null;
			this.picRedButtonShelf.Location = new System.Drawing.Point(36, 587);
			this.picRedButtonShelf.Name = "picRedButtonShelf";
			this.picRedButtonShelf.Size = new System.Drawing.Size(43, 43);
			this.picRedButtonShelf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picRedButtonShelf.TabIndex = 139;
			this.picRedButtonShelf.TabStop = false;
			this.picRedButtonShelf.WaitOnLoad = true;
			this.picRedButtonShelf.MouseLeave += new System.EventHandler(this.picRedButtonShelf_MouseLeave);
			this.picRedButtonShelf.Click += new System.EventHandler(this.picRedButtonShelf_Click);
			this.picRedButtonShelf.MouseHover += new System.EventHandler(this.picRedButtonShelf_MouseHover);
			// 
			// lblIndexHome
			// 
			this.lblIndexHome.AutoSize = true;
			this.lblIndexHome.BackColor = System.Drawing.Color.Transparent;
			this.lblIndexHome.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.lblIndexHome.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblIndexHome.Location = new System.Drawing.Point(83, 552);
			this.lblIndexHome.Name = "lblIndexHome";
			this.lblIndexHome.Size = new System.Drawing.Size(183, 18);
			this.lblIndexHome.TabIndex = 138;
			this.lblIndexHome.Text = "Search Your Library";
			this.lblIndexHome.MouseLeave += new System.EventHandler(this.lblIndexHome_MouseLeave);
			this.lblIndexHome.Click += new System.EventHandler(this.lblIndexHome_Click);
			this.lblIndexHome.MouseHover += new System.EventHandler(this.lblIndexHome_MouseHover);
			// 
			// picRedButtonIndexHome
			// 
			this.picRedButtonIndexHome.BackColor = System.Drawing.Color.Transparent;
			this.picRedButtonIndexHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picRedButtonIndexHome.Image = global::PrilaRen.Properties.Resources._2RED;
			this.picRedButtonIndexHome.InitialImage = null;
			this.picRedButtonIndexHome.Location = new System.Drawing.Point(36, 542);
			this.picRedButtonIndexHome.Name = "picRedButtonIndexHome";
			this.picRedButtonIndexHome.Size = new System.Drawing.Size(43, 43);
			this.picRedButtonIndexHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picRedButtonIndexHome.TabIndex = 137;
			this.picRedButtonIndexHome.TabStop = false;
			this.picRedButtonIndexHome.WaitOnLoad = true;
			this.picRedButtonIndexHome.MouseLeave += new System.EventHandler(this.picRedButtonIndexHome_MouseLeave);
			this.picRedButtonIndexHome.Click += new System.EventHandler(this.picRedButtonIndexHome_Click);
			this.picRedButtonIndexHome.MouseHover += new System.EventHandler(this.picRedButtonIndexHome_MouseHover);
			// 
			// lblMP3Home
			// 
			this.lblMP3Home.AutoSize = true;
			this.lblMP3Home.BackColor = System.Drawing.Color.Transparent;
			this.lblMP3Home.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.lblMP3Home.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblMP3Home.Location = new System.Drawing.Point(83, 506);
			this.lblMP3Home.Name = "lblMP3Home";
			this.lblMP3Home.Size = new System.Drawing.Size(289, 18);
			this.lblMP3Home.TabIndex = 136;
			this.lblMP3Home.Text = "Create Index Card For MP3 Disc";
			this.lblMP3Home.MouseLeave += new System.EventHandler(this.lblMP3Home_MouseLeave);
			this.lblMP3Home.Click += new System.EventHandler(this.lblMP3Home_Click);
			this.lblMP3Home.MouseHover += new System.EventHandler(this.lblMP3Home_MouseHover);
			// 
			// picRedButtonAddMP3Home
			// 
			this.picRedButtonAddMP3Home.BackColor = System.Drawing.Color.Transparent;
			this.picRedButtonAddMP3Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picRedButtonAddMP3Home.Image = global::PrilaRen.Properties.Resources._2RED;
			this.picRedButtonAddMP3Home.InitialImage = null;
			this.picRedButtonAddMP3Home.Location = new System.Drawing.Point(36, 496);
			this.picRedButtonAddMP3Home.Name = "picRedButtonAddMP3Home";
			this.picRedButtonAddMP3Home.Size = new System.Drawing.Size(43, 43);
			this.picRedButtonAddMP3Home.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picRedButtonAddMP3Home.TabIndex = 135;
			this.picRedButtonAddMP3Home.TabStop = false;
			this.picRedButtonAddMP3Home.WaitOnLoad = true;
			this.picRedButtonAddMP3Home.MouseLeave += new System.EventHandler(this.picRedButtonAddMP3Home_MouseLeave);
			this.picRedButtonAddMP3Home.Click += new System.EventHandler(this.picRedButtonAddMP3Home_Click);
			this.picRedButtonAddMP3Home.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picRedButtonAddMP3Home_Click);
			this.picRedButtonAddMP3Home.MouseHover += new System.EventHandler(this.picRedButtonAddMP3Home_MouseHover);
			// 
			// lblAddTitleHome
			// 
			this.lblAddTitleHome.AutoSize = true;
			this.lblAddTitleHome.BackColor = System.Drawing.Color.Transparent;
			this.lblAddTitleHome.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.lblAddTitleHome.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblAddTitleHome.Location = new System.Drawing.Point(83, 461);
			this.lblAddTitleHome.Name = "lblAddTitleHome";
			this.lblAddTitleHome.Size = new System.Drawing.Size(232, 18);
			this.lblAddTitleHome.TabIndex = 134;
			this.lblAddTitleHome.Text = "Add Title to Media Library";
			this.lblAddTitleHome.MouseLeave += new System.EventHandler(this.lblAddTitleHome_MouseLeave);
			this.lblAddTitleHome.Click += new System.EventHandler(this.lblAddTitleHome_Click);
			this.lblAddTitleHome.MouseHover += new System.EventHandler(this.lblAddTitleHome_MouseHover);
			// 
			// picRedButtonAddTitleHome
			// 
			this.picRedButtonAddTitleHome.BackColor = System.Drawing.Color.Transparent;
			this.picRedButtonAddTitleHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picRedButtonAddTitleHome.Image = global::PrilaRen.Properties.Resources._2RED1;
			this.picRedButtonAddTitleHome.InitialImage = null;
			this.picRedButtonAddTitleHome.Location = new System.Drawing.Point(36, 450);
			this.picRedButtonAddTitleHome.Name = "picRedButtonAddTitleHome";
			this.picRedButtonAddTitleHome.Size = new System.Drawing.Size(43, 43);
			this.picRedButtonAddTitleHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picRedButtonAddTitleHome.TabIndex = 133;
			this.picRedButtonAddTitleHome.TabStop = false;
			this.picRedButtonAddTitleHome.WaitOnLoad = true;
			this.picRedButtonAddTitleHome.MouseLeave += new System.EventHandler(this.picRedButtonAddTitleHome_MouseLeave);
			this.picRedButtonAddTitleHome.Click += new System.EventHandler(this.picRedButtonAddTitleHome_Click);
			this.picRedButtonAddTitleHome.MouseHover += new System.EventHandler(this.picRedButtonAddTitleHome_MouseHover);
			// 
			// lblIhaveEntered
			// 
			this.lblIhaveEntered.AutoSize = true;
			this.lblIhaveEntered.BackColor = System.Drawing.Color.Transparent;
			this.lblIhaveEntered.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIhaveEntered.ForeColor = System.Drawing.Color.Black;
			this.lblIhaveEntered.Location = new System.Drawing.Point(36, 19);
			this.lblIhaveEntered.Name = "lblIhaveEntered";
			this.lblIhaveEntered.Size = new System.Drawing.Size(179, 23);
			this.lblIhaveEntered.TabIndex = 132;
			this.lblIhaveEntered.Text = "I Have Entered ";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(16)))));
			this.panel2.BackgroundImage = global::PrilaRen.Properties.Resources.BMM_HOME_GRADIENT;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.picLentHomeIcon);
			this.panel2.Controls.Add(this.picIndexHomeIcon);
			this.panel2.Controls.Add(this.picWantedHomeIcon);
			this.panel2.Controls.Add(this.picMovieHomeIcon);
			this.panel2.Controls.Add(this.picMusicHomeIcon);
			this.panel2.Controls.Add(this.lblTotalLent);
			this.panel2.Controls.Add(this.lblIndexCount);
			this.panel2.Controls.Add(this.lblWantedCount);
			this.panel2.Controls.Add(this.lblMP3DiscCount);
			this.panel2.Controls.Add(this.lblCDcount);
			this.panel2.Controls.Add(this.lblDVDcount);
			this.panel2.Controls.Add(this.picMP3HomeIcon);
			this.panel2.Location = new System.Drawing.Point(39, 58);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(734, 376);
			this.panel2.TabIndex = 131;
			// 
			// picLentHomeIcon
			// 
			this.picLentHomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picLentHomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_LENT_OUT1;
			this.picLentHomeIcon.Location = new System.Drawing.Point(172, 210);
			this.picLentHomeIcon.Name = "picLentHomeIcon";
			this.picLentHomeIcon.Size = new System.Drawing.Size(159, 121);
			this.picLentHomeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picLentHomeIcon.TabIndex = 0;
			this.picLentHomeIcon.TabStop = false;
			this.picLentHomeIcon.MouseLeave += new System.EventHandler(this.picLentHomeIcon_MouseLeave);
			this.picLentHomeIcon.MouseHover += new System.EventHandler(this.picLentHomeIcon_MouseHover);
			// 
			// picIndexHomeIcon
			// 
			this.picIndexHomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picIndexHomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_INDEX_LIST_NEW_BG;
			this.picIndexHomeIcon.Location = new System.Drawing.Point(604, 210);
			this.picIndexHomeIcon.Name = "picIndexHomeIcon";
			this.picIndexHomeIcon.Size = new System.Drawing.Size(120, 121);
			this.picIndexHomeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIndexHomeIcon.TabIndex = 1;
			this.picIndexHomeIcon.TabStop = false;
			this.picIndexHomeIcon.Visible = false;
			this.picIndexHomeIcon.MouseLeave += new System.EventHandler(this.picIndexHomeIcon_MouseLeave);
			this.picIndexHomeIcon.MouseHover += new System.EventHandler(this.picIndexHomeIcon_MouseHover);
			// 
			// picWantedHomeIcon
			// 
			this.picWantedHomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picWantedHomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_WANTED_LIST;
			this.picWantedHomeIcon.Location = new System.Drawing.Point(416, 200);
			this.picWantedHomeIcon.Name = "picWantedHomeIcon";
			this.picWantedHomeIcon.Size = new System.Drawing.Size(134, 131);
			this.picWantedHomeIcon.TabIndex = 2;
			this.picWantedHomeIcon.TabStop = false;
			this.picWantedHomeIcon.MouseLeave += new System.EventHandler(this.picWantedHomeIcon_MouseLeave);
			this.picWantedHomeIcon.MouseHover += new System.EventHandler(this.picWantedHomeIcon_MouseHover);
			// 
			// picMovieHomeIcon
			// 
			this.picMovieHomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picMovieHomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_DVD;
			this.picMovieHomeIcon.Location = new System.Drawing.Point(299, 10);
			this.picMovieHomeIcon.Name = "picMovieHomeIcon";
			this.picMovieHomeIcon.Size = new System.Drawing.Size(130, 121);
			this.picMovieHomeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMovieHomeIcon.TabIndex = 3;
			this.picMovieHomeIcon.TabStop = false;
			this.picMovieHomeIcon.MouseLeave += new System.EventHandler(this.picMovieHomeIcon_MouseLeave);
			this.picMovieHomeIcon.MouseHover += new System.EventHandler(this.picMovieHomeIcon_MouseHover);
			// 
			// picMusicHomeIcon
			// 
			this.picMusicHomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picMusicHomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_CD;
			this.picMusicHomeIcon.Location = new System.Drawing.Point(81, 10);
			this.picMusicHomeIcon.Name = "picMusicHomeIcon";
			this.picMusicHomeIcon.Size = new System.Drawing.Size(130, 121);
			this.picMusicHomeIcon.TabIndex = 5;
			this.picMusicHomeIcon.TabStop = false;
			this.picMusicHomeIcon.MouseLeave += new System.EventHandler(this.picMusicHomeIcon_MouseLeave);
			this.picMusicHomeIcon.MouseHover += new System.EventHandler(this.picMusicHomeIcon_MouseHover);
			// 
			// lblTotalLent
			// 
			this.lblTotalLent.AutoSize = true;
			this.lblTotalLent.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalLent.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblTotalLent.ForeColor = System.Drawing.Color.White;
			this.lblTotalLent.Location = new System.Drawing.Point(223, 337);
			this.lblTotalLent.Name = "lblTotalLent";
			this.lblTotalLent.Size = new System.Drawing.Size(42, 34);
			this.lblTotalLent.TabIndex = 15;
			this.lblTotalLent.Text = "0";
			// 
			// lblIndexCount
			// 
			this.lblIndexCount.AutoSize = true;
			this.lblIndexCount.BackColor = System.Drawing.Color.Transparent;
			this.lblIndexCount.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblIndexCount.ForeColor = System.Drawing.Color.White;
			this.lblIndexCount.Location = new System.Drawing.Point(635, 334);
			this.lblIndexCount.Name = "lblIndexCount";
			this.lblIndexCount.Size = new System.Drawing.Size(42, 34);
			this.lblIndexCount.TabIndex = 14;
			this.lblIndexCount.Text = "0";
			this.lblIndexCount.Visible = false;
			// 
			// lblWantedCount
			// 
			this.lblWantedCount.AutoSize = true;
			this.lblWantedCount.BackColor = System.Drawing.Color.Transparent;
			this.lblWantedCount.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblWantedCount.ForeColor = System.Drawing.Color.White;
			this.lblWantedCount.Location = new System.Drawing.Point(457, 337);
			this.lblWantedCount.Name = "lblWantedCount";
			this.lblWantedCount.Size = new System.Drawing.Size(42, 34);
			this.lblWantedCount.TabIndex = 13;
			this.lblWantedCount.Text = "0";
			// 
			// lblMP3DiscCount
			// 
			this.lblMP3DiscCount.AutoSize = true;
			this.lblMP3DiscCount.BackColor = System.Drawing.Color.Transparent;
			this.lblMP3DiscCount.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblMP3DiscCount.ForeColor = System.Drawing.Color.White;
			this.lblMP3DiscCount.Location = new System.Drawing.Point(568, 139);
			this.lblMP3DiscCount.Name = "lblMP3DiscCount";
			this.lblMP3DiscCount.Size = new System.Drawing.Size(42, 34);
			this.lblMP3DiscCount.TabIndex = 8;
			this.lblMP3DiscCount.Text = "0";
			// 
			// lblCDcount
			// 
			this.lblCDcount.AutoSize = true;
			this.lblCDcount.BackColor = System.Drawing.Color.Transparent;
			this.lblCDcount.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblCDcount.ForeColor = System.Drawing.Color.White;
			this.lblCDcount.Location = new System.Drawing.Point(113, 139);
			this.lblCDcount.Name = "lblCDcount";
			this.lblCDcount.Size = new System.Drawing.Size(42, 34);
			this.lblCDcount.TabIndex = 7;
			this.lblCDcount.Text = "0";
			// 
			// lblDVDcount
			// 
			this.lblDVDcount.AutoSize = true;
			this.lblDVDcount.BackColor = System.Drawing.Color.Transparent;
			this.lblDVDcount.Font = new System.Drawing.Font("Ethnocentric", 20F, System.Drawing.FontStyle.Italic);
			this.lblDVDcount.ForeColor = System.Drawing.Color.White;
			this.lblDVDcount.Location = new System.Drawing.Point(342, 139);
			this.lblDVDcount.Name = "lblDVDcount";
			this.lblDVDcount.Size = new System.Drawing.Size(42, 34);
			this.lblDVDcount.TabIndex = 6;
			this.lblDVDcount.Text = "0";
			// 
			// picMP3HomeIcon
			// 
			this.picMP3HomeIcon.BackColor = System.Drawing.Color.Transparent;
			this.picMP3HomeIcon.Image = global::PrilaRen.Properties.Resources.HOME_MP3_DISC;
			this.picMP3HomeIcon.Location = new System.Drawing.Point(545, 10);
			this.picMP3HomeIcon.Name = "picMP3HomeIcon";
			this.picMP3HomeIcon.Size = new System.Drawing.Size(90, 121);
			this.picMP3HomeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMP3HomeIcon.TabIndex = 4;
			this.picMP3HomeIcon.TabStop = false;
			this.picMP3HomeIcon.MouseLeave += new System.EventHandler(this.picMP3HomeIcon_MouseLeave);
			this.picMP3HomeIcon.MouseHover += new System.EventHandler(this.picMP3HomeIcon_MouseHover);
			// 
			// simpleTabPage2
			// 
			this.simpleTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage2.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage2.Controls.Add(this.btnDVDaddToWanted);
			this.simpleTabPage2.Controls.Add(this.btnDVDaddToLib);
			this.simpleTabPage2.Controls.Add(this.progressBar1);
			this.simpleTabPage2.Controls.Add(this.grpBoxWebCamScan);
			this.simpleTabPage2.Controls.Add(this.grpBoxMoreInfo);
			this.simpleTabPage2.Controls.Add(this.lblTotalPages);
			this.simpleTabPage2.Controls.Add(this.btnPrevPage);
			this.simpleTabPage2.Controls.Add(this.btnNextPage);
			this.simpleTabPage2.Controls.Add(this.lblUpdated);
			this.simpleTabPage2.Controls.Add(this.lblItems);
			this.simpleTabPage2.Controls.Add(this.listItems);
			this.simpleTabPage2.Controls.Add(this.grpBoxSearchFor);
			this.simpleTabPage2.Controls.Add(this.pictureBox);
			this.simpleTabPage2.Controls.Add(this.pictureBox1);
			this.simpleTabPage2.Controls.Add(this.JalbevikBCrd);
			this.simpleTabPage2.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage2.Name = "simpleTabPage2";
			this.simpleTabPage2.Size = new System.Drawing.Size(831, 654);
			this.simpleTabPage2.TabIndex = 1;
			this.simpleTabPage2.TabVisible = false;
			this.simpleTabPage2.Text = "Add Title";
			// 
			// btnDVDaddToWanted
			// 
			this.btnDVDaddToWanted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.btnDVDaddToWanted.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnDVDaddToWanted.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDVDaddToWanted.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDVDaddToWanted.Location = new System.Drawing.Point(650, 533);
			this.btnDVDaddToWanted.Name = "btnDVDaddToWanted";
			this.btnDVDaddToWanted.Size = new System.Drawing.Size(117, 36);
			this.btnDVDaddToWanted.TabIndex = 114;
			this.btnDVDaddToWanted.Text = "Add to Wanted List";
			this.btnDVDaddToWanted.UseVisualStyleBackColor = false;
			this.btnDVDaddToWanted.Click += new System.EventHandler(this.btnDVDaddToWanted_Click);
			// 
			// btnDVDaddToLib
			// 
			this.btnDVDaddToLib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.btnDVDaddToLib.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnDVDaddToLib.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDVDaddToLib.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDVDaddToLib.Location = new System.Drawing.Point(523, 533);
			this.btnDVDaddToLib.Name = "btnDVDaddToLib";
			this.btnDVDaddToLib.Size = new System.Drawing.Size(117, 36);
			this.btnDVDaddToLib.TabIndex = 113;
			this.btnDVDaddToLib.Text = "Add to Library";
			this.btnDVDaddToLib.UseVisualStyleBackColor = false;
			this.btnDVDaddToLib.Click += new System.EventHandler(this.btnDVDaddToLib_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(26, 636);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(783, 13);
			this.progressBar1.TabIndex = 112;
			// 
			// grpBoxWebCamScan
			// 
			this.grpBoxWebCamScan.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxWebCamScan.Controls.Add(this.ckBoxUseWebCam);
			this.grpBoxWebCamScan.Controls.Add(this.ckBoxAutoUpdate);
			this.grpBoxWebCamScan.Controls.Add(this.BarCodeLabel);
			this.grpBoxWebCamScan.Controls.Add(this.lblUPCFound);
			this.grpBoxWebCamScan.Controls.Add(this.btnScanBarCode);
			this.grpBoxWebCamScan.Controls.Add(this.picWebCamBack);
			this.grpBoxWebCamScan.Controls.Add(this.videoPanel);
			this.grpBoxWebCamScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpBoxWebCamScan.Location = new System.Drawing.Point(25, 398);
			this.grpBoxWebCamScan.Name = "grpBoxWebCamScan";
			this.grpBoxWebCamScan.Size = new System.Drawing.Size(354, 232);
			this.grpBoxWebCamScan.TabIndex = 110;
			this.grpBoxWebCamScan.TabStop = false;
			this.grpBoxWebCamScan.Text = "WEBCAM SCAN";
			// 
			// ckBoxUseWebCam
			// 
			this.ckBoxUseWebCam.AutoSize = true;
			this.ckBoxUseWebCam.BackColor = System.Drawing.Color.Transparent;
			this.ckBoxUseWebCam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ckBoxUseWebCam.Location = new System.Drawing.Point(5, 209);
			this.ckBoxUseWebCam.Name = "ckBoxUseWebCam";
			this.ckBoxUseWebCam.Size = new System.Drawing.Size(153, 17);
			this.ckBoxUseWebCam.TabIndex = 74;
			this.ckBoxUseWebCam.Text = "Use WebCam Scanner";
			this.ckBoxUseWebCam.UseVisualStyleBackColor = false;
			this.ckBoxUseWebCam.CheckedChanged += new System.EventHandler(this.ckBoxUseWebCam_CheckedChanged);
			// 
			// ckBoxAutoUpdate
			// 
			this.ckBoxAutoUpdate.AutoSize = true;
			this.ckBoxAutoUpdate.BackColor = System.Drawing.Color.Transparent;
			this.ckBoxAutoUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ckBoxAutoUpdate.Location = new System.Drawing.Point(165, 210);
			this.ckBoxAutoUpdate.Name = "ckBoxAutoUpdate";
			this.ckBoxAutoUpdate.Size = new System.Drawing.Size(139, 17);
			this.ckBoxAutoUpdate.TabIndex = 75;
			this.ckBoxAutoUpdate.Text = "Auto Update Library";
			this.ckBoxAutoUpdate.UseMnemonic = false;
			this.ckBoxAutoUpdate.UseVisualStyleBackColor = false;
			this.ckBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.ckBoxAutoUpdate_CheckedChanged);
			// 
			// BarCodeLabel
			// 
			this.BarCodeLabel.AutoSize = true;
			this.BarCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.BarCodeLabel.Location = new System.Drawing.Point(263, 52);
			this.BarCodeLabel.Name = "BarCodeLabel";
			this.BarCodeLabel.Size = new System.Drawing.Size(54, 13);
			this.BarCodeLabel.TabIndex = 62;
			this.BarCodeLabel.Text = "Bar Code:";
			this.BarCodeLabel.Visible = false;
			// 
			// lblUPCFound
			// 
			this.lblUPCFound.AutoSize = true;
			this.lblUPCFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblUPCFound.Location = new System.Drawing.Point(263, 65);
			this.lblUPCFound.Name = "lblUPCFound";
			this.lblUPCFound.Size = new System.Drawing.Size(83, 13);
			this.lblUPCFound.TabIndex = 60;
			this.lblUPCFound.Text = "Waiting for UPC";
			this.lblUPCFound.Visible = false;
			// 
			// btnScanBarCode
			// 
			this.btnScanBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnScanBarCode.Location = new System.Drawing.Point(269, 20);
			this.btnScanBarCode.Name = "btnScanBarCode";
			this.btnScanBarCode.Size = new System.Drawing.Size(65, 28);
			this.btnScanBarCode.TabIndex = 57;
			this.btnScanBarCode.Text = "Start Scan";
			this.btnScanBarCode.UseVisualStyleBackColor = true;
			this.btnScanBarCode.Visible = false;
			this.btnScanBarCode.Click += new System.EventHandler(this.btnScanBarCode_Click);
			// 
			// picWebCamBack
			// 
			this.picWebCamBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picWebCamBack.Image = global::PrilaRen.Properties.Resources.CAM;
			this.picWebCamBack.Location = new System.Drawing.Point(13, 14);
			this.picWebCamBack.Name = "picWebCamBack";
			this.picWebCamBack.Size = new System.Drawing.Size(322, 191);
			this.picWebCamBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWebCamBack.TabIndex = 76;
			this.picWebCamBack.TabStop = false;
			// 
			// videoPanel
			// 
			this.videoPanel.BackColor = System.Drawing.Color.White;
			this.videoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.videoPanel.Location = new System.Drawing.Point(12, 14);
			this.videoPanel.Name = "videoPanel";
			this.videoPanel.Size = new System.Drawing.Size(251, 193);
			this.videoPanel.TabIndex = 2;
			this.videoPanel.Visible = false;
			// 
			// grpBoxMoreInfo
			// 
			this.grpBoxMoreInfo.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxMoreInfo.Controls.Add(this.lblNbDisc);
			this.grpBoxMoreInfo.Controls.Add(this.btnPrevDisc);
			this.grpBoxMoreInfo.Controls.Add(this.btnNextDisc);
			this.grpBoxMoreInfo.Controls.Add(this.lstTracks);
			this.grpBoxMoreInfo.Controls.Add(this.lblAudioTracks);
			this.grpBoxMoreInfo.Controls.Add(this.label14);
			this.grpBoxMoreInfo.Controls.Add(this.label13);
			this.grpBoxMoreInfo.Controls.Add(this.label12);
			this.grpBoxMoreInfo.Controls.Add(this.label11);
			this.grpBoxMoreInfo.Controls.Add(this.label10);
			this.grpBoxMoreInfo.Controls.Add(this.label9);
			this.grpBoxMoreInfo.Controls.Add(this.picVidFormat);
			this.grpBoxMoreInfo.Controls.Add(this.lblAsin2);
			this.grpBoxMoreInfo.Controls.Add(this.lstFormat);
			this.grpBoxMoreInfo.Controls.Add(this.lblFormat2);
			this.grpBoxMoreInfo.Controls.Add(this.lblStudio2);
			this.grpBoxMoreInfo.Controls.Add(this.lblRating2);
			this.grpBoxMoreInfo.Controls.Add(this.lblMinutes2);
			this.grpBoxMoreInfo.Controls.Add(this.lblDirector2);
			this.grpBoxMoreInfo.Controls.Add(this.lblTitle2);
			this.grpBoxMoreInfo.Controls.Add(this.picMediumImage);
			this.grpBoxMoreInfo.ForeColor = System.Drawing.Color.Black;
			this.grpBoxMoreInfo.Location = new System.Drawing.Point(488, 10);
			this.grpBoxMoreInfo.Name = "grpBoxMoreInfo";
			this.grpBoxMoreInfo.Size = new System.Drawing.Size(321, 507);
			this.grpBoxMoreInfo.TabIndex = 109;
			this.grpBoxMoreInfo.TabStop = false;
			this.grpBoxMoreInfo.Text = "Movie Title Information";
			// 
			// lblNbDisc
			// 
			this.lblNbDisc.AutoSize = true;
			this.lblNbDisc.Location = new System.Drawing.Point(121, 488);
			this.lblNbDisc.Name = "lblNbDisc";
			this.lblNbDisc.Size = new System.Drawing.Size(0, 13);
			this.lblNbDisc.TabIndex = 74;
			this.lblNbDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrevDisc
			// 
			this.btnPrevDisc.FlatAppearance.BorderSize = 0;
			this.btnPrevDisc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnPrevDisc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnPrevDisc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrevDisc.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevDisc.Image")));
			this.btnPrevDisc.Location = new System.Drawing.Point(6, 481);
			this.btnPrevDisc.Name = "btnPrevDisc";
			this.btnPrevDisc.Size = new System.Drawing.Size(21, 20);
			this.btnPrevDisc.TabIndex = 73;
			this.btnPrevDisc.UseVisualStyleBackColor = true;
			this.btnPrevDisc.Visible = false;
			this.btnPrevDisc.Click += new System.EventHandler(this.btnPrevDisc_Click);
			// 
			// btnNextDisc
			// 
			this.btnNextDisc.FlatAppearance.BorderSize = 0;
			this.btnNextDisc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnNextDisc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnNextDisc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNextDisc.Image = ((System.Drawing.Image)(resources.GetObject("btnNextDisc.Image")));
			this.btnNextDisc.Location = new System.Drawing.Point(281, 481);
			this.btnNextDisc.Name = "btnNextDisc";
			this.btnNextDisc.Size = new System.Drawing.Size(21, 20);
			this.btnNextDisc.TabIndex = 72;
			this.btnNextDisc.UseVisualStyleBackColor = true;
			this.btnNextDisc.Visible = false;
			this.btnNextDisc.Click += new System.EventHandler(this.btnNextDisc_Click);
			// 
			// lstTracks
			// 
			this.lstTracks.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstTracks.FormattingEnabled = true;
			this.lstTracks.Location = new System.Drawing.Point(19, 321);
			this.lstTracks.Name = "lstTracks";
			this.lstTracks.Size = new System.Drawing.Size(273, 147);
			this.lstTracks.TabIndex = 71;
			this.lstTracks.Visible = false;
			// 
			// lblAudioTracks
			// 
			this.lblAudioTracks.AutoSize = true;
			this.lblAudioTracks.BackColor = System.Drawing.Color.Transparent;
			this.lblAudioTracks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAudioTracks.Location = new System.Drawing.Point(16, 306);
			this.lblAudioTracks.Name = "lblAudioTracks";
			this.lblAudioTracks.Size = new System.Drawing.Size(73, 13);
			this.lblAudioTracks.TabIndex = 70;
			this.lblAudioTracks.Text = "Audio Tracks:";
			this.lblAudioTracks.UseMnemonic = false;
			this.lblAudioTracks.Visible = false;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(17, 292);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(35, 13);
			this.label14.TabIndex = 69;
			this.label14.Text = "ASIN:";
			this.label14.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(17, 274);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 13);
			this.label13.TabIndex = 68;
			this.label13.Text = "Studio:";
			this.label13.Visible = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(17, 259);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(74, 13);
			this.label12.TabIndex = 67;
			this.label12.Text = "MPAA Rating:";
			this.label12.Visible = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(17, 242);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(52, 13);
			this.label11.TabIndex = 66;
			this.label11.Text = "Run time:";
			this.label11.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(17, 223);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(47, 13);
			this.label10.TabIndex = 65;
			this.label10.Text = "Director:";
			this.label10.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(17, 206);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 13);
			this.label9.TabIndex = 64;
			this.label9.Text = "Title:";
			this.label9.Visible = false;
			// 
			// picVidFormat
			// 
			this.picVidFormat.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picVidFormat.BackColor = System.Drawing.Color.Transparent;
			this.picVidFormat.Location = new System.Drawing.Point(157, 33);
			this.picVidFormat.Name = "picVidFormat";
			this.picVidFormat.Size = new System.Drawing.Size(111, 21);
			this.picVidFormat.TabIndex = 34;
			this.picVidFormat.TabStop = false;
			this.picVidFormat.WaitOnLoad = true;
			this.picVidFormat.Visible = false;
			// 
			// lblAsin2
			// 
			this.lblAsin2.AutoSize = true;
			this.lblAsin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsin2.Location = new System.Drawing.Point(52, 292);
			this.lblAsin2.Name = "lblAsin2";
			this.lblAsin2.Size = new System.Drawing.Size(0, 13);
			this.lblAsin2.TabIndex = 33;
			// 
			// lstFormat
			// 
			this.lstFormat.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lstFormat.BackColor = System.Drawing.Color.Gainsboro;
			this.lstFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstFormat.FormattingEnabled = true;
			this.lstFormat.Location = new System.Drawing.Point(157, 33);
			this.lstFormat.Name = "lstFormat";
			this.lstFormat.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lstFormat.Size = new System.Drawing.Size(155, 143);
			this.lstFormat.TabIndex = 31;
			this.lstFormat.Visible = false;
			// 
			// lblFormat2
			// 
			this.lblFormat2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblFormat2.AutoSize = true;
			this.lblFormat2.BackColor = System.Drawing.Color.Transparent;
			this.lblFormat2.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormat2.Location = new System.Drawing.Point(157, 19);
			this.lblFormat2.Name = "lblFormat2";
			this.lblFormat2.Size = new System.Drawing.Size(41, 12);
			this.lblFormat2.TabIndex = 30;
			this.lblFormat2.Text = "Format:";
			this.lblFormat2.Visible = false;
			// 
			// lblStudio2
			// 
			this.lblStudio2.AutoSize = true;
			this.lblStudio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStudio2.Location = new System.Drawing.Point(65, 274);
			this.lblStudio2.Name = "lblStudio2";
			this.lblStudio2.Size = new System.Drawing.Size(0, 13);
			this.lblStudio2.TabIndex = 29;
			this.lblStudio2.UseMnemonic = false;
			// 
			// lblRating2
			// 
			this.lblRating2.AutoSize = true;
			this.lblRating2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRating2.Location = new System.Drawing.Point(94, 259);
			this.lblRating2.Name = "lblRating2";
			this.lblRating2.Size = new System.Drawing.Size(0, 13);
			this.lblRating2.TabIndex = 28;
			// 
			// lblMinutes2
			// 
			this.lblMinutes2.AutoSize = true;
			this.lblMinutes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinutes2.Location = new System.Drawing.Point(74, 242);
			this.lblMinutes2.Name = "lblMinutes2";
			this.lblMinutes2.Size = new System.Drawing.Size(0, 13);
			this.lblMinutes2.TabIndex = 27;
			// 
			// lblDirector2
			// 
			this.lblDirector2.AutoSize = true;
			this.lblDirector2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDirector2.Location = new System.Drawing.Point(71, 223);
			this.lblDirector2.Name = "lblDirector2";
			this.lblDirector2.Size = new System.Drawing.Size(0, 13);
			this.lblDirector2.TabIndex = 25;
			this.lblDirector2.UseMnemonic = false;
			// 
			// lblTitle2
			// 
			this.lblTitle2.AutoSize = true;
			this.lblTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle2.Location = new System.Drawing.Point(52, 206);
			this.lblTitle2.Name = "lblTitle2";
			this.lblTitle2.Size = new System.Drawing.Size(0, 13);
			this.lblTitle2.TabIndex = 23;
			this.lblTitle2.UseMnemonic = false;
			// 
			// picMediumImage
			// 
			this.picMediumImage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picMediumImage.BackColor = System.Drawing.Color.Transparent;
			this.picMediumImage.ErrorImage = null;
			this.picMediumImage.ImageLocation = "";
			this.picMediumImage.InitialImage = null;
			this.picMediumImage.Location = new System.Drawing.Point(6, 19);
			this.picMediumImage.Name = "picMediumImage";
			this.picMediumImage.Size = new System.Drawing.Size(146, 175);
			this.picMediumImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMediumImage.TabIndex = 0;
			this.picMediumImage.TabStop = false;
			// 
			// lblTotalPages
			// 
			this.lblTotalPages.AutoSize = true;
			this.lblTotalPages.Location = new System.Drawing.Point(118, 87);
			this.lblTotalPages.Name = "lblTotalPages";
			this.lblTotalPages.Size = new System.Drawing.Size(0, 13);
			this.lblTotalPages.TabIndex = 108;
			this.lblTotalPages.Visible = false;
			// 
			// btnPrevPage
			// 
			this.btnPrevPage.Enabled = false;
			this.btnPrevPage.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrevPage.Location = new System.Drawing.Point(386, 405);
			this.btnPrevPage.Name = "btnPrevPage";
			this.btnPrevPage.Size = new System.Drawing.Size(45, 20);
			this.btnPrevPage.TabIndex = 107;
			this.btnPrevPage.Text = "Prev";
			this.btnPrevPage.UseVisualStyleBackColor = true;
			this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
			// 
			// btnNextPage
			// 
			this.btnNextPage.Enabled = false;
			this.btnNextPage.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNextPage.Location = new System.Drawing.Point(437, 405);
			this.btnNextPage.Name = "btnNextPage";
			this.btnNextPage.Size = new System.Drawing.Size(45, 20);
			this.btnNextPage.TabIndex = 106;
			this.btnNextPage.Text = "Next";
			this.btnNextPage.UseVisualStyleBackColor = true;
			this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
			// 
			// lblUpdated
			// 
			this.lblUpdated.BackColor = System.Drawing.Color.Gainsboro;
			this.lblUpdated.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblUpdated.Location = new System.Drawing.Point(237, 110);
			this.lblUpdated.Name = "lblUpdated";
			this.lblUpdated.Size = new System.Drawing.Size(244, 15);
			this.lblUpdated.TabIndex = 104;
			this.lblUpdated.Text = "Updated:";
			this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUpdated.Visible = false;
			// 
			// lblItems
			// 
			this.lblItems.BackColor = System.Drawing.Color.Gainsboro;
			this.lblItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItems.Location = new System.Drawing.Point(25, 110);
			this.lblItems.Name = "lblItems";
			this.lblItems.Size = new System.Drawing.Size(240, 15);
			this.lblItems.TabIndex = 103;
			this.lblItems.Text = "Items Found:";
			this.lblItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// listItems
			// 
			this.listItems.BackColor = System.Drawing.Color.WhiteSmoke;
			this.listItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeaderUPC,
            this.columnHeaderTitle});
			this.listItems.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listItems.FullRowSelect = true;
			this.listItems.GridLines = true;
			this.listItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listItems.HideSelection = false;
			this.listItems.Location = new System.Drawing.Point(25, 126);
			this.listItems.MultiSelect = false;
			this.listItems.Name = "listItems";
			this.listItems.Scrollable = false;
			this.listItems.Size = new System.Drawing.Size(456, 268);
			this.listItems.SmallImageList = this.imageList1;
			this.listItems.TabIndex = 105;
			this.listItems.TileSize = new System.Drawing.Size(288, 68);
			this.listItems.UseCompatibleStateImageBehavior = false;
			this.listItems.View = System.Windows.Forms.View.Details;
			this.listItems.SelectedIndexChanged += new System.EventHandler(this.listItems_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 32;
			// 
			// columnHeaderUPC
			// 
			this.columnHeaderUPC.Text = "UPC";
			this.columnHeaderUPC.Width = 97;
			// 
			// columnHeaderTitle
			// 
			this.columnHeaderTitle.Text = "Title";
			this.columnHeaderTitle.Width = 318;
			// 
			// grpBoxSearchFor
			// 
			this.grpBoxSearchFor.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxSearchFor.Controls.Add(this.lblKeyOrUpc);
			this.grpBoxSearchFor.Controls.Add(this.label2);
			this.grpBoxSearchFor.Controls.Add(this.picSearch);
			this.grpBoxSearchFor.Controls.Add(this.pictureBox5);
			this.grpBoxSearchFor.Controls.Add(this.txtKeyword);
			this.grpBoxSearchFor.Controls.Add(this.btnUpdate);
			this.grpBoxSearchFor.Controls.Add(this.rabBtnCD);
			this.grpBoxSearchFor.Controls.Add(this.radBtnDVD);
			this.grpBoxSearchFor.Controls.Add(this.lblCurrentPage);
			this.grpBoxSearchFor.Location = new System.Drawing.Point(26, 9);
			this.grpBoxSearchFor.Name = "grpBoxSearchFor";
			this.grpBoxSearchFor.Size = new System.Drawing.Size(456, 99);
			this.grpBoxSearchFor.TabIndex = 102;
			this.grpBoxSearchFor.TabStop = false;
			// 
			// lblKeyOrUpc
			// 
			this.lblKeyOrUpc.AutoSize = true;
			this.lblKeyOrUpc.BackColor = System.Drawing.Color.Transparent;
			this.lblKeyOrUpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblKeyOrUpc.Location = new System.Drawing.Point(199, 42);
			this.lblKeyOrUpc.Name = "lblKeyOrUpc";
			this.lblKeyOrUpc.Size = new System.Drawing.Size(182, 17);
			this.lblKeyOrUpc.TabIndex = 71;
			this.lblKeyOrUpc.Text = "Title/Actor/Artist/Search";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label2.Location = new System.Drawing.Point(105, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(167, 15);
			this.label2.TabIndex = 75;
			this.label2.Text = "Search Online Database:";
			// 
			// picSearch
			// 
			this.picSearch.Image = global::PrilaRen.Properties.Resources.BINOCULAR_GREEN;
			this.picSearch.Location = new System.Drawing.Point(272, 16);
			this.picSearch.Name = "picSearch";
			this.picSearch.Size = new System.Drawing.Size(178, 43);
			this.picSearch.TabIndex = 74;
			this.picSearch.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::PrilaRen.Properties.Resources.ZALLEZA_EXPLORER;
			this.pictureBox5.Location = new System.Drawing.Point(4, 9);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(88, 88);
			this.pictureBox5.TabIndex = 73;
			this.pictureBox5.TabStop = false;
			// 
			// txtKeyword
			// 
			this.txtKeyword.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtKeyword.Enabled = false;
			this.txtKeyword.Location = new System.Drawing.Point(202, 67);
			this.txtKeyword.Name = "txtKeyword";
			this.txtKeyword.Size = new System.Drawing.Size(179, 20);
			this.txtKeyword.TabIndex = 69;
			this.txtKeyword.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Enabled = false;
			this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnUpdate.Location = new System.Drawing.Point(388, 66);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(62, 21);
			this.btnUpdate.TabIndex = 68;
			this.btnUpdate.Text = "Find";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// rabBtnCD
			// 
			this.rabBtnCD.AutoSize = true;
			this.rabBtnCD.Location = new System.Drawing.Point(98, 68);
			this.rabBtnCD.Name = "rabBtnCD";
			this.rabBtnCD.Size = new System.Drawing.Size(73, 17);
			this.rabBtnCD.TabIndex = 30;
			this.rabBtnCD.Text = "Music CDs";
			this.rabBtnCD.UseVisualStyleBackColor = true;
			this.rabBtnCD.CheckedChanged += new System.EventHandler(this.rabBtnCD_CheckedChanged);
			// 
			// radBtnDVD
			// 
			this.radBtnDVD.AutoSize = true;
			this.radBtnDVD.Location = new System.Drawing.Point(98, 46);
			this.radBtnDVD.Name = "radBtnDVD";
			this.radBtnDVD.Size = new System.Drawing.Size(50, 17);
			this.radBtnDVD.TabIndex = 29;
			this.radBtnDVD.Text = "DVDs";
			this.radBtnDVD.UseVisualStyleBackColor = true;
			this.radBtnDVD.CheckedChanged += new System.EventHandler(this.radBtnDVD_CheckedChanged);
			// 
			// lblCurrentPage
			// 
			this.lblCurrentPage.AutoSize = true;
			this.lblCurrentPage.Location = new System.Drawing.Point(6, 69);
			this.lblCurrentPage.Name = "lblCurrentPage";
			this.lblCurrentPage.Size = new System.Drawing.Size(13, 13);
			this.lblCurrentPage.TabIndex = 43;
			this.lblCurrentPage.Text = "1";
			this.lblCurrentPage.Visible = false;
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(60, 126);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(174, 156);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox.TabIndex = 101;
			this.pictureBox.TabStop = false;
			this.pictureBox.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(240, 143);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(119, 105);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 111;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// JalbevikBCrd
			// 
			this.JalbevikBCrd.Enabled = true;
			this.JalbevikBCrd.Location = new System.Drawing.Point(421, 481);
			this.JalbevikBCrd.Name = "JalbevikBCrd";
			this.JalbevikBCrd.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("JalbevikBCrd.OcxState")));
			this.JalbevikBCrd.Size = new System.Drawing.Size(57, 49);
			this.JalbevikBCrd.TabIndex = 115;
			// 
			// simpleTabPage3
			// 
			this.simpleTabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage3.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage3.Controls.Add(this.lblIndexCardStorageLocation);
			this.simpleTabPage3.Controls.Add(this.lblIndexCardName);
			this.simpleTabPage3.Controls.Add(this.lblNumMP3onDisc);
			this.simpleTabPage3.Controls.Add(this.lblVolumeNameIndexCard);
			this.simpleTabPage3.Controls.Add(this.label20);
			this.simpleTabPage3.Controls.Add(this.cbkMP3DiscIndexCardsearch);
			this.simpleTabPage3.Controls.Add(this.lstViewTitlesFound);
			this.simpleTabPage3.Controls.Add(this.lstViewMp3IndexCard);
			this.simpleTabPage3.Controls.Add(this.txtIndexCardsearch);
			this.simpleTabPage3.Controls.Add(this.picIndexCardGoBTN);
			this.simpleTabPage3.Controls.Add(this.btnPDFIndexCard);
			this.simpleTabPage3.Controls.Add(this.btnDeleteIndexCard);
			this.simpleTabPage3.Controls.Add(this.btnOpenIndexCard);
			this.simpleTabPage3.Controls.Add(this.grpMP3Info);
			this.simpleTabPage3.Controls.Add(this.pictureBox6);
			this.simpleTabPage3.Controls.Add(this.pictureBox3);
			this.simpleTabPage3.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage3.Name = "simpleTabPage3";
			this.simpleTabPage3.Size = new System.Drawing.Size(5879, 5086);
			this.simpleTabPage3.TabIndex = 2;
			this.simpleTabPage3.TabVisible = false;
			this.simpleTabPage3.Text = "MP3 Index Card Maker";
			this.simpleTabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.simpleTabPage3_Paint);
			// 
			// lblIndexCardStorageLocation
			// 
			this.lblIndexCardStorageLocation.AutoSize = true;
			this.lblIndexCardStorageLocation.BackColor = System.Drawing.Color.White;
			this.lblIndexCardStorageLocation.Location = new System.Drawing.Point(650, 614);
			this.lblIndexCardStorageLocation.Name = "lblIndexCardStorageLocation";
			this.lblIndexCardStorageLocation.Size = new System.Drawing.Size(70, 13);
			this.lblIndexCardStorageLocation.TabIndex = 70;
			this.lblIndexCardStorageLocation.Text = "Not Assigned";
			this.lblIndexCardStorageLocation.Visible = false;
			// 
			// lblIndexCardName
			// 
			this.lblIndexCardName.AutoSize = true;
			this.lblIndexCardName.BackColor = System.Drawing.Color.White;
			this.lblIndexCardName.Location = new System.Drawing.Point(649, 590);
			this.lblIndexCardName.Name = "lblIndexCardName";
			this.lblIndexCardName.Size = new System.Drawing.Size(47, 13);
			this.lblIndexCardName.TabIndex = 69;
			this.lblIndexCardName.Text = "<none>";
			// 
			// lblNumMP3onDisc
			// 
			this.lblNumMP3onDisc.AutoSize = true;
			this.lblNumMP3onDisc.BackColor = System.Drawing.Color.White;
			this.lblNumMP3onDisc.Location = new System.Drawing.Point(685, 564);
			this.lblNumMP3onDisc.Name = "lblNumMP3onDisc";
			this.lblNumMP3onDisc.Size = new System.Drawing.Size(47, 13);
			this.lblNumMP3onDisc.TabIndex = 68;
			this.lblNumMP3onDisc.Text = "<none>";
			// 
			// lblVolumeNameIndexCard
			// 
			this.lblVolumeNameIndexCard.AutoSize = true;
			this.lblVolumeNameIndexCard.BackColor = System.Drawing.Color.White;
			this.lblVolumeNameIndexCard.Location = new System.Drawing.Point(629, 535);
			this.lblVolumeNameIndexCard.Name = "lblVolumeNameIndexCard";
			this.lblVolumeNameIndexCard.Size = new System.Drawing.Size(47, 13);
			this.lblVolumeNameIndexCard.TabIndex = 67;
			this.lblVolumeNameIndexCard.Text = "<none>";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(60, 45);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(125, 14);
			this.label20.TabIndex = 65;
			this.label20.Text = "MY INDEX CARDS";
			// 
			// cbkMP3DiscIndexCardsearch
			// 
			this.cbkMP3DiscIndexCardsearch.AutoSize = true;
			this.cbkMP3DiscIndexCardsearch.BackColor = System.Drawing.Color.Transparent;
			this.cbkMP3DiscIndexCardsearch.Checked = true;
			this.cbkMP3DiscIndexCardsearch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbkMP3DiscIndexCardsearch.Location = new System.Drawing.Point(436, 20);
			this.cbkMP3DiscIndexCardsearch.Name = "cbkMP3DiscIndexCardsearch";
			this.cbkMP3DiscIndexCardsearch.Size = new System.Drawing.Size(15, 14);
			this.cbkMP3DiscIndexCardsearch.TabIndex = 64;
			this.cbkMP3DiscIndexCardsearch.UseVisualStyleBackColor = false;
			this.cbkMP3DiscIndexCardsearch.Visible = false;
			// 
			// lstViewTitlesFound
			// 
			this.lstViewTitlesFound.AllowReorder = true;
			this.lstViewTitlesFound.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstViewTitlesFound.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.filename,
            this.duration,
            this.sizeMB});
			this.lstViewTitlesFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstViewTitlesFound.GridLines = true;
			this.lstViewTitlesFound.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstViewTitlesFound.LineColor = System.Drawing.Color.White;
			this.lstViewTitlesFound.Location = new System.Drawing.Point(249, 62);
			this.lstViewTitlesFound.MultiSelect = false;
			this.lstViewTitlesFound.Name = "lstViewTitlesFound";
			this.lstViewTitlesFound.Size = new System.Drawing.Size(560, 271);
			this.lstViewTitlesFound.TabIndex = 63;
			this.lstViewTitlesFound.UseCompatibleStateImageBehavior = false;
			this.lstViewTitlesFound.View = System.Windows.Forms.View.Details;
			this.lstViewTitlesFound.SelectedIndexChanged += new System.EventHandler(this.lstViewTitlesFound_SelectedIndexChanged);
			// 
			// filename
			// 
			this.filename.Text = "MP3 Filename";
			this.filename.Width = 372;
			// 
			// duration
			// 
			this.duration.Text = "Duration";
			this.duration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.duration.Width = 82;
			// 
			// sizeMB
			// 
			this.sizeMB.Text = "File Size";
			this.sizeMB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.sizeMB.Width = 84;
			// 
			// lstViewMp3IndexCard
			// 
			this.lstViewMp3IndexCard.BackgroundImage = global::PrilaRen.Properties.Resources.buring_zalleza;
			this.lstViewMp3IndexCard.ContextMenuStrip = this.menuDeleteMP3card;
			this.lstViewMp3IndexCard.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstViewMp3IndexCard.Location = new System.Drawing.Point(21, 62);
			this.lstViewMp3IndexCard.MultiSelect = false;
			this.lstViewMp3IndexCard.Name = "lstViewMp3IndexCard";
			this.lstViewMp3IndexCard.Size = new System.Drawing.Size(206, 569);
			this.lstViewMp3IndexCard.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lstViewMp3IndexCard.TabIndex = 62;
			this.lstViewMp3IndexCard.UseCompatibleStateImageBehavior = false;
			this.lstViewMp3IndexCard.View = System.Windows.Forms.View.List;
			this.lstViewMp3IndexCard.SelectedIndexChanged += new System.EventHandler(this.lstViewMp3IndexCard_SelectedIndexChanged);
			this.lstViewMp3IndexCard.MouseEnter += new System.EventHandler(this.lstViewMp3IndexCard_MouseEnter);
			// 
			// menuDeleteMP3card
			// 
			this.menuDeleteMP3card.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteIndexCard});
			this.menuDeleteMP3card.Name = "contextMenuStrip1";
			this.menuDeleteMP3card.Size = new System.Drawing.Size(117, 26);
			// 
			// deleteIndexCard
			// 
			this.deleteIndexCard.Enabled = false;
			this.deleteIndexCard.Image = global::PrilaRen.Properties.Resources.delete_16x;
			this.deleteIndexCard.Name = "deleteIndexCard";
			this.deleteIndexCard.Size = new System.Drawing.Size(116, 22);
			this.deleteIndexCard.Text = "Delete";
			this.deleteIndexCard.Click += new System.EventHandler(this.deleteIndexCard_Click);
			// 
			// txtIndexCardsearch
			// 
			this.txtIndexCardsearch.Location = new System.Drawing.Point(632, 16);
			this.txtIndexCardsearch.Name = "txtIndexCardsearch";
			this.txtIndexCardsearch.Size = new System.Drawing.Size(150, 20);
			this.txtIndexCardsearch.TabIndex = 61;
			// 
			// picIndexCardGoBTN
			// 
			this.picIndexCardGoBTN.Image = global::PrilaRen.Properties.Resources.new_go;
			this.picIndexCardGoBTN.Location = new System.Drawing.Point(788, 12);
			this.picIndexCardGoBTN.Name = "picIndexCardGoBTN";
			this.picIndexCardGoBTN.Size = new System.Drawing.Size(34, 28);
			this.picIndexCardGoBTN.TabIndex = 60;
			this.picIndexCardGoBTN.TabStop = false;
			this.picIndexCardGoBTN.Click += new System.EventHandler(this.picIndexCardGoBTN_Click);
			// 
			// btnPDFIndexCard
			// 
			this.btnPDFIndexCard.BackColor = System.Drawing.Color.Silver;
			this.btnPDFIndexCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPDFIndexCard.Location = new System.Drawing.Point(249, 491);
			this.btnPDFIndexCard.Name = "btnPDFIndexCard";
			this.btnPDFIndexCard.Size = new System.Drawing.Size(101, 23);
			this.btnPDFIndexCard.TabIndex = 58;
			this.btnPDFIndexCard.Text = "Export To File";
			this.btnPDFIndexCard.UseVisualStyleBackColor = false;
			this.btnPDFIndexCard.Visible = false;
			// 
			// btnDeleteIndexCard
			// 
			this.btnDeleteIndexCard.BackColor = System.Drawing.Color.Silver;
			this.btnDeleteIndexCard.BackgroundImage = global::PrilaRen.Properties.Resources.buttonBackGray;
			this.btnDeleteIndexCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteIndexCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDeleteIndexCard.Location = new System.Drawing.Point(233, 15);
			this.btnDeleteIndexCard.Name = "btnDeleteIndexCard";
			this.btnDeleteIndexCard.Size = new System.Drawing.Size(179, 22);
			this.btnDeleteIndexCard.TabIndex = 57;
			this.btnDeleteIndexCard.Text = "Delete Index Card";
			this.btnDeleteIndexCard.UseVisualStyleBackColor = false;
			this.btnDeleteIndexCard.Click += new System.EventHandler(this.btnDeleteIndexCard_Click);
			// 
			// btnOpenIndexCard
			// 
			this.btnOpenIndexCard.BackColor = System.Drawing.Color.Silver;
			this.btnOpenIndexCard.BackgroundImage = global::PrilaRen.Properties.Resources.buttonBackGray;
			this.btnOpenIndexCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOpenIndexCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpenIndexCard.Location = new System.Drawing.Point(35, 15);
			this.btnOpenIndexCard.Name = "btnOpenIndexCard";
			this.btnOpenIndexCard.Size = new System.Drawing.Size(179, 22);
			this.btnOpenIndexCard.TabIndex = 56;
			this.btnOpenIndexCard.Text = "Create Index Card";
			this.btnOpenIndexCard.UseVisualStyleBackColor = false;
			this.btnOpenIndexCard.Click += new System.EventHandler(this.btnOpenIndexCard_Click);
			// 
			// grpMP3Info
			// 
			this.grpMP3Info.BackColor = System.Drawing.Color.Transparent;
			this.grpMP3Info.Controls.Add(this.lblGenreNameRetreive);
			this.grpMP3Info.Controls.Add(this.label21);
			this.grpMP3Info.Controls.Add(this.lblArtistNameRetreived);
			this.grpMP3Info.Controls.Add(this.lblArtistName);
			this.grpMP3Info.Controls.Add(this.lblAlbumRetreived);
			this.grpMP3Info.Controls.Add(this.lblTrackNameRetreived);
			this.grpMP3Info.Controls.Add(this.lblAlbum);
			this.grpMP3Info.Controls.Add(this.lblTrackName);
			this.grpMP3Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpMP3Info.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpMP3Info.Location = new System.Drawing.Point(249, 349);
			this.grpMP3Info.Name = "grpMP3Info";
			this.grpMP3Info.Size = new System.Drawing.Size(560, 125);
			this.grpMP3Info.TabIndex = 55;
			this.grpMP3Info.TabStop = false;
			this.grpMP3Info.Text = "MP3 File Information";
			// 
			// lblGenreNameRetreive
			// 
			this.lblGenreNameRetreive.AutoSize = true;
			this.lblGenreNameRetreive.Location = new System.Drawing.Point(121, 101);
			this.lblGenreNameRetreive.Name = "lblGenreNameRetreive";
			this.lblGenreNameRetreive.Size = new System.Drawing.Size(49, 13);
			this.lblGenreNameRetreive.TabIndex = 9;
			this.lblGenreNameRetreive.Text = "<none>";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(15, 101);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(49, 13);
			this.label21.TabIndex = 8;
			this.label21.Text = "Genre :";
			// 
			// lblArtistNameRetreived
			// 
			this.lblArtistNameRetreived.AutoSize = true;
			this.lblArtistNameRetreived.Location = new System.Drawing.Point(121, 79);
			this.lblArtistNameRetreived.Name = "lblArtistNameRetreived";
			this.lblArtistNameRetreived.Size = new System.Drawing.Size(49, 13);
			this.lblArtistNameRetreived.TabIndex = 7;
			this.lblArtistNameRetreived.Text = "<none>";
			// 
			// lblArtistName
			// 
			this.lblArtistName.AutoSize = true;
			this.lblArtistName.Location = new System.Drawing.Point(15, 79);
			this.lblArtistName.Name = "lblArtistName";
			this.lblArtistName.Size = new System.Drawing.Size(80, 13);
			this.lblArtistName.TabIndex = 6;
			this.lblArtistName.Text = "Artist Name :";
			// 
			// lblAlbumRetreived
			// 
			this.lblAlbumRetreived.AutoSize = true;
			this.lblAlbumRetreived.Location = new System.Drawing.Point(121, 57);
			this.lblAlbumRetreived.Name = "lblAlbumRetreived";
			this.lblAlbumRetreived.Size = new System.Drawing.Size(49, 13);
			this.lblAlbumRetreived.TabIndex = 5;
			this.lblAlbumRetreived.Text = "<none>";
			// 
			// lblTrackNameRetreived
			// 
			this.lblTrackNameRetreived.AutoSize = true;
			this.lblTrackNameRetreived.Location = new System.Drawing.Point(121, 29);
			this.lblTrackNameRetreived.Name = "lblTrackNameRetreived";
			this.lblTrackNameRetreived.Size = new System.Drawing.Size(49, 13);
			this.lblTrackNameRetreived.TabIndex = 4;
			this.lblTrackNameRetreived.Text = "<none>";
			// 
			// lblAlbum
			// 
			this.lblAlbum.AutoSize = true;
			this.lblAlbum.Location = new System.Drawing.Point(15, 57);
			this.lblAlbum.Name = "lblAlbum";
			this.lblAlbum.Size = new System.Drawing.Size(85, 13);
			this.lblAlbum.TabIndex = 2;
			this.lblAlbum.Text = "Album Name :";
			// 
			// lblTrackName
			// 
			this.lblTrackName.AutoSize = true;
			this.lblTrackName.Location = new System.Drawing.Point(15, 29);
			this.lblTrackName.Name = "lblTrackName";
			this.lblTrackName.Size = new System.Drawing.Size(73, 13);
			this.lblTrackName.TabIndex = 1;
			this.lblTrackName.Text = "Song Title :";
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::PrilaRen.Properties.Resources.INDEXTAB;
			this.pictureBox6.Location = new System.Drawing.Point(521, 480);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(300, 171);
			this.pictureBox6.TabIndex = 72;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::PrilaRen.Properties.Resources._1_mp3search;
			this.pictureBox3.Location = new System.Drawing.Point(0, 12);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(829, 28);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 59;
			this.pictureBox3.TabStop = false;
			// 
			// simpleTabPage4
			// 
			this.simpleTabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage4.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage4.Controls.Add(this.btnDeletetitleStorage);
			this.simpleTabPage4.Controls.Add(this.grpBoxCollectionLVL);
			this.simpleTabPage4.Controls.Add(this.picCD_DVDlogo);
			this.simpleTabPage4.Controls.Add(this.picDiscs);
			this.simpleTabPage4.Controls.Add(this.picTtileStorage);
			this.simpleTabPage4.Controls.Add(this.picBtn_searchStorage);
			this.simpleTabPage4.Controls.Add(this.cbxDVD);
			this.simpleTabPage4.Controls.Add(this.cbxCD);
			this.simpleTabPage4.Controls.Add(this.txtIndexSearch);
			this.simpleTabPage4.Controls.Add(this.btnPDFmake);
			this.simpleTabPage4.Controls.Add(this.grpBoxFileDiscInformation);
			this.simpleTabPage4.Controls.Add(this.grpBoxIndexInfo);
			this.simpleTabPage4.Controls.Add(this.treeViewIndexList);
			this.simpleTabPage4.Controls.Add(this.btn_delIndex);
			this.simpleTabPage4.Controls.Add(this.btn_editIndex);
			this.simpleTabPage4.Controls.Add(this.btn_CreateIndex);
			this.simpleTabPage4.Controls.Add(this.pictureBox2);
			this.simpleTabPage4.Controls.Add(this.grboxInfo2);
			this.simpleTabPage4.Controls.Add(this.listViewIndexList);
			this.simpleTabPage4.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage4.Name = "simpleTabPage4";
			this.simpleTabPage4.Size = new System.Drawing.Size(1462, 1208);
			this.simpleTabPage4.TabIndex = 3;
			this.simpleTabPage4.TabVisible = false;
			this.simpleTabPage4.Text = "Search Title";
			// 
			// btnDeletetitleStorage
			// 
			this.btnDeletetitleStorage.BackColor = System.Drawing.Color.Silver;
			this.btnDeletetitleStorage.BackgroundImage = global::PrilaRen.Properties.Resources.buttonBackGray;
			this.btnDeletetitleStorage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeletetitleStorage.Location = new System.Drawing.Point(216, 16);
			this.btnDeletetitleStorage.Name = "btnDeletetitleStorage";
			this.btnDeletetitleStorage.Size = new System.Drawing.Size(179, 22);
			this.btnDeletetitleStorage.TabIndex = 74;
			this.btnDeletetitleStorage.Text = "Delete Title";
			this.btnDeletetitleStorage.UseVisualStyleBackColor = false;
			this.btnDeletetitleStorage.Click += new System.EventHandler(this.btnDeletetitleStorage_Click);
			// 
			// grpBoxCollectionLVL
			// 
			this.grpBoxCollectionLVL.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxCollectionLVL.Controls.Add(this.picLVLstorage);
			this.grpBoxCollectionLVL.Location = new System.Drawing.Point(700, 536);
			this.grpBoxCollectionLVL.Name = "grpBoxCollectionLVL";
			this.grpBoxCollectionLVL.Size = new System.Drawing.Size(119, 109);
			this.grpBoxCollectionLVL.TabIndex = 70;
			this.grpBoxCollectionLVL.TabStop = false;
			this.grpBoxCollectionLVL.Text = "Collection Level {-}";
			// 
			// picLVLstorage
			// 
			this.picLVLstorage.Location = new System.Drawing.Point(16, 15);
			this.picLVLstorage.Name = "picLVLstorage";
			this.picLVLstorage.Size = new System.Drawing.Size(90, 90);
			this.picLVLstorage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picLVLstorage.TabIndex = 0;
			this.picLVLstorage.TabStop = false;
			// 
			// picCD_DVDlogo
			// 
			this.picCD_DVDlogo.Location = new System.Drawing.Point(18, 255);
			this.picCD_DVDlogo.Name = "picCD_DVDlogo";
			this.picCD_DVDlogo.Size = new System.Drawing.Size(170, 115);
			this.picCD_DVDlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picCD_DVDlogo.TabIndex = 77;
			this.picCD_DVDlogo.TabStop = false;
			// 
			// picDiscs
			// 
			this.picDiscs.Image = global::PrilaRen.Properties.Resources.DISCS;
			this.picDiscs.Location = new System.Drawing.Point(15, 386);
			this.picDiscs.Name = "picDiscs";
			this.picDiscs.Size = new System.Drawing.Size(173, 141);
			this.picDiscs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picDiscs.TabIndex = 76;
			this.picDiscs.TabStop = false;
			// 
			// picTtileStorage
			// 
			this.picTtileStorage.Location = new System.Drawing.Point(18, 51);
			this.picTtileStorage.Name = "picTtileStorage";
			this.picTtileStorage.Size = new System.Drawing.Size(170, 179);
			this.picTtileStorage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picTtileStorage.TabIndex = 75;
			this.picTtileStorage.TabStop = false;
			// 
			// picBtn_searchStorage
			// 
			this.picBtn_searchStorage.Image = global::PrilaRen.Properties.Resources.new_go;
			this.picBtn_searchStorage.Location = new System.Drawing.Point(785, 13);
			this.picBtn_searchStorage.Name = "picBtn_searchStorage";
			this.picBtn_searchStorage.Size = new System.Drawing.Size(34, 28);
			this.picBtn_searchStorage.TabIndex = 73;
			this.picBtn_searchStorage.TabStop = false;
			this.picBtn_searchStorage.Click += new System.EventHandler(this.picBtn_searchStorage_Click);
			// 
			// cbxDVD
			// 
			this.cbxDVD.AutoSize = true;
			this.cbxDVD.BackColor = System.Drawing.Color.Transparent;
			this.cbxDVD.Checked = true;
			this.cbxDVD.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxDVD.ForeColor = System.Drawing.Color.Transparent;
			this.cbxDVD.Location = new System.Drawing.Point(503, 20);
			this.cbxDVD.Name = "cbxDVD";
			this.cbxDVD.Size = new System.Drawing.Size(15, 14);
			this.cbxDVD.TabIndex = 67;
			this.cbxDVD.UseVisualStyleBackColor = false;
			// 
			// cbxCD
			// 
			this.cbxCD.AutoSize = true;
			this.cbxCD.BackColor = System.Drawing.Color.Transparent;
			this.cbxCD.Checked = true;
			this.cbxCD.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxCD.ForeColor = System.Drawing.Color.Transparent;
			this.cbxCD.Location = new System.Drawing.Point(424, 20);
			this.cbxCD.Name = "cbxCD";
			this.cbxCD.Size = new System.Drawing.Size(15, 14);
			this.cbxCD.TabIndex = 68;
			this.cbxCD.UseVisualStyleBackColor = false;
			// 
			// txtIndexSearch
			// 
			this.txtIndexSearch.Location = new System.Drawing.Point(581, 17);
			this.txtIndexSearch.Margin = new System.Windows.Forms.Padding(0);
			this.txtIndexSearch.Name = "txtIndexSearch";
			this.txtIndexSearch.Size = new System.Drawing.Size(191, 20);
			this.txtIndexSearch.TabIndex = 62;
			this.txtIndexSearch.Text = "<type search pattern here>";
			this.txtIndexSearch.GotFocus += new System.EventHandler(this.txtIndexSearch_GotFocus);
			// 
			// btnPDFmake
			// 
			this.btnPDFmake.BackColor = System.Drawing.Color.Silver;
			this.btnPDFmake.BackgroundImage = global::PrilaRen.Properties.Resources.buttonBackGray;
			this.btnPDFmake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPDFmake.Location = new System.Drawing.Point(17, 16);
			this.btnPDFmake.Name = "btnPDFmake";
			this.btnPDFmake.Size = new System.Drawing.Size(179, 22);
			this.btnPDFmake.TabIndex = 70;
			this.btnPDFmake.Text = "Export to File";
			this.btnPDFmake.UseVisualStyleBackColor = false;
			this.btnPDFmake.Click += new System.EventHandler(this.btnPDFmake_Click);
			// 
			// grpBoxFileDiscInformation
			// 
			this.grpBoxFileDiscInformation.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxFileDiscInformation.Controls.Add(this.lblRating);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblRatingLabel);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblFormat);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblLength);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblArtistDirector);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblTitle);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblLengthLabel);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblFormatLabel);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblArtistStudioLabel);
			this.grpBoxFileDiscInformation.Controls.Add(this.lblDicsTitleLable);
			this.grpBoxFileDiscInformation.Location = new System.Drawing.Point(15, 536);
			this.grpBoxFileDiscInformation.Name = "grpBoxFileDiscInformation";
			this.grpBoxFileDiscInformation.Size = new System.Drawing.Size(679, 109);
			this.grpBoxFileDiscInformation.TabIndex = 64;
			this.grpBoxFileDiscInformation.TabStop = false;
			this.grpBoxFileDiscInformation.Text = "Disc / File Information";
			// 
			// lblRating
			// 
			this.lblRating.AutoSize = true;
			this.lblRating.Location = new System.Drawing.Point(103, 79);
			this.lblRating.Name = "lblRating";
			this.lblRating.Size = new System.Drawing.Size(47, 13);
			this.lblRating.TabIndex = 13;
			this.lblRating.Text = "<none>";
			// 
			// lblRatingLabel
			// 
			this.lblRatingLabel.AutoSize = true;
			this.lblRatingLabel.Location = new System.Drawing.Point(6, 79);
			this.lblRatingLabel.Name = "lblRatingLabel";
			this.lblRatingLabel.Size = new System.Drawing.Size(73, 13);
			this.lblRatingLabel.TabIndex = 12;
			this.lblRatingLabel.Text = "MPAA Rating:";
			// 
			// lblFormat
			// 
			this.lblFormat.AutoSize = true;
			this.lblFormat.Location = new System.Drawing.Point(103, 64);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(47, 13);
			this.lblFormat.TabIndex = 9;
			this.lblFormat.Text = "<none>";
			// 
			// lblLength
			// 
			this.lblLength.AutoSize = true;
			this.lblLength.Location = new System.Drawing.Point(103, 49);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(47, 13);
			this.lblLength.TabIndex = 8;
			this.lblLength.Text = "<none>";
			// 
			// lblArtistDirector
			// 
			this.lblArtistDirector.AutoSize = true;
			this.lblArtistDirector.Location = new System.Drawing.Point(103, 34);
			this.lblArtistDirector.Name = "lblArtistDirector";
			this.lblArtistDirector.Size = new System.Drawing.Size(47, 13);
			this.lblArtistDirector.TabIndex = 7;
			this.lblArtistDirector.Text = "<none>";
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(103, 19);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(570, 13);
			this.lblTitle.TabIndex = 6;
			this.lblTitle.Text = "<none>";
			// 
			// lblLengthLabel
			// 
			this.lblLengthLabel.AutoSize = true;
			this.lblLengthLabel.Location = new System.Drawing.Point(6, 49);
			this.lblLengthLabel.Name = "lblLengthLabel";
			this.lblLengthLabel.Size = new System.Drawing.Size(44, 13);
			this.lblLengthLabel.TabIndex = 3;
			this.lblLengthLabel.Text = "Length:";
			// 
			// lblFormatLabel
			// 
			this.lblFormatLabel.AutoSize = true;
			this.lblFormatLabel.Location = new System.Drawing.Point(6, 64);
			this.lblFormatLabel.Name = "lblFormatLabel";
			this.lblFormatLabel.Size = new System.Drawing.Size(45, 13);
			this.lblFormatLabel.TabIndex = 2;
			this.lblFormatLabel.Text = "Format:";
			// 
			// lblArtistStudioLabel
			// 
			this.lblArtistStudioLabel.AutoSize = true;
			this.lblArtistStudioLabel.Location = new System.Drawing.Point(6, 34);
			this.lblArtistStudioLabel.Name = "lblArtistStudioLabel";
			this.lblArtistStudioLabel.Size = new System.Drawing.Size(77, 13);
			this.lblArtistStudioLabel.TabIndex = 1;
			this.lblArtistStudioLabel.Text = "Artist / Studio:";
			// 
			// lblDicsTitleLable
			// 
			this.lblDicsTitleLable.AutoSize = true;
			this.lblDicsTitleLable.Location = new System.Drawing.Point(6, 19);
			this.lblDicsTitleLable.Name = "lblDicsTitleLable";
			this.lblDicsTitleLable.Size = new System.Drawing.Size(53, 13);
			this.lblDicsTitleLable.TabIndex = 0;
			this.lblDicsTitleLable.Text = "Disc Title:";
			// 
			// listViewIndexList
			// 
			this.listViewIndexList.AllowReorder = true;
			this.listViewIndexList.BackColor = System.Drawing.Color.WhiteSmoke;
			this.listViewIndexList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
			this.listViewIndexList.FullRowSelect = true;
			this.listViewIndexList.GridLines = true;
			this.listViewIndexList.LineColor = System.Drawing.Color.Lavender;
			this.listViewIndexList.Location = new System.Drawing.Point(204, 51);
			this.listViewIndexList.MultiSelect = false;
			this.listViewIndexList.Name = "listViewIndexList";
			this.listViewIndexList.ShowItemToolTips = true;
			this.listViewIndexList.Size = new System.Drawing.Size(615, 476);
			this.listViewIndexList.TabIndex = 63;
			this.listViewIndexList.UseCompatibleStateImageBehavior = false;
			this.listViewIndexList.View = System.Windows.Forms.View.Details;
			this.listViewIndexList.SelectedIndexChanged += new System.EventHandler(this.listViewIndexList_SelectedIndexChanged);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Media";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Titles";
			this.columnHeader3.Width = 543;
			// 
			// grpBoxIndexInfo
			// 
			this.grpBoxIndexInfo.BackColor = System.Drawing.Color.Transparent;
			this.grpBoxIndexInfo.Controls.Add(this.lblPercentFree);
			this.grpBoxIndexInfo.Controls.Add(this.lblnumEntries);
			this.grpBoxIndexInfo.Controls.Add(this.lblPercentUsed);
			this.grpBoxIndexInfo.Controls.Add(this.lblCapacity);
			this.grpBoxIndexInfo.Controls.Add(this.lblStorageLocation);
			this.grpBoxIndexInfo.Controls.Add(this.lblStorageName);
			this.grpBoxIndexInfo.Controls.Add(this.txtDescStorage);
			this.grpBoxIndexInfo.Controls.Add(this.label18);
			this.grpBoxIndexInfo.Controls.Add(this.label17);
			this.grpBoxIndexInfo.Controls.Add(this.label16);
			this.grpBoxIndexInfo.Controls.Add(this.label15);
			this.grpBoxIndexInfo.Controls.Add(this.label8);
			this.grpBoxIndexInfo.Controls.Add(this.label7);
			this.grpBoxIndexInfo.Controls.Add(this.label5);
			this.grpBoxIndexInfo.Location = new System.Drawing.Point(261, 274);
			this.grpBoxIndexInfo.Name = "grpBoxIndexInfo";
			this.grpBoxIndexInfo.Size = new System.Drawing.Size(312, 232);
			this.grpBoxIndexInfo.TabIndex = 61;
			this.grpBoxIndexInfo.TabStop = false;
			this.grpBoxIndexInfo.Text = "Index Information";
			// 
			// lblPercentFree
			// 
			this.lblPercentFree.AutoSize = true;
			this.lblPercentFree.Location = new System.Drawing.Point(103, 126);
			this.lblPercentFree.Name = "lblPercentFree";
			this.lblPercentFree.Size = new System.Drawing.Size(47, 13);
			this.lblPercentFree.TabIndex = 13;
			this.lblPercentFree.Text = "<none>";
			// 
			// lblnumEntries
			// 
			this.lblnumEntries.AutoSize = true;
			this.lblnumEntries.Location = new System.Drawing.Point(103, 86);
			this.lblnumEntries.Name = "lblnumEntries";
			this.lblnumEntries.Size = new System.Drawing.Size(47, 13);
			this.lblnumEntries.TabIndex = 12;
			this.lblnumEntries.Text = "<none>";
			// 
			// lblPercentUsed
			// 
			this.lblPercentUsed.AutoSize = true;
			this.lblPercentUsed.Location = new System.Drawing.Point(103, 113);
			this.lblPercentUsed.Name = "lblPercentUsed";
			this.lblPercentUsed.Size = new System.Drawing.Size(47, 13);
			this.lblPercentUsed.TabIndex = 11;
			this.lblPercentUsed.Text = "<none>";
			// 
			// lblCapacity
			// 
			this.lblCapacity.AutoSize = true;
			this.lblCapacity.Location = new System.Drawing.Point(103, 68);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(47, 13);
			this.lblCapacity.TabIndex = 10;
			this.lblCapacity.Text = "<none>";
			// 
			// lblStorageLocation
			// 
			this.lblStorageLocation.AutoSize = true;
			this.lblStorageLocation.Location = new System.Drawing.Point(103, 38);
			this.lblStorageLocation.Name = "lblStorageLocation";
			this.lblStorageLocation.Size = new System.Drawing.Size(47, 13);
			this.lblStorageLocation.TabIndex = 9;
			this.lblStorageLocation.Text = "<none>";
			// 
			// lblStorageName
			// 
			this.lblStorageName.AutoSize = true;
			this.lblStorageName.Location = new System.Drawing.Point(103, 25);
			this.lblStorageName.Name = "lblStorageName";
			this.lblStorageName.Size = new System.Drawing.Size(47, 13);
			this.lblStorageName.TabIndex = 8;
			this.lblStorageName.Text = "<none>";
			// 
			// txtDescStorage
			// 
			this.txtDescStorage.BackColor = System.Drawing.Color.LightGray;
			this.txtDescStorage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDescStorage.Enabled = false;
			this.txtDescStorage.ForeColor = System.Drawing.Color.White;
			this.txtDescStorage.Location = new System.Drawing.Point(12, 179);
			this.txtDescStorage.Multiline = true;
			this.txtDescStorage.Name = "txtDescStorage";
			this.txtDescStorage.Size = new System.Drawing.Size(289, 47);
			this.txtDescStorage.TabIndex = 7;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 163);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 13);
			this.label18.TabIndex = 6;
			this.label18.Text = "Description:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 38);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(92, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "Storage Location:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 126);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(47, 13);
			this.label16.TabIndex = 4;
			this.label16.Text = "% Free:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 113);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "% used:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 25);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Storage Name:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 68);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Capacity:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "# of Entries:";
			// 
			// treeViewIndexList
			// 
			this.treeViewIndexList.AllowDrop = true;
			this.treeViewIndexList.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeViewIndexList.ContextMenuStrip = this.menuDeleteIndexList;
			this.treeViewIndexList.Location = new System.Drawing.Point(604, 201);
			this.treeViewIndexList.Name = "treeViewIndexList";
			treeIndexRoot.Name = "treeIndexRoot";
			treeIndexRoot.Text = "My Index Lists";
			this.treeViewIndexList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeIndexRoot});
			this.treeViewIndexList.Size = new System.Drawing.Size(191, 137);
			this.treeViewIndexList.TabIndex = 60;
			this.treeViewIndexList.LostFocus += new System.EventHandler(this.treeViewIndexList_LostFocus);
			this.treeViewIndexList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewIndexList_NodeMouseClick);
			// 
			// menuDeleteIndexList
			// 
			this.menuDeleteIndexList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteIndexList});
			this.menuDeleteIndexList.Name = "menuDeleteIndexList";
			this.menuDeleteIndexList.Size = new System.Drawing.Size(117, 26);
			// 
			// deleteIndexList
			// 
			this.deleteIndexList.Image = global::PrilaRen.Properties.Resources.delete_16x;
			this.deleteIndexList.Name = "deleteIndexList";
			this.deleteIndexList.Size = new System.Drawing.Size(116, 22);
			this.deleteIndexList.Text = "Delete";
			this.deleteIndexList.Click += new System.EventHandler(this.deleteIndexList_Click);
			// 
			// btn_delIndex
			// 
			this.btn_delIndex.BackColor = System.Drawing.SystemColors.Control;
			this.btn_delIndex.Enabled = false;
			this.btn_delIndex.Location = new System.Drawing.Point(252, 77);
			this.btn_delIndex.Name = "btn_delIndex";
			this.btn_delIndex.Size = new System.Drawing.Size(108, 22);
			this.btn_delIndex.TabIndex = 59;
			this.btn_delIndex.Text = "Delete Index List";
			this.btn_delIndex.UseVisualStyleBackColor = false;
			this.btn_delIndex.Click += new System.EventHandler(this.btn_delIndex_Click);
			// 
			// btn_editIndex
			// 
			this.btn_editIndex.Location = new System.Drawing.Point(550, 152);
			this.btn_editIndex.Name = "btn_editIndex";
			this.btn_editIndex.Size = new System.Drawing.Size(108, 22);
			this.btn_editIndex.TabIndex = 58;
			this.btn_editIndex.Text = "Edit Index List";
			this.btn_editIndex.UseVisualStyleBackColor = true;
			this.btn_editIndex.Click += new System.EventHandler(this.btn_editIndex_Click);
			// 
			// btn_CreateIndex
			// 
			this.btn_CreateIndex.Location = new System.Drawing.Point(699, 152);
			this.btn_CreateIndex.Name = "btn_CreateIndex";
			this.btn_CreateIndex.Size = new System.Drawing.Size(108, 22);
			this.btn_CreateIndex.TabIndex = 57;
			this.btn_CreateIndex.Text = "Create Index List";
			this.btn_CreateIndex.UseVisualStyleBackColor = true;
			this.btn_CreateIndex.Click += new System.EventHandler(this.btn_CreateIndex_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::PrilaRen.Properties.Resources.SEARCH_TITLE_NEW_BAR;
			this.pictureBox2.Location = new System.Drawing.Point(1, 13);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(829, 30);
			this.pictureBox2.TabIndex = 72;
			this.pictureBox2.TabStop = false;
			// 
			// grboxInfo2
			// 
			this.grboxInfo2.BackColor = System.Drawing.Color.Transparent;
			this.grboxInfo2.Controls.Add(this.lblLocation);
			this.grboxInfo2.Controls.Add(this.label19);
			this.grboxInfo2.Controls.Add(this.lblMediaType);
			this.grboxInfo2.Controls.Add(this.lblPosition);
			this.grboxInfo2.Controls.Add(this.label24);
			this.grboxInfo2.Controls.Add(this.label23);
			this.grboxInfo2.Location = new System.Drawing.Point(604, 344);
			this.grboxInfo2.Name = "grboxInfo2";
			this.grboxInfo2.Size = new System.Drawing.Size(119, 109);
			this.grboxInfo2.TabIndex = 69;
			this.grboxInfo2.TabStop = false;
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Location = new System.Drawing.Point(6, 91);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(47, 13);
			this.lblLocation.TabIndex = 20;
			this.lblLocation.Text = "<none>";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 77);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(79, 13);
			this.label19.TabIndex = 19;
			this.label19.Text = "Storage Name:";
			// 
			// lblMediaType
			// 
			this.lblMediaType.AutoSize = true;
			this.lblMediaType.Location = new System.Drawing.Point(6, 34);
			this.lblMediaType.Name = "lblMediaType";
			this.lblMediaType.Size = new System.Drawing.Size(47, 13);
			this.lblMediaType.TabIndex = 18;
			this.lblMediaType.Text = "<none>";
			// 
			// lblPosition
			// 
			this.lblPosition.AutoSize = true;
			this.lblPosition.Location = new System.Drawing.Point(60, 57);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Size = new System.Drawing.Size(47, 13);
			this.lblPosition.TabIndex = 17;
			this.lblPosition.Text = "<none>";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 16);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(66, 13);
			this.label24.TabIndex = 16;
			this.label24.Text = "Media Type:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(6, 57);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(48, 13);
			this.label23.TabIndex = 15;
			this.label23.Text = "Position:";
			// 
			// simpleTabPage5
			// 
			this.simpleTabPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage5.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage5.Controls.Add(this.lblPageSeperator);
			this.simpleTabPage5.Controls.Add(this.lblLibPageNow);
			this.simpleTabPage5.Controls.Add(this.lblviewLibPagesTotal);
			this.simpleTabPage5.Controls.Add(this.btnViewPrev);
			this.simpleTabPage5.Controls.Add(this.btnViewNext);
			this.simpleTabPage5.Controls.Add(this.listStorage);
			this.simpleTabPage5.Controls.Add(this.treeViewIndex);
			this.simpleTabPage5.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage5.Name = "simpleTabPage5";
			this.simpleTabPage5.Size = new System.Drawing.Size(12820, 11180);
			this.simpleTabPage5.TabIndex = 4;
			this.simpleTabPage5.TabVisible = false;
			this.simpleTabPage5.Text = "View Library";
			// 
			// lblPageSeperator
			// 
			this.lblPageSeperator.AutoSize = true;
			this.lblPageSeperator.Location = new System.Drawing.Point(531, 615);
			this.lblPageSeperator.Name = "lblPageSeperator";
			this.lblPageSeperator.Size = new System.Drawing.Size(11, 13);
			this.lblPageSeperator.TabIndex = 15;
			this.lblPageSeperator.Text = "/";
			this.lblPageSeperator.Visible = false;
			// 
			// lblLibPageNow
			// 
			this.lblLibPageNow.AutoSize = true;
			this.lblLibPageNow.Location = new System.Drawing.Point(503, 615);
			this.lblLibPageNow.Name = "lblLibPageNow";
			this.lblLibPageNow.Size = new System.Drawing.Size(13, 13);
			this.lblLibPageNow.TabIndex = 14;
			this.lblLibPageNow.Text = "1";
			this.lblLibPageNow.Visible = false;
			// 
			// lblviewLibPagesTotal
			// 
			this.lblviewLibPagesTotal.AutoSize = true;
			this.lblviewLibPagesTotal.Location = new System.Drawing.Point(563, 615);
			this.lblviewLibPagesTotal.Name = "lblviewLibPagesTotal";
			this.lblviewLibPagesTotal.Size = new System.Drawing.Size(0, 13);
			this.lblviewLibPagesTotal.TabIndex = 13;
			this.lblviewLibPagesTotal.Visible = false;
			// 
			// btnViewPrev
			// 
			this.btnViewPrev.Enabled = false;
			this.btnViewPrev.Location = new System.Drawing.Point(392, 608);
			this.btnViewPrev.Name = "btnViewPrev";
			this.btnViewPrev.Size = new System.Drawing.Size(63, 20);
			this.btnViewPrev.TabIndex = 12;
			this.btnViewPrev.Text = "Prev";
			this.btnViewPrev.UseVisualStyleBackColor = true;
			this.btnViewPrev.Click += new System.EventHandler(this.btnViewPrev_Click);
			// 
			// btnViewNext
			// 
			this.btnViewNext.Enabled = false;
			this.btnViewNext.Location = new System.Drawing.Point(631, 608);
			this.btnViewNext.Name = "btnViewNext";
			this.btnViewNext.Size = new System.Drawing.Size(63, 20);
			this.btnViewNext.TabIndex = 11;
			this.btnViewNext.Text = "Next";
			this.btnViewNext.UseVisualStyleBackColor = true;
			this.btnViewNext.Click += new System.EventHandler(this.btnViewNext_Click);
			// 
			// listStorage
			// 
			this.listStorage.Alignment = System.Windows.Forms.ListViewAlignment.Default;
			this.listStorage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
			this.listStorage.BackgroundImage = global::PrilaRen.Properties.Resources.shelf_empty;
			this.listStorage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listStorage.ContextMenuStrip = this.menuDeleteTitle;
			this.listStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listStorage.ForeColor = System.Drawing.Color.Transparent;
			this.listStorage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listStorage.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
			this.listStorage.LabelWrap = false;
			this.listStorage.LargeImageList = this.coverList;
			this.listStorage.Location = new System.Drawing.Point(234, 18);
			this.listStorage.MultiSelect = false;
			this.listStorage.Name = "listStorage";
			this.listStorage.Scrollable = false;
			this.listStorage.Size = new System.Drawing.Size(584, 560);
			this.listStorage.SmallImageList = this.imageList2;
			this.listStorage.TabIndex = 10;
			this.listStorage.TileSize = new System.Drawing.Size(8, 8);
			this.listStorage.UseCompatibleStateImageBehavior = false;
			this.listStorage.SelectedIndexChanged += new System.EventHandler(this.listStorage_SelectedIndexChanged);
			// 
			// menuDeleteTitle
			// 
			this.menuDeleteTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteTitle});
			this.menuDeleteTitle.Name = "menuDeleteTitle";
			this.menuDeleteTitle.Size = new System.Drawing.Size(117, 26);
			// 
			// deleteTitle
			// 
			this.deleteTitle.Image = global::PrilaRen.Properties.Resources.delete_16x;
			this.deleteTitle.Name = "deleteTitle";
			this.deleteTitle.Size = new System.Drawing.Size(116, 22);
			this.deleteTitle.Text = "Delete";
			this.deleteTitle.Click += new System.EventHandler(this.deleteTitle_Click);
			// 
			// treeViewIndex
			// 
			this.treeViewIndex.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeViewIndex.ContextMenuStrip = this.menuDeleteTitle;
			this.treeViewIndex.ImageIndex = 0;
			this.treeViewIndex.ImageList = this.treeIndexImageList;
			this.treeViewIndex.ItemHeight = 18;
			this.treeViewIndex.Location = new System.Drawing.Point(19, 18);
			this.treeViewIndex.Name = "treeViewIndex";
			collectionDVDChild.ImageKey = "DVD.jpg";
			collectionDVDChild.Name = "collectionDVDChild";
			collectionDVDChild.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			collectionDVDChild.SelectedImageIndex = 1;
			collectionDVDChild.StateImageKey = "(none)";
			collectionDVDChild.Text = "DVD Titles";
			collectionCdChild.ImageKey = "CD.jpg";
			collectionCdChild.Name = "collectionCdChild";
			collectionCdChild.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			collectionCdChild.SelectedImageIndex = 2;
			collectionCdChild.Text = "Music CD Titles";
			collectionMP3Child.ImageKey = "(default)";
			collectionMP3Child.Name = "collectionMP3Child";
			collectionMP3Child.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			collectionMP3Child.StateImageKey = "(none)";
			collectionMP3Child.Text = "MP3 Discs";
			treeCollectionRoot.ImageIndex = 6;
			treeCollectionRoot.Name = "treeCollectionRoot";
			treeCollectionRoot.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			treeCollectionRoot.SelectedImageIndex = 6;
			treeCollectionRoot.StateImageKey = "(none)";
			treeCollectionRoot.Text = "Your Collection";
			this.treeViewIndex.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeCollectionRoot});
			this.treeViewIndex.SelectedImageIndex = 0;
			this.treeViewIndex.ShowLines = false;
			this.treeViewIndex.Size = new System.Drawing.Size(196, 556);
			this.treeViewIndex.StateImageList = this.treeIndexImageList;
			this.treeViewIndex.TabIndex = 9;
			this.treeViewIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewIndex_AfterSelect);
			// 
			// simpleTabPage6
			// 
			this.simpleTabPage6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.simpleTabPage6.BackColor = System.Drawing.Color.Transparent;
			this.simpleTabPage6.Controls.Add(this.panel1);
			this.simpleTabPage6.Location = new System.Drawing.Point(0, 0);
			this.simpleTabPage6.Name = "simpleTabPage6";
			this.simpleTabPage6.Size = new System.Drawing.Size(14713, 12842);
			this.simpleTabPage6.TabIndex = 5;
			this.simpleTabPage6.Text = "Help";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Controls.Add(this.helpBrowser);
			this.panel1.Location = new System.Drawing.Point(7, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(819, 637);
			this.panel1.TabIndex = 1;
			// 
			// helpBrowser
			// 
			this.helpBrowser.Location = new System.Drawing.Point(3, 3);
			this.helpBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.helpBrowser.Name = "helpBrowser";
			this.helpBrowser.ScriptErrorsSuppressed = true;
			this.helpBrowser.Size = new System.Drawing.Size(813, 631);
			this.helpBrowser.TabIndex = 0;
			this.helpBrowser.Url = new System.Uri("http://www.mediahelp.example/APPhelp/index.html", System.UriKind.Absolute);
			this.helpBrowser.WebBrowserShortcutsEnabled = false;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(846, 705);
			this.Controls.Add(this.lblConnected);
			this.Controls.Add(this.pic_MinBtn);
			this.Controls.Add(this.pic_CloseBtnX);
			this.Controls.Add(this.pic_titleBar);
			this.Controls.Add(this.TabControl1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 500);
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZALLEZA Media Manager";
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.pic_titleBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_CloseBtnX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_MinBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TabControl1)).EndInit();
			this.simpleTabPage1.ResumeLayout(false);
			this.simpleTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDVDlevelDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCDlevelDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picZallezaLink)).EndInit();
			this.grpLoginInfo.ResumeLayout(false);
			this.grpLoginInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonShelf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonIndexHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonAddMP3Home)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRedButtonAddTitleHome)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLentHomeIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndexHomeIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picWantedHomeIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMovieHomeIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMusicHomeIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMP3HomeIcon)).EndInit();
			this.simpleTabPage2.ResumeLayout(false);
			this.simpleTabPage2.PerformLayout();
			this.grpBoxWebCamScan.ResumeLayout(false);
			this.grpBoxWebCamScan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWebCamBack)).EndInit();
			this.grpBoxMoreInfo.ResumeLayout(false);
			this.grpBoxMoreInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVidFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMediumImage)).EndInit();
			this.grpBoxSearchFor.ResumeLayout(false);
			this.grpBoxSearchFor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.JalbevikBCrd)).EndInit();
			this.simpleTabPage3.ResumeLayout(false);
			this.simpleTabPage3.PerformLayout();
			this.menuDeleteMP3card.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picIndexCardGoBTN)).EndInit();
			this.grpMP3Info.ResumeLayout(false);
			this.grpMP3Info.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.simpleTabPage4.ResumeLayout(false);
			this.simpleTabPage4.PerformLayout();
			this.grpBoxCollectionLVL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picLVLstorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCD_DVDlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDiscs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTtileStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBtn_searchStorage)).EndInit();
			this.grpBoxFileDiscInformation.ResumeLayout(false);
			this.grpBoxFileDiscInformation.PerformLayout();
			this.grpBoxIndexInfo.ResumeLayout(false);
			this.grpBoxIndexInfo.PerformLayout();
			this.menuDeleteIndexList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.grboxInfo2.ResumeLayout(false);
			this.grboxInfo2.PerformLayout();
			this.simpleTabPage5.ResumeLayout(false);
			this.simpleTabPage5.PerformLayout();
			this.menuDeleteTitle.ResumeLayout(false);
			this.simpleTabPage6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
