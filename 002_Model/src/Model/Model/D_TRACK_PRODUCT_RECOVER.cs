/*
 * Logs a product recovery with batch, expiry, manufacturer, recovery date, quantity, note and
 * handling.
 */
using System;

namespace Model
{
    public  class D_TRACK_PRODUCT_RECOVER
    {
        public int ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string REGISTER_NUMBER { get; set; }
        public string NUMBER_VOTE { get; set; }
        public string EXPIRY_DATE { get; set; }
        public string MANUFACTORY_NAME { get; set; }
        /// <summary>
        /// DATE_RECOVER is free text, while CREATE_DATE is a DateTime.
        /// </summary>
        public string DATE_RECOVER { get; set; }
        public string NOTE { get; set; }
        public string HANDLING_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
        public int QUANTITY { get; set; }
    }
}
