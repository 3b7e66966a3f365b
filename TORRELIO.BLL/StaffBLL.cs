/*
 * Passes staff reads and writes to a StaffDAL made in the constructor and returns the DAL's
 * results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    public class StaffBLL
    {
        IStaffDAL staffDAL;
        public StaffBLL()
        {
            staffDAL = new StaffDAL();
        }
        public List<Staff> GetAllStaff()
        {
            return staffDAL.GetAllStaff();
        }
        /// <summary>
        /// Returns the int from the DAL's Add, unlike the bool that Update and Delete return, so
        /// callers must read that value as the DAL defines it.
        /// </summary>
        public int Add(Staff staff)
        {
            return staffDAL.Add(staff);
        }
        public  bool Update(Staff staff)
        {
            return staffDAL.Update(staff);
        }
        public bool Delete(Staff staff)
        {
            return staffDAL.Delete(staff);
        }

    }
}
