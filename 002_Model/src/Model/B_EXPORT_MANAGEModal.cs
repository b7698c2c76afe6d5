/*
 * Holds a sale header and derives from BaseModel. It carries a vote number, a date, the customer
 * payment, and totals for price, discounts, doctor discounts, VAT and points. Integer IDs link it
 * to a customer, a doctor, a provider and a B_HEAL_MANAGE record. State fields such as TYPE,
 * IS_SUCCESS and IS_TRANSFER are ints rather than bools or enums.
 */
namespace Model
{
    using Model.ModelCustomer;

    /// <summary>
    /// Validation attributes for these properties are taken from B_EXPORT_MANAGE_METADATA.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(B_EXPORT_MANAGE_METADATA))]
    public class B_EXPORT_MANAGE : BaseModel
    {
        public int ID { get; set; }
        public string VOTE_NUMBER { get; set; }
        public double TOTAL_PRICE { get; set; }
        public double TOTAL_DISCOUNT_PRICE { get; set; }
        public double CUSTOMER_PAY { get; set; }
        /// <summary>
        /// EXPORT_DATE and the audit dates are non-nullable DateTime values, so an unset date reads
        /// as DateTime.MinValue.
        /// </summary>
        public System.DateTime EXPORT_DATE { get; set; }
        public string NOTE { get; set; }
        public int A_CUSTOMER_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public int TYPE { get; set; }
        public int IS_INVENTORY { get; set; }
        public int TYPE_PRICE { get; set; }
        public int A_DOCTOR_ID { get; set; }
        public double TOTAL_DISCOUNT_PRICE_DOCTOR { get; set; }
        public int B_HEAL_MANAGE_ID { get; set; }
        public string PRESCRIPTION_CODE { get; set; }
        public double TOTAL_DISCOUNT { get; set; }
        public int IS_SUCCESS { get; set; }
        public int IS_TRANSFER { get; set; }
        public int POINT { get; set; }
        public double PRICE_BY_POINT { get; set; }
        public int A_PROVIDER_ID { get; set; }
        /// <summary>
        /// IS_INCLUDE_VAT is an int flag stored beside TOTAL_VAT, and this type derives neither
        /// value from the other.
        /// </summary>
        public int IS_INCLUDE_VAT { get; set; }
        public double TOTAL_VAT { get; set; }
        public int IS_CODE_PRESCRIPTION_DQG { get; set; }
    }
}
