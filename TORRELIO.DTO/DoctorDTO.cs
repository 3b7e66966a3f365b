/*
 * Declares data-only classes for doctor accounts and notifications: a broad doctor shape, a
 * display-oriented detail shape, a notification request, a notification payload and a one-field
 * drop-down request. None has behaviour, and each class only holds what the code filling it sets.
 * The System import is needed only for Nullable<int>.
 */
using System;

namespace TORRELIO.DTO
{
    public class DoctorDTO
    {
        public int civilid { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string password { get; set; }
        public string oldpassword { get; set; }
        public int hospital_id { get;set; }
        public int specialist_id { get; set; }
        public int user_type { get; set; }
        public string device_token { get; set; }

        public string device_id { get; set; }

        /// <summary>
        /// This is nullable, so an unset creator stays null instead of becoming 0, unlike every
        /// other int member of this class.
        /// </summary>
        public Nullable<int> created_by { get; set; }

        public string transactiontype { get; set; }

        public string hospitalname { get; set; }
        public string specialist { get; set; }
        public string sessid { get; set; }

        public int docid { get; set; }

         public string web_token { get; set; }

         public string hwid { get; set; }

    }

    public class DoctorDetails
    {
        public int docid { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string hospital { get; set; }
        public string specialist { get; set; }
        public int status { get; set; }
        public string regdate { get; set; }
        /// <summary>
        /// DoctorDetails carries user_type as a string while DoctorDTO carries it as an int, so
        /// copying the value between them needs a conversion.
        /// </summary>
        public string user_type { get; set; }
    }

    public class DoctorNotificationReq
    {
        public string actiontype { get; set; }
        public int doc_id { get; set; }
        public int notification_id { get; set; }

        public string push_res { get; set; }

        public string web_push_res { get; set; }

    }
    public class DoctorNotification
    {
        public string source { get; set; }
        public string notification_text { get; set; }
        public string sender_device_token { get; set; }

        public string app { get; set; }

        public string auth { get; set; }

        public int notification_id { get; set; }

        public string hwid { get; set; }

        public string link { get; set; }
    }

    public class DoctorDropDown
    {
        public string actiontype { get; set; }
    }
}
