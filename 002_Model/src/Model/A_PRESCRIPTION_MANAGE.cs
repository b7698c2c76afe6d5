/*
 * Holds a prescription header: the prescription text, a double total, a note and a barcode string.
 */
namespace Model
{
    public class A_PRESCRIPTION_MANAGE
    {
        public int ID { get; set; }
        public string PRESCRIPTION { get; set; }
        public double TOTAL_PRICE { get; set; }
        public string NOTE { get; set; }
        public string BAR_CODE_PRESCRIPTION { get; set; }
    }
}
