/*
 * Holds a unit of measure by name and exposes, as collections, the A_PRICE, B_EXPORT and B_IMPORT
 * records that use it; validation attributes come from A_UNIT_METADATA.
 */
namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_UNIT_METADATA))]
    public class A_UNIT
    {
        public int ID { get; set; }
        public string UNIT_NAME { get; set; }
        public virtual System.Collections.Generic.ICollection<A_PRICE> A_PRICE { get; set; }
        public virtual System.Collections.Generic.ICollection<B_EXPORT> B_EXPORT { get; set; }
        public virtual System.Collections.Generic.ICollection<B_IMPORT> B_IMPORT { get; set; }
    }
}
