/*
 * Response envelope with an integer status, a message and an untyped data payload.
 */
namespace Model.ModelCustomer
{
    public class RESULT_DATA
    {
    
        public int STATUS { get; set; }
        public string MESSAGE { get; set; }
        public object DATA { get; set; }
    }
}
