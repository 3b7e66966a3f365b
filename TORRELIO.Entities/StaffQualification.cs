/*
 * Qualification text for the staff member given by StaffID.
 */
namespace TORRELIO.Entities
{
    public class StaffQualification
    {
        public int StaffID { get; set; }
        public string Qualification { get; set; }
    }
}
