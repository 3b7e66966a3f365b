using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
   /// <summary>
   /// Forwards staff-role requests to the data layer unchanged.
   /// </summary>
   public class RoleBLL
    {
        IRoleDAL roleDAL;
        public RoleBLL()
        {
            roleDAL = new RoleDAL();
        }
        /// <summary>
        /// The list of roles comes from the data layer's AddAllRoles method, despite the name,
        /// because that method returns the role list.
        /// </summary>
        public List<Role> GetAllStaffRole()
        {
            return roleDAL.AddAllRoles();
        }
        public bool AddRole(Role role)
        {
            return roleDAL.Add(role);
        }
        public bool UpdateRole(Role role)
        {
            return roleDAL.Update(role);
        }
        public bool DeleteRole(Role role)
        {
            return roleDAL.Delete(role);
        }
    }
}
