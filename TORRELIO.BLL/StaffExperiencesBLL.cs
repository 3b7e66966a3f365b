/*
 * Forwards a staff member's experience lookup and writes to a StaffExperiencesDAL created per
 * instance and returns its results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;

namespace TORRELIO.BLL
{
   public class StaffExperiencesBLL
    {
        IStaffExperiencesDAL experienceDAL;
        public StaffExperiencesBLL()
        {
            experienceDAL = new StaffExperiencesDAL();
        }
        /// <summary>
        /// Takes a staff id and returns a single StaffExperiences object rather than a list. The id
        /// goes to the DAL as given.
        /// </summary>
        public StaffExperiences GetExperiencesByID(int staffid)
        {
            return experienceDAL.GetExperiencesByID(staffid);
        }
        /// <summary>
        /// The bool result comes straight from the DAL's Add.
        /// </summary>
        public bool AddExperiences(StaffExperiences staffExperiences)
        {
            return experienceDAL.Add(staffExperiences);
        }
        public bool UpdateExperiences(StaffExperiences staffExperiences)
        {
            return experienceDAL.Update(staffExperiences);
        }
        public bool DeleteExperiences(StaffExperiences staffExperiences)
        {
            return experienceDAL.Delete(staffExperiences);
        }
    }
}
