/*
 * Holds a plan header: free-text content, a plan date, and the creating user and timestamps.
 */
namespace Model
{
    public class B_MANAGE_PLAN_PRODUCT
    {
        public int ID { get; set; }
        public string CONTENT_PLAN { get; set; }
        public System.DateTime DATE { get; set; }
        public System.DateTime S_USER_CREATE_DATE { get; set; }
        public System.DateTime S_USER_MODIFIED_DATE { get; set; }
        public int S_USER_ID { get; set; }
    }
}
