/*
 * Holds a debt entry: a double amount, an integer price type, a date, an OBJECT_ID reference and
 * an IS_IMPORT flag. It also carries the creating user, the create and modify timestamps, and a
 * vote number.
 */
namespace Model
{
    public class B_DEBT
    {
        public int ID { get; set; }
        public double PRICE { get; set; }
        public int TYPE_PRICE { get; set; }
        public System.DateTime DATE { get; set; }
        public int OBJECT_ID { get; set; }
        public int IS_IMPORT { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public string VOTE_NUMBER { get; set; }
    }
}
