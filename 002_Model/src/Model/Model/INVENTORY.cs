/*
 * Holds one inventory line for a product, import and unit, with three separate quantity figures
 * and two prices. The prices are ints here, while other models use double.
 */
namespace Model.ModelCustomer
{
    public class INVENTORY_EXTEND
    {
        public int A_PRODUCT_ID { get; set; }
        public int B_IMPORT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int QUANTITY { get; set; }
        public int QUANTITY_ACTUAL { get; set; }
        public int QUANTITY_CALCULATE { get; set; }
        public int PRICE_INPUT { get; set; }
        public int PRICE_RETAIL { get; set; }
    }
}
