namespace PrilaRen
{
    partial class frmEditIndexList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem1 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem2 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem3 = new ImageComboBox.ImageComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditIndexList));
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureIndexListCDDVDMP3 = new System.Windows.Forms.PictureBox();
            this.DragAndDropListViewChooseFrom = new PrilaRen.DragAndDropListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_index_name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboxChooseMedia = new ImageComboBox.ImageComboBox();
            this.imageListEditIndex = new System.Windows.Forms.ImageList(this.components);
            this.indexGarbage = new PrilaRen.DragAndDropListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.lblTrash = new System.Windows.Forms.Label();
            this.btnFrmEditFinish = new System.Windows.Forms.Button();
            this.DragAndDropListViewExist = new PrilaRen.DragAndDropListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIndexListCDDVDMP3)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(465, 360);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(388, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "* Once you have created on Index List, you can always modify and edit it as well.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 358);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(421, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "* My Entered Titles are added to your Library from Zalleza Media Manager or Zalleza." +
                "com";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::PrilaRen.Properties.Resources._20061018_EDIT_INDEX_LIST___PLUS_MINUS_INDEX_LIST_copy;
            this.pictureBox1.Location = new System.Drawing.Point(528, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(275, 100);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // pictureIndexListCDDVDMP3
            // 
            this.pictureIndexListCDDVDMP3.BackColor = System.Drawing.Color.Transparent;
            this.pictureIndexListCDDVDMP3.Image = global::PrilaRen.Properties.Resources.INDEXLIST_CD_DVD_MP3;
            this.pictureIndexListCDDVDMP3.Location = new System.Drawing.Point(93, 1);
            this.pictureIndexListCDDVDMP3.Name = "pictureIndexListCDDVDMP3";
            this.pictureIndexListCDDVDMP3.Size = new System.Drawing.Size(280, 100);
            this.pictureIndexListCDDVDMP3.TabIndex = 20;
            this.pictureIndexListCDDVDMP3.TabStop = false;
            // 
            // DragAndDropListViewChooseFrom
            // 
            this.DragAndDropListViewChooseFrom.AllowColumnReorder = true;
            this.DragAndDropListViewChooseFrom.AllowReorder = true;
            this.DragAndDropListViewChooseFrom.BackColor = System.Drawing.Color.Lavender;
            this.DragAndDropListViewChooseFrom.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.DragAndDropListViewChooseFrom.FullRowSelect = true;
            this.DragAndDropListViewChooseFrom.GridLines = true;
            this.DragAndDropListViewChooseFrom.LineColor = System.Drawing.Color.Red;
            this.DragAndDropListViewChooseFrom.Location = new System.Drawing.Point(16, 136);
            this.DragAndDropListViewChooseFrom.MultiSelect = false;
            this.DragAndDropListViewChooseFrom.Name = "DragAndDropListViewChooseFrom";
            this.DragAndDropListViewChooseFrom.Size = new System.Drawing.Size(429, 219);
            this.DragAndDropListViewChooseFrom.TabIndex = 18;
            this.DragAndDropListViewChooseFrom.UseCompatibleStateImageBehavior = false;
            this.DragAndDropListViewChooseFrom.View = System.Windows.Forms.View.Details;
            this.DragAndDropListViewChooseFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragAndDropListViewChooseFrom_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Media";
            this.columnHeader1.Width = 83;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Titles to Choose From";
            this.columnHeader2.Width = 340;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(450, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "Index List Name:";
            // 
            // lbl_index_name
            // 
            this.lbl_index_name.AutoSize = true;
            this.lbl_index_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_index_name.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_index_name.Location = new System.Drawing.Point(599, 110);
            this.lbl_index_name.Name = "lbl_index_name";
            this.lbl_index_name.Size = new System.Drawing.Size(55, 20);
            this.lbl_index_name.TabIndex = 15;
            this.lbl_index_name.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(160, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "My Entered Titles";
            // 
            // cboxChooseMedia
            // 
            this.cboxChooseMedia.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboxChooseMedia.ImageList = this.imageListEditIndex;
            this.cboxChooseMedia.Indent = 0;
            this.cboxChooseMedia.ItemHeight = 15;
            imageComboBoxItem1.Font = null;
            imageComboBoxItem1.Image = "0";
            imageComboBoxItem1.ImageIndex = 0;
            imageComboBoxItem1.IndentLevel = 2;
            imageComboBoxItem1.Item = null;
            imageComboBoxItem1.Text = "DVD movie";
            imageComboBoxItem2.Font = null;
            imageComboBoxItem2.Image = "1";
            imageComboBoxItem2.ImageIndex = 1;
            imageComboBoxItem2.IndentLevel = 2;
            imageComboBoxItem2.Item = null;
            imageComboBoxItem2.Text = "Music Disc";
            imageComboBoxItem3.Font = null;
            imageComboBoxItem3.Image = "2";
            imageComboBoxItem3.ImageIndex = 2;
            imageComboBoxItem3.IndentLevel = 2;
            imageComboBoxItem3.Item = null;
            imageComboBoxItem3.Text = "MP3 Compilation";
            this.cboxChooseMedia.Items.AddRange(new ImageComboBox.ImageComboBoxItem[] {
            imageComboBoxItem1,
            imageComboBoxItem2,
            imageComboBoxItem3});
            this.cboxChooseMedia.Location = new System.Drawing.Point(16, 109);
            this.cboxChooseMedia.Name = "cboxChooseMedia";
            this.cboxChooseMedia.Size = new System.Drawing.Size(129, 21);
            this.cboxChooseMedia.TabIndex = 24;
            this.cboxChooseMedia.SelectedIndexChanged += new System.EventHandler(this.cboxChooseMedia_SelectedIndexChanged);
            // 
            // imageListEditIndex
            // 
            this.imageListEditIndex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEditIndex.ImageStream")));
            this.imageListEditIndex.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEditIndex.Images.SetKeyName(0, "DVD.jpg");
            this.imageListEditIndex.Images.SetKeyName(1, "CD.jpg");
            this.imageListEditIndex.Images.SetKeyName(2, "INDEXCARD.jpg");
            // 
            // indexGarbage
            // 
            this.indexGarbage.AllowDrop = true;
            this.indexGarbage.AllowReorder = true;
            this.indexGarbage.BackColor = System.Drawing.Color.White;
            this.indexGarbage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.indexGarbage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.indexGarbage.FullRowSelect = true;
            this.indexGarbage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.indexGarbage.LineColor = System.Drawing.Color.Red;
            this.indexGarbage.Location = new System.Drawing.Point(627, 388);
            this.indexGarbage.Name = "indexGarbage";
            this.indexGarbage.Scrollable = false;
            this.indexGarbage.Size = new System.Drawing.Size(79, 79);
            this.indexGarbage.TabIndex = 25;
            this.indexGarbage.UseCompatibleStateImageBehavior = false;
            this.indexGarbage.View = System.Windows.Forms.View.Details;
            this.indexGarbage.DragDrop += new System.Windows.Forms.DragEventHandler(this.indexGarbage_DragDrop);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Media";
            this.columnHeader6.Width = 83;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Titles to Choose From";
            this.columnHeader7.Width = 164;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "pos";
            // 
            // lblTrash
            // 
            this.lblTrash.BackColor = System.Drawing.Color.Transparent;
            this.lblTrash.Enabled = false;
            this.lblTrash.Image = global::PrilaRen.Properties.Resources.RECYCLE_CAN_80_WIDTH_1;
            this.lblTrash.Location = new System.Drawing.Point(626, 387);
            this.lblTrash.Name = "lblTrash";
            this.lblTrash.Size = new System.Drawing.Size(80, 80);
            this.lblTrash.TabIndex = 26;
            this.lblTrash.MouseLeave += new System.EventHandler(this.lblTrash_MouseLeave);
            this.lblTrash.MouseHover += new System.EventHandler(this.lblTrash_MouseHover);
            // 
            // btnFrmEditFinish
            // 
            this.btnFrmEditFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFrmEditFinish.Location = new System.Drawing.Point(819, 444);
            this.btnFrmEditFinish.Name = "btnFrmEditFinish";
            this.btnFrmEditFinish.Size = new System.Drawing.Size(66, 23);
            this.btnFrmEditFinish.TabIndex = 28;
            this.btnFrmEditFinish.Text = "Finish";
            this.btnFrmEditFinish.UseVisualStyleBackColor = false;
            this.btnFrmEditFinish.Click += new System.EventHandler(this.btnFrmEditFinish_Click);
            // 
            // DragAndDropListViewExist
            // 
            this.DragAndDropListViewExist.AllowDrop = true;
            this.DragAndDropListViewExist.AllowReorder = true;
            this.DragAndDropListViewExist.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DragAndDropListViewExist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader3});
            this.DragAndDropListViewExist.FullRowSelect = true;
            this.DragAndDropListViewExist.GridLines = true;
            this.DragAndDropListViewExist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DragAndDropListViewExist.LineColor = System.Drawing.Color.Teal;
            this.DragAndDropListViewExist.Location = new System.Drawing.Point(454, 138);
            this.DragAndDropListViewExist.MultiSelect = false;
            this.DragAndDropListViewExist.Name = "DragAndDropListViewExist";
            this.DragAndDropListViewExist.Size = new System.Drawing.Size(420, 219);
            this.DragAndDropListViewExist.TabIndex = 29;
            this.DragAndDropListViewExist.UseCompatibleStateImageBehavior = false;
            this.DragAndDropListViewExist.View = System.Windows.Forms.View.Details;
            this.DragAndDropListViewExist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragAndDropListViewExist_MouseDown);
            this.DragAndDropListViewExist.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DragAndDropListViewExist_MouseUp);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Media";
            this.columnHeader5.Width = 63;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Added Titles";
            this.columnHeader4.Width = 305;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "#";
            this.columnHeader3.Width = 46;
            // 
            // frmEditIndexList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrilaRen.Properties.Resources.searchbk;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(912, 482);
            this.Controls.Add(this.DragAndDropListViewExist);
            this.Controls.Add(this.btnFrmEditFinish);
            this.Controls.Add(this.indexGarbage);
            this.Controls.Add(this.lblTrash);
            this.Controls.Add(this.cboxChooseMedia);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureIndexListCDDVDMP3);
            this.Controls.Add(this.DragAndDropListViewChooseFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_index_name);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditIndexList";
            this.Text = "Edit Index List";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIndexListCDDVDMP3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureIndexListCDDVDMP3;
        private DragAndDropListView DragAndDropListViewChooseFrom;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_index_name;
        private System.Windows.Forms.Label label1;
        private ImageComboBox.ImageComboBox cboxChooseMedia;
        private System.Windows.Forms.ImageList imageListEditIndex;
        private DragAndDropListView indexGarbage;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblTrash;
        private System.Windows.Forms.Button btnFrmEditFinish;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        public DragAndDropListView DragAndDropListViewExist;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;

    }
}
