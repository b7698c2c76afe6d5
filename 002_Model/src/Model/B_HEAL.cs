/*
 * Holds one line of a B_HEAL_MANAGE record: product, unit, quantity, capital ratio and note, plus
 * the creating user and timestamps. It has no price field.
 */
namespace Model
{
    public class B_HEAL
    {
        public int ID { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int QUANTITY { get; set; }
        public string NOTE { get; set; }
        public int CAPITAL_RATIO { get; set; }
        public int B_HEAL_MANAGE_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
    }
}
