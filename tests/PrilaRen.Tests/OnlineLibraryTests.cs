/*
 * Runs the online-library clients against running services: DVD and CD sync, a wrong password, an
 * unreachable server, a password with special characters, account counts, and an MP3 list that is
 * written and then uploaded over FTP. Each test seeds the local database through Db and calls a
 * client. It then checks both what the client returns and the rows or files it leaves behind.
 * Failures come back as null or as an "ERROR:" string, and their messages are checked through the
 * texts that Dialogs records.
 */
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace PrilaRen.Tests
{
    // Against the web service and FTP stand-ins that test.sh starts (account demo / demo).
    public class OnlineLibraryTests
    {
        [Fact]
        public void DvdSyncBringsOnlineTitlesAndDropsLocalOnes()
        {
            // Clears demo's DVD rows, so the table holds only the seeded local title and whatever
            // the sync brings.
            Db.Scalar("DELETE FROM DVD_discs WHERE userID='demo'");
            Db.Dvd("demo", "B0LOCAL", "Gone Online");
            var sc = new syncDrv.syncClass("demo", "demo");
            // Run returns the ASINs that are held locally but not online, here just B0LOCAL, and
            // those rows are dropped.
            Assert.Equal(new object[] { "B0LOCAL" }, sc.Run().ToArray());
            // These two online titles are the ones added, which is why the table then holds
            // exactly Casablanca and The Matrix.
            Assert.Equal(new object[] { "B00005JKZY", "B000P0J0AQ" }, sc.getRemoteAsinToAdd().ToArray());
            // The ORDER BY in the subquery fixes the group_concat order, so the expected string is
            // alphabetical.
            Assert.Equal("Casablanca,The Matrix", Db.Scalar("SELECT group_concat(title) FROM (SELECT title FROM DVD_discs WHERE userID='demo' ORDER BY title)"));
            // The runtime is stored and read back as the text "136", not as a number.
            Assert.Equal("136", Db.Scalar("SELECT runtime FROM DVD_discs WHERE Asin='B00005JKZY'"));
            // The cover is saved under data/covers, named by its ASIN.
            Assert.True(File.Exists("data/covers/B00005JKZY.jpg"));
        }

        [Fact]
        public void CdSyncBringsOnlineTitlesAndDropsLocalOnes()
        {
            Db.Scalar("DELETE FROM CD_discs WHERE userID='demo'");
            Db.Cd("demo", "C0LOCAL", "Gone Online");
            var sc = new syncDrvCD.syncClassCD("demo", "demo");
            Assert.Equal(new object[] { "C0LOCAL" }, sc.Run().ToArray());
            Assert.Equal(new object[] { "B000002ADT" }, sc.getRemoteAsinToAdd().ToArray());
            // Only the one online album remains, with its title, artist and label joined by '|'.
            Assert.Equal("Kind of Blue|Miles Davis|Columbia", Db.Scalar("SELECT group_concat(title||'|'||artist||'|'||label) FROM CD_discs WHERE userID='demo'"));
            Assert.True(File.Exists("data/covers/B000002ADT.jpg"));
        }

        [Fact]
        public void WrongPasswordSyncsNothing()
        {
            // This row must still be there after the failed sync; the count at the end of the test
            // checks it.
            Db.Dvd("demo2", "B0KEEP", "Kept");
            using (var dialogs = new Dialogs())
            {
                Assert.Null(new syncDrv.syncClass("demo2", "wrong").Run());
                Assert.Null(new syncMP3Drv.syncMP3("demo", "wrong").retrieveCustomerID());
                // The DVD sync and the MP3 lookup both report the bad login with this same text.
                Assert.Equal(new[] { "Cannot connection to Database", "Cannot connection to Database" }, dialogs.Shown);
            }
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='demo2'"));
            // Statistics report the bad login through their return value, a string starting
            // "ERROR:1", not through a dialog.
            Assert.StartsWith("ERROR:1", new statLIB.mediaStats("demo", "wrong").getLentDVDs());
        }

        [Fact]
        public void UnreachableServerSyncsNothingAndKeepsLocalTitles()
        {
            Db.Dvd("demo4", "B0KEEP4", "Kept");
            Db.Cd("demo4", "C0KEEP4", "Kept");
            // The default proxy is saved so that finally can restore it, and later tests reach the
            // service again.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // a closed port on this machine in place of the web service
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Assert.Null(new syncDrv.syncClass("demo4", "demo4").Run());
                    Assert.Null(new syncDrvCD.syncClassCD("demo4", "demo4").Run());
                    Assert.Null(new syncMP3Drv.syncMP3("demo4", "demo4").retrieveCustomerID());
                    // Each of the three client calls adds one "Could not contact Server" message.
                    Assert.Equal(3, dialogs.Shown.Count(t => t == "Could not contact Server"));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
            // Both local rows survive, so a failed contact removes nothing.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM DVD_discs WHERE userID='demo4'"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM CD_discs WHERE userID='demo4'"));
        }

        [Fact]
        public void PasswordWithAmpersandHashAndSpaceReachesTheAccount()
        {
            // Both results match only the sym account, so the password has to arrive with its '&',
            // '#' and space intact.
            Assert.Equal("4", new statLIB.mediaStats("sym", "p&ss #1").getLentDVDs());
            // The customer ID comes back with a trailing CRLF, here "1004\r\n".
            Assert.Equal("1004\r\n", new syncMP3Drv.syncMP3("sym", "p&ss #1").retrieveCustomerID());
            Assert.NotNull(new syncDrv.syncClass("sym", "p&ss #1").Run());
            Assert.NotNull(new syncDrvCD.syncClassCD("sym", "p&ss #1").Run());
        }

        [Fact]
        public void OnlineCountsAreTheAccountsOwn()
        {
            // Given a password, mediaStats reads these counts from the online account rather than
            // the local tables.
            var stats = new statLIB.mediaStats("demo", "demo");
            Assert.Equal("2", stats.getLentDVDs());
            Assert.Equal("1", stats.getLentCDs());
            Assert.Equal("1", stats.getWantedDVDcount());
            Assert.Equal("0", stats.getWantedCDcount());
        }

        [Fact]
        public void Mp3ListIsWrittenAndArrivesOnTheFtpServer()
        {
            Db.Scalar("INSERT INTO mp3Disc(userID,volumename,disc_name,nb_files,assigned) VALUES('demo','VOL1','Road Trip',2,0)");
            object disc = Db.Scalar("SELECT id FROM mp3Disc WHERE userID='demo'");
            // Both '?' placeholders are bound to the same disc id, giving the disc its two files.
            Db.Scalar("INSERT INTO mp3FileList(userID,disc_id,filename,disc_name) VALUES('demo',?,'one.mp3','Road Trip'),('demo',?,'two.mp3','Road Trip')", disc, disc);
            var mp3 = new syncMP3Drv.syncMP3("demo", "demo");
            Assert.Equal("1001\r\n", mp3.retrieveCustomerID());
            Assert.NotNull(mp3.getMP3information());
            Assert.Equal(new object[] { "one", "two" }, mp3.getMP3DiscFiles().ToArray());
            // The CSV name is built from the user and getRandomFileName, and the preceding calls
            // have already written the file.
            string csv = "data/demo_" + mp3.getRandomFileName() + ".csv";
            // Each row is customer ID, disc name, file count, file name, then the file's 1-based
            // position: one.mp3 is 1 and two.mp3 is 2.
            Assert.Equal("1001,Road Trip,2,one.mp3,1\r\n1001,Road Trip,2,two.mp3,2\r\n", File.ReadAllText(csv));

            var ftp = new FTPClient.FTPConnection();
            ftp.Open("ftp.mediashelf.example", "FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");
            ftp.SetCurrentDirectory("/csv");
            ftp.SendFile("data\\" + Path.GetFileName(csv), FTPClient.FTPFileTransferType.Binary);
            ftp.Close();
            // The copy that arrives in the FTP server's csv folder must match the local file
            // exactly.
            Assert.Equal(File.ReadAllText(csv), File.ReadAllText("/tmp/prilaren-ftp/csv/" + Path.GetFileName(csv)));
        }
    }
}
