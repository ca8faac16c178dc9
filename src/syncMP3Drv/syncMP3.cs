using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Collections;
using System.Windows.Forms;
namespace syncMP3Drv
{
	public class syncMP3
	{
		//===================================================
		// private attributes of the class
		//===================================================
		private string user;
        private string psw;
		private string url;
		private string[] mp3Disc;
		private string[] mp3DiscFiles ;
		
		//database access
		private OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>" );
		
		//attributes for creating Files
		private bool runOnce = false;
		private string Randomfile = null;
		
		private static int DEFAULT_MIN_FILENAME_LENGTH = 8;
		private static int DEFAULT_MAX_FILENAME_LENGTH = 10;

		private static string FILENAME_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
		private static string FILENAME_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
		private static string FILENAME_CHARS_NUM = "23456789";

		private string WebUrl = "http://203.0.113.10/";

		private string ID_Cust = null;
		private ArrayList discInfo = new ArrayList();
		private ArrayList discFiles = new ArrayList();
		private int DiscCount = 0;
		private int discNameField = 2;

		//===================================================
		// public methods of the class
		//===================================================

		public syncMP3(string usr, string password)
		{
			user = usr;
			psw = password;
		}

       
		public static String generate()
		{
			return generate(DEFAULT_MIN_FILENAME_LENGTH, DEFAULT_MAX_FILENAME_LENGTH);
		}
		/**
		* Generate a random string.
		*/
		public static String generate(int length)
		{
			return generate(length, length);
		}
		/**
		* Generate a random string.
		*/
		public static String generate(int minLength, int maxLength)
		{
			// Make sure that the min and max length requested are sane
			if (minLength < 1 || maxLength < 1 || minLength > maxLength)
				return null ;
   
			// These are the categories of characters that we'll use
			char[][] charGroups = new char[][] { FILENAME_CHARS_LCASE.ToCharArray(), FILENAME_CHARS_UCASE.ToCharArray(), FILENAME_CHARS_NUM.ToCharArray() };
   
			// Remember how many unused characters each category still has
			int[] charGroupSizes = new int[charGroups.Length];
			for (int i=0; i < charGroupSizes.Length; i++)
				charGroupSizes[i] = charGroups[i].Length;

			// All categories start out available
			int[] availableCategories = new int[charGroups.Length];
			for (int i=0; i < availableCategories.Length; i++)
				availableCategories[i] = i;
   
			byte[] rndBuff = new byte[4];
			RNGCryptoServiceProvider rndProvider = new RNGCryptoServiceProvider();
			rndProvider.GetBytes(rndBuff);
   
			int seed =
				(( rndBuff[0] & 0x7f) << 24) |
				(rndBuff[1] << 16)     |
				(rndBuff[2] << 8)      |
				(rndBuff[3]);

			Random rnd = new Random(seed);

			// Create the output filename
			char[] nameChars = null ;
			if (minLength < maxLength)
				nameChars = new char[rnd.Next(minLength, maxLength+1)] ;
			else
				nameChars = new char[minLength] ;
			int charsLeft = availableCategories.Length-1;
			for (int i=0; i<nameChars.Length; i++)
			{
				// Choose a random category among those still available
				int r;
				if (charsLeft == 0)
					r = 0;
				else
					r = rnd.Next(0, charsLeft);
				int category = availableCategories[r];
				int lastIndex = charGroupSizes[category] - 1;
				int index;
				if (lastIndex == 0)
					index = 0;
				else
					index = rnd.Next(0, lastIndex + 1);
				
				nameChars[i] = charGroups[category][index];
				
				if (lastIndex == 0)
					charGroupSizes[category] = charGroups[category].Length;
				else
				{
					// Move the used character to the end of the unused part of the category
					// and shrink the category so it is not chosen again until all have been used.
					if (lastIndex != index)
					{
						char temporaryChar = charGroups[category][lastIndex];
						charGroups[category][lastIndex] = charGroups[category][index];
						charGroups[category][index] = temporaryChar;
					}
					charGroupSizes[category]--;
				}
				
				// Switch the current category to the end of the available categories
				// and then decrement the count. Once all were used, make them all available again.
				if (charsLeft == 0)
					charsLeft = availableCategories.Length - 1;
				else
				{
					if (charsLeft != r)
					{
						int temp = availableCategories[charsLeft];
						availableCategories[charsLeft] = availableCategories[r];
						availableCategories[r] = temp;
					}
					charsLeft--;
				}
			}
			return new String(nameChars);
		}

