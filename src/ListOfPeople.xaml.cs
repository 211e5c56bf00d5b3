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
        }//LstOfPeople


        //Had to use hide instead of close otherwise I couldnt call it again
        private void BtnExit_Click(object sender, RoutedEventArgs e)
        {
            // Hiding keeps this instance and its entries, which MainWindow goes on adding to while
            // the window is not shown.
            Hide();
        }//BtnExit_Click

        private void Lstp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }// Lstp_SelectionChanged
    }//ListOfPeople
}//demo
