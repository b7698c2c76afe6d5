/*
 * Declares attributes for import voucher headers: ID is database-generated and IMPORT_DATE is
 * marked as a date value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Model
{
    public class B_IMPORT_MANAGE_METADATA
    {


        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public string VOTE_NUMBER { get; set; }
        public string VOTE_NAME { get; set; }
        /// <summary>
        /// DataType.Date is only a display and editing hint. It does not strip the time part from
        /// the stored DateTime.
        /// </summary>
        [DataType(DataType.Date)]
        public System.DateTime IMPORT_DATE { get; set; }
        public double TOTAL_PRICE { get; set; }
        public string NOTE { get; set; }
        public int A_PROVIDER_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
    }
}
