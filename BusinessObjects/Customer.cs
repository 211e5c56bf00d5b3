namespace BusinessObjects
{
    /// <summary>
    /// A customer on the mailing list, filled from the main window's fields.
    /// </summary>
    public class Customer
    {
        //Customer's ID, the key in the MailingList
        public int ID { get; set; }
        //First name
        public string firstname { get; set; }
        //Surname
        public string sname { get; set; }
        //Email address
        public string email { get; set; }
        //Skype name
        public string skype { get; set; }
        //Telephone number
        public string telnum { get; set; }
        //Preferred contact method: "Email", "Skype" or "Telephone"
        public string prefcont { get; set; }
    }//Customer
}//BusinessObjects
