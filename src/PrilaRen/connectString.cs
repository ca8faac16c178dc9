/*
 * Sends one catalogue item to the remote service and the local Access database. Each public get_
 * method rebuilds addToDbUrl from a fresh Display over the stored RSSItem, appending URL-encoded
 * credentials and item fields to one of four fixed script addresses. The CD and DVD variants also
 * download the medium cover into the PictureBox, save it as data/covers/<ASIN>.jpg and insert a
 * row into CD_discs or DVD_discs unless the user already has that ASIN; the Wanted variants only
 * build the URL. Only the four-argument constructor sets the PictureBox that get_CDUrl and
 * get_DVDUrl need.
 */
using System;
using System.Linq;
using System.Net;
using ZaltaNo;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace PrilaRen {
	class connectString {
		PictureBox medPic;
		
		/// <summary>
		/// Each instance owns one connection, opened and closed inside each save method.
		/// </summary>
		OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
		
		/// <summary>
		/// Each address ends in "usr=", so the encoded username is appended directly and the other
		/// fields follow as "&amp;name=value" pairs.
		/// </summary>
		string htmlURLDVD = "http://www.media-catalog.example/fromAPP.php?usr=";
		string htmlURLCD = "http://www.media-catalog.example/fromAPPcd.php?usr=";
		string htmlURLDVDWanted = "http://www.media-catalog.example/fromAPPwantedDVD.php?usr=";
		string htmlURLCDwanted = "http://www.media-catalog.example/fromAPPwantedCD.php?usr=";
		
		/// <summary>
		/// Overwritten by each set_ method and returned by the matching get_ method, so it holds
		/// only the most recent URL.
		/// </summary>
		string addToDbUrl = "";
		string user = "";
		string psw = "";
		
		RSSItem myRss = new RSSItem();
		
		public connectString(RSSItem rssItem, string username, string password) {
			myRss = rssItem;
			user = username;
			psw = password;
		}
		
		public connectString(RSSItem rssItem, string username, string password, PictureBox mediumPicture) {
			myRss = rssItem;
			user = username;
			psw = password;
			medPic = mediumPicture;
		}
		
		private void set_CD_string() {
			Display info = new Display();
			info.makeInfo(myRss);
			
			// Relative to the working directory; the ASIN doubles as the cover file name.
			string imageAdd = "data/covers/"+info.get_ASIN()+".jpg";
			
			/*
			 passing user = username;
					  psw = password;
					  ASIN_music = ASIN_id and username
					  artist = music_artist
					  title = music_title
					  prodGroup = Music
					  label =	music_label
					  nbDisk =	nb_disc
					  imageSmall =		image_small
					  tracks =			track
			*/
				
				addToDbUrl = htmlURLCD+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(psw)+"&ASIN_music="+WebUtility.UrlEncode(info.get_ASIN())+"&artist="+WebUtility.UrlEncode(info.get_Artist())+"&title="+WebUtility.UrlEncode(info.get_Title_full().Replace("&", "/amp/"))+"&prodgroup=Music&label="+WebUtility.UrlEncode(info.get_MusicLabel())+"&nbDisk="+info.get_NbDisc()+"&imageSmall="+WebUtility.UrlEncode(info.get_SmallImage())+"&tracks="+WebUtility.UrlEncode(info.get_rawTrackAsString())+"&imageMedium="+WebUtility.UrlEncode(info.get_MediumImage());
				// The download must finish before the save below, which writes whatever image
				// medPic holds; a failed download or save throws out of this method before the
				// database insert runs.
				coverImage(info.get_MediumImage());
		  
				medPic.Image.Save(coverFile(imageAdd));
				// Runs after the URL is built and the cover saved; its own failures are shown in a
				// message box instead of thrown.
				save_CD_to_db();
		}
		
		private void set_DVD_string() {
			Display info = new Display();
			info.makeInfo(myRss);
				
			string imageAdd = "data/covers/"+info.get_ASIN()+".jpg";
			
			/*
				Passes smaller string
				username = username;
				psw = password;
				ASIN_dvd = ASIN_id and username
				
				insert database
				title = dvds_name
				audianceRating = rating
				prodGroup = DVD
				format =	format
				runtime	=	runtime
				studio	=	studio
				prodgroup = DVD
				imageMedium =	image_medium
				imageSmall =		image_small
			*/
			
			addToDbUrl = htmlURLDVD+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(psw)+"&ASIN_dvd="+WebUtility.UrlEncode(info.get_ASIN())+"&title="+WebUtility.UrlEncode(removeQuotes(info.get_Title_full().Replace("&", "/amp/")))+"&prodGroup=DVD&audianceRating="+WebUtility.UrlEncode(info.get_MPAArating())+"&format="+WebUtility.UrlEncode(info.get_RawFormat())+"&runtime="+WebUtility.UrlEncode(info.get_Minutes())+"&studio="+WebUtility.UrlEncode(info.get_Studio())+"&imageMedium="+WebUtility.UrlEncode(info.get_MediumImage())+"&imageSmall="+WebUtility.UrlEncode(info.get_SmallImage());
			// Same download, save and insert order as the CD path, against the DVD table.
			coverImage(info.get_MediumImage());
		  
			medPic.Image.Save(coverFile(imageAdd));
			save_DVD_to_db();
		}
		
		/// <summary>
		/// Builds the same fields as set_DVD_string against the wanted-list address, but downloads,
		/// saves and stores nothing.
		/// </summary>
		private void set_DVD_Wanted_string() {
			Display info = new Display();
			info.makeInfo(myRss);
				
			string imageAdd = "data\\covers\\"+info.get_ASIN()+".jpg";
				
			/*
				Passes smaller string
				username = username;
				psw = password;
				ASIN_dvd = ASIN_id and username
				
				insert database
				title = dvds_name
				audianceRating = rating
				prodGroup = DVD
				format =	format
				runtime	=	runtime
				studio	=	studio
				prodgroup = DVD
				imageMedium =	image_medium
				imageSmall =		image_small
			*/
			
			addToDbUrl = htmlURLDVDWanted+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(psw)+"&ASIN_dvd="+WebUtility.UrlEncode(info.get_ASIN())+"&title="+WebUtility.UrlEncode(removeQuotes(info.get_Title_full().Replace("&", "/amp/")))+"&prodGroup=DVD&audianceRating="+WebUtility.UrlEncode(info.get_MPAArating())+"&format="+WebUtility.UrlEncode(info.get_RawFormat())+"&runtime="+WebUtility.UrlEncode(info.get_Minutes())+"&studio="+WebUtility.UrlEncode(info.get_Studio())+"&imageMedium="+WebUtility.UrlEncode(info.get_MediumImage())+"&imageSmall="+WebUtility.UrlEncode(info.get_SmallImage());
		}
		
		/// <summary>
		/// Builds the same fields as set_CD_string against the wanted-list address, but downloads,
		/// saves and stores nothing.
		/// </summary>
		private void set_CD_Wanted_string() {
			Display info = new Display();
			info.makeInfo(myRss);
			
			string imageAdd = "data\\covers\\"+info.get_ASIN()+".jpg";
			
			/*
			 passing user = username;
					  psw = password;
					  ASIN_music = ASIN_id and username
					  artist = music_artist
					  title = music_title
					  prodGroup = Music
					  label =	music_label
					  nbDisk =	nb_disc
					  imageSmall =		image_small
					  tracks =			track
			*/
				
			addToDbUrl = htmlURLCDwanted+WebUtility.UrlEncode(user)+"&psw="+WebUtility.UrlEncode(psw)+"&ASIN_music="+WebUtility.UrlEncode(info.get_ASIN())+"&artist="+WebUtility.UrlEncode(info.get_Artist())+"&title="+WebUtility.UrlEncode(info.get_Title_full().Replace("&", "/amp/"))+"&prodgroup=Music&label="+WebUtility.UrlEncode(info.get_MusicLabel())+"&nbDisk="+info.get_NbDisc()+"&imageSmall="+WebUtility.UrlEncode(info.get_SmallImage())+"&tracks="+WebUtility.UrlEncode(info.get_rawTrackAsString())+"&imageMedium="+WebUtility.UrlEncode(info.get_MediumImage());
		}
		
		// Shows the cover from its address in medPic, freeing the client and the picture shown before.
		private void coverImage(string address) {
			// The old image is kept until the new one is assigned, so the box never shows a
			// disposed bitmap.
			Image previous = medPic.Image;
			using (WebClient client = new WebClient()) {
				medPic.Image = new Bitmap (new MemoryStream(client.DownloadData(address)));
			}
			if(previous != null) { previous.Dispose(); }
		}
		
		private static string coverFile(string path) {
			// The trailing separator stops a sibling folder such as "data/covers2" from passing
			// the prefix test.
			string baseDir = Path.GetFullPath("data/covers") + Path.DirectorySeparatorChar;
			string full = Path.GetFullPath(path);
			// An ASIN such as "../x" resolves "data/covers/../x.jpg" to data/x.jpg, outside the
			// folder, and throws; otherwise the relative path is returned unchanged.
			if(!full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
				throw new ArgumentException("Invalid cover file name: "+path);
			}
			return path;
		}
		
		private static void addParam(OleDbCommand cmd, string value) {
			// OleDb binds "?" placeholders by position, so the names "@p0", "@p1" and so on only
			// count up and the calls must follow the order of the "?" marks; null becomes an empty
			// string.
			cmd.Parameters.AddWithValue("@p"+cmd.Parameters.Count, value ?? "");
		}
		
		private void save_CD_to_db() {
			Display info = new Display();
			info.makeInfo(myRss);
			
			string query = "";
			
			try {
				dbConnect.Open();
				
				// The duplicate check is per user, so two users may store the same ASIN.
				query = "SELECT ASIN from CD_discs WHERE ASIN = ? AND userID=?";
				OleDbCommand Cmd = new OleDbCommand(query, dbConnect);
				addParam(Cmd, info.get_ASIN());
				addParam(Cmd, user);
				OleDbDataReader Dr = Cmd.ExecuteReader();
				bool exists = Dr.HasRows;
				
				if(!exists) {
					// The eight values below are added in this column order; the title gets the
					// same "&" to "/amp/" encoding as in the URL, and the disc count is stored as
					// text.
					query = "INSERT INTO CD_discs (userID,ASIN,artist,title,label,nb_disc,image_small,image_medium)";
        			query = query+"VALUES (?,?,?,?,?,?,?,?)";
			
			        OleDbCommand Cmd2 = new OleDbCommand(query, dbConnect);
			        addParam(Cmd2, user);
			        addParam(Cmd2, info.get_ASIN());
			        addParam(Cmd2, info.get_Artist());
			        addParam(Cmd2, info.get_Title_full().Replace("&", "/amp/"));
			        addParam(Cmd2, info.get_MusicLabel());
			        addParam(Cmd2, info.get_NbDisc());
			        addParam(Cmd2, info.get_SmallImage());
			        addParam(Cmd2, info.get_MediumImage());
			        Cmd2.ExecuteNonQuery();
			        
			        dbConnect.Close();
				} else {
					dbConnect.Close();
				
					MessageBox.Show("You allready have this title in your local library");
				}
			} catch (Exception e) {
				// Any failure from opening, checking or inserting closes the connection and is
				// reported, not rethrown.
				dbConnect.Close();
				MessageBox.Show("The title could not be saved in your local library.\r\n"+e.Message);
			}
		}
		
		private void save_DVD_to_db() {
			Display info = new Display();
			info.makeInfo(myRss);
			
			string query = "";
			
			try {
				dbConnect.Open();
				
				query = "SELECT Asin from DVD_discs WHERE ASIN = ? AND userID=?";
				OleDbCommand Cmd = new OleDbCommand(query, dbConnect);
				addParam(Cmd, info.get_ASIN());
				addParam(Cmd, user);
				OleDbDataReader Dr = Cmd.ExecuteReader();
				bool exists = Dr.HasRows;
				
				if(!exists) {
        			// Nine values, in column order; the title is encoded as in set_DVD_string.
        			query = "INSERT INTO DVD_discs (userID,Asin,title,audiance_rating,format,runtime,studio,image_small,image_medium)";
        			query = query+"VALUES(?,?,?,?,?,?,?,?,?)";
			
			        OleDbCommand Cmd2 = new OleDbCommand(query, dbConnect);
			        addParam(Cmd2, user);
			        addParam(Cmd2, info.get_ASIN());
			        addParam(Cmd2, removeQuotes(info.get_Title_full().Replace("&", "/amp/")));
			        addParam(Cmd2, info.get_MPAArating());
			        addParam(Cmd2, info.get_RawFormat());
			        addParam(Cmd2, info.get_Minutes());
			        addParam(Cmd2, info.get_Studio());
			        addParam(Cmd2, info.get_SmallImage());
			        addParam(Cmd2, info.get_MediumImage());
			        Cmd2.ExecuteNonQuery();
			        
			        dbConnect.Close();
				} else {
					dbConnect.Close();
				
					MessageBox.Show("You allready have "+info.get_Title_full()+" in your local library");
				}
			} catch (Exception e) {
				dbConnect.Close();
				MessageBox.Show("The title could not be saved in your local library.\r\n"+e.Message);
			}
		}
		
		private string removeQuotes(string word) {
		  // Apostrophes become the same "/amp/" token that ampersands are turned into before this
		  // call.
		  word = word.Replace("'", "/amp/");
		  return word;
		}
		
		public string get_CDUrl() {
			// Returns the URL only after the cover and the local row have been handled.
			set_CD_string();
			return addToDbUrl;
		}
		
		public string get_DVDUrl() {
			set_DVD_string();
			return addToDbUrl;
		}
		
		public string get_DVD_Wanted_URL() {
			set_DVD_Wanted_string();
			return addToDbUrl;
		}
		
		public string get_CD_Wanted_URL() {
			set_CD_Wanted_string();
			return addToDbUrl;
		}
		
	}
}
