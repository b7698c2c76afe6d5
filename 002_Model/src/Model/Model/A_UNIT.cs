/*
 * Declares attributes for units of measure. ID is assigned by the database on insert, and
 * UNIT_NAME must be between 1 and 500 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Model
{
    public class A_UNIT_METADATA
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        [StringLengthValidator(1, 500, MessageTemplate = "Tên đơn vị tính không được để trống")]
        public string UNIT_NAME { get; set; }
    }
}
