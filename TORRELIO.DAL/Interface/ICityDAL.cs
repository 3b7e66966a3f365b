/*
 * Contract for listing cities and writing one, each write reporting success.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface ICityDAL
    {
        List<City> GetAllCities();
        bool Add(City city);
        bool Update(City city);
        bool Delete(City city);
    }
}
