/*
 * Holds a provider's code, contact details, contact person, tax code, type and two integer flags,
 * plus the B_IMPORT_MANAGE records linked to it. Validation attributes come from
 * A_PROVIDER_METADATA.
 */
namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_PROVIDER_METADATA))]
    public class A_PROVIDER
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string PROVIDER_NAME { get; set; }
        public string ADDRESS { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public string NOTE { get; set; }
        public string PERSONEL_CONTACT { get; set; }
        public int TYPE { get; set; }
        public string TAX_CODE { get; set; }
        /// <summary>
        /// IS_INTERNAL and IS_NATIONAL are ints, so any integer is accepted as a flag value.
        /// </summary>
        public int IS_INTERNAL { get; set; }
        public int IS_NATIONAL { get; set; }
        public virtual System.Collections.Generic.ICollection<B_IMPORT_MANAGE> B_IMPORT_MANAGE { get; set; }
    }
}
