// Stand-in for the FTPClient library (FTPConnection), which cannot be had: the members the MP3 list
// upload calls, handing on to the FluentFTP package.
using System;
using FluentFTP;

namespace FTPClient
{
	public enum FTPFileTransferType { ASCII, Binary }

	public class FTPConnection
	{
		private FtpClient client;

		public void Open(string host, string user, string password)
		{
			client = new FtpClient(host, user, password);
			client.Connect();
		}

		public void SetCurrentDirectory(string directory)
		{
			client.SetWorkingDirectory(directory);
		}

		// Sends a local file into the current directory under its own name.
		public void SendFile(string localPath, FTPFileTransferType type)
		{
			client.UploadDataType = type == FTPFileTransferType.Binary ? FtpDataType.Binary : FtpDataType.ASCII;
			string name = localPath.Substring(localPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
			if (client.UploadFile(localPath.Replace('\\', '/'), name) != FtpStatus.Success)
				throw new Exception("Could not send " + localPath);
		}

		public void Close()
		{
			client.Disconnect();
		}
	}
}
