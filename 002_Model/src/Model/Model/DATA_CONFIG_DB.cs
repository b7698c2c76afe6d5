/*
 * Holds one database connection's settings: a display label, server and database names, login name
 * and password, and an IS_ATTACH_FILE integer flag.
 */
namespace Model.ModelCustomer
{
    public class DATA_CONFIG_DB
    {
        public int ID { get; set; }
        public string DISPLAY_CONNECT { get; set; }
        public string SERVER_NAME { get; set; }
        public string DATABASE_NAME { get; set; }
        public string USER_NAME { get; set; }
        public string PASS_WORD { get; set; }
        public int IS_ATTACH_FILE { get; set; }
       
    }
}
