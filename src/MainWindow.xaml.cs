using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BusinessObjects;

namespace Demo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Creating a ListOfPeople object for the other window
        ListOfPeople newWin = new ListOfPeople();
        //Creating a MailingList object to store data
        MailingList store = new MailingList();

        //Default Constructor
        public MainWindow()
        {
            // Must run before any control is used; the field initializers above have already
            // created newWin and store by this point.
            InitializeComponent();
            // newWin, created first by the field initializer, became the application's main window;
            // taking that place back lets closing this window end the program, hidden newWin included.
            Application.Current.MainWindow = this;
        }
        
        
        //Method that adds the customer to a ListBox and the MailingList 
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            //Instanaciates a Customer object
            Customer c = new Customer();
            //Boolean variable to allow clearing/adding
            Boolean flag = false;

            //Listbox item for ID's
            ListBoxItem lbi = new ListBoxItem();
            //List box item for the other window
            ListBoxItem lbiTemp = new ListBoxItem();
            
            // Convert.ToInt32 throws on empty, non-numeric or out-of-range ID text before anything
            // is added to either list, so a bad ID leaves both lists and the store unchanged.
            try
            {
                //String to int
                c.ID = Convert.ToInt32(TxtID.Text);
                //String to String
                c.firstname = TxtName.Text;
                c.sname = TxtSname.Text;
                c.skype = TxtSkype.Text;
                c.telnum = TxtTel.Text;
                c.email = TxtEmail.Text;
                c.prefcont = TxtPref.Text;

                //Adding the ID to the listbox
                LstID.Items.Add(lbi);

                //Temporary data stored into the ListOfPeople Window
                lbiTemp.Content = c.ID + " Firstname: " + c.firstname + " Surname: " + c.sname + " Email: " + c.email + " Tell NO.: " + c.telnum + " Skype: " + c.skype + " Pref Contact: " + c.prefcont;
                //Adding to the other window
                newWin.Lstp.Items.Add(lbiTemp);

                //Concatenating the data to the listbox
                lbi.Content = c.ID + " " + c.firstname + " " +c.sname;
                // Set only after both list boxes have their entries; adding to the store and
                // resetting the form below depend on it.
                flag = true;

            }//try
            catch(Exception ex)
            {
                // The message is shown and the fields are kept as typed so the entry can be
                // corrected.
                System.Windows.MessageBox.Show(ex.Message);
            }//catch

            //If variable is true
            if (flag == true )
            {
                //Add the Customer to the MailingList
                store.add(c);
                //Displays a messagebox to confirm
                MessageBox.Show("Added Successfully");

                //Clearing the textboxes
                TxtID.Clear();
                TxtName.Clear();
                TxtEmail.Clear();
                TxtSname.Clear();
                TxtSkype.Clear();
                TxtTel.Clear();
                TxtPref.Clear();
                RbEmail.IsChecked = false;
                RbSkype.IsChecked = false;
                RbTel.IsChecked = false;
                LblPref.Content = null;

                //Incrementing the ID to be displayed in the textbox
                TxtID.Text = Convert.ToString(store.ids.DefaultIfEmpty(10000).Max() + 1);

                //Setting the flag to false
                flag = false;

            }//if
            
        }//BtnAdd_Click

        //Method that finds customers and displays their information
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            //If the text box is empty
            if (TxtID.Text == "")
            {
                //Shows a messagebox
                System.Windows.MessageBox.Show("Customer Doesn't Exist");
            }//if
            else
            {
                //Instantiates a customer to store the Cutomer found in find()
                Customer found = new Customer();

                // A malformed ID throws here and its message is shown; the fields stay as typed.
                try
                {
                    //Assigns the customer
                    found = store.find(Convert.ToInt32(TxtID.Text));

                    //Assigns the variables to the textboxes
                    TxtID.Text = found.ID.ToString();
                    TxtName.Text = found.firstname;
                    TxtSname.Text = found.sname;
                    TxtEmail.Text = found.email;
                    TxtSkype.Text = found.skype;
                    TxtTel.Text = found.telnum;
                    TxtPref.Text = found.prefcont;
                    // Only the exact strings written by the radio button handlers fill the label;
                    // any other value leaves it empty.
                    LblPref.Content = null;
                    if (TxtPref.Text == "Email")
                    {
                        //Displays the confirmation label for the default
                        LblPref.Content = "The customer has selected " + RbEmail.Content + ": " + TxtEmail.Text + " as their preferred contact method";
                    } else 
                    if (TxtPref.Text == "Skype")
                    {
                        LblPref.Content = "The customer has selected " + RbSkype.Content + ": " + TxtSkype.Text + " as their preferred contact method";
                    }else
                    if (TxtPref.Text == "Telephone")
                    {
                        LblPref.Content = "The customer has selected " + RbTel.Content + ": " + TxtTel.Text + " as their preferred contact method";
                    }//else
                }//try
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }//catch
            }//else
        }//BtnFind_Click

        //Method to delete a customer
        private void BtnDel_Click(object sender, RoutedEventArgs e)
        {
            //For loop to iterate in reverse through the ListBox
            for (int i = LstID.Items.Count - 1; i >= 0; i--)
            {
                //If the ListBox item's ID is the searched ID remove it
                if (((ListBoxItem)LstID.Items[i]).Content.ToString().Split(' ')[0] == TxtID.Text)
                {
                    // Looping backwards keeps the indexes of items not yet visited valid after
                    // RemoveAt. The same index is removed from Lstp because BtnAdd appends to both
                    // lists in the same order, so their positions must stay aligned.
                    LstID.Items.RemoveAt(i);
                    //Removing the entry from the other window
                    newWin.Lstp.Items.RemoveAt(i);
                    //Deletiing the Customer from the MailingList
                    store.delete(Convert.ToInt32(TxtID.Text));
                }//if
                //If the user selects it from the listbox
                else if (LstID.SelectedIndex != -1)
                {
                    //Gets the index of the Selected Item
                    int index = LstID.Items.IndexOf(LstID.SelectedItem);
                    //Deletiing the Customer from the MailingList
                    store.delete(Convert.ToInt32(((ListBoxItem)LstID.SelectedItem).Content.ToString().Split(' ')[0]));
                    //Removes the index selected
                    LstID.Items.RemoveAt(index);
                    //Removing the entry from the other window
                    newWin.Lstp.Items.RemoveAt(index);
                }//else if
            }//for

            //Clearing the textboxes
            TxtID.Clear();
            TxtName.Clear();
            TxtEmail.Clear();
            TxtSname.Clear();
            TxtSkype.Clear();
            TxtTel.Clear();
            TxtPref.Clear();
            LblPref.Content = null;
            RbEmail.IsChecked = false;
            RbSkype.IsChecked = false;
            RbTel.IsChecked = false;
        }//BtnDel_Click

        /// <summary>
        /// Resets the form and proposes the next ID as one past the highest stored ID, 10001 when none
        /// is stored; with 10001 to 10003 stored it shows 10004.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            //Clears the Textboxes
            TxtID.Clear();
            TxtName.Clear();
            TxtEmail.Clear();
            TxtSname.Clear();
            TxtSkype.Clear();
            TxtTel.Clear();
            TxtPref.Clear();
            LblPref.Content = null;
            RbEmail.IsChecked = false;
            RbSkype.IsChecked = false;
            RbTel.IsChecked = false;

            //Assigns the textbox to the new ID
            TxtID.Text = Convert.ToString(store.ids.DefaultIfEmpty(10000).Max() + 1);
        }//BtnClear_Click

        //Changes the label's text and stores the preferred contact method
        private void RbEmail_Checked(object sender, RoutedEventArgs e)
        {
            // TxtPref receives a fixed word that BtnFind and the selection handler compare
            // against, so these strings must match theirs exactly.
            LblPref.Content = "You've selected " + RbEmail.Content + " as your preferred contact method";
            TxtPref.Text = "Email";
        }//RbEmail_Checked
        private void RbSkype_Checked(object sender, RoutedEventArgs e)
        {
            LblPref.Content = "You've selected " + RbSkype.Content + " as your preferred contact method";
            TxtPref.Text = "Skype";
        }//RbSkype_Checked
        private void RbTel_Checked(object sender, RoutedEventArgs e)
        {
            LblPref.Content = "You've selected " + RbTel.Content + " as your preferred contact method";
            TxtPref.Text = "Telephone";
        }//RbTel_Checked

        //Method that handles the textboxes displaying what was selected
        public void LstID_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            Customer lbiCust = new Customer();

            // Removing or deselecting the selected item also raises this event with nothing
            // selected. The first space-separated token of the item text is the ID, because BtnAdd
            // writes it as ID, first name and surname; "10001 ..." gives 10001.
            if (LstID.SelectedItems.Count > 0)
            {
                //Assigning the Selected Item to a string
                string s = ((ListBoxItem)(LstID.SelectedItem)).Content.ToString();

                //Removing the whitespace and storing in an array
                string[] arr = s.Split(' ');

                //Caststing and assigning to find() and customer
                lbiCust = store.find(Convert.ToInt32(arr[0]));

                try
                {   
                    //Assigning Textboxes
                    TxtID.Text = lbiCust.ID.ToString();
                    TxtName.Text = lbiCust.firstname;
                    TxtSname.Text = lbiCust.sname;
                    TxtEmail.Text = lbiCust.email;
                    TxtSkype.Text = lbiCust.skype;
                    TxtTel.Text = lbiCust.telnum;
                    TxtPref.Text = lbiCust.prefcont;
                    LblPref.Content = null;

                    //Display text
                    if (TxtPref.Text == "Email")
                    {
                        LblPref.Content = "The customer has selected " + RbEmail.Content + ": " + TxtEmail.Text + " as their preferred contact method";
                    }
                    else
                    {
                        if (TxtPref.Text == "Skype")
                        {
                            LblPref.Content = "The customer has selected " + RbSkype.Content + ": " + TxtSkype.Text + " as their preferred contact method";
                        }
                        else
                            if (TxtPref.Text == "Telephone")
                            {
                                LblPref.Content = "The customer has selected " + RbTel.Content + ": " + TxtTel.Text + " as their preferred contact method";
                            }//if
                    }//else
                }//try
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }//catch
            }//if
        }//LstID_SelectionChanged

        //Method which shows the other window
        private void BtnLstP_Click(object sender, RoutedEventArgs e)
        {
            // The same instance is reused, so entries added while it was hidden are already in
            // Lstp; Show on a window that is already visible changes nothing.
            newWin.Show();
        }//BtnLstP_Click

        /// <summary>
        /// Wired in MainWindow.xaml; remove the TextChanged attribute there before deleting this
        /// method.
        /// </summary>
        private void TxtID_TextChanged(object sender, TextChangedEventArgs e)
        {

        }//TxtID_TextChanged
    }//MainWindow
}//Demo
