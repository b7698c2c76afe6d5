/*
 * Holds one payment against a debt: the amount, the payment date, a vote number and audit fields.
 */
namespace Model
{
    public class B_DEBT_DETAIL
    {
        public int ID { get; set; }
        public double PRICE { get; set; }
        public System.DateTime DATE_PAY { get; set; }
        public int B_DEBT_ID { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
        public string VOTE_NUMBER { get; set; }

        /// <summary>
        /// B_DEBT_ID and B_DEBT_MANGER_ID are both plain ints, and each reads 0 when unset.
        /// </summary>
        public int B_DEBT_MANGER_ID { get; set; }
    }
}
