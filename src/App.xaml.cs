using System.Windows;

namespace FootballStats
{
    public partial class App : Application
    {
    }
}
