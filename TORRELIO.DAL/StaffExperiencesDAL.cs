/*
 * Keeps one experience record per staff member, keyed by StaffID, with each operation a named
 * stored procedure run through the class's own GenericModel. The writes return RowChanged's
 * result, which is false when the procedure reports no changed row.
 */
using System.Linq;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class StaffExperiencesDAL : IStaffExperiencesDAL
    {
        IGenericModel genericModel;
        public StaffExperiencesDAL()
        {
            genericModel = new GenericModel();
        }
        public StaffExperiences GetExperiencesByID(int staffid)
        {
            // Only the first matching row is returned, and the result is null when the staff
            // member has none.
            return genericModel.CallGenericSProcedure<StaffExperiences>("STAFFEXPERIENCES_GET_BY_ID", staffid).FirstOrDefault();
        }
        public bool Add(StaffExperiences staffExperiences)
        {
            return genericModel.RowChanged(staffExperiences, "STAFFEXPERIENCES_ADD");
        }
        public bool Update(StaffExperiences staffExperiences)
        {
            return genericModel.RowChanged(staffExperiences, "STAFFEXPERIENCES_UPDATE");
        }
        public bool Delete(StaffExperiences staffExperiences)
        {
            return genericModel.RowChanged(staffExperiences, "STAFFEXPERIENCES_DELETE");
        }
    }
}
