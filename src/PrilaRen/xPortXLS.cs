/*
 * Runs a fixed-size dialog in which radio buttons choose the DVD or the music CD library. On
 * Export it asks for a target path, strips any .pdf ending and hands the base name and user to
 * makePDF. The method pair for the chosen library is then called, and the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIBexportpdf;

namespace PrilaRen
{
	/// <summary>
	/// Export to File: writes the user's DVD or CD library to a PDF file with makePDF.
	/// </summary>
	public class xPortXLS : Form
	{
		private string user;
		private RadioButton radDVD = new RadioButton();
		private RadioButton radCD = new RadioButton();
		private Button btnExport = new Button();

		public xPortXLS(string usr)
		{
			user = usr;
			Text = "Export to File";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			ClientSize = new Size(260, 110);
			radDVD.Text = "DVD library";
			radDVD.Name = "radDVD";
			radDVD.Checked = true;
			radDVD.Bounds = new Rectangle(15, 12, 200, 22);
			radCD.Text = "Music CD library";
			radCD.Name = "radCD";
			radCD.Bounds = new Rectangle(15, 38, 200, 22);
			btnExport.Text = "Export...";
			btnExport.Name = "btnExport";
			btnExport.Bounds = new Rectangle(170, 75, 80, 25);
			btnExport.Click += new EventHandler(btnExport_Click);
			Controls.AddRange(new Control[] { radDVD, radCD, btnExport });
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog save = new SaveFileDialog();
			save.Filter = "PDF file (*.pdf)|*.pdf";
			// The suggested name joins the user and the library, e.g. user u1 with DVD checked
			// gives u1_DVD.pdf.
			save.FileName = user + (radDVD.Checked ? "_DVD" : "_CD") + ".pdf";
			if (save.ShowDialog(this) != DialogResult.OK)
				return;
			// makePDF adds the ".pdf" itself
			string file = save.FileName;
			// The match ignores case, so C:\x\lib.PDF becomes C:\x\lib.
			if (file.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
				file = file.Substring(0, file.Length - 4);
			makePDF pdf = new makePDF(file, user);
			if (radDVD.Checked)
			{
				pdf.getDVDinfo();
				pdf.make();
			}
			else
			{
				pdf.getCDinfo();
				pdf.makeCD();
			}
			// The shown path is the base name with a lowercase .pdf added, whatever case the user
			// typed.
			MessageBox.Show("Library saved to " + file + ".pdf", "Export to File");
			Close();
		}
	}
}
