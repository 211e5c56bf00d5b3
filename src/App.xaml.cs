using System.Windows;
using System.Windows.Controls;

namespace Demo
{
    public partial class App : Application
    {

    }//App
}//demo
