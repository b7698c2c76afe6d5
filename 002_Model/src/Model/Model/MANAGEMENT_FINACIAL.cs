/*
 * Records one financial entry with name, date, amount, note, expenditure flag, category, voucher
 * number and address.
 */
using System;

namespace Model
{
    public  class MANAGEMENT_FINACIAL
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public System.DateTime DATE { get; set; }
        public double PRICE { get; set; }
        public string NOTE { get; set; }
        public int IS_EXPENDITURE { get; set; }
        public int MANAGEMENT_FINACIAL_CATEGORY_ID { get; set; }
        public string NUMBER_VOTE { get; set; }
        public string ADDRESS { get; set; }
        /// <summary>
        /// CATEGORY_NAME is stored next to MANAGEMENT_FINACIAL_CATEGORY_ID, and this class does not
        /// keep the two in step.
        /// </summary>
        public string CATEGORY_NAME { get; set; }
    }
}
