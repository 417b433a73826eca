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
        /// <summary>
        /// The page keeps the window it was handed; nothing in this page uses it yet.
        /// </summary>
        public login(MainWindow _mainWindow)
        {
            InitializeComponent();
            mainWindow = _mainWindow;
        }

        /// <summary>
        /// Bound to the Войти button in the page markup; clicking does nothing.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
