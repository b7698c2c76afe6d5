/*
 * Logs one reading with date, temperature and humidity, all as text, plus handling and result
 * notes and a creation timestamp.
 */
using System;

namespace Model
{
    public  class D_TRACK_TEAMPERATURE_HUMDITY
    {
        public int ID { get; set; }
        public string DATE { get; set; }
        public string TEMPERATURE { get; set; }
        public string HUMIDITY { get; set; }
        public string HANDLING_INFO { get; set; }
        public string RESULT_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
    }
}
