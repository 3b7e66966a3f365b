/*
 * Forwards staff qualification lookup and writes to a StaffQualificationDAL built in the
 * constructor and returns its results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;

namespace TORRELIO.BLL
{
   public class StaffQualificationBLL
    {
        /// <summary>
        /// Fixed in the constructor to StaffQualificationDAL.
        /// </summary>
        IStaffQualificationDAL qualificationDAL;
        public StaffQualificationBLL()
        {
            qualificationDAL = new StaffQualificationDAL();
        }
        /// <summary>
        /// Calls the DAL's GetQualificationById, so the staff id is the lookup key, and one
        /// StaffQualification comes back rather than a list.
        /// </summary>
        public StaffQualification GetQualificationByID(int staffID)
        {
            return qualificationDAL.GetQualificationById(staffID);
        }
        public bool AddQualification(StaffQualification staffQualification)
        {
            return qualificationDAL.Add(staffQualification);
        }
        public bool UpdateQualification(StaffQualification staffQualification)
        {
            return qualificationDAL.Update(staffQualification);
        }
        public bool DeleteQualification(StaffQualification staffQualification)
        {
            return qualificationDAL.Delete(staffQualification);
        }
    }
}
