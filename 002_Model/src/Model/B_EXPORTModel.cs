/*
 * Holds one sale line for a product and unit: quantity, price, capital ratio, general and doctor
 * discounts, a point-based price and VAT. It links to a B_IMPORT row and a B_EXPORT_MANAGE header
 * by integer ID, and also exposes the B_IMPORT object as a navigation property.
 */
namespace Model
{
    public class B_EXPORT
    {
        public int ID { get; set; }
        public int QUANTITY { get; set; }
        public double PRICE { get; set; }
        public int CAPITAL_RATIO { get; set; }
        public double DISCOUNT_PRICE { get; set; }
        public double DISCOUNT_PERCENT { get; set; }
        public string NOTE { get; set; }
        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        /// <summary>
        /// B_IMPORT_ID is set independently of the B_IMPORT navigation property below, and this
        /// type does not keep the two in step.
        /// </summary>
        public int B_IMPORT_ID { get; set; }
        public int B_EXPORT_MANAGE_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public double DISCOUNT_PRICE_DOCTOR { get; set; }
        public double DISCOUNT_PERCENT_DOCTOR { get; set; }
        public double PRICE_BY_POINT { get; set; }
        public double VAT_PRICE { get; set; }
        public double VAT_PERCENT { get; set; }
        public virtual B_IMPORT B_IMPORT { get; set; }
    }
}
