/*
 * Opens a window whose DgService grid is filled at construction with every row of the Service
 * table. It uses its own Select, which opens a connection, fills a DataTable from the query and
 * returns the table after the connection is disposed.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows;

namespace LorleDor
{
    public partial class Service : Window
    {
        public Service()
        {
            InitializeComponent();
            DgService.ItemsSource = Select("SELECT * FROM [dbo].[Service]").DefaultView;
        }

        public DataTable Select(string selectSQL)
        {
            DataTable resTable = new DataTable("dataBase");

            using (var connection = new SqlConnection("server=salon-db.example;Trusted_Connection=Yes;DataBase=beauty_salon;"))
            {
                connection.Open();

                var dbCommand = connection.CreateCommand();
                dbCommand.CommandText = selectSQL;

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(dbCommand);

                sqlDataAdapter.Fill(resTable);
                sqlDataAdapter.Update(resTable);
            }

            return resTable;
        }
    }
}
