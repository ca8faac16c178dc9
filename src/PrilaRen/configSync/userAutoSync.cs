/*
 * Writes a user's auto-sync flag to the usrInfo table of a local Access database as soon as the
 * three-argument constructor runs; the parameterless constructor writes nothing.
 */
using System;
using System.Data.OleDb;

namespace PrilaRen.configSync
{
  public class userAutoSync
  {
    //Variables
    string username;
    string password;
    OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
    bool autoSync = false;

    public userAutoSync()
    {
    }

    public userAutoSync(string user, string psw, bool sync)
    {
      username = user;
      password = psw;
      autoSync = sync;
      saveAutoSync();
    }

    private bool saveAutoSync()
    {
      try
      {
        // OleDb binds the ? placeholders by position, not by name, so the parameters below must be
        // added in this same order.
        string strSQL = "UPDATE usrInfo SET autosync=? WHERE username=?";
        dbConnect.Open();
        OleDbCommand command = new OleDbCommand(strSQL, dbConnect);
        command.Parameters.Add("@autosync", OleDbType.Boolean).Value = autoSync;
        // A null username is sent as an empty string, so only rows whose username is empty are
        // updated.
        command.Parameters.Add("@username", OleDbType.VarWChar).Value = username ?? string.Empty;
        command.ExecuteNonQuery();
        dbConnect.Close();
      }
      catch
      {
        dbConnect.Close();
      }
      // Returns the requested flag whether or not the update succeeded, since any error is
      // swallowed above.
      return autoSync;
    }
  }
}
