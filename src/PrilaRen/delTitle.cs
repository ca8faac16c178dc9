/*
 * Deletes one title, identified by its ASIN, for a user from the local database and the remote
 * service. delSelectedTitle looks in DVD_discs first and only falls back to CD_discs when no DVD
 * row matches. If the row is marked assigned, its index_card entry goes first; then the row is
 * deleted and the matching remote delete script is called. It returns "DVD", "CD" or an empty
 * string when neither table holds the ASIN.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace PrilaRen {
	public class delTitle {
		MainForm m_form;
		
		string user;
		string password;
		/// <summary>
		/// The ASIN to delete; also matched against index_ident when clearing the index card.
		/// </summary>
		string selectTitle;
		
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		
		string htmlURLDVD = "http://www.media-catalog.example/fromAPPdeldvd.php";
		string htmlURLCD = "http://www.media-catalog.example/fromAPPdelcd.php";
		
		public delTitle(string usr, string psw, string media, MainForm f) {
			user = usr;
			password = psw;
			selectTitle = media;
			m_form=f;
		}
		
		private static void addParam(OleDbCommand cmd, string value) {
			cmd.Parameters.AddWithValue("@p"+cmd.Parameters.Count, value ?? "");
		}
		
		private void deleteDVDremote(string asin) {
			string results = "";
			// Credentials and ASIN travel as URL-encoded query values on a plain GET.
			string SendUrl = htmlURLDVD+"?usr="+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(password)+"&ASIN_dvd="+WebUtility.UrlEncode(asin);
			
			try {
				HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(SendUrl);
				HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
				Stream objReadStream = objResponse.GetResponseStream();
				StreamReader objReader = new StreamReader(objReadStream);
				
				Char[] readBuff = new Char[256];
      			// Reads the reply in 256-character chunks until Read returns 0, appending each to
      			// results.
      			int count = objReader.Read(readBuff, 0, 256);
	
				while(count > 0) {
					String outputData = new String(readBuff,0,count);
					results += outputData;
					count = objReader.Read(readBuff,0,256);
				}
				
				objReader.Close();
				objReadStream.Close();
				objResponse.Close();
				
			} catch {
				// On a network failure results stays empty, so the check below stays silent unless
				// a credential is empty.
				MessageBox.Show("A problem has occured when contacting\r\nthe server", "Could not contact Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			// Nothing is done on success; the warning appears when the reply equals exactly
			// "ERROR:1" followed by three CRLF pairs, or when the username or password is empty.
			if(results != "ERROR:1\r\n\r\n\r\n" && password != "" && user != "") {
		
			} else {
				MessageBox.Show("Username or Password is incorrect.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		private void deleteCDremote(string asin) {
			string results = "";
			// Same flow as deleteDVDremote, against the CD script with the ASIN_music parameter.
			string SendUrl = htmlURLCD+"?usr="+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(password)+"&ASIN_music="+WebUtility.UrlEncode(asin);
			
			try {
				HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(SendUrl);
				HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
				Stream objReadStream = objResponse.GetResponseStream();
				StreamReader objReader = new StreamReader(objReadStream);
				
				Char[] readBuff = new Char[256];
      			int count = objReader.Read(readBuff, 0, 256);
	
				while(count > 0) {
					String outputData = new String(readBuff,0,count);
					results += outputData;
					count = objReader.Read(readBuff,0,256);
				}
				
				objReader.Close();
				objReadStream.Close();
				objResponse.Close();
				
			} catch {
				MessageBox.Show("A problem has occured when contacting\r\nthe server", "Could not contact Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			if(results != "ERROR:1\r\n\r\n\r\n" && password != "" && user != "") {
			
			} else {
				MessageBox.Show("Username or Password is incorrect.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Uses the connection opened by delSelectedTitle, so it must only run while that
		/// connection is open.
		/// </summary>
		private void removeFromIndexList() {
			string query = "DELETE FROM index_card WHERE index_ident=? AND userID=?";
			
			OleDbCommand Cmd2 = new OleDbCommand(query, dbConnect);
			addParam(Cmd2, selectTitle);
			addParam(Cmd2, user);
			Cmd2.ExecuteNonQuery();
		}
		
		public string delSelectedTitle() {
			string queryDVD = "SELECT Asin,assigned FROM DVD_discs WHERE Asin=? AND userID=?";
      		string queryCD = "SELECT ASIN,assigned FROM CD_discs WHERE Asin=? AND userID=?";
      		string theQuery = "";
			
			dbConnect.Open();
			
			OleDbCommand Cmd = new OleDbCommand(queryDVD, dbConnect);
			addParam(Cmd, selectTitle);
			addParam(Cmd, user);
			OleDbDataReader Dr = Cmd.ExecuteReader();
			Dr.Read();
			
			if(Dr.HasRows) {
				// The assigned flag reads back as "True" when set, so only assigned titles touch
				// index_card.
				if(Dr.GetValue(1).ToString() == "True") {
					removeFromIndexList();
				}
			
				// The local row is deleted before the remote call, so a server failure leaves it
				// already gone locally.
				string query = "DELETE FROM DVD_discs WHERE Asin=? AND userID=?";
				OleDbCommand Cmd2 = new OleDbCommand(query, dbConnect);
				addParam(Cmd2, selectTitle);
				addParam(Cmd2, user);
				Cmd2.ExecuteNonQuery();
				
				deleteDVDremote(selectTitle);
				
				theQuery = "DVD";
			} else {
				// Reached only when no DVD row matched; a miss here too leaves theQuery empty.
				Cmd = new OleDbCommand(queryCD, dbConnect);
				addParam(Cmd, selectTitle);
				addParam(Cmd, user);
				Dr = Cmd.ExecuteReader();
				Dr.Read();
				
				if(Dr.HasRows) {
					if(Dr.GetValue(1).ToString() == "True") {
						removeFromIndexList();
					}
					
					string query = "DELETE FROM CD_discs WHERE Asin=? AND userID=?";
					OleDbCommand Cmd2 = new OleDbCommand(query, dbConnect);
					addParam(Cmd2, selectTitle);
					addParam(Cmd2, user);
					Cmd2.ExecuteNonQuery();
					
					deleteCDremote(selectTitle);
					
					theQuery = "CD";
				}
			}
			
			dbConnect.Close();
			
			return theQuery;
		}
	}
}
