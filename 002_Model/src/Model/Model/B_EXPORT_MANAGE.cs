/*
 * Declares an empty metadata class for export records, so no field rules apply to them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Model
{
    public class B_EXPORT_MANAGE_METADATA
    {
        public B_EXPORT_MANAGE_METADATA()
        {
        }
    }
}
