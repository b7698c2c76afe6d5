/*
 * Holds one prescription line with quantity, price and note, tied by integer IDs to a product, a
 * unit and an A_PRESCRIPTION_MANAGE record.
 */
namespace Model
{
    public class A_PRESCRIPTION
    {
        public int ID { get; set; }
        public int QUANITY { get; set; }
        public double PRICE { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int A_PRESCRIPTION_MANAGE_ID { get; set; }
        public string NOTE { get; set; }
    }
}
