namespace Model
{
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(A_UNIT_METADATA))]
    public class A_UNIT
    {
        public int ID { get; set; }
        public string UNIT_NAME { get; set; }
    }
}
