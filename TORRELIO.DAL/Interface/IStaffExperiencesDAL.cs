/*
 * Contract for one staff member's experience record, read by staff ID, with writes that return a
 * success flag.
 */
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IStaffExperiencesDAL
    {
        StaffExperiences GetExperiencesByID(int staffid);
        bool Add(StaffExperiences staffExperiences);
        bool Update(StaffExperiences staffExperiences);
        bool Delete(StaffExperiences staffExperiences);
    }
}
