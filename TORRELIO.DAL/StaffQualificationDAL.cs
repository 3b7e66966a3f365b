/*
 * Keeps one qualification record per staff member, keyed by StaffID, with each operation a named
 * stored procedure run through the class's own GenericModel. The writes return RowChanged's
 * result, which is false when the procedure reports no changed row.
 */
using System.Linq;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class StaffQualificationDAL : IStaffQualificationDAL
    {
        IGenericModel genericModel;
        public StaffQualificationDAL()
        {
            genericModel = new GenericModel();
        }
        public StaffQualification GetQualificationById(int staffID)
        {
            // Only the first matching row is returned. FirstOrDefault gives null when no
            // qualification exists for that staff ID.
            return genericModel.CallGenericSProcedure<StaffQualification>("STAFFQUALIFICATION_GET_BY_ID", staffID).FirstOrDefault();
        }
        public bool Add(StaffQualification staffQualification)
        {
            return genericModel.RowChanged(staffQualification, "STAFFQUALIFICATION_ADD");
        }
        public bool Update(StaffQualification staffQualification)
        {
            return genericModel.RowChanged(staffQualification, "STAFFQUALIFICATION_UPDATE");
        }
        public bool Delete(StaffQualification staffQualification)
        {
            return genericModel.RowChanged(staffQualification, "STAFFQUALIFICATION_DELETE");
        }
    }
}
