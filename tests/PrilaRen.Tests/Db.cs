/*
 * Gives the tests one way into the program's SQLite database at data/storage.mdb, resolved from
 * the working folder. Positional ? parameters are bound in order from the values array. Dvd and Cd
 * insert a minimal disc row for a given user, with a cover URL built from the ASIN.
 */
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrilaRen.Tests
{
    // The program's local database in the test's working folder; each test uses a user of its own.
    static class Db
    {
        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when there is none.
        /// INSERT, UPDATE and DELETE statements also go through here, and their result is ignored.
        /// Counts come back as long.
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            // The program's own code creates the database on first use.
            new statLIB.mediaStats("nobody").getDVD_MediaCount();
            using (var c = new SqliteConnection("Data Source=data/storage.mdb;Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand(sql, c))
                {
                    // The parameters carry no names, so each one binds to the next ? in order.
                    foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
                    return cmd.ExecuteScalar();
                }
            }
        }

        public static void Dvd(string user, string asin, string title) =>
            Scalar("INSERT INTO DVD_discs(userID,Asin,title,audiance_rating,format,runtime,studio,image_small) VALUES(?,?,?,'PG','DVD','100','Studio',?)", user, asin, title, Cover(asin));

        public static void Cd(string user, string asin, string title) =>
            Scalar("INSERT INTO CD_discs(userID,ASIN,artist,title,label,nb_disc,image_small) VALUES(?,?,'Artist',?,'Label','1',?)", user, asin, title, Cover(asin));

        static string Cover(string asin) => "http://images.media-catalog.example/covers/" + asin + ".jpg";
    }
}
