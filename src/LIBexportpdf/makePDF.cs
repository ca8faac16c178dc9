/*
 * Reads one user's CD or DVD rows from an Access database over OLE DB and writes them as a PDF
 * listing with iTextSharp. getCDinfo and getDVDinfo each append one encoded string per row to a
 * list field, with fields joined by "~" and the last one ended by "#". makeCD and make later split
 * those strings back into fields. Call the matching get method on the same instance first, or the
 * list is empty and the PDF holds only the header image.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Collections;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace LIBexportpdf
{
	public class makePDF
	{
		#region Private Properties...
		private string pdf_filename;
		private string user;

		private OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>");

		/// <summary>
		/// Encoded rows are shared between the get and make methods. Each get call appends to these
		/// lists and nothing here empties them.
		/// </summary>
		private ArrayList DVD = new ArrayList();
		private ArrayList CD = new ArrayList();
		#endregion
		#region Public Constructor...
		public makePDF(string filename, string usr)
		{
			pdf_filename = filename;
			user = usr;
		}
		#endregion
		#region Public Methods...
		public ArrayList getCDinfo()
		{
			try
			{
				string searchQuery = "SELECT * FROM CD_discs WHERE userID=?";
				string CDinfo = "";

				dbConnect.Open();
				OleDbCommand myCommand = new OleDbCommand(searchQuery, dbConnect);
				// OLE DB binds "?" placeholders by position, so this name is not used for
				// matching. A null user is sent as an empty string.
				myCommand.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					// Columns 4, 3 and 5 become title, artist and label for makeCD. For example,
					// the values T, A and L give "T~A~L#".
					CDinfo = CDinfo + myReader.GetValue(4).ToString() + "~";
					CDinfo = CDinfo + myReader.GetValue(3).ToString() + "~";
					CDinfo = CDinfo + myReader.GetValue(5).ToString() + "#";
					CD.Add(CDinfo);
					CDinfo = "";
				}
				dbConnect.Close();

				return CD;
			}
			catch
			{
				MessageBox.Show("Could not query Database.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dbConnect.Close();
				// On any failure this returns null, and the list keeps any rows already added.
				return null;
			}
		}

		public ArrayList getDVDinfo()
		{
			try
			{
				string searchQuery = "SELECT * FROM DVD_discs WHERE userID=?";
				string DVDinfo = "";

				dbConnect.Open();
				OleDbCommand myCommand = new OleDbCommand(searchQuery, dbConnect);
				myCommand.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					// Columns 3, 5, 6 and 7 give four fields. make prints fields 0, 2 and 3 as
					// title, minutes and studio.
					DVDinfo = DVDinfo + myReader.GetValue(3).ToString() + "~";
					DVDinfo = DVDinfo + myReader.GetValue(5).ToString() + "~";
					DVDinfo = DVDinfo + myReader.GetValue(6).ToString() + "~";
					DVDinfo = DVDinfo + myReader.GetValue(7).ToString() + "#";
					DVD.Add(DVDinfo);
					DVDinfo = "";
				}
				dbConnect.Close();

				return DVD;
			}
			catch
			{
				MessageBox.Show("Could not query Database.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dbConnect.Close();
				return null;
			}
		}

		public void makeCD()
		{
			Document document = new Document();
			try
			{

				// FileMode.Create overwrites an existing file of the same name. The writer must be
				// attached before document.Open.
				PdfWriter.GetInstance(document, new FileStream(pdf_filename + ".pdf", FileMode.Create));

				string[] split = new string[0];
				Font font = FontFactory.GetFont("Times-Roman", 9, Font.NORMAL);
				// These metadata calls come before Open so that they are written into the PDF's
				// document info.
				document.AddTitle(user + "'s CD Library");
				document.AddSubject("Entered Music titles in Media Manager");
				document.AddCreator("Zalleza Media Storage Manager");
				document.AddAuthor("Zalleza Media inc");
				document.Open();

				// The image path is resolved against the current working directory. A missing file
				// raises an IOException, which is reported below.
				iTextSharp.text.Image logo =
				iTextSharp.text.Image.GetInstance(Path.GetFullPath("images//PDFheader.jpg"));
				document.Add(logo);

				for (int y = 0; y < CD.Count; y++)
				{
					split = Regex.Split((string)CD[y], "~");
					// This strips the trailing "#" from the last field, so "T~A~L#" splits to T, A
					// and "L#", and "L#" becomes "L".
					split[2] = split[2].Remove(split[2].Length - 1, 1);
					Paragraph title = new Paragraph("TITLE : " + split[0] + "\n", font);
					Paragraph artist = new Paragraph("Artist : " + split[1] + "\n", font);
					Paragraph label = new Paragraph("Label : " + split[2] + "\n-------\n", font);
					document.Add(title);
					document.Add(artist);
					document.Add(label);

				}
			}
			catch (DocumentException de)
			{
				MessageBox.Show(de.Message);
			}
			catch (IOException ioe)
			{
				MessageBox.Show(ioe.Message);
			}
			// Closing after both catches finishes the PDF even when one of those errors was shown.
			document.Close();
		}
		public void make()
		{
			Document document = new Document();
			try
			{

				PdfWriter.GetInstance(document, new FileStream(pdf_filename + ".pdf", FileMode.Create));

				string[] split = new string[0];
				Font font = FontFactory.GetFont("Times-Roman", 9, Font.NORMAL);
				document.AddTitle(user + "'s DVD Library");
				document.AddSubject("Entered DVD titles in Media Manager");
				document.AddCreator("Zalleza Media Storage Manager");
				document.AddAuthor("Zalleza Media inc");
				document.Open();

				iTextSharp.text.Image logo =
				iTextSharp.text.Image.GetInstance(Path.GetFullPath("images//PDFheader.jpg"));
				document.Add(logo);

				for (int y = 0; y < DVD.Count; y++)
				{
					split = Regex.Split((string)DVD[y], "~");
					// This removes the "#" after the fourth field, so with "T~x~90~S#" the studio
					// is "S".
					split[3] = split[3].Remove(split[3].Length - 1, 1);
					Paragraph title = new Paragraph("TITLE : " + split[0] + "\n", font);
					Paragraph minutes = new Paragraph("MINUTES : " + split[2] + "\n", font);
					Paragraph studio = new Paragraph("STUDIO : " + split[3] + "\n-------\n", font);
					document.Add(title);
					document.Add(minutes);
					document.Add(studio);

				}
			}
			catch (DocumentException de)
			{
				MessageBox.Show(de.Message);
			}
			catch (IOException ioe)
			{
				MessageBox.Show(ioe.Message);
			}
			document.Close();
		}
		#endregion
	}
}
