/*
 * Logs a product entry with its document, unit, registration, batch, expiry, manufacturer and
 * import source, four quantity counts, handling text and a reason.
 */
using System;

namespace Model
{
    public  class D_TRACK_PRODUCT_BREAK
    {
        public int ID { get; set; }
        public string DOCUMENT_VOTE { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string UNIT_NAME { get; set; }
        public string REGISTER_NUMBER { get; set; }
        public string NUMBER_VOTE { get; set; }
        public string EXPIRY_DATE { get; set; }
        public string MANUFACTORY_NAME { get; set; }
        public string IMPORT_NAME { get; set; }
        /// <summary>
        /// The four quantities are set independently. QUANTITY_REST is not computed from import
        /// minus export in this class, so an import of 10 and an export of 4 need not give a rest
        /// of 6.
        /// </summary>
        public int QUANTITY_IMPORT { get; set; }
        public int QUANTITY_EXPORT { get; set; }
        public int QUANTITY_REST { get; set; }
        public int QUANTITY_RECOVER { get; set; }
        public string HANDLING_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
        public string REASON_TEXT { get; set; }
    }
}
