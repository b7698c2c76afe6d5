/*
 * Carries attributes for customer fields, but only ID is marked, as a database-generated identity.
 * Name, address, phone and email have no length or presence checks here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace Model
{
    public class A_CUSTOMER_METADATA
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        public string CUSTOMER_NAME { get; set; }

        public string ADDRESS { get; set; }

        public string PHONE { get; set; }

        public string EMAIL { get; set; }
    }
}
