/*
 * Looks up the storage type chosen in the form's combo box in the storage table and copies that
 * row's third column into the form's numeric up-down control. Run is the only public entry and
 * needs the constructor that takes the form, because the form's combo box is read before the try
 * block. Database failures close the connection and show a generic message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PrilaRen
{
    class indexCardMaker
    {
        #region for database
        OleDbConnection dbConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=data\\storage.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
        #endregion
        private CreateNewIndex m_form;

        public indexCardMaker()
        {
        }

        public indexCardMaker(CreateNewIndex form)
        {
            m_form = form;
        }

        private void makeCard()
        {
            string selected_storagetype = m_form.cbStorageType.Text;
            string SQL_CardSize = "SELECT * FROM storage WHERE storage_type = ?";

            int number_of_cards_per_storagetype;

            try
            {
                dbConnect.Open();
                OleDbCommand commandCardSize = new OleDbCommand(SQL_CardSize, dbConnect);
                commandCardSize.Parameters.AddWithValue("@storageType", selected_storagetype ?? "");
                OleDbDataReader dataReaderCardSize = commandCardSize.ExecuteReader();

                while (dataReaderCardSize.Read())
                {
                    // Each matching row overwrites the control, so the last row read wins; a value
                    // outside the control's Minimum to Maximum range throws and ends in the catch.
                    number_of_cards_per_storagetype = Convert.ToInt32(dataReaderCardSize.GetValue(2).ToString());
                    m_form.numericUpDown1.Value = number_of_cards_per_storagetype;
                }
                dbConnect.Close();
            }
            catch
            {
                dbConnect.Close();
                MessageBox.Show("An Error has occured");
            }
        }

        public void Run( )
        {
            makeCard();
            
        }
    }
}
