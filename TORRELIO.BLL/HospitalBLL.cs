/*
 * Hands hospital reads and writes to its own HospitalDAL, made in the constructor, and returns
 * what the DAL returns without changing it.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    public class HospitalBLL
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every call on an instance uses the
        /// same DAL object.
        /// </summary>
        IHospitalDAL hospitalDAL;
        public HospitalBLL()
        {
            hospitalDAL = new HospitalDAL();
        }
        
        public List<Hospital> GetAllHospital()
        {
           return hospitalDAL.GetAllHospital();
        }

        public bool Add(Hospital hospital)
        {
            return hospitalDAL.Add(hospital);
        }
        public bool Update(Hospital hospital)
        {
            return hospitalDAL.Update(hospital);
        }
        public bool Delete(Hospital hospital)
        {
            return hospitalDAL.Delete(hospital);
        }


    }
}
