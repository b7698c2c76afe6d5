/*
 * Extends the product with spreadsheet row fields: row number STT, input, retail and output
 * prices, batch, expiry, quantity, unit name, GPNK and an IS_INTERNAL integer flag.
 */
namespace Model.ModelCustomer
{
    public class A_PRODUCT_EXTEND_EXCEL : A_PRODUCT
    {
        public int STT { get; set; }
        public double PRICE_INPUT { get; set; }
        public double PRICE_RETAIL { get; set; }
        public double PRICE_OUTPUT { get; set; }
        public string NUMBER_BATCH { get; set; }
        public string EXPIRY_DATE { get; set; }
        public int QUANTITY { get; set; }
        public string UNIT_NAME { get; set; }
        public string GPNK { get; set; }
        public int IS_INTERNAL { get; set; }
    }
}
