/*
 * Forwards city list, add, update and delete calls to the CityDAL built in the constructor and
 * returns the DAL's results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    public class CityBLL
    {
        /// <summary>
        /// Declared as ICityDAL, but the constructor fixes it to CityDAL.
        /// </summary>
        ICityDAL cityDAL;
        public CityBLL()
        {
            cityDAL = new CityDAL();
        }

        public List<City> GetAllCity()
        {
           return cityDAL.GetAllCities();
        }
        public bool Add(City city)
        {
            return cityDAL.Add(city);
        }
        public bool Update(City city)
        {
            return cityDAL.Update(city);
        }
        public bool Delete(City city)
        {
            return cityDAL.Delete(city);
        }

    }
}
