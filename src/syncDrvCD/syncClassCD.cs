using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.OleDb;
using System.Drawing;

namespace syncDrvCD
{
    public class syncClassCD
    {
        string user;
        string psw;
        string WebUrl;
        string url;

        OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>");

        //stores music information
        string[] music = null;
        string[] localAsin = null;
        string[] remoteAsin = null;

        //empty constructor
        public syncClassCD()
        {
        }

        public syncClassCD(string username, string password)
        {
            //stores username and password into local vars
            user = username;
            psw = password;

            WebUrl = "http://203.0.113.10";

        }//syncClassCD

        //Create the url from the parameters given
        private void createURL()
        {
            url = WebUrl + "/fromAppUpdateCD.php?usr=" + WebUtility.UrlEncode(user) + "&psw=" + WebUtility.UrlEncode(psw);

        }//createURL

        //download CD information
        private bool retrieveCDinformation()
        {
            string results = "";
            bool success = false;
            HttpWebResponse response = null;
            try
            {
                //Setting up the request to the dbase
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                response = (HttpWebResponse)request.GetResponse();

                //Reads the response stream into a string
                Stream stream = response.GetResponseStream();
                StreamReader readStream = new StreamReader(stream);
                char[] read = new char[256];
                int count = readStream.Read(read, 0, 256);

                //All the cd data from the response
                while (count > 0)
                {
                    String strResponse = new String(read, 0, count);
                    results = results + strResponse;
                    count = readStream.Read(read, 0, 256);
                }

                //Close streaming
                readStream.Close();
                stream.Close();
                response.Close();
            }//try
            catch
            {
                //no reply is no list: nothing is synced, so no local CD is taken for gone online
                if (response != null) response.Close();
                MessageBox.Show("A problem has occured when contacting\r\nthe server","Could not contact Server",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }//catch

            //check if return is any good
            if (results != "ERROR:1\r\n\r\n\r\n" && psw != "" && user != "")
            {
                results = results.Replace("<br>", "@");

                music = Regex.Split(results, "@");
                success = true;
            }
            else
            {
                MessageBox.Show("Username or Password is incorrect.", "Cannot connection to Database",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }//else

            return success;
        }//retrieveCDinformation

        //Read data in DataBase Table, store into array
        private void getLocalAsin()
        {
            try
            {
                //Query SQL
                string myQuery = "SELECT ASIN FROM CD_discs WHERE userID=?";
                string results = "";

                //Open Database Connection
                dbConnect.Open();

                //Process SQL Commands
                OleDbCommand myCommand = new OleDbCommand(myQuery, dbConnect);
                myCommand.Parameters.AddWithValue("?", user);

                //Read all data off
                OleDbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    results = results + myReader.GetValue(0).ToString() + "~";
                }//while
                localAsin = Regex.Split(results, "~");
                dbConnect.Close();

            }//try
            catch
            {
                MessageBox.Show("Could not query Database.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dbConnect.Close();
            }//catch
        }//getLocalAsin

        //Read data on the online data base
        private void getOnlineAsin()
        {
            remoteAsin = new string[music.Length];
            string[] information;
            for (int i = 0; i < music.Length - 1; ++i)
            {
                information = Regex.Split(music[i], "~");
                remoteAsin[i] = information[0].Remove(0, 1);
            }//for
        }//getOnlineAsin

        private ArrayList getLocalAsinToRemove()
        {
            ArrayList delAsin = new ArrayList();
            for (int i = 1; i < localAsin.Length; ++i)
            {
                int found = Array.BinarySearch(remoteAsin, localAsin[i]);
                //if element is found in the array
                if (found >= 0)
                { }//if
                //if element was not found then save to list
                else
                    delAsin.Add(localAsin[i]);
            }//for
            deleteFromDb(delAsin);
            return delAsin;
        }//getLocalAsinToRemove

        //save new rows
        private void saveToDb(string[] AllMusicData, ArrayList newAsin)
        {
            try
            {
                string[] musicData;
                for (int i = 0; i < AllMusicData.Length; ++i)
                {
                    musicData = Regex.Split(music[i], "~");
                    for (int n = 0; n < newAsin.Count; ++n)
                    {
                        if (newAsin[n].ToString() == musicData[0].Remove(0,1))
                        {
                            newAsin.RemoveAt(n);
                            dbConnect.Open();
                            if (musicData[4] == "")
                                musicData[4] = "0";
                            for (int v = 0; v < musicData.Length; ++v)
                            {//find all ' and switch them with /amp/
                                musicData[v] = musicData[v].Replace("'", "/amp/");
                            }//for

                            //save image
                            string coverFile = coverPath(musicData[0].Remove(0, 1));
                            Image MyImage = new Bitmap(new MemoryStream(new WebClient().DownloadData(musicData[6].Replace("#", ""))));
                            MyImage.Save(coverFile);
                            MyImage.Dispose();

                            //Insert SQL Command Text
                            string myQuery = "INSERT INTO CD_discs (userID,ASIN,artist,title,label,nb_disc,image_small)";
                            myQuery = myQuery + "VALUES(?,?,?,?,?,?,?)";
                            //prepare SQL statement
                            OleDbCommand myCommand = new OleDbCommand(myQuery, dbConnect);
                            myCommand.Parameters.AddWithValue("?", user);
                            myCommand.Parameters.AddWithValue("?", musicData[0].Remove(0, 1));
                            myCommand.Parameters.AddWithValue("?", musicData[1]);
                            myCommand.Parameters.AddWithValue("?", musicData[5]);
                            myCommand.Parameters.AddWithValue("?", musicData[3]);
                            myCommand.Parameters.AddWithValue("?", musicData[4]);
                            myCommand.Parameters.AddWithValue("?", musicData[6].Replace("#", ""));
                            //pass SQL statement to Database
                            myCommand.ExecuteNonQuery();
                            dbConnect.Close();
                        }//
                    }//for
                }//for
            }//try
            catch (Exception ex)
            {
                dbConnect.Close();
                MessageBox.Show(ex.Message + " <= Has occurred while adding records");
            }//catch
        }//saveToDb

        //delete
        private void deleteFromDb(ArrayList delAsin)
        {
            try
            {
                for (int i = 0; i < delAsin.Count; ++i)
                {
                    string myQuery = "DELETE FROM CD_discs WHERE Asin = ? AND userID=?";
                    dbConnect.Open();
                    OleDbCommand myCommand = new OleDbCommand(myQuery, dbConnect);
                    myCommand.Parameters.AddWithValue("?", delAsin[i].ToString());
                    myCommand.Parameters.AddWithValue("?", user);
                    myCommand.ExecuteNonQuery();
                    dbConnect.Close();
                }
            }
            //try
            catch (Exception ex)
            {
                dbConnect.Close();
                MessageBox.Show(ex.Message + " <= Has occured while deleting records");
            }//catch
        }//deleteFromDb

        //check images
        private void checkImages()
        {
            try
            {
                string myQuery = "SELECT ASIN, image_small FROM CD_discs WHERE userID=?";
                dbConnect.Open();
                OleDbCommand myCommand = new OleDbCommand(myQuery, dbConnect);
                myCommand.Parameters.AddWithValue("?", user);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string coverFile = coverPath(myReader.GetValue(0).ToString());
                    FileInfo FI = new FileInfo(coverFile);
                    //if image is not found then download it
                    if (FI.Exists == false)
                    {
                        //save image
                        Image MyImage = new Bitmap(new MemoryStream(new WebClient().DownloadData(myReader.GetValue(1).ToString().Replace("#", ""))));
                        MyImage.Save(coverFile);
                    }//if
                }//while
                dbConnect.Close();
            }//try
            catch
            {
                MessageBox.Show("Could not query Database.", "Cannot connection to Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dbConnect.Close();
            }//catch
        }//checkImages

        //build the cover file path for an ASIN inside the covers folder
        private static string coverPath(string asin)
        {
            string baseDir = Path.GetFullPath("data/covers/");
            string full = Path.GetFullPath(Path.Combine(baseDir, asin + ".jpg"));
            if (!full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid cover name: " + asin);
            return full;
        }//coverPath

        //return array alphabetically sorted
        public string[] RemoteSortAsin()
        {
            Array.Sort(remoteAsin);
            return remoteAsin;
        }//SortAsin

        //return array alphabetically sorted
        public string[] LocalSortAsin()
        {
            Array.Sort(localAsin);
            return localAsin;
        }//SortAsin

        //look for all asins to add
        public ArrayList getRemoteAsinToAdd()
        {
            ArrayList newAsin = new ArrayList();
            for (int i = 1; i < remoteAsin.Length; ++i)
            {
                int found = Array.BinarySearch(localAsin, remoteAsin[i]);
                //if element was not found then save to list
                if(found < 0)
                {
                    newAsin.Add(remoteAsin[i]);
                    //saveToDb takes each saved ASIN off the list it gets, so it gets one of its own
                    saveToDb(music, new ArrayList(new string[] { remoteAsin[i] }));
                }
            }//for
            return newAsin;
        }//getRemoteAsinToAdd

       //Sets up and executes entire program
        public ArrayList Run()
        {
            createURL();

            ArrayList removed = null;
            if (retrieveCDinformation())
            {
                //download all asin from local db
                getLocalAsin();

                //the local CDs could not be read: nothing is synced
                if (localAsin == null)
                    return null;

                //get all remote asin
                getOnlineAsin();

                //sort local Asin
                LocalSortAsin();

                //sort remote Asin
                RemoteSortAsin();

                //missing images
                checkImages();

                //compare wich ones the user has to delete in his account
                removed = getLocalAsinToRemove();

            }//if
            return removed;
        }//runProgram

    }//syncClassCD
}
