/*
 * Category for financial entries, holding an ID, a name and a note.
 */
namespace Model
{
    public  class MANAGEMENT_FINACIAL_CATEGORY
    {
        public int ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public string NOTE { get; set; }
    }
}
