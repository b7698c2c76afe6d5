/*
 * Logs one prescription entry with patient, address, code, content, comment, notification and
 * refusal reason.
 */
using System;

namespace Model
{
    public  class D_TRACK_PERSCRIPTION
    {
        public int ID { get; set; }
        /// <summary>
        /// Only CREATE_DATE is a DateTime; DATE is stored as text.
        /// </summary>
        public string DATE { get; set; }
        public string PATIENT_NAME { get; set; }
        public string PERSONAL_PERSCRIPTION { get; set; }
        public string ADDRESS { get; set; }
        public string CODE { get; set; }
        public string CONTENT_PERSCRIPTION { get; set; }
        public string COMMENT { get; set; }
        public string NOTIFICATION { get; set; }
        public string REASON_REFUSE { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
    }
}
