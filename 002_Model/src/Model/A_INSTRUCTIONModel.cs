/*
 * Holds a single instruction text, keyed by an integer ID.
 */
namespace Model
{
    public class A_INSTRUCTION
    {
        public int ID { get; set; }
        public string NOTE_INSTRUCTION { get; set; }
    }
}
