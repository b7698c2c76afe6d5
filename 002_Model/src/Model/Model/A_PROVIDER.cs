/*
 * Declares attributes for supplier fields: ID is database-generated and PROVIDER_NAME must be
 * between 1 and 500 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Model
{
    public class A_PROVIDER_METADATA
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Code, address, phone, email and note carry no validator and may be left empty.
        /// </summary>
        public string CODE { get; set; }


        [StringLengthValidator(1, 500, MessageTemplate = "Tên nhà cung cấp không được để trống")]
        public string PROVIDER_NAME { get; set; }


        public string ADDRESS { get; set; }

        public string PHONE { get; set; }

        public string EMAIL { get; set; }

        public string NOTE { get; set; }
    }
}
