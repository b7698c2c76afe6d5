/*
 * Holds, under an integer ID, an IP_MAC string, contact details, trial and barcode flags, start
 * and end dates, API account fields and registration details. Every field except ID is a string,
 * including the flags and dates.
 */
namespace Model
{
    public class COPY_RIGHT_REALSE
    {
        public int ID { get; set; }
        public string IP_MAC { get; set; }
        public string USE_PRODUCT { get; set; }
        public string ADDRESS { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public string INFORMATION { get; set; }
        public string IS_USE_BAR_CODE { get; set; }
        public string IS_TRYAL { get; set; }
        /// <summary>
        /// START_DATE and END_DATE are strings, so this type neither parses nor compares them as
        /// dates.
        /// </summary>
        public string START_DATE { get; set; }
        public string END_DATE { get; set; }
        public string CODE_USER_API { get; set; }
        public string USER_ACCOUNT_API { get; set; }
        public string USER_PASSWORD_API { get; set; }
        public string SO_DANG_NT { get; set; }
        public string GPKD { get; set; }
        public string NGUOI_DAI_DIEN { get; set; }
        public string CMND { get; set; }
        public string NGUOI_CHIU_TRACH_NHIEM { get; set; }
        public string SO_CHUNG_CHI_HANH_NGHE { get; set; }
        public string TRINH_DO_CHUYEN_MON { get; set; }
        public string SDT_NGUOI_CHIU_TRACH_NHIEM { get; set; }
        public string EMAIL_NGUOI_CHIU_TRACH_NHIEM { get; set; }
    }
}
