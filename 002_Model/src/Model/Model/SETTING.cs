/*
 * A named setting with an integer value, an integer type and a note.
 */
namespace Model
{
    public  class SETTING
    {
        public int ID { get; set; }
        public string SETTING_NAME { get; set; }
        public int VALUE { get; set; }
        public int TYPE { get; set; }
        public string NOTE { get; set; }
    }
}
