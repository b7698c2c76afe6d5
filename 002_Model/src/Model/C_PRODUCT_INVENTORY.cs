/*
 * Holds a flat product-with-stock row. It shares many descriptive fields with A_PRODUCT and adds
 * one unit, a batch, expiry and manufacture dates, a quantity, and input, retail and output
 * prices. It has no navigation properties, so every value is held directly on the row.
 */
namespace Model
{
    public class C_PRODUCT_INVENTORY
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string PRODUCT_NAME { get; set; }
        public int INVENTORY_MIN { get; set; }
        public int ALLOW_DISPLAY { get; set; }
        public string SPECIFICATION { get; set; }
        public string GPNK { get; set; }
        public string ACTIVE_INGREDIENT { get; set; }
        public double DISCOUNT_PERCENT_DOCTOR { get; set; }
        public int A_PROVIDER_ID { get; set; }
        public string PLACE_MANUFACTURE { get; set; }
        public int A_POSITION_ID { get; set; }
        public string IMPORT_COMPANY_NAME { get; set; }
        public string BAR_CODE2 { get; set; }
        public string NOTE { get; set; }
        public string PRESERVATION_CONDITION { get; set; }
        public string BAR_CODE { get; set; }
        public int A_UNIT_ID { get; set; }
        /// <summary>
        /// NUMBER_BATH is named differently from NUMBER_BATCH in B_IMPORT and B_INVENTORY, so any
        /// mapping between these types must name each property explicitly.
        /// </summary>
        public string NUMBER_BATH { get; set; }
        /// <summary>
        /// EXPIRY_DATE and DATE_MANUFACTURE are non-nullable DateTime values and read as
        /// DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime EXPIRY_DATE { get; set; }
        public int QUANTITY { get; set; }
        public double PRICE_INPUT { get; set; }
        public double PRICE_RETAIL { get; set; }
        public double PRICE_OUTPUT { get; set; }
        public int IS_INTERNAL { get; set; }
        public string CONTENT_PHARMA { get; set; }
        public string COUNTRY_MANUFACTURE { get; set; }
        public System.DateTime DATE_MANUFACTURE { get; set; }
        public int IS_PUBLISH_PRODUCT { get; set; }
    }
}
