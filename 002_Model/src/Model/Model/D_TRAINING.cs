/*
 * Logs one training entry: date, two person names, content, result and a creation timestamp.
 */
using System;

namespace Model
{
    public  class D_TRAINING
    {
        public int ID { get; set; }
        public string DATE { get; set; }
        public string PERSONAL_NAME { get; set; }
        public string PERSONAL_NAME_TRANING { get; set; }
        public string CONTENT_INFO { get; set; }
        public string RESULT_INFO { get; set; }
        public System.DateTime CREATE_DATE { get; set; }
    }
}
