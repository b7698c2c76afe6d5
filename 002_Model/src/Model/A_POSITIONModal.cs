/*
 * Holds a storage position as a name and a note, keyed by an integer ID.
 */
namespace Model
{
    public class A_POSITION
    {
        public int ID { get; set; }
        public string POSITION_NAME { get; set; }
        public string NOTE { get; set; }
    }
}
