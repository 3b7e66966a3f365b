/*
 * Contract for listing hospitals and for writes that return whether a row changed.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IHospitalDAL
    {
        List<Hospital> GetAllHospital();
        bool Add(Hospital hospital);
        bool Update(Hospital hospital);
        bool Delete(Hospital hospital);
    }
}
