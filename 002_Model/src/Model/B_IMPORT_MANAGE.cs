/*
 * Holds a purchase header: vote number, date, totals for price, discount and VAT, the amount paid,
 * a note, and type and status flags. Integer IDs link it to a provider and a customer, and
 * validation attributes come from B_IMPORT_MANAGE_METADATA.
 */
namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(B_IMPORT_MANAGE_METADATA))]
    public class B_IMPORT_MANAGE
    {
        public int ID { get; set; }
        public string VOTE_NUMBER { get; set; }
        public System.DateTime IMPORT_DATE { get; set; }
        public double TOTAL_PRICE { get; set; }
        public double TOTAL_DISCOUNT_PRICE { get; set; }
        public double CUSTOMER_PAY { get; set; }
        public string NOTE { get; set; }
        public int A_PROVIDER_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public int TYPE { get; set; }
        public int IS_INVENTORY { get; set; }
        public double TOTAL_VAT { get; set; }
        public int IS_SUCCESS { get; set; }
        /// <summary>
        /// IS_INVENTORY, IS_SUCCESS and IS_INCLUDE_VAT are ints rather than bools, so any integer
        /// is accepted.
        /// </summary>
        public int IS_INCLUDE_VAT { get; set; }
        public int A_CUSTOMER_ID { get; set; }
    }
}
