/*
 * Holds a disease as a code, a name and a free-text note.
 */
namespace Model
{
    public class A_DISEASE
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string DISEASE_NAME { get; set; }
        public string NOTE { get; set; }
    }
}
