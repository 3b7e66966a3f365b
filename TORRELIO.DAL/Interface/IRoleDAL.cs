/*
 * Contract for listing roles and writing one role, each write returning a success flag.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IRoleDAL
    {
        List<Role> GetAllRoles();
        bool Add(Role role);
        bool Update(Role role);
        bool Delete(Role role);
    }
}
