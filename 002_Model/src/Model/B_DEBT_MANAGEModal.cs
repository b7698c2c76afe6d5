/*
 * Holds a debt header: a total, a vote number, a creation date, a note, a user, a debt type and
 * OBJ_ID.
 */
namespace Model
{
    public class B_DEBT_MANAGER
    {
        public int ID { get; set; }
        /// <summary>
        /// TOTAL_PRICE is a nullable long, unlike the double amounts in the other types. It can
        /// therefore be null and holds whole numbers only.
        /// </summary>
        public System.Nullable<long> TOTAL_PRICE { get; set; }
        public string VOTE_NUMBER { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
        public string NOTE { get; set; }
        public int A_USER_ID { get; set; }
        public int TYPE_DEBT { get; set; }
        public int OBJ_ID { get; set; }
    }
}
