/*
 * Shows a form for filling a new index list. The constructor stores the list's settings and calls
 * get_media_info, which reads the user's discs with assigned = 0 from a Jet database into the left
 * list, one row per disc giving its media type and title. The user drags rows into the right list,
 * which should hold at most slots rows; each mouse press in the left list checks the remaining
 * room and turns dropping off when the list is full. Hovering over the left list renumbers the
 * right list, and leaving the right list updates the availability label. Save hands the right list
 * to saveIndexList, refreshes the main form's stats and closes the form.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Microsoft.Win32;

namespace PrilaRen
{
	/// <summary>
	/// Form for filling the slots of a new index list.
	/// </summary>
	public class fillIndexCard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbl_index_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btn_save_index;
		private DragAndDropListView DragAndDropListViewChoose;
		private DragAndDropListView DragAndDropListViewAdded;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.PictureBox pictureIndexListCDDVDMP3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// One connection serves every read in get_media_info; it is opened for the read and closed
		/// after it, and also in the catch.
		/// </summary>
		private OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<database-password>");
		private string storage;
		/// <summary>
		/// Capacity of the index list. checkRoomLeft and the availability label both compare the
		/// right list's row count with it.
		/// </summary>
		private int slots;
		private string media;
		private string indexName;
		private string desc;
		private CreateNewIndex create_form;
		private MainForm m_form;
		private System.Windows.Forms.Label lblSpotsLeft;
		private System.Windows.Forms.Label label5;
        private string user;

		public fillIndexCard(string storageType, decimal slot_nb, string mediaType, string ind_Name, CreateNewIndex form, string descript, MainForm main, string usr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			storage = storageType;
			// Convert.ToInt32 rounds a decimal to the nearest whole number, with ties going to the
			// even number, so 2.5 gives 2. It throws OverflowException when the value is beyond
			// the int range.
			slots = Convert.ToInt32(slot_nb);
			media = mediaType;
			indexName = ind_Name;
			desc = descript;
			lbl_index_name.Text = indexName;
			create_form = form;
			m_form = main;
            user = usr;
			// Starts full, for example "10/10", because the right list is empty. The label is
			// recomputed only when the mouse leaves the right list.
			lblSpotsLeft.Text = slots.ToString() + "/" + slots.ToString();
			
			// Runs after the fields are set, because the queries depend on media and user.
			get_media_info();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_index_name = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_save_index = new System.Windows.Forms.Button();
			this.pictureIndexListCDDVDMP3 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblSpotsLeft = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.DragAndDropListViewAdded = new DragAndDropListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DragAndDropListViewChoose = new DragAndDropListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.pictureIndexListCDDVDMP3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(161, 125);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(147, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "My Entered Titles";
			// 
			// lbl_index_name
			// 
			this.lbl_index_name.AutoSize = true;
			this.lbl_index_name.BackColor = System.Drawing.Color.Transparent;
			this.lbl_index_name.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lbl_index_name.Location = new System.Drawing.Point(595, 127);
			this.lbl_index_name.Name = "lbl_index_name";
			this.lbl_index_name.Size = new System.Drawing.Size(55, 20);
			this.lbl_index_name.TabIndex = 5;
			this.lbl_index_name.Text = "label2";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(450, 127);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(143, 20);
			this.label2.TabIndex = 6;
			this.label2.Text = "Index List Name:";
			// 
			// btn_save_index
			// 
			this.btn_save_index.Location = new System.Drawing.Point(799, 425);
			this.btn_save_index.Name = "btn_save_index";
			this.btn_save_index.Size = new System.Drawing.Size(70, 22);
			this.btn_save_index.TabIndex = 7;
			this.btn_save_index.Text = "Save";
			this.btn_save_index.UseVisualStyleBackColor = true;
			this.btn_save_index.Click += new System.EventHandler(this.btn_save_index_Click);
			// 
			// pictureIndexListCDDVDMP3
			// 
			this.pictureIndexListCDDVDMP3.BackColor = System.Drawing.Color.Transparent;
			this.pictureIndexListCDDVDMP3.Image = global::PrilaRen.Properties.Resources.INDEXLIST_CD_DVD_MP3;
			this.pictureIndexListCDDVDMP3.Location = new System.Drawing.Point(93, 17);
			this.pictureIndexListCDDVDMP3.Name = "pictureIndexListCDDVDMP3";
			this.pictureIndexListCDDVDMP3.Size = new System.Drawing.Size(280, 100);
			this.pictureIndexListCDDVDMP3.TabIndex = 10;
			this.pictureIndexListCDDVDMP3.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::PrilaRen.Properties.Resources.INDEXLIST_DRAG_DROPPLUSINDEXLISTcopy;
			this.pictureBox1.Location = new System.Drawing.Point(467, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(341, 100);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(12, 402);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(421, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "* My Entered Titles are added to your Library from Zalleza Media Manager or Zalleza" +
				".example";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(449, 402);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(388, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "* Once you have created on Index List, you can always modify and edit it as well" +
				".";
			// 
			// lblSpotsLeft
			// 
			this.lblSpotsLeft.AutoSize = true;
			this.lblSpotsLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblSpotsLeft.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lblSpotsLeft.Location = new System.Drawing.Point(818, 125);
			this.lblSpotsLeft.Name = "lblSpotsLeft";
			this.lblSpotsLeft.Size = new System.Drawing.Size(32, 20);
			this.lblSpotsLeft.TabIndex = 14;
			this.lblSpotsLeft.Text = "#/#";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(708, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 20);
			this.label5.TabIndex = 15;
			this.label5.Text = "Availible :";
			// 
			// DragAndDropListViewAdded
			// 
			this.DragAndDropListViewAdded.AllowDrop = true;
			this.DragAndDropListViewAdded.AllowReorder = true;
			this.DragAndDropListViewAdded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader3});
			this.DragAndDropListViewAdded.FullRowSelect = true;
			this.DragAndDropListViewAdded.GridLines = true;
			this.DragAndDropListViewAdded.LineColor = System.Drawing.Color.Red;
			this.DragAndDropListViewAdded.Location = new System.Drawing.Point(451, 149);
			this.DragAndDropListViewAdded.Name = "DragAndDropListViewAdded";
			this.DragAndDropListViewAdded.Size = new System.Drawing.Size(418, 250);
			this.DragAndDropListViewAdded.TabIndex = 9;
			this.DragAndDropListViewAdded.UseCompatibleStateImageBehavior = false;
			this.DragAndDropListViewAdded.View = System.Windows.Forms.View.Details;
			this.DragAndDropListViewAdded.MouseLeave += new System.EventHandler(this.DragAndDropListViewAdded_MouseLeave);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Media";
			this.columnHeader5.Width = 63;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Added Titles";
			this.columnHeader4.Width = 328;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "#";
			this.columnHeader3.Width = 21;
			// 
			// DragAndDropListViewChoose
			// 
			this.DragAndDropListViewChoose.AllowDrop = true;
			this.DragAndDropListViewChoose.AllowReorder = true;
			this.DragAndDropListViewChoose.BackColor = System.Drawing.Color.Lavender;
			this.DragAndDropListViewChoose.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.DragAndDropListViewChoose.FullRowSelect = true;
			this.DragAndDropListViewChoose.GridLines = true;
			this.DragAndDropListViewChoose.LineColor = System.Drawing.Color.Red;
			this.DragAndDropListViewChoose.Location = new System.Drawing.Point(16, 149);
			this.DragAndDropListViewChoose.Name = "DragAndDropListViewChoose";
			this.DragAndDropListViewChoose.Size = new System.Drawing.Size(429, 250);
			this.DragAndDropListViewChoose.TabIndex = 8;
			this.DragAndDropListViewChoose.UseCompatibleStateImageBehavior = false;
			this.DragAndDropListViewChoose.View = System.Windows.Forms.View.Details;
			this.DragAndDropListViewChoose.MouseHover += new System.EventHandler(this.DragAndDropListViewChoose_MouseHover);
			this.DragAndDropListViewChoose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragAndDropListViewChoose_MouseDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Media";
			this.columnHeader1.Width = 56;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Titles to Choose From";
			this.columnHeader2.Width = 340;
			// 
			// fillIndexCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::PrilaRen.Properties.Resources.searchbk;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(890, 459);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblSpotsLeft);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureIndexListCDDVDMP3);
			this.Controls.Add(this.DragAndDropListViewAdded);
			this.Controls.Add(this.DragAndDropListViewChoose);
			this.Controls.Add(this.btn_save_index);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_index_name);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fillIndexCard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Index List Info";
			((System.ComponentModel.ISupportInitialize)(this.pictureIndexListCDDVDMP3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void fillBlanks() {
			for(int i = 0; i < slots; i++) {
				DragAndDropListViewAdded.Items.Add(new ListViewItem(new string[] {"-", "<empty>", "-"}));
			}
		}

		private void get_media_info() {
			//connect to the database
			string query1 = "";
			string query2 = "";
			string query3 = "";
			int i = 1;

			// The media string picks the table and column. Any value other than these four leaves
			// every query empty.
			if (media == "DVD Disc") {
				query1 = "SELECT title FROM DVD_discs WHERE assigned = 0 AND userID=?";
			}
			else if (media == "Music CD") {
				query1 = "SELECT title FROM CD_discs WHERE assigned = 0 AND userID=?";
			}
			else if (media == "MP3 Disc") {
				query1 = "SELECT disc_name FROM mp3Disc WHERE assigned = 0 AND userID=?";
			}
			else if (media == "Mixed") {
				query1 = "SELECT title FROM DVD_discs WHERE assigned = 0 AND userID=?";
				query2 = "SELECT title FROM CD_discs WHERE assigned = 0 AND userID=?";
				query3 = "SELECT disc_name FROM mp3Disc WHERE assigned = 0 AND userID=?";
			}

			try {
				if (media != "Mixed") {
					OleDbCommand myOleDBCommand = new OleDbCommand(query1, dbConnect);
					// OleDb binds parameters by position, so the "?" name is never matched against
					// anything. A null user is bound as an empty string.
					myOleDBCommand.Parameters.AddWithValue("?", user ?? "");
					dbConnect.Open();
					OleDbDataReader reader = myOleDBCommand.ExecuteReader();
					while (reader.Read()) {
						DragAndDropListViewChoose.Items.Add(new ListViewItem(new string[] {media, reader.GetValue(0).ToString()}));
						i++;
					}
					dbConnect.Close();
				}
				else if (media == "Mixed") {
					// "Mixed" reads all three tables in turn and tags each row with its own media
					// type rather than "Mixed". DVDs therefore come first, then CDs, then MP3
					// discs.
					OleDbCommand myOleDBCommand1 = new OleDbCommand(query1, dbConnect);
					OleDbCommand myOleDBCommand2 = new OleDbCommand(query2, dbConnect);
					OleDbCommand myOleDBCommand3 = new OleDbCommand(query3, dbConnect);
					myOleDBCommand1.Parameters.AddWithValue("?", user ?? "");
					myOleDBCommand2.Parameters.AddWithValue("?", user ?? "");
					myOleDBCommand3.Parameters.AddWithValue("?", user ?? "");
					dbConnect.Open();
					// One reader at a time on the connection: each is closed before the next runs.
					OleDbDataReader reader1 = myOleDBCommand1.ExecuteReader();
					while (reader1.Read()) {
						DragAndDropListViewChoose.Items.Add(new ListViewItem(new string[] {"DVD Disc", reader1.GetValue(0).ToString()}));
						i++;
					}
					reader1.Close();
					OleDbDataReader reader2 = myOleDBCommand2.ExecuteReader();
					while (reader2.Read()) {
						DragAndDropListViewChoose.Items.Add(new ListViewItem(new string[] {"Music CD", reader2.GetValue(0).ToString()}));
						i++;
					}
					reader2.Close();
					OleDbDataReader reader3 = myOleDBCommand3.ExecuteReader();
					while (reader3.Read()) {
						DragAndDropListViewChoose.Items.Add(new ListViewItem(new string[] {"MP3 Disc", reader3.GetValue(0).ToString()}));
						i++;
					}
					dbConnect.Close();
				}
			}
			catch {
				// Any failure, from opening the connection to reading a row, closes the connection
				// and shows one generic message. Rows already added stay in the list.
				dbConnect.Close();
				MessageBox.Show("An Error has occured");
			}
		}

		private void btn_save_index_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The live right-hand list view is passed, so the rows are in the order shown at the
			// moment of the click.
			saveIndexList makeIndexList = new saveIndexList(indexName, media, storage, slots, DragAndDropListViewAdded, desc, m_form, user);
			makeIndexList.makeData();
			// Called after makeData so that the main form reads its stats once the list has been
			// written.
			m_form.getStats();
			MessageBox.Show("Save SuccessFull");
			this.Cursor = Cursors.Default;
			Close();
		}

		private void DragAndDropListViewChoose_MouseHover(object sender, System.EventArgs e)
		{
			refreshList ();
		}

		private void DragAndDropListViewChoose_MouseDown(object sender, System.EventArgs e)
		{
			checkRoomLeft();
		}

		private void checkRoomLeft() {
			// Runs on each mouse press in the left list, using the count at that moment. With
			// slots 5 and 5 rows added, the message appears and drops into the right list are
			// refused until a later press finds fewer rows.
			if (DragAndDropListViewAdded.Items.Count >= slots) {
				MessageBox.Show("You have used up all avaiblible slots.");
				DragAndDropListViewAdded.AllowDrop = false;
			}
			else {
				DragAndDropListViewAdded.AllowDrop = true;
			}
		}
		private void refreshList() {
			// Each row's media, title and current position y + 1 are copied out before Clear.
			// After a reorder, the third column therefore reads 1, 2, 3 from top to bottom again.
			string [] temp = new string [DragAndDropListViewAdded.Items.Count];
			for (int y = 0; y < DragAndDropListViewAdded.Items.Count; y++)
				temp [y] = DragAndDropListViewAdded.Items[y].Text + "\n" + DragAndDropListViewAdded.Items[y].SubItems[1].Text + "\n" + Convert.ToString (y + 1);
			DragAndDropListViewAdded.Items.Clear ();
			for (int y = 0; y < temp.Length; y++) {
				// Rows are joined with a line break, which no title holds, and split again, so rt[0]
				// is the media, rt[1] the title (a "~" in it stays) and rt[2] the new position.
				string [] rt = Regex.Split (temp[y], "\n");
				DragAndDropListViewAdded.Items.Add(new ListViewItem(new string[] {rt[0], rt[1], rt[2]}));
			}
		}

		private void DragAndDropListViewAdded_MouseLeave(object sender, System.EventArgs e)
		{
			// With slots 10 and 3 rows added, the label reads "7/10".
			int spotsLeft = slots - DragAndDropListViewAdded.Items.Count;
			lblSpotsLeft.Text = spotsLeft.ToString() + "/" + slots.ToString();
		}
	}
}
