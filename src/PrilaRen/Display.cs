/*
 * Turns an RSSItem into display-ready strings and arrays. makeInfo stores the item, and each
 * public get_ method first reruns its private set_ method, so the value reflects the item held at
 * that moment, then returns the cached field. Empty text fields are replaced by placeholders such
 * as "N/A", "UNKNOWN" or a fallback image address. Formats are split or re-joined on "/", and the
 * "~"-separated disc list is parsed into per-disc track arrays. connectString builds its request
 * URLs and database rows from these getters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ZaltaNo;

namespace PrilaRen {
	class Display {
		/// <summary>
		/// Starts as an empty RSSItem; makeInfo replaces it, and a null passed there changes how
		/// each set_ method behaves as noted below.
		/// </summary>
		RSSItem myRss = new RSSItem();
		private string rssTitle = "";
		private string rssDirector = "";
		private string rssStudio = "";
		private string rssMinutes = "";
		private string rssSmallimage = "";
		private string rssMediumImage = "";
		private string rssMPAArating = "";
		private string rssASIN = "";
		private string rssArtist = "";
		private string rssMusicLabel = "";
		
		/// <summary>
		/// Filled by set_Format; stays null until that runs with a non-null item.
		/// </summary>
		private string[] rssFormat;
		/// <summary>
		/// One array per disc, each holding that disc's track titles in order; null when
		/// set_DiscsTracks ran with no item.
		/// </summary>
		private string[][]	rssDiscNumber;
		
		/// <summary>
		/// Flat track string built by set_rawTrackString, reset to empty before each build.
		/// </summary>
		private string discInfoRaw = "";
		
		private string rssFormatRaw = "";
		
		public void makeInfo(RSSItem rssInfo) {
			myRss=rssInfo;
		}
		
		/// <summary>
		/// With no item the title becomes empty, not a placeholder, unlike the director and studio
		/// fields.
		/// </summary>
		private void set_Title() {
			string title = "";
			
			if(myRss != null) {
				title = myRss.Title;
			}
			
			rssTitle=title;
		}
		
		private void set_Director() {
			string director = "";
			
			if(myRss != null) {
				director = myRss.Director;
			}
			
			// Both a null item and an empty director give "N/A", because the local starts as an
			// empty string.
			if(director == "") { rssDirector="N/A"; } else { rssDirector=director; }
		}
		
		private void set_Studio() {
			string studio = "";
			
			if(myRss != null) {
				studio = myRss.Studio;
			}
			
			if(studio == "") { rssStudio="N/A"; } else { rssStudio=studio; }
		}
		
		private void set_Minutes() {
			string minutes = "";
			
			if(myRss != null) {
				minutes = myRss.Minutes;
			}
			
			if(minutes == "") { rssMinutes="UNKNOWN"; } else { rssMinutes=minutes; }
		}
		
		/// <summary>
		/// Unlike the setters above, this one and the setters down to set_MusicLabel only touch
		/// their field when an item is present, so a null item leaves the previous value, initially
		/// empty.
		/// </summary>
		private void set_Smallimage() {
			string small = "";
			
			if(myRss != null) {
				small = myRss.SmallImage;
			
				// An empty small image falls back to a fixed placeholder picture address;
				// set_MediumImage uses the same one.
				if(small == "") { small="http://ec1.images-amazon.com/images/G/01/nav2/dp/no-image-avail-tny.gif"; }
				
				rssSmallimage=small;
			}
		}
		
		private void set_MediumImage() {
			string medium = "";
			
			if(myRss != null) {
				medium = myRss.MediumImage;
			
				if(medium == "") { medium="http://ec1.images-amazon.com/images/G/01/nav2/dp/no-image-avail-tny.gif"; }
				
				rssMediumImage=medium;
			}
		}
		
		private void set_MPAA() {
			string rating = "";
			
			if(myRss != null) {
				rating = myRss.MpaaRating;
				
				if(rating == "") { rating="UNKNOWN"; }
				
				rssMPAArating=rating;
			}
		}
		
		private void set_ASIN() {
			string asin = "";
			
			if(myRss != null) {
				asin = myRss.ASIN;
				
				if(asin == "") { asin="UNKNOWN"; }
				
				rssASIN=asin;
			}
		}
		
		private void set_Artist() {
			string artist = "";
			
			if(myRss != null) {
				artist = myRss.Artist;
				
				if(artist == "") { artist="UNKNOWN"; }
				
				rssArtist=artist;
			}
		}
		
		private void set_MusicLabel() {
			string label = "";
			
			if(myRss != null) {
				label = myRss.Label;
				
				if(label == "") { label="UNKNOWN"; }
				
				rssMusicLabel = label;
			}
		}
		
		private void set_Format() {
			string[] formats;
			
			if(myRss != null) {
				// Regex.Split on "/" turns "Color/Widescreen" into ["Color", "Widescreen"]; with a
				// null item rssFormat keeps its old value.
				formats = Regex.Split(myRss.Format, "/");

				rssFormat=formats;
			}
		}
		
		private void set_rawFormat() {
			string formats;
			
			if(myRss != null) {
				// Same source as set_Format, kept as one string: "Color/Widescreen" becomes
				// "Color-Widescreen".
				formats = Regex.Replace(myRss.Format, "/", "-");

				rssFormatRaw=formats;
			}
		}
		
		private void set_DiscsTracks() {
			string[] trackString;
			string trackRaw;
			
			string[] discs;
			string[][] output;
			
			if(myRss != null) {
				// Each "~"-separated segment is one disc, so "a~b" yields two discs; an empty
				// DiscNumber still yields one empty disc.
				discs = Regex.Split(myRss.DiscNumber, "~");
				
				output = new string[discs.Length][];
				
				for(int i = 0; i < discs.Length; i++) {
					trackRaw = discs.GetValue(i).ToString();
					// Opening Track tags are dropped and each closing tag becomes "@", leaving
					// every title "@"-terminated; "&amp;" is then unescaped.
					trackRaw = Regex.Replace(trackRaw, "<Track[^>]*?>", "");
					trackRaw = Regex.Replace(trackRaw, "</Track>", "@");
					trackRaw = Regex.Replace(trackRaw, "&amp;", "&");
					
					
					// Drops the final "@" left by the last closing tag so the split gives no empty
					// trailing entry: "<Track n=1>A</Track><Track n=2>B</Track>" becomes "A@B@",
					// then "A@B", then ["A", "B"]. Empty segments skip this and split to a single
					// empty title.
					if(discs.GetValue(i).ToString() != "") { trackRaw = trackRaw.Remove(trackRaw.Length-1); }
					
					trackString = Regex.Split(trackRaw, "@");
					
					output[i] = new string[trackString.Length];
					
					for(int j = 0; j < trackString.Length; j++) {
						output[i][j] = trackString.GetValue(j).ToString();
					}
				}
				
				rssDiscNumber=output;
			} else {
				rssDiscNumber=null;
			}
		}
		
		private void set_rawTrackString() {
			// Reparses the disc data first, so the string always matches the current item.
			set_DiscsTracks();
			
			string[][] getTrackData = rssDiscNumber;
			discInfoRaw = "";
			if(getTrackData == null) { return; }
			
			for(int iDisc = 0; iDisc < getTrackData.Length; iDisc++) {
				for(int iTrack = 0; iTrack < getTrackData[iDisc].Length; iTrack++) {
					// Each track is followed by "[]" and each disc by "<"; the three characters
					// removed below are the last track's "[]" plus its "<".
					discInfoRaw = discInfoRaw+getTrackData[iDisc][iTrack]+"[]";
				}
			     
				discInfoRaw = discInfoRaw+"<";
			}
			
			// For [["A","B"],["C"]] the loop builds "A[]B[]<C[]<" and this leaves "A[]B[]<C".
			discInfoRaw = discInfoRaw.Remove(discInfoRaw.Length-3);
			// Ampersands, unescaped during parsing, and apostrophes are re-encoded as the "/amp/"
			// and "/sq/" tokens.
			discInfoRaw = discInfoRaw.Replace("&", "/amp/");
			discInfoRaw = discInfoRaw.Replace("'", "/sq/");
		}
		
		public string get_Title_trunked() {
			set_Title();
			
			string org = rssTitle;
			
			// Cuts the title to its first 41 characters; the cached field is overwritten too, but
			// every title getter calls set_Title again first.
			if(rssTitle.Length > 41) {
				rssTitle = org.Remove(41);
			}
			
			string passBack = rssTitle;
			
			return passBack;
		}
		
		public string get_Title_full() {
			set_Title();
			
			string passBack = rssTitle;
			
			return passBack;
		}
		
		public string get_Director() {
			set_Director();
			
			string passBack = rssDirector;
			
			return passBack;
		}
		
		public string get_Studio() {
			set_Studio();
			
			string passBack = rssStudio;
			
			return passBack;
		}
		
		public string get_Minutes() {
			set_Minutes();
			
			string passBack = rssMinutes;
			
			return passBack;
		}
		
		public string get_SmallImage() {
			set_Smallimage();
			
			string passBack = rssSmallimage;
			
			return passBack;
		}
		
		public string get_MediumImage() {
			set_MediumImage();
			
			string passBack = rssMediumImage;
			
			return passBack;
		}
		
		public string get_MPAArating() {
			set_MPAA();
			
			string passBack = rssMPAArating;
			
			return passBack;
		}
		
		public string get_ASIN() {
			set_ASIN();
			
			string passBack = rssASIN;
			
			return passBack;
		}
		
		public string get_Artist() {
			set_Artist();
			
			string passBack = rssArtist;
			
			return passBack;
		}
		
		public string get_MusicLabel() {
			set_MusicLabel();
			
			string passBack = rssMusicLabel;
			
			return passBack;
		}
		
		public string[] get_Format() {
			set_Format();
			
			string[] passBack = rssFormat;
			
			return passBack;
		}
		
		public string[][] get_DiscNumber() {
			set_DiscsTracks();
			
			string[][] passBack = rssDiscNumber;
			
			return passBack;
		}
		
		public string get_NbDisc() {
			set_DiscsTracks();
			
			string passBack;
			// The disc count is the number of "~"-separated segments, returned as text, e.g. "2"
			// for "a~b".
			int passBackInt = rssDiscNumber.Length;
			
			passBack=passBackInt.ToString();
			
			return passBack;
		}
		
		public string get_rawTrackAsString() {
			set_rawTrackString();
			
			string passBack = discInfoRaw;
			
			return passBack;
		}
		
		public string get_RawFormat() {
			set_rawFormat();
			
			string passBack = rssFormatRaw;
			
			return passBack;
		}
		
	}
}
