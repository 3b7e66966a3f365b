using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;

namespace TORRELIO.BLL
{
   /// <summary>
   /// Qualifications are read by staff id, and a single record comes back, not a list.
   /// </summary>
   public class StaffQualificationBLL
    {
        IStaffQualificationDAL qualificationDAL;
        public StaffQualificationBLL()
        {
            qualificationDAL = new StaffQualificationDAL();
        }
        public StaffQualification GetQualificationByID(int staffID)
        {
            return qualificationDAL.GetQualificationById(staffID);
        }
        /// <summary>
        /// The parameter named staffid is a full StaffQualification object; Add, Update and Delete
        /// all forward it unchanged.
        /// </summary>
        public bool AddQualification(StaffQualification staffid)
        {
            return qualificationDAL.Add(staffid);
        }
        public bool UpdateQualification(StaffQualification staffid)
        {
            return qualificationDAL.Update(staffid);
        }
        public bool DeleteQualification(StaffQualification staffid)
        {
            return qualificationDAL.Delete(staffid);
        }
    }
}
