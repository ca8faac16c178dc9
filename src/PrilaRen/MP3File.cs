/*
 * Plain holder for one audio file's tag values, exposed as get/set properties with no checks;
 * ShellID3TagReader.ReadID3Tags fills the file name, artist, album and song title.
 */
namespace PrilaRen {
	/// <summary><para type="description">
	///   Stores util information for an mp3 ID3V2 tag entry.
	/// </para></summary>
	public class MP3File {
		#region Private properties
		private string fileName;
		private string artistName;
		private string albumName;
		private int    trackNumber;
		private string songTitle;
		#endregion
		
		#region Public Properties
		public string FileName {
		    get {
		
		   		return fileName;
		   }
		   set  {
		   		fileName = value;
		   }
		}
		
		public string ArtistName {
		     get  {
		   		return artistName;
		     }
		    set {
		 		artistName = value;
		     }
		}
		
		
		public string AlbumName {
		 	get {
		   		return albumName;
		     }
		     set {
		  		albumName = value;
		     }
		}
		
		
		/// <summary>
		/// ReadID3Tags never sets this, so files read there keep the default 0.
		/// </summary>
		public int TrackNumber {
			get {
		  		return trackNumber;
		     }
		     set {
		   		trackNumber = value;
		     }
		}
		
		
		public string SongTitle {
		 	get {
		   		return songTitle;
		     }
		     set {
		  		songTitle = value;
		     }
		}
		#endregion
	}
}
