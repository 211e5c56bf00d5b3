using System.Windows;
using System.Windows.Controls;

namespace Demo
{
    /// <summary>
    /// Interaction logic for ListOfPeople.xaml
    /// </summary>
    public partial class ListOfPeople : Window
    {
        public ListOfPeople()
        {
            // Creates Lstp, which MainWindow fills as soon as entries are added.
            InitializeComponent();
        }//ListOfPeople


        //Had to use hide instead of close otherwise I couldnt call it again
        private void BtnExit_Click(object sender, RoutedEventArgs e)
        {
            // Hiding keeps this instance and its entries, which MainWindow goes on adding to while
            // the window is not shown.
            Hide();
        }//BtnExit_Click

        //The title bar's close hides the window too, as a closed window can't be shown again
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }//Window_Closing

        private void Lstp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }// Lstp_SelectionChanged
    }//ListOfPeople
}//demo
