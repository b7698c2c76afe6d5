/*
 * Request wrapper that carries a token string and a data string.
 */
namespace Model.ModelCustomer
{
    public class DataRequest
    {
        public string token { get; set; }
        public string data { get; set; }
    }
}
