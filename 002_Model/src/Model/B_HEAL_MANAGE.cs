/*
 * Holds a header linked to a B_EXPORT_MANAGE record by integer ID, with two note strings and the
 * creating user and timestamps.
 */
namespace Model
{
    public class B_HEAL_MANAGE
    {
        public int ID { get; set; }
        public string NOTE { get; set; }
        public int B_EXPORT_MANAGE_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public string NOTE_PRESCRIPT_NAME { get; set; }
    }
}
