/*
 * Collects a new index list's name, description, media type, storage type and slot count, then
 * passes them to fillIndexCard. The constructor fills both combos through storagecomboFill, and
 * each change of storage type runs indexCardMaker on this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrilaRen
{
	/// <summary>
	/// First step of a new index list: its name, description, media type and storage type. The
	/// storage type sets the number of slots (indexCardMaker); Next opens fillIndexCard to drag
	/// titles into the slots.
	/// </summary>
	public class CreateNewIndex : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox txtIndexName;
		public System.Windows.Forms.TextBox txtDescription;
		public System.Windows.Forms.ComboBox cbMediaType;
		public System.Windows.Forms.ComboBox cbStorageType;
		public System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button btnNext;
		private MainForm m_form;
		private string user;

		public CreateNewIndex(MainForm form, string usr)
		{
			m_form = form;
			user = usr;
			InitializeComponent();
			// The combos exist only after InitializeComponent, so they are filled after it.
			new storagecomboFill(cbStorageType, cbMediaType).Run();
		}

		private void InitializeComponent()
		{
			this.txtIndexName = new System.Windows.Forms.TextBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.cbMediaType = new System.Windows.Forms.ComboBox();
			this.cbStorageType = new System.Windows.Forms.ComboBox();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.btnNext = new System.Windows.Forms.Button();
			this.SuspendLayout();
			string[] labels = { "Index list name", "Description", "Media type", "Storage type", "Slots" };
			for (int i = 0; i < labels.Length; i++)
				this.Controls.Add(new System.Windows.Forms.Label { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), Size = new System.Drawing.Size(100, 20) });
			this.txtIndexName.Name = "txtIndexName";
			this.txtIndexName.Bounds = new System.Drawing.Rectangle(120, 12, 200, 20);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Bounds = new System.Drawing.Rectangle(120, 42, 200, 20);
			this.cbMediaType.Name = "cbMediaType";
			this.cbMediaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMediaType.Bounds = new System.Drawing.Rectangle(120, 72, 200, 21);
			this.cbStorageType.Name = "cbStorageType";
			this.cbStorageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStorageType.Bounds = new System.Drawing.Rectangle(120, 102, 200, 21);
			this.cbStorageType.SelectedIndexChanged += new System.EventHandler(this.cbStorageType_SelectedIndexChanged);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Maximum = 1000;
			this.numericUpDown1.Bounds = new System.Drawing.Rectangle(120, 132, 80, 20);
			this.btnNext.Name = "btnNext";
			this.btnNext.Text = "Next >";
			this.btnNext.Bounds = new System.Drawing.Rectangle(245, 165, 75, 25);
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtIndexName, this.txtDescription, this.cbMediaType, this.cbStorageType, this.numericUpDown1, this.btnNext });
			this.AcceptButton = this.btnNext;
			this.ClientSize = new System.Drawing.Size(335, 202);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "CreateNewIndex";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create Index List";
			this.ResumeLayout(false);
		}

		private void cbStorageType_SelectedIndexChanged(object sender, EventArgs e)
		{
			new indexCardMaker(this).Run();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// A blank or all-space name, no media type or zero slots stops here; the description
			// and storage type may be empty.
			if (txtIndexName.Text.Trim() == "" || cbMediaType.Text == "" || numericUpDown1.Value < 1)
			{
				MessageBox.Show("Give the index list a name, a media type and at least one slot.");
				return;
			}
			fillIndexCard fill = new fillIndexCard(cbStorageType.Text, numericUpDown1.Value, cbMediaType.Text, txtIndexName.Text, this, txtDescription.Text, m_form, user);
			// This form is passed to fillIndexCard, so it is hidden rather than closed until that
			// dialog returns.
			this.Hide();
			fill.ShowDialog(m_form);
			this.Close();
		}
	}
}
