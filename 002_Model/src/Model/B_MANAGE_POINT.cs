/*
 * Holds one point movement for a customer and a sale, with points added and points removed kept as
 * separate ints, plus a price and create and modify dates.
 */
namespace Model
{
    public class B_MANAGE_POINT
    {
        public int ID { get; set; }
        public int POINT_PLUS { get; set; }
        public int POINT_MINUS { get; set; }
        public int B_EXPORT_MANAGE_ID { get; set; }
        public int A_CUSTOMER_ID { get; set; }
        public double PRICE { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
        public System.DateTime MODIFIER_DATE { get; set; }
    }
}
