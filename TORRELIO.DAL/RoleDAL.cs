/*
 * Maps role operations to named stored procedures run through the class's own GenericModel.
 * GetAllRoles returns the rows as Role objects. The writes return RowChanged's result, which is
 * false when the procedure reports no changed row.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class RoleDAL : IRoleDAL
    {
        IGenericModel genericModel;
        public RoleDAL()
        {
            genericModel = new GenericModel();
        }
        public List<Role> GetAllRoles()
        {
            return genericModel.CallGenericSProcedure<Role>("ROLE_GET_ALL");
        }
        public bool Add(Role role)
        {
            return genericModel.RowChanged(role, "ROLE_ADD");
        }
        public bool Update(Role role)
        {
            return genericModel.RowChanged(role, "ROLE_UPDATE");
        }
        public bool Delete(Role role)
        {
            return genericModel.RowChanged(role, "ROLE_DELETE");
        }
    }
}
