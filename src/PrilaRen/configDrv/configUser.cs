using System;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using System.Net;

namespace PrilaRen.configDrv
{
    /// <summary>
    /// The login saved by "Remember me" (table usrInfo) and the log-on check with the web service.
    /// </summary>
    public class configUser
    {
        OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
        string WebUrl = "http://203.0.113.10/";
        string username = "";
        string password = "";

        /// <summary>
        /// Reads the saved login: Run then gives it.
        /// </summary>
        public configUser()
        {
        }

        public configUser(string user, string psw)
        {
            username = user;
            password = psw;
        }

        /// <summary>
        /// Saves the login, replacing the one saved before; the user's auto-sync choice stays.
        /// </summary>
        public configUser(string user, string psw, bool remember)
        {
            username = user;
            password = psw;
            bool sync = getSyncStatus();
            execute("DELETE FROM usrInfo", null);
            execute("INSERT INTO usrInfo(username,password,remember,autosync) VALUES(?,?,?,?)", user, psw, remember, sync);
        }

        /// <summary>
        /// For removeRememberMe.
        /// </summary>
        public configUser(string user, bool remember)
        {
            username = user;
        }

        private void execute(string sql, params object[] values)
        {
            try
            {
                dbConnect.Open();
                OleDbCommand cmd = new OleDbCommand(sql, dbConnect);
                if (values != null)
                    foreach (object v in values)
                        cmd.Parameters.AddWithValue("?", v ?? "");
                cmd.ExecuteNonQuery();
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
            }
        }

        /// <summary>
        /// The saved login: user name, password and the remember flag; empty when none is saved.
        /// </summary>
        public ArrayList Run()
        {
            ArrayList info = new ArrayList();
            try
            {
                dbConnect.Open();
                OleDbDataReader r = new OleDbCommand("SELECT username,password,remember FROM usrInfo", dbConnect).ExecuteReader();
                if (r.Read())
                {
                    info.Add(r.GetValue(0).ToString());
                    info.Add(r.GetValue(1).ToString());
                    info.Add(r.GetValue(2).ToString());
                    if (username == "")
                    {
                        username = info[0].ToString();
                        password = info[1].ToString();
                    }
                }
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
            }
            return info;
        }

        /// <summary>
        /// The auto-sync preference of the saved login.
        /// </summary>
        public bool getSyncStatus()
        {
            bool sync = false;
            try
            {
                dbConnect.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT autosync FROM usrInfo WHERE username=?", dbConnect);
                cmd.Parameters.AddWithValue("@username", username);
                OleDbDataReader r = cmd.ExecuteReader();
                if (r.Read())
                    sync = Convert.ToBoolean(r.GetValue(0));
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
            }
            return sync;
        }

        public void removeRememberMe()
        {
            dbConnect.Open();
            OleDbCommand cmd = new OleDbCommand("DELETE FROM usrInfo WHERE username=?", dbConnect);
            cmd.Parameters.AddWithValue("@username", username ?? "");
            cmd.ExecuteNonQuery();
            dbConnect.Close();
        }

        /// <summary>
        /// Checks the user and password with the web service: the customer id, or "ERROR:1" for a
        /// wrong user or password, each ended by one line break.
        /// </summary>
        public string retrieveCustomerID()
        {
            string info = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WebUrl + "fromAppID.php?usr=" + WebUtility.UrlEncode(username) + "&psw=" + WebUtility.UrlEncode(password));
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader read = new StreamReader(response.GetResponseStream()))
                    info = read.ReadToEnd();
            }
            catch
            {
                info = "ERROR:2";
            }
            if (username == "" || password == "")
                info = "ERROR:1";
            return info.TrimEnd() + "\r\n";
        }
    }
}
