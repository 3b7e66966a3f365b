/*
 * Maps each branch operation to one named stored procedure, run through a GenericModel that the
 * class creates for itself. Lists come back as Branch objects. Add, Update and Delete go through
 * RowChanged, so false means the procedure reported no changed row.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class BranchDAL : IBranchDAL
    {
        IGenericModel genericModel;
        public BranchDAL()
        {
            genericModel = new GenericModel();
        }
        public List<Branch> GetAllBranch()
        {
            return genericModel.CallGenericSProcedure<Branch>("BRANCH_GET_ALL");
        }
        public List<Branch> GetBranchByHospitalID(int hospitalID)
        {
            // The hospital ID is the procedure's only argument.
            return genericModel.CallGenericSProcedure<Branch>("BRANCH_GET_BY_HOSPITAL", hospitalID);
        }
        public bool Add(Branch branch)
        {
            return genericModel.RowChanged(branch, "BRANCH_ADD");
        }
        public bool Update(Branch branch)
        {
            return genericModel.RowChanged(branch, "BRANCH_UPDATE");
        }
        public bool Delete(Branch branch)
        {
            return genericModel.RowChanged(branch, "BRANCH_DELETE");
        }
    }
}
