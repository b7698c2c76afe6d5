/*
 * Holds one purchase line for a product and unit: batch number, expiry and manufacture dates,
 * quantity, price, discounts, VAT, retail price and capital ratio. It is tied to a B_IMPORT_MANAGE
 * header by integer ID.
 */
namespace Model
{
    public class B_IMPORT
    {
        public int ID { get; set; }
        public string NUMBER_BATCH { get; set; }
        /// <summary>
        /// EXPIRY_DATE and DATE_MANUFACTURE are non-nullable, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime EXPIRY_DATE { get; set; }
        public int QUANTITY { get; set; }
        public double PRICE { get; set; }
        public double DISCOUNT_PRICE { get; set; }
        public double DISCOUNT_PERCENT { get; set; }
        public int CAPITAL_RATIO { get; set; }
        public string NOTE { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        public int B_IMPORT_MANAGE_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public double VAT_PERCENT { get; set; }
        public double VAT_PRICE { get; set; }
        public System.DateTime DATE_MANUFACTURE { get; set; }
        public double PRICE_RETAIL { get; set; }
    }
}
