/*
 * Staff row, linked to a role by RoleID and to a branch by BranchID.
 */
namespace TORRELIO.Entities
{
    public class Staff
    {
        public int StaffID { get; set; }
        public string StaffName { get; set; }
        public int RoleID { get; set; }
        public int BranchID { get; set; }
    }
}