        public string retrieveCustomerID()
			{
				string info = "";
				HttpWebResponse response = null;
				try
				{
					url = WebUrl + "fromAppID.php?usr=" + WebUtility.UrlEncode(user) + "&psw=" + WebUtility.UrlEncode(psw);
					HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);
					response = (HttpWebResponse) request.GetResponse();
					Stream ResponseStream = response.GetResponseStream();
					StreamReader read = new StreamReader( ResponseStream);
					char[] buff = new char[256];
					int totalBytes = read.Read(buff, 0, 256);
					while (totalBytes > 0)
					{
						string temp = new String(buff, 0, totalBytes);
						info+= temp;
						totalBytes = read.Read(buff, 0, 256);
					}
					read.Close();
					ResponseStream.Close();
					response.Close();
				}
				catch
				{
					// No reply is no customer id: the callers then send nothing.
					if(response != null) response.Close();
					MessageBox.Show("A problem has occured when contacting\r\nthe server","Could not contact Server",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return null;
				}
				if((info != "ERROR:1\r\n\r\n\r\n") && (psw != "") && (user != ""))
				{
					info = info.Replace("<br>", "@");
					this.ID_Cust = info;
				}
				else
				{
					MessageBox.Show("Username or Password is incorrect.",
						"Cannot connection to Database",MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
				return this.ID_Cust;
			}

		public ArrayList getMP3information()
		{
			try
			{
				string query = "SELECT * FROM mp3Disc WHERE userID=?";
				String info = "";
				dbConnect.Open();
				OleDbCommand cmd = new OleDbCommand(query,dbConnect);
				cmd.Parameters.AddWithValue("@userID", user);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read()) 
				{
					info += reader.GetValue(0).ToString() +"~";
					info += reader.GetValue(2).ToString() +"~";
					info += reader.GetValue(3).ToString() +"~";
					info += reader.GetValue(4).ToString() +"~";
					info += reader.GetValue(5).ToString() +"~";
					this.DiscCount ++;
				}
				
				mp3Disc = Regex.Split(info, "~");
				dbConnect.Close();
				for(int J=0; J< mp3Disc.Length-1 ; J++)
					discInfo.Add(mp3Disc[J]);

				return discInfo;
			}
			catch
			{
				MessageBox.Show("Could not query Database.",
					"Cannot connection to Database",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				dbConnect.Close();
				return null;
			}
		}

		public ArrayList getMP3DiscFiles()		
		{
			try
			{
				for(int i = 0; i < DiscCount*5; i+=5)
				{
					string query = "SELECT filename FROM mp3FileList WHERE disc_id =" +discInfo[i].ToString()+" AND userID=?";
					String info = "";
					dbConnect.Open();
					OleDbCommand cmd = new OleDbCommand(query,dbConnect);
					cmd.Parameters.AddWithValue("@userID", user);
					OleDbDataReader reader = cmd.ExecuteReader();
					while (reader.Read()) 
					{
						info += reader.GetValue(0).ToString() +"~";
					}
					mp3DiscFiles = Regex.Split(info, "~");
					dbConnect.Close();
					for(int J=0; J< mp3DiscFiles.Length-1 ; J++)
						discFiles.Add(mp3DiscFiles[J].Remove((mp3DiscFiles[J].Length) - 4,4));
					makeCSVfile();
				}
				return discFiles;
			}
			catch
			{
				MessageBox.Show("Could not query Database.",
					"Cannot connect to Database",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				dbConnect.Close();
				return null;
			}
		}

		public void makeCSVfile()
		{
			StringBuilder sb;
			if(runOnce == false)
			{
				//generate a random length between 8 and 11
				//set number as seed from discFiles count
				
				Random r = new Random(this.discFiles.Count);
				this.Randomfile = generate(5, r.Next(8,12));
				
				//generate new CSV file
				FileInfo fi = new FileInfo("data/"+user+"_"+Randomfile+".csv");
				StreamWriter sw = fi.CreateText();
				// Closed in finally, so a row that fails (no customer id) leaves no file open.
				try
				{
					sb = new StringBuilder();
					for(int i = 0; i < mp3DiscFiles.Length -1 ; i++)
					{
						//add customerID, name of disc, # of songs, file name, then
						//add song position within disc

						sb = new StringBuilder();
						sb.Append(ID_Cust.Remove(ID_Cust.Length - 2, 2)+",");
						sb.Append(mp3Disc[discNameField]+",");
						sb.Append(mp3DiscFiles.Length - 1 + ",");
						sb.Append(mp3DiscFiles[i]+","+(1+i)+"\r\n");
						sw.Write(sb.ToString());
						sw.Flush();
						sb = null;
					}
					discNameField+=5;
				}
				finally
				{
					sw.Close();
				}
				runOnce = true;
			}
			else //if already run, just add more to the file;
			{
				sb = new StringBuilder();
				StreamWriter sw = File.AppendText("data/"+user+"_"+Randomfile+".csv");
				// Closed in finally, as above.
				try
				{
					for(int i = 0; i < mp3DiscFiles.Length -1 ; i++)
					{
						//add customerID, name of disc, # of songs, file name, then
						//add song position within disc
						sb = new StringBuilder();
						sb.Append(ID_Cust.Remove(ID_Cust.Length - 2, 2)+",");
						sb.Append(mp3Disc[discNameField]+",");
						sb.Append(mp3DiscFiles.Length - 1+",");
						sb.Append(mp3DiscFiles[i]+","+(1+i)+"\r\n");
						sw.Write(sb.ToString());
						sw.Flush();
						sb = null;
					}
					discNameField+=5;
				}
				finally
				{
					sw.Close();
				}
			}
		}

		public string getRandomFileName()
		{
			if(Randomfile != null)
				return this.Randomfile;
			else
				return null;
		}
	}
}
