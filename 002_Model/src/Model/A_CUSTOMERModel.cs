/*
 * Holds a customer's contact, identity and tax fields and derives from BaseModel. It also exposes
 * the B_EXPORT_MANAGE records linked to this customer as a collection.
 */
namespace Model
{
    using Model.ModelCustomer;

    /// <summary>
    /// Validation and display attributes for these properties are read from A_CUSTOMER_METADATA and
    /// are not declared on this class.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_CUSTOMER_METADATA))]
    public class A_CUSTOMER : BaseModel
    {
        public int ID { get; set; }
        public string CUSTOMER_NAME { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public string ADDRESS { get; set; }
        /// <summary>
        /// AGE and WEIGHT are strings, so this type applies no numeric range or format check to
        /// them.
        /// </summary>
        public string AGE { get; set; }
        public int TYPE { get; set; }
        public int SEX { get; set; }
        public string WEIGHT { get; set; }
        public string CODE { get; set; }
        public int TYPE_TIME { get; set; }
        public string CCCD { get; set; }
        public string TAX_CODE { get; set; }
        /// <summary>
        /// IS_INTERNAL and IS_NATIONAL are ints rather than bools, so any integer value is
        /// accepted.
        /// </summary>
        public int IS_INTERNAL { get; set; }
        public int IS_NATIONAL { get; set; }
        public virtual System.Collections.Generic.ICollection<B_EXPORT_MANAGE> B_EXPORT_MANAGE { get; set; }
    }
}
