/*
 * Fills two combo boxes from the local database: one with storage location names ordered by their
 * numeric type, and one with the disc data types. Run loads them in that order; each step opens
 * and closes the shared connection and shows any error in a message box. Items are appended
 * without clearing, so a second Run lists every entry twice.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace PrilaRen
{
    class storagecomboFill
    {
        ComboBox storageComboBox;
        ComboBox dataTypes;
        System.Data.OleDb.OleDbConnection dbConnect = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;"
                          + "Data Source=data\\storage.mdb"
                          + ";Jet OLEDB:Database Password=<database-password>");

        /// <summary>
        /// Leaves both boxes null, so Run throws on the first row read and only the message is
        /// shown.
        /// </summary>
        public storagecomboFill()
        {

        }
        public storagecomboFill(ComboBox Storagebox, ComboBox Type)
        {
            storageComboBox = Storagebox;
            dataTypes = Type;
        }

        private void set_combo_storage_box()
        {

            // Only storage_type is added; type serves just for the order.
            string sql = "SELECT storage_type,type FROM storage ORDER BY type";

            try
            {
                dbConnect.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();

                while (r.Read())
                {
                    storageComboBox.Items.Add(r.GetValue(0));
                }

                dbConnect.Close();

            }
            catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }
        }

        private void set_dataType_combo_box()
        {
            string sql = "SELECT dataType FROM discType";

            try
            {
                dbConnect.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, dbConnect);
                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();

                while (r.Read())
                {
                    dataTypes.Items.Add(r.GetValue(0));
                }

                dbConnect.Close();

            }
            catch (Exception e) { dbConnect.Close(); MessageBox.Show(e.Message); }
        }

        public void Run()
        {
            set_combo_storage_box();
            set_dataType_combo_box();
        }

    }
}
