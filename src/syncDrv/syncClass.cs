/*
 * Synchronizes a user's DVD list in a local Access database with the list an HTTP server returns
 * for that user's name and password. Run builds the request URL, fetches the reply, reads the
 * local ASINs and derives the remote ones from the server records. It then sorts both arrays and
 * deletes the local titles the server no longer lists, returning their ASINs. getRemoteAsinToAdd
 * is public and needs both arrays already sorted, as Run leaves them; it inserts the missing
 * server titles and saves their covers. The movies, localAsin and remoteAsin fields carry state
 * between these steps, and all database work shares one connection.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Collections;

namespace syncDrv
{
	public class syncClass
	{
		private string user;
		private string psw;
		private string WebUrl;
		private string url;	
		/// <summary>
		/// Each database method opens this before its command and closes it afterwards, also on
		/// failure, so one method must finish before another uses it.
		/// </summary>
		private OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>");
		/// <summary>
		/// One server record per piece of the reply split at &lt;br&gt;. Fields are separated by ~,
		/// and the first field is the ASIN behind one leading character.
		/// </summary>
		private string[] movies = null;
		/// <summary>
		/// getLocalAsin leaves an extra empty string here from the trailing ~. remoteAsin keeps a
		/// null last slot. Sorting moves both to index 0, so the comparison loops start at 1.
		/// </summary>
		private string[] localAsin = null;
		private string[] remoteAsin = null;
				
		public syncClass(){}

		public syncClass(string username,string password){
			user = username;
			psw = password;
			WebUrl = "http://203.0.113.10";
		}
		
		private void createURL(){
			url = WebUrl + "/fromAppUpdate.php?usr=" + WebUtility.UrlEncode(user) + "&psw=" + WebUtility.UrlEncode(psw); 
		}

		/// <summary>
		/// Reads the whole reply 1024 chars at a time and splits it into movies unless it is
		/// exactly the ERROR:1 reply or the name or password is empty. Any failure shows a message
		/// and returns false, so Run stops.
		/// </summary>
		private bool retrieveDVDinformation(){
			string Result = "";
			bool Check = false;
			HttpWebResponse resp = null;

			try{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
				resp = (HttpWebResponse)req.GetResponse();

				Stream stream = resp.GetResponseStream();
				StreamReader reader = new StreamReader(stream);

				char[] buffer = new Char[1024];

				int intRead = reader.Read(buffer, 0, 1024);
				
				while (intRead > 0)
				{
					string chunk= new string(buffer, 0, intRead); 
					Result += chunk;
					intRead = reader.Read(buffer, 0, 1024);
				}

				reader.Close();
				stream.Close();
				resp.Close();

			}	
			catch{
				// No reply is no list: nothing is synced, so no local title is taken for gone online.
				if(resp != null) resp.Close();
				MessageBox.Show("A problem has occured when contacting\r\nthe server", "Could not contact Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if(Result != "ERROR:1\r\n\r\n\r\n" && psw != "" && user != ""){
				Result = Result.Replace("<br>","@"); 
				movies = Regex.Split(Result,"@");
				Check = true;
			}
			else{
				MessageBox.Show("Username or Password is incorrect.","Cannot connection to Database",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			return Check;
		}	


		/// <summary>
		/// Rows are joined with a trailing ~, so "A~B~" splits into A, B and an empty string. On
		/// failure localAsin keeps its previous value, which is null on a first run.
		/// </summary>
		private void getLocalAsin(){
			try{
				string sql = "SELECT Asin FROM DVD_discs WHERE userID=?";
				string returnResult = "";

				dbConnect.Open();

				OleDbCommand ADOcommand = new OleDbCommand(sql, dbConnect);
				ADOcommand.Parameters.AddWithValue("@userID", user ?? "");
				OleDbDataReader ADOreader = ADOcommand.ExecuteReader();

				while (ADOreader.Read())

				{
				   returnResult +=  ADOreader.GetValue(0).ToString()+"~"; 
				}
				localAsin = Regex.Split(returnResult,"~");
			
				dbConnect.Close();
			}
			catch{
				MessageBox.Show("Could not query Database.","Cannot connection to Database",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				dbConnect.Close();
			}
		}

		private void getOnlineAsin(){
			
			// The loop skips the last piece of the split reply, so that slot stays null. Example:
			// the record "#A1~Title~..." gives A1.
			remoteAsin = new string[movies.Length];
			string [] AsinSplit;
			for(int i=0;i<movies.Length - 1;i++){
			  AsinSplit = Regex.Split(movies[i],"~");
              remoteAsin[i] = AsinSplit[0].Remove(0,1);
			}
		}


		/// <summary>
		/// BinarySearch needs remoteAsin sorted, and a negative result means not found. The
		/// deletion happens here, and the returned list is what Run reports.
		/// </summary>
		private ArrayList getLocalAsinToRemove(){
		
			ArrayList remove = new ArrayList();
			for(int i=1;i<localAsin.Length;i++){
			   int found = Array.BinarySearch(remoteAsin,localAsin[i]);
			   if (found >= 0){ continue; }
			   else{ remove.Add(localAsin[i]); }
			}
			deleteFromDb(remove);
			return remove;
		}

		/// <summary>
		/// A record is saved when its ASIN is still in newAsin. Removing the ASIN first means a
		/// second record with the same ASIN is skipped. Field 5 becomes "0" when empty or UNKNOWN,
		/// and quotes become /amp/. Field 2 is not stored, and field 7 with # stripped is
		/// downloaded as the cover. The first error ends the whole walk.
		/// </summary>
		private void saveToDb(string[] AllMovieData,ArrayList newAsin){
			try{	
					string [] movieData;
					for(int i=0;i<AllMovieData.Length;i++){
					movieData = Regex.Split(movies[i],"~");
					for(int j=0;j<newAsin.Count;j++){
						if(newAsin[j].ToString() == movieData[0].Remove(0,1)){
							
								newAsin.RemoveAt(j);
								dbConnect.Open();
								if(movieData[5] == "") movieData[5] = "0";

								for(int k=0;k<movieData.Length;k++){
									movieData[k] = movieData[k].Replace("'","/amp/");
								}
								if(movieData[5] == "UNKNOWN") movieData[5] = "0";
								Image myImage = new Bitmap(new System.IO.MemoryStream(new WebClient().DownloadData(movieData[7].Replace("#",""))));
								string coverFolder = "data/covers/";
								string coverPath = coverFolder+movieData[0].Remove(0,1)+".jpg";
								if(isInsideFolder(coverFolder, coverPath)) myImage.Save(coverPath);
								myImage.Dispose();
								string sql = "INSERT INTO DVD_discs(userID,Asin,title,audiance_rating,format,runtime,studio,image_small)"+
											 "VALUES(?,?,?,?,?,?,?,?)";
								OleDbCommand ADOcommand = new OleDbCommand(sql,dbConnect);
								ADOcommand.Parameters.AddWithValue("@userID", user ?? "");
								ADOcommand.Parameters.AddWithValue("@Asin", movieData[0].Remove(0,1));
								ADOcommand.Parameters.AddWithValue("@title", movieData[1]);
								ADOcommand.Parameters.AddWithValue("@audiance_rating", movieData[3]);
								ADOcommand.Parameters.AddWithValue("@format", movieData[4]);
								ADOcommand.Parameters.AddWithValue("@runtime", movieData[5]);
								ADOcommand.Parameters.AddWithValue("@studio", movieData[6]);
								ADOcommand.Parameters.AddWithValue("@image_small", movieData[7]);
								ADOcommand.ExecuteNonQuery();
								dbConnect.Close();
							}
						}
					}

				}
			catch(Exception e){
				dbConnect.Close();
				MessageBox.Show(e.Message + " <= Has occurred while adding records");

			}
		}
		/// <summary>
		/// The base gets a trailing separator, so data/covers/x.jpg passes, while
		/// data/coversX/x.jpg or a path leaving through .. fails. Case is ignored.
		/// </summary>
		private static bool isInsideFolder(string baseFolder, string path){
			string basePath = Path.GetFullPath(baseFolder);
			if(!basePath.EndsWith(Path.DirectorySeparatorChar.ToString())) basePath += Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Each ASIN gets its own open, delete and close, limited to the current user's rows. An
		/// error stops the rest of the list.
		/// </summary>
		private void deleteFromDb(ArrayList delAsin){
		
			try{
				for(int i=0;i<delAsin.Count;i++){
				string sql = "DELETE FROM DVD_discs WHERE Asin = ? AND userID=?"; 
				dbConnect.Open();
				OleDbCommand ADOcommand = new OleDbCommand(sql,dbConnect);
				ADOcommand.Parameters.AddWithValue("@Asin", delAsin[i].ToString());
				ADOcommand.Parameters.AddWithValue("@userID", user ?? "");
				ADOcommand.ExecuteNonQuery();
				dbConnect.Close();
				}
			}
			catch(Exception e){
				dbConnect.Close();
				MessageBox.Show(e.Message + " <= Has occured while deleting records");
			}
		}

		/// <summary>
		/// Sorts the field in place and returns that same array, which later binary searches depend
		/// on.
		/// </summary>
		public string[] RemoteSortAsin(){
			Array.Sort(remoteAsin);
			return remoteAsin;
		}

		public string[] LocalSortAsin(){
			Array.Sort(localAsin);
			return localAsin;
		}

		/// <summary>
		/// Each remote ASIN missing locally is saved at once and also returned.
		/// </summary>
		public ArrayList getRemoteAsinToAdd(){
			ArrayList addToLocal = new ArrayList();
			for(int i=1;i<remoteAsin.Length;i++){
			   int found = Array.BinarySearch(localAsin,remoteAsin[i]);
			   if (found >= 0){ continue; }
			   else{ 
				   addToLocal.Add(remoteAsin[i]);
				   // saveToDb takes each saved ASIN off the list it gets, so it gets one of its own.
				   saveToDb(movies,new ArrayList(new string[] { remoteAsin[i] }));
			   }
			}
			return addToLocal;
		}

		/// <summary>
		/// Returns null when the server call fails or the local titles cannot be read. Otherwise it
		/// returns the removed local ASINs, possibly none.
		/// </summary>
		public ArrayList Run(){
			this.createURL();
	
			if(this.retrieveDVDinformation()){
			  this.getLocalAsin();
			  // The local titles could not be read: nothing is synced.
			  if(this.localAsin == null) return null;
			  this.getOnlineAsin();
			  this.LocalSortAsin();
			  this.RemoteSortAsin();
			  return this.getLocalAsinToRemove();
			}
			return null;
		}
	}
}
