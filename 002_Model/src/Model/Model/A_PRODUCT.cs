/*
 * Declares validation rules for product fields. ID is generated by the database, several text
 * fields must be non-empty and within a maximum length, and the category ID must fall in a fixed
 * range.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Model
{
    public class A_PRODUCT_METADATA
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// CODE has no validator, so an empty code passes these checks, as do NOTE, INVENTORY_MIN
        /// and A_POSITION_ID.
        /// </summary>
        public string CODE { get; set; }

        [StringLengthValidator(1, 500, MessageTemplate = "Tên sản phẩm/dịch vụ không được để trống")]
        public string PRODUCT_NAME { get; set; }
       
        [StringLengthValidator(1, 500, MessageTemplate = "Quy cách không được để trống")]
        public string SPECIFICATION { get; set; }
        [StringLengthValidator(1, 200, MessageTemplate = "Hoạt chất không được để trống")]
        public string ACTIVE_INGREDIENT { get; set; }
        /// <summary>
        /// The limit here is 100 characters, shorter than the 500 allowed for the product name, so
        /// a 150-character manufacturer name fails.
        /// </summary>
        [StringLengthValidator(1, 100, MessageTemplate = "Hãng sản xuất không được để trống")]
        public string PLACE_MANUFACTURE { get; set; }
        public string NOTE { get; set; }



        public int INVENTORY_MIN { get; set; }
        /// <summary>
        /// Both bounds are inclusive, so values 1 through 10000 pass. An int that was never set
        /// defaults to 0 and fails, which catches a product saved without a category.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 10000, RangeBoundaryType.Inclusive, MessageTemplate = "Nhóm sản phẩm không được để trống")]
        public int A_CATEGORY_PRODUCT_ID { get; set; }
        public int A_POSITION_ID { get; set; }
        [StringLengthValidator(1, 200, MessageTemplate = "Hàm lượng không được để trống")]
        public string CONTENT_PHARMA { get; set; }
        [StringLengthValidator(1, 500, MessageTemplate = "Số ĐK/GPNK không được để trống")]
        public string GPNK { get; set; }
        [StringLengthValidator(1, 500, MessageTemplate = "Nước sản xuất không được để trống")]
        public string COUNTRY_MANUFACTURE { get; set; }
    }
}
