/*
 * Holds validation and key attributes for product category fields: the database assigns ID on
 * insert, and CATEGORY_NAME must be between 1 and 500 characters long, so an empty name is
 * rejected.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Model
{
    public class A_CATEGORY_PRODUCT_METADATA
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        [StringLengthValidator(1, 500, MessageTemplate = "Tên nhóm không được để trống")]
        public string CATEGORY_NAME { get; set; }


        public string NOTE { get; set; }


        public int TYPE { get; set; }
    }
}
