/*
 * Logs a product event: patient, product details, quantity, the suspicion raised, usage counts,
 * what occurred and how it was handled.
 */
using System;

namespace Model
{
    public  class D_TRACK_PRODUCT
    {
        public int ID { get; set; }
        public string DATE { get; set; }
        public string PATIENT_NAME { get; set; }
        public string PRODUCT_NAME { get; set; }
        public int QUANTITY { get; set; }
        public string UNIT_NAME { get; set; }
        public string REGISTER_NUMBER { get; set; }
        public string NUMBER_VOTE { get; set; }
        public string EXPIRY_DATE { get; set; }
        public string MANUFACTORY_NAME { get; set; }
        public string DOUBT_INFO { get; set; }
        /// <summary>
        /// USE_COUNT and USE_COUNT_DAY are independent integers, and nothing here checks them
        /// against each other or against QUANTITY.
        /// </summary>
        public int USE_COUNT { get; set; }
        public string PHENOMENON_OCCURS { get; set; }
        public int USE_COUNT_DAY { get; set; }
        public string HANDLING_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
    }
}
