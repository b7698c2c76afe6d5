/*
 * Holds one stock count line. It copies product code, name, unit name, barcodes, batch and expiry
 * onto the row and stores system, current and deviant quantities with input and output prices.
 */
namespace Model
{
    public class B_INVENTORY
    {
        public int ID { get; set; }
        public string PRODUCT_CODE { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string UNIT_NAME { get; set; }
        public string BAR_CODE { get; set; }
        public int QUANTITY_SYSTEM { get; set; }
        public int QUANTITY_CURRENT { get; set; }
        /// <summary>
        /// All three quantities are separate stored ints, and this type computes none of them from
        /// the others.
        /// </summary>
        public int QUANTITY_DEVIANT { get; set; }
        public double PRICE_INPUT { get; set; }
        public double PRICE_OUTPUT { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int B_INVENTORY_MANAGE_ID { get; set; }
        public string BAR_CODE2 { get; set; }
        public int B_IMPORT_ID { get; set; }
        public string NUMBER_BATCH { get; set; }
        public System.DateTime EXPIRY_DATE { get; set; }
    }
}
