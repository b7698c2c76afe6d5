/*
 * Holds one plan line for a product and unit: quantity, capital ratio, and plain, retail and
 * output prices. It is tied to a B_MANAGE_PLAN_PRODUCT header and carries the creating user and
 * timestamps.
 */
namespace Model
{
    public class B_PLAN_PRODUCT
    {
        public int ID { get; set; }
        public double PRICE { get; set; }
        public int QUANTITY { get; set; }
        public int CAPITAL_RATIO { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int B_MANAGE_PLAN_PRODUCT_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public double PRICE_RETAIL { get; set; }
        public double PRICE_OUTPUT { get; set; }
    }
}
