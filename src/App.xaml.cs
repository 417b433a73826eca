using System.Windows;

namespace LorleDor
{
    public partial class App : Application
    {
    }
}
