/*
 * Passes branch reads and writes straight to a BranchDAL built by the constructor and returns its
 * results unchanged. Each instance holds its own DAL, which every method uses through the field.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    public class BranchBLL
    {
        /// <summary>
        /// Typed as the interface, yet always set to BranchDAL, so using another store means
        /// editing the constructor.
        /// </summary>
        IBranchDAL branchDAL;
        public BranchBLL()
        {
            branchDAL = new BranchDAL();
        }
        public List<Branch> GetALLBranches()
        {
           return branchDAL.GetAllBranch();
        }
        /// <summary>
        /// The hospital id reaches the DAL as given, with no check here.
        /// </summary>
        public List<Branch> GetBranchesByHospitalID(int hospitalID)
        {
            return branchDAL.GetBranchByHospitalID(hospitalID);
        }
        public bool AddnewBranch(Branch branch)
        {
            return branchDAL.Add(branch);
        }
        public bool UpdateBranch(Branch branch)
        {
            return branchDAL.Update(branch);
        }
        public bool DeleteBranch(Branch branch)
        {
            return branchDAL.Delete(branch);
        }
    }
}
