/*
 * Defines roles, users and a link table. Each S_USER_ROLE row pairs one S_USER ID with one S_ROLE
 * ID, so a user can hold several roles. IS_ADMIN and IS_DELETE are integers rather than bools, so
 * any value, not just 0 or 1, can be stored in them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Model
{
    public class S_ROLE
    {
        public int ID { get; set; }

        public string ROLE_NAME { get; set; }

        public string NOTE { get; set; }

        public int ORDER_DISPLAY { get; set; }

    }

    public class S_USER
    {
        public int ID { get; set; }

        public string USER_NAME { get; set; }

        public string USER_PASSWORD { get; set; }

        public string FULL_NAME { get; set; }

        public string NOTE { get; set; }

        public int IS_ADMIN { get; set; }

        public int IS_DELETE { get; set; }

    }

    public class S_USER_ROLE
    {
        public int ID { get; set; }

        public int S_USER_ID { get; set; }

        public int S_ROLE_ID { get; set; }

    }
}
