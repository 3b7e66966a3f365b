/*
 * Contract for one staff member's qualification record, read by staff ID, with writes that return
 * a success flag.
 */
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IStaffQualificationDAL
    {
        StaffQualification GetQualificationById(int staffID);
        bool Add(StaffQualification staffQualification);
        bool Update(StaffQualification staffQualification);
        bool Delete(StaffQualification staffQualification);
    }
}
