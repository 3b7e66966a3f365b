using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;

namespace TORRELIO.BLL
{
   /// <summary>
   /// Work experience is read by staff id, and one record comes back per lookup.
   /// </summary>
   public class StaffExperiencesBLL
    {
        IStaffExperiencesDAL experienceDAL;
        public StaffExperiencesBLL()
        {
            experienceDAL = new StaffExperiencesDAL();
        }
        public StaffExperiences GetExperiencesByID(int staffid)
        {
            return experienceDAL.GetExperiencesByID(staffid);
        }
        /// <summary>
        /// The parameter is a whole StaffExperiences object despite its name; it is handed on
        /// unchanged.
        /// </summary>
        public bool AddExperiences(StaffExperiences staffid)
        {
            return experienceDAL.Add(staffid);
        }
        public bool UpdateExperiences(StaffExperiences staffid)
        {
            return experienceDAL.Update(staffid);
        }
        public bool DeleteExperiences(StaffExperiences staffid)
        {
            return experienceDAL.Delete(staffid);
        }
    }
}
