using System.Linq;
using BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests
{
    /// <summary>
    /// The MailingList calls that the main window's jobs make.
    /// </summary>
    public class MailingListTests
    {
        //A customer as BtnAdd_Click fills one
        private static Customer Make(int id, string firstname)
        {
            return new Customer { ID = id, firstname = firstname, sname = "Smith", email = "a@b.c", skype = "sk", telnum = "0131", prefcont = "Skype" };
        }//Make

        //Add job: each customer comes back with its fields; next ID job: ids holds their IDs
        [Fact]
        public void AddThenFindGivesEachBackAndIdsCountsThem()
        {
            MailingList store = new MailingList();
            store.add(Make(10001, "Ann"));
            store.add(Make(10002, "Bob"));

            Customer found = store.find(10002);
            Assert.Equal(10002, found.ID);
            Assert.Equal("Bob", found.firstname);
            Assert.Equal("Smith", found.sname);
            Assert.Equal("a@b.c", found.email);
            Assert.Equal("sk", found.skype);
            Assert.Equal("0131", found.telnum);
            Assert.Equal("Skype", found.prefcont);
            Assert.Equal("Ann", store.find(10001).firstname);
            Assert.Equal(2, store.ids.Count());
            Assert.Equal(10002, store.ids.Max());
        }//AddThenFindGivesEachBackAndIdsCountsThem

        //Delete job: the customer is gone; an ID not stored changes nothing
        [Fact]
        public void DeleteRemovesOnlyThatCustomer()
        {
            MailingList store = new MailingList();
            store.add(Make(10001, "Ann"));
            store.add(Make(10002, "Bob"));

            store.delete(10001);
            Assert.Null(store.find(10001));
            Assert.Single(store.ids);

            store.delete(10001);
            store.delete(99999);
            Assert.Equal("Bob", store.find(10002).firstname);
            Assert.Single(store.ids);
        }//DeleteRemovesOnlyThatCustomer

        //Find job's error path: an ID never stored gives null
        [Fact]
        public void FindOfIdNeverStoredGivesNull()
        {
            MailingList store = new MailingList();
            store.add(Make(10001, "Ann"));

            Assert.Null(store.find(10002));
        }//FindOfIdNeverStoredGivesNull

        //A second customer with a stored ID takes the place of the first
        [Fact]
        public void AddWithStoredIdReplacesTheEarlierOne()
        {
            MailingList store = new MailingList();
            store.add(Make(10001, "Ann"));
            store.add(Make(10001, "Bob"));

            Assert.Equal("Bob", store.find(10001).firstname);
            Assert.Single(store.ids);
        }//AddWithStoredIdReplacesTheEarlierOne
    }//MailingListTests
}//BusinessObjects.Tests
