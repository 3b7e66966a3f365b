/*
 * Contract for staff records, in which Add returns the new staff ID rather than a flag.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IStaffDAL
    {
        List<Staff> GetAllStaff();
        int Add(Staff staff);
        bool Update(Staff staff);
        bool Delete(Staff staff);
    }
}
