/*
 * Holds one product category as a code, a name, a note and an integer TYPE; validation and display
 * attributes come from A_CATEGORY_PRODUCT_METADATA.
 */
namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_CATEGORY_PRODUCT_METADATA))]
    public class A_CATEGORY_PRODUCT
    {
        public int ID { get; set; }
        public string CATEGORY_CODE { get; set; }
        public string CATEGORY_NAME { get; set; }
        public string NOTE { get; set; }
        public int TYPE { get; set; }
    }
}
