/*
 * Bundles what is needed to transfer one voucher: the counterparty, the voucher header with
 * totals, its line details, and lookup lists of products, units, categories and prices. Line
 * details name products by CODE, PRODUCT_NAME and UNIT_NAME text rather than by IDs.
 */
using System.Collections.Generic;

namespace Model.ModelCustomer
{
    public class EXPORT_DATA_TRANSFER_OBJECT
    {
        public string OBJECT_NAME { get; set; }
        public string ADDRESS { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
    }
    public class EXPORT_DATA_TRANSFER_VOTE
    {
        public string VOTE_NUMBER { get; set; }
        public double TOTAL_PRICE { get; set; }
        public double TOTAL_DISCOUNT_PRICE { get; set; }
        public int S_USER_ID { get; set; }
    }
    /// <summary>
    /// Batch, expiry and manufacture dates are strings, and CAPITAL_RATIO is an int while the
    /// prices beside it are doubles.
    /// </summary>
    public class EXPORT_DATA_TRANSFER_VOTE_DETAIL
    {
        public string NUMBER_BATCH { get; set; }
        public string EXPIRY_DATE { get; set; }
        public int QUANTITY { get; set; }
        public double PRICE { get; set; }
        public double DISCOUNT_PRICE { get; set; }
        public double DISCOUNT_PERCENT { get; set; }
        public int CAPITAL_RATIO { get; set; }
        public string NOTE { get; set; }
        public string CODE { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string UNIT_NAME { get; set; }
        public int S_USER_ID { get; set; }
        public string DATE_MANUFACTURE { get; set; }
    }
    /// <summary>
    /// Adds the product's CODE and name to the inherited A_PRICE fields.
    /// </summary>
    public class EXPORT_DATA_TRANSFER_INFO_PRICE : A_PRICE
    {
        public string CODE { get; set; }
        public string PRODUCT_NAME { get; set; }
    }
    /// <summary>
    /// Adds a category code and name to the inherited product fields.
    /// </summary>
    public class EXPORT_DATA_TRANSFER_VOTE_PRODUCT : A_PRODUCT
    {
       public string CATEGORY_CODE { get; set; }
       public string CATEGORY_NAME { get; set; }
    }
    public class EXPORT_DATA_TRANSFER
    {
        public EXPORT_DATA_TRANSFER_OBJECT INFO_OBJECT { get; set; }
        public EXPORT_DATA_TRANSFER_VOTE INFO_VOTE { get; set; }
        /// <summary>
        /// No constructor creates these lists, so each stays null until it is assigned, and readers
        /// must handle null as well as empty.
        /// </summary>
        public List<EXPORT_DATA_TRANSFER_VOTE_DETAIL> INFO_VOTE_DETAIL { get; set; }
        public List<EXPORT_DATA_TRANSFER_VOTE_PRODUCT> INFO_PRODUCTs { get; set; }
        public List<A_UNIT> INFO_UNITs { get; set; }
        public List<A_CATEGORY_PRODUCT> INFO_CATEGORYs { get; set; }
        public List<EXPORT_DATA_TRANSFER_INFO_PRICE> INFO_PRICE { get; set; }
    }
}
