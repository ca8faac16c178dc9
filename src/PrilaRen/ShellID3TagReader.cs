using System;
using Shell32;

namespace PrilaRen {
	/// <summary><para type="description">
	///   The ID3 tag reader class uses the shell property labels to
	///   extract the required information needed for the display of data
	/// </para></summary>
	public struct ShellID3TagReader
	{
		/// <summary><para type="description">
		///    Read the ID3 tags given the file path returns an MP3File class with relevant properties populated
		/// </para></summary>
		public static MP3File ReadID3Tags(string FileFullPath) {
			MP3File mp3File = new MP3File();
			// The path must contain a backslash: "C:\Music\a.mp3" splits into folder "C:\Music"
			// and file "a.mp3"; with none, the folder Substring gets length -1 and throws.
			string FileInFolder = FileFullPath.Substring(FileFullPath.LastIndexOf("\\") + 1);
			string FolderName = FileFullPath.Substring(0,FileFullPath.LastIndexOf("\\"));
		
			//Create a shell object
			Shell32.Shell shl = new Shell32.ShellClass();
		
			//Indicate which folder (directory) we want to work on
			Shell32.Folder objFolder = shl.NameSpace(FolderName);
		
			//Find the file in the folder and, if present, get the ID3 tag info
			Shell32.FolderItem objFolderItem = objFolder.ParseName(FileInFolder);
			
		  	// A missing file still returns an MP3File, with every field unset, never null.
		  	if (objFolderItem != null) 
		  	{
		  	
				mp3File.FileName = FileInFolder;
				mp3File.ArtistName = objFolder.GetDetailsOf(objFolderItem, 9); 
				mp3File.AlbumName = objFolder.GetDetailsOf(objFolderItem, 17); 
				mp3File.SongTitle = objFolder.GetDetailsOf(objFolderItem, 10); 
		   	}
		
			objFolderItem = null;
			objFolder = null;
			shl = null;
		
			return mp3File;
		}
	}
}
