/*
 * Builds an MP3 index card from a disc and searches the stored cards. readDisc walks the first
 * existing drive that CdRomFinder reports and pairs each .mp3 file with its tags. Run asks for a
 * card name, stores one mp3Disc row, looks up that row's id and stores one mp3FileList row per
 * file, then refreshes the main window. searchFiles fills the form's title list by a part of the
 * file name. Each method opens the shared connection and closes it again, also after an error.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using FileSystemEnumerator;
using UltraID3Lib;

namespace PrilaRen
{
	/// <summary>
	/// Makes an MP3 index card from the disc in the optical drive (its files and their tags go to
	/// mp3Disc and mp3FileList), and searches the user's cards for files by name.
	/// </summary>
	class mp3CardMaker
	{
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		MainForm m_form;
		string user;

		public mp3CardMaker(MainForm form, string usr)
		{
			m_form = form;
			user = usr;
		}

		/// <summary>
		/// reads the MP3 files of the first optical disc found, with their tags
		/// </summary>
		private ArrayList readDisc(out string drive)
		{
			ArrayList files = new ArrayList();
			drive = "";
			// Only the first drive that exists is read, because the loop breaks after it; with
			// none, drive stays empty and the list comes back empty.
			foreach (string d in new CdRomFinder().driveValurReturn())
			{
				if (d == "" || !Directory.Exists(d))
					continue;
				drive = d;
				foreach (string path in Directory.GetFiles(d, "*.mp3", SearchOption.AllDirectories))
				{
					UltraID3 tags = new UltraID3();
					MP3File mp3 = new MP3File();
					mp3.FileName = path;
					// A file whose tags cannot be read still goes in, with only its path set on
					// the MP3File.
					try
					{
						tags.Read(path);
						mp3.ArtistName = tags.Artist;
						mp3.AlbumName = tags.Album;
						mp3.SongTitle = tags.Title;
						mp3.TrackNumber = tags.TrackNum;
					}
					catch { }
					// Each entry is an object[] of the MP3File and its UltraID3, which Run unpacks
					// in that order.
					files.Add(new object[] { mp3, tags });
				}
				break;
			}
			return files;
		}

		public void Run()
		{
			string drive;
			ArrayList files = readDisc(out drive);
			if (files.Count == 0)
			{
				MessageBox.Show("No MP3 disc found in the drive.", "MP3 Index Card", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// For a root path such as E:\ the Name is the whole root, E:\, which becomes the
			// default card name and the stored volumename.
			string volume = new DirectoryInfo(drive).Name;
			string cardName = Microsoft.VisualBasic.Interaction.InputBox("Name of the index card:", "MP3 Index Card", volume, -1, -1).Trim();
			// A cancelled or blank input gives an empty name, and then nothing is stored.
			if (cardName == "")
				return;
			try
			{
				dbConnect.Open();
				OleDbCommand cmd = new OleDbCommand("INSERT INTO mp3Disc(userID,volumename,disc_name,nb_files,assigned) VALUES(?,?,?,?,0)", dbConnect);
				cmd.Parameters.AddWithValue("@userID", user ?? "");
				cmd.Parameters.AddWithValue("@volumename", volume);
				cmd.Parameters.AddWithValue("@disc_name", cardName);
				cmd.Parameters.AddWithValue("@nb_files", files.Count);
				cmd.ExecuteNonQuery();
				// The new card's id is taken as the highest id among the user's cards, so this
				// must run right after the insert above.
				OleDbCommand idCmd = new OleDbCommand("SELECT MAX(id) FROM mp3Disc WHERE userID=?", dbConnect);
				idCmd.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader r = idCmd.ExecuteReader();
				r.Read();
				object discId = r.GetValue(0);
				r.Close();
				foreach (object[] f in files)
				{
					MP3File mp3 = (MP3File)f[0];
					UltraID3 tags = (UltraID3)f[1];
					OleDbCommand add = new OleDbCommand("INSERT INTO mp3FileList(userID,disc_id,filename,duration,file_size,album,artist,title,track,genre,disc_name,volumename) VALUES(?,?,?,?,?,?,?,?,?,?,?,?)", dbConnect);
					add.Parameters.AddWithValue("@userID", user ?? "");
					add.Parameters.AddWithValue("@disc_id", discId);
					add.Parameters.AddWithValue("@filename", Path.GetFileName(mp3.FileName));
					// The mm\:ss format keeps only the minutes part: 3 min 7 s gives 03:07, and 1
					// h 2 min 5 s gives 02:05.
					add.Parameters.AddWithValue("@duration", tags.Duration.ToString(@"mm\:ss"));
					add.Parameters.AddWithValue("@file_size", new FileInfo(mp3.FileName).Length.ToString());
					add.Parameters.AddWithValue("@album", mp3.AlbumName ?? "");
					add.Parameters.AddWithValue("@artist", mp3.ArtistName ?? "");
					add.Parameters.AddWithValue("@title", mp3.SongTitle ?? "");
					add.Parameters.AddWithValue("@track", mp3.TrackNumber.ToString());
					add.Parameters.AddWithValue("@genre", tags.Genre ?? "");
					add.Parameters.AddWithValue("@disc_name", cardName);
					add.Parameters.AddWithValue("@volumename", volume);
					add.ExecuteNonQuery();
				}
				dbConnect.Close();
			}
			catch (Exception e)
			{
				dbConnect.Close();
				MessageBox.Show(e.Message);
				return;
			}
			new mp3Tab(user, m_form).getIndexCard();
			m_form.fillTree();
			m_form.getStats();
		}

		/// <summary>
		/// lists the files whose name holds the text, with the name of their card
		/// </summary>
		public void searchFiles(string text)
		{
			ListView found = m_form.lstViewTitlesFound;
			// Clear drops the columns as well as the items, so the columns are added again.
			found.Clear();
			found.Columns.Add("File Name", 250);
			found.Columns.Add("Index Card", 150);
			try
			{
				dbConnect.Open();
				OleDbCommand cmd = new OleDbCommand("SELECT filename,disc_name FROM mp3FileList WHERE filename LIKE ? AND userID=?", dbConnect);
				// The text is wrapped in %, so it matches anywhere in the name: heat finds
				// 01_heat.mp3.
				cmd.Parameters.AddWithValue("@filename", "%" + text + "%");
				cmd.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader r = cmd.ExecuteReader();
				while (r.Read())
					found.Items.Add(new ListViewItem(new string[] { r.GetValue(0).ToString(), r.GetValue(1).ToString() }));
				dbConnect.Close();
			}
			catch
			{
				dbConnect.Close();
			}
		}
	}
}
