/*
 * Holds a product: codes and two barcodes, descriptive strings, a minimum stock level, doctor and
 * employee discount percentages, display, publish and internal flags, and integer references to a
 * category, a position and a provider. It also exposes the product's B_EXPORT, B_IMPORT and
 * A_PRICE rows as collections, and the A_CATEGORY_PRODUCT object itself. Validation attributes
 * come from A_PRODUCT_METADATA.
 */
namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_PRODUCT_METADATA))]
    public class A_PRODUCT
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string GPNK { get; set; }
        public string ACTIVE_INGREDIENT { get; set; }
        public string SPECIFICATION { get; set; }
        public string PLACE_MANUFACTURE { get; set; }
        /// <summary>
        /// INVENTORY_MIN is a plain int with no range check here, and it reads 0 when unset.
        /// </summary>
        public int INVENTORY_MIN { get; set; }
        public string BAR_CODE { get; set; }
        public string NOTE { get; set; }
        /// <summary>
        /// A_CATEGORY_PRODUCT_ID is set independently of the A_CATEGORY_PRODUCT navigation property
        /// at the end of the class.
        /// </summary>
        public int A_CATEGORY_PRODUCT_ID { get; set; }
        public int A_POSITION_ID { get; set; }
        public string BAR_CODE2 { get; set; }
        public int A_PROVIDER_ID { get; set; }
        /// <summary>
        /// Both discount percentages are doubles, and this class limits neither of them to any
        /// range.
        /// </summary>
        public double DISCOUNT_PERCENT_DOCTOR { get; set; }
        /// <summary>
        /// ALLOW_DISPLAY, IS_INTERNAL and IS_PUBLISH_PRODUCT are ints rather than bools, so any
        /// integer is accepted as a flag.
        /// </summary>
        public int ALLOW_DISPLAY { get; set; }
        public string IMPORT_COMPANY_NAME { get; set; }
        public string PRESERVATION_CONDITION { get; set; }
        public int IS_INTERNAL { get; set; }
        public string CONTENT_PHARMA { get; set; }
        public string COUNTRY_MANUFACTURE { get; set; }
        public int IS_PUBLISH_PRODUCT { get; set; }
        public double DISCOUNT_PERCENT_EMPLOYEE { get; set; }
        public virtual System.Collections.Generic.ICollection<B_EXPORT> B_EXPORT { get; set; }
        public virtual System.Collections.Generic.ICollection<B_IMPORT> B_IMPORT { get; set; }
        public virtual System.Collections.Generic.ICollection<A_PRICE> A_PRICE { get; set; }
        public virtual A_CATEGORY_PRODUCT A_CATEGORY_PRODUCT { get; set; }
    }
}
