/*
 * Defines two request shapes with no logic: one ties an integer referral id to an action and
 * comment, and the other carries file name and type strings along with an action type.
 */
namespace TORRELIO.DTO
{
    public class PatientStatusReq
    {
        public string sessid { get; set; }

        public string action { get; set; }

        public string transactiontype { get; set; }

        public int  refral_id { get;set;}

        public string comment { get; set; }
    }


    public class PatientFileUploadReq
    {
        public string gui_id { get; set; }

        public string file_name { get; set; }

        public string file_type { get; set; }

        public string file_upload_v { get; set; }
        public string actiontype { get; set; }
    }
}
