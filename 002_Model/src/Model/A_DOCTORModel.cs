/*
 * Holds a doctor's contact details and free-text fields, plus the B_EXPORT_MANAGE records linked
 * to that doctor.
 */
namespace Model
{
    public class A_DOCTOR
    {
        public int ID { get; set; }
        public string DOCTOR_NAME { get; set; }
        /// <summary>
        /// AGE is a string, so no numeric check applies to it here.
        /// </summary>
        public string AGE { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public string ADDRESS { get; set; }
        public string NOTE { get; set; }
        public string TEN_KHOA { get; set; }
        public string CO_SO_KCB { get; set; }
        public virtual System.Collections.Generic.ICollection<B_EXPORT_MANAGE> B_EXPORT_MANAGE { get; set; }
    }
}
