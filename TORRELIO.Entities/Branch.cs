/*
 * Branch row, tied to a hospital through HospitalID.
 */
namespace TORRELIO.Entities
{
    public class Branch
    {
        public int BranchID { get; set; }
        public string BranchName { get; set; }
        public int HospitalID { get; set; }
    }
}
