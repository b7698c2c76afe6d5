/*
 * Holds a stock count header: a name, the count date, an INVENTORY_APPLY int, and the creating
 * user and timestamps.
 */
namespace Model
{
    public class B_INVENTORY_MANAGE
    {
        public int ID { get; set; }
        public string INVENTORY_NAME { get; set; }
        public System.DateTime INVENTORY_DATE { get; set; }
        public int INVENTORY_APPLY { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
    }
}
