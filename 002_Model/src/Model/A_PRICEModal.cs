/*
 * Holds the input, retail and output prices and a conversion ratio for one product in one unit,
 * and derives from BaseModel.
 */
namespace Model
{
    using Model.ModelCustomer;

    public class A_PRICE : BaseModel
    {
        public int ID { get; set; }
        public double PRICE_INPUT { get; set; }
        public double PRICE_RETAIL { get; set; }
        public double PRICE_OUTPUT { get; set; }
        public int CONVERSION_RATIO { get; set; }
        public int IS_ROOT { get; set; }
        public int IS_SALE { get; set; }

        public int A_PRODUCT_ID { get; set; }
        public int A_UNIT_ID { get; set; }
        /// <summary>
        /// UNIT_NAME, A_UNIT_ID and the A_UNIT navigation property are three separate values, and
        /// nothing in this type keeps them in step.
        /// </summary>
        public string UNIT_NAME { get; set; }
        public virtual A_UNIT A_UNIT { get; set; }
    }
}
