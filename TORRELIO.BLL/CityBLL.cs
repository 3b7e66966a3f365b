using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    /// <summary>
    /// Thin pass-through to the city data layer; it adds no validation, so null or duplicate cities
    /// reach storage unchanged.
    /// </summary>
    public class CityBLL
    {
        ICityDAL cityDaL;
        public CityBLL()
        {
            cityDaL = new CityDAL();
        }

        public List<City> GetAllCity()
        {
           return cityDaL.GetAllCities();
        }
        public bool Add(City city)
        {
            return cityDaL.Add(city);
        }
        public bool Update(City city)
        {
            return cityDaL.Update(city);
        }
        public bool Delete(City city)
        {
            return cityDaL.Delete(city);
        }

    }
}
