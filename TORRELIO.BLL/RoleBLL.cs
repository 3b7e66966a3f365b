/*
 * Forwards role list and write calls to a RoleDAL created in the constructor and returns its
 * results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
   public class RoleBLL
    {
        IRoleDAL roleDAL;
        public RoleBLL()
        {
            roleDAL = new RoleDAL();
        }
        /// <summary>
        /// Despite the name, it returns whatever GetAllRoles gives, with no filtering by staff
        /// here.
        /// </summary>
        public List<Role> GetAllStaffRole()
        {
            return roleDAL.GetAllRoles();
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
