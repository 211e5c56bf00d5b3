using System.Collections.Generic;

namespace BusinessObjects
{
    /// <summary>
    /// Stores the customers, keyed by their ID.
    /// </summary>
    public class MailingList
    {
        //The stored customers by ID
        private Dictionary<int, Customer> customers = new Dictionary<int, Customer>();

        //The stored IDs
        public IEnumerable<int> ids
        {
            get { return customers.Keys; }
        }//ids

        //Stores the customer; one with the same ID takes the place of the earlier one
        public void add(Customer c)
        {
            customers[c.ID] = c;
        }//add

        //Returns the customer with that ID, or null if none is stored
        public Customer find(int id)
        {
            Customer c;
            customers.TryGetValue(id, out c);
            return c;
        }//find

        //Removes the customer with that ID; an ID not stored changes nothing
        public void delete(int id)
        {
            customers.Remove(id);
        }//delete
    }//MailingList
}//BusinessObjects
