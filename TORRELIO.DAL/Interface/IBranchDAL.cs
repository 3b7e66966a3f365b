/*
 * Contract for reading branches, including by hospital, and for writes that report success.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IBranchDAL
    {
        List<Branch> GetAllBranch();
        List<Branch> GetBranchByHospitalID(int hospitalID);
        bool Add(Branch branch);
        bool Update(Branch branch);
        bool Delete(Branch branch);
    }
}
