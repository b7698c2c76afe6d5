/*
 * Holds a diagnosis name and note, with IS_DELETE kept as an integer flag rather than a bool.
 */
namespace Model
{
    public class A_DIAGNOSTIC
    {
        public int ID { get; set; }
        public string NAME_DIAGNOSTIC { get; set; }
        public string NOTE { get; set; }
        public int IS_DELETE { get; set; }
    }
}
