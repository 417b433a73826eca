/*
 * Hosts the main window. On construction it fills the DgUser grid with every row of the Client
 * table, then navigates MainFrame to a login page that receives this window, so the page can call
 * Select and hide the frame. Select is the shared query helper, and the button opens a separate
 * Service window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.SqlClient;

namespace LorleDor
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {


        public enum pages { login,};


        public MainWindow()
        {
            InitializeComponent();
            // The Client rows are loaded before the login page is shown, so the grid behind the
            // frame is already filled whether or not login succeeds.
            DgUser.ItemsSource = Select("SELECT * FROM [dbo].[Client]").DefaultView;
            OpenPage(pages.login);
        }


        private  void OpenPage(pages pages)
        {
            // Login is the enum's only member, so this branch is the one that creates a fresh
            // login page and navigates to it.
            if (pages == pages.login)
            {
                MainFrame.Navigate(new login(this));
            }
        }

        /// <summary>
        /// Every call opens a new connection and returns all rows of the given query; the
        /// connection is closed before returning.
        /// </summary>
        public DataTable Select(string selectSQL, params SqlParameter[] parameters)
        {
            DataTable resTable = new DataTable("dataBase");

            using (var connection = new SqlConnection("server=salon-db.example;Trusted_Connection=Yes;DataBase=beauty_salon;"))
            {
                connection.Open();

                var dbCommand = connection.CreateCommand();
                dbCommand.CommandText = selectSQL;
                // Parameters are bound by name, so callers such as the login page pass user input
                // as @-named SqlParameters instead of placing it in the SQL text. When no
                // parameters are given, the query runs as written.
                dbCommand.Parameters.AddRange(parameters);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(dbCommand);

                sqlDataAdapter.Fill(resTable);
                sqlDataAdapter.Update(resTable);
            }

            return resTable;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Service service = new Service();
            service.Show();
        }
    }
   
}
