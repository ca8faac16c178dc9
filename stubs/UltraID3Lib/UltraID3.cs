// Stand-in for UltraID3Lib, an ID3 tag library that cannot be had: reads an MP3 file's tags and
// length through the TagLibSharp package. Only the members this program calls.
using System;

namespace UltraID3Lib
{
	public class UltraID3
	{
		public string Artist { get; private set; } = "";
		public string Album { get; private set; } = "";
		public string Title { get; private set; } = "";
		public string Genre { get; private set; } = "";
		public short TrackNum { get; private set; }
		public TimeSpan Duration { get; private set; }
		public long Size { get; private set; }

		public void Read(string fileName)
		{
			using (TagLib.File file = TagLib.File.Create(fileName))
			{
				Artist = file.Tag.FirstPerformer ?? "";
				Album = file.Tag.Album ?? "";
				Title = file.Tag.Title ?? "";
				Genre = file.Tag.FirstGenre ?? "";
				TrackNum = (short)file.Tag.Track;
				Duration = file.Properties.Duration;
				Size = file.Length;
			}
		}
	}
}
