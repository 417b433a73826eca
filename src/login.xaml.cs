/*
 * Login page shown in MainWindow's frame. Its button queries the User table through the window's
 * Select. If any row matches, it collapses the frame to reveal the window beneath; otherwise it
 * shows an error message.
 */
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;

namespace LorleDor
{
    /// <summary>
    /// Логика взаимодействия для login.xaml
    /// </summary>
    public partial class login : Page
    {
        MainWindow mainWindow;
        public login(MainWindow _mainWindow)
        {
            InitializeComponent();
            mainWindow = _mainWindow;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Login, password and code must all match one row. Only the row count decides the
            // outcome, and the row contents are not read.
            if (mainWindow.Select("SELECT * FROM [dbo].[User] WHERE [Login] = @login AND [Password] = @password AND [Code] = @code",
                new SqlParameter("@login", tLogin.Text), new SqlParameter("@password", password.Password), new SqlParameter("@code", cod_adm.Text)).Rows.Count > 0)
            {
                mainWindow.MainFrame.Visibility = Visibility.Collapsed;
            }
            else
            {
                MessageBox.Show("Неверный логин, пароль или код");
            }
        }
    }
}
