/*
 * Holds a lock record that pairs a DATE_LOCK date with an integer IS_LOCK flag.
 */
namespace Model
{
    public class B_CLOSE_OUT
    {
        public int ID { get; set; }
        public System.DateTime DATE_LOCK { get; set; }
        public int IS_LOCK { get; set; }
    }
}
