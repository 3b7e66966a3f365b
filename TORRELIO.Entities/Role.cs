/*
 * Role row with ID and name, as used by RoleDAL.
 */
namespace TORRELIO.Entities
{
    public class Role
    {
        public int RoleID { get; set; }
        public string RoleName { get; set; }
    }
}
