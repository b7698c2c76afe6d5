/*
 * Logs one complaint: the patient, the product with its registration, batch and expiry details,
 * the quantity, the reason and how it was handled.
 */
using System;

namespace Model
{
    public  class D_TRACK_COMPLAIN
    {
        public int ID { get; set; }
        /// <summary>
        /// DATE and EXPIRY_DATE are free text, unlike CREATE_DATE, so no date format is enforced on
        /// them.
        /// </summary>
        public string DATE { get; set; }
        public string PATIENT_NAME { get; set; }
        public string CONTENT_INFO { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string REGISTER_NUMBER { get; set; }
        public string NUMBER_VOTE { get; set; }
        public string EXPIRY_DATE { get; set; }
        public int QUANTITY { get; set; }
        public string REASON_INFO { get; set; }
        public string HANDLING_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
    }
}
