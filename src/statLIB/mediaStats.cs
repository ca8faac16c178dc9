/*
 * Reports one user's media statistics from two sources. Four methods request a server script over
 * HTTP, pass the username and password as URL-encoded query parameters, and return the reply text.
 * Four methods run COUNT queries against a local Access database through one shared OleDb
 * connection. The constructors only store the credentials. Each database method opens and closes
 * that connection itself, so database calls on one instance must not overlap: Open on an already
 * open connection fails.
 */
using System;
using System.Net;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace statLIB
{
	public class mediaStats
	{
		string username;
		string password;
		/// <summary>
		/// One connection for the whole instance; every count method opens it and closes it again,
		/// on failure as well.
		/// </summary>
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		string WebUrl = "http://203.0.113.10/";
		public mediaStats( string usr )
		{
			username = usr;
		}
		/// <summary>
		/// With the one-argument constructor, password stays null, and null concatenated into the
		/// URL adds nothing after "psw=".
		/// </summary>
		public mediaStats( string usr, string psw )
		{
			username = usr;
			password = psw;
		}

		/// <summary>
		/// Reads the response in chunks of up to 256 characters until Read returns 0. Any exception
		/// is swallowed, so a failed request returns whatever was read before it, often "".
		/// </summary>
		public string getLentCDs() {
			string Url = WebUrl;
			Url += "fromAPPgetLentCD.php?usr="+WebUtility.UrlEncode(username)+"&psw="+WebUtility.UrlEncode(password);
			
			string reply="";
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				Stream responseStream = response.GetResponseStream();
				StreamReader reader = new StreamReader(responseStream);
				char[] buffer = new char[256];
				int i = reader.Read(buffer, 0, 256);
				while (i > 0)
				{
					string chunk = new string(buffer, 0, i);
					reply += chunk;
					i = reader.Read(buffer, 0, 256);
				}
				reader.Close();
				responseStream.Close();
				response.Close();
			} catch {}
				// Removes every "<br>" unless the reply is exactly the error string or a
				// credential is the empty string; for example "3<br>" becomes "3". A null password
				// is not equal to "", so stripping still runs after the one-argument constructor.
				if(reply!="ERROR:1\r\n\r\n\r\n" && password!="" && username!="")
					reply=reply.Replace("<br>","");
				return reply;
		
		}
		/// <summary>
		/// Same request, read and strip steps as getLentCDs, against the DVD script.
		/// </summary>
		public string getLentDVDs() {
			string Url = WebUrl;
			Url += "fromAPPgetLentDVD.php?usr="+WebUtility.UrlEncode(username)+"&psw="+WebUtility.UrlEncode(password);
			string reply="";
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				Stream responseStream = response.GetResponseStream();
				StreamReader reader = new StreamReader(responseStream);
				char[] buffer = new char[256];
				int i = reader.Read(buffer, 0, 256);
				while (i > 0)
				{
					string chunk = new string(buffer, 0, i);
					reply += chunk;
					i = reader.Read(buffer, 0, 256);
				}
				reader.Close();
				responseStream.Close();
				response.Close();
			} catch {}
			if(reply!="ERROR:1\r\n\r\n\r\n" && password!="" && username!="")
				reply=reply.Replace("<br>","");
				
				return reply;
		
		}
		/// <summary>
		/// Returns the server's reply text, not a parsed number, so callers must convert it
		/// themselves and handle "" or the error string.
		/// </summary>
		public string getWantedDVDcount() {
			string Url = WebUrl;
			Url += "fromAPPgetWantedDVD.php?usr="+WebUtility.UrlEncode(username)+"&psw="+WebUtility.UrlEncode(password);
			
			string reply="";
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				Stream responseStream = response.GetResponseStream();
				StreamReader reader = new StreamReader(responseStream);
				char[] buffer = new char[256];
				int i = reader.Read(buffer, 0, 256);
				while (i > 0)
				{
					string chunk = new string(buffer, 0, i);
					reply += chunk;
					i = reader.Read(buffer, 0, 256);
				}
				reader.Close();
				responseStream.Close();
				response.Close();
			} catch {}
			if(reply!="ERROR:1\r\n\r\n\r\n" && password!="" && username!="")
				reply=reply.Replace("<br>","");
			return reply;
			
		}
		/// <summary>
		/// Same pattern as getWantedDVDcount, against the CD script.
		/// </summary>
		public string getWantedCDcount() {
			string Url = WebUrl;
			Url += "fromAPPgetWantedCD.php?usr="+WebUtility.UrlEncode(username)+"&psw="+WebUtility.UrlEncode(password);
			
			string reply="";
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				Stream responseStream = response.GetResponseStream();
				StreamReader reader = new StreamReader(responseStream);
				char[] buffer = new char[256];
				int i = reader.Read(buffer, 0, 256);
				while (i > 0)
				{
					string chunk = new string(buffer, 0, i);
					reply += chunk;
					i = reader.Read(buffer, 0, 256);
				}
				reader.Close();
				responseStream.Close();
				response.Close();
			} catch {}
			if(reply!="ERROR:1\r\n\r\n\r\n" && password!="" && username!="")
				reply=reply.Replace("<br>","");
			return reply;
		}
		/// <summary>
		/// Returns the count as a string, or null if opening, executing or reading fails. The catch
		/// closes the connection so that later calls can open it again.
		/// </summary>
		public string getCD_MediaCount() {
			string count = null;
			try
			{
				dbConnect.Open();
				// COUNT(ASIN) skips rows whose ASIN is null, so only discs with a value there are
				// counted.
				string query = "SELECT COUNT(ASIN) FROM CD_discs WHERE userID=?";
				OleDbCommand dbCommand = new OleDbCommand(query,dbConnect);
				// OleDb binds "?" placeholders by position, so the name "@userID" is not matched.
				// A null username queries for an empty userID.
				dbCommand.Parameters.AddWithValue("@userID", username ?? "");
				OleDbDataReader dbReader = dbCommand.ExecuteReader();
			
				dbReader.Read();
				count = dbReader.GetValue(0).ToString();
				dbConnect.Close();
			} catch { dbConnect.Close(); }
			return count;
		}
		/// <summary>
		/// Same steps as getCD_MediaCount, against the DVD_discs table.
		/// </summary>
		public string getDVD_MediaCount() {
			string count = null;
			try
			{
				dbConnect.Open();
				string query = "SELECT COUNT(ASIN) FROM DVD_discs WHERE userID=?";
				OleDbCommand dbCommand = new OleDbCommand(query,dbConnect);
				dbCommand.Parameters.AddWithValue("@userID", username ?? "");
				OleDbDataReader dbReader = dbCommand.ExecuteReader();
			
				dbReader.Read();
				count = dbReader.GetValue(0).ToString();
				dbConnect.Close();
			} catch { dbConnect.Close(); }
			return count;
		}
		public string getMP3_Count() {
			string count = null;
			try
			{
				dbConnect.Open();
				// COUNT(disc_name) skips rows whose disc_name is null.
				string query = "SELECT COUNT(disc_name) FROM mp3Disc WHERE userID=?";
				OleDbCommand dbCommand = new OleDbCommand(query,dbConnect);
				dbCommand.Parameters.AddWithValue("@userID", username ?? "");
				OleDbDataReader dbReader = dbCommand.ExecuteReader();
			
				dbReader.Read();
				count = dbReader.GetValue(0).ToString();
				dbConnect.Close();
			} catch { dbConnect.Close(); }
			return count;
		}
		/// <summary>
		/// Counts distinct index_name values rather than rows: names A, A, B give "2".
		/// </summary>
		public string get_IndexCount() {
			string count = null;
			try
			{
				dbConnect.Open();
				//count index cards
				string query = "SELECT COUNT(*) FROM (select DISTINCT(index_name)FROM index_card where userID=?)";
				OleDbCommand dbCommand = new OleDbCommand(query,dbConnect);
				dbCommand.Parameters.AddWithValue("@userID", username ?? "");
				OleDbDataReader dbReader = dbCommand.ExecuteReader();
			
				dbReader.Read();
				count = dbReader.GetValue(0).ToString();
				dbConnect.Close();
			} catch { dbConnect.Close(); }
			return count;
		}
	}
}
