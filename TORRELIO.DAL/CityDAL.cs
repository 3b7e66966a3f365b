/*
 * Maps each city operation to a named stored procedure run through the class's own GenericModel.
 * GetAllCities returns the rows as City objects. The three writes return RowChanged's result,
 * which is false when the procedure reports no changed row.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class CityDAL : ICityDAL
    {
        IGenericModel genericModel;
        public CityDAL()
        {
            genericModel = new GenericModel();
        }
        public List<City> GetAllCities()
        {
            return genericModel.CallGenericSProcedure<City>("CITY_GET_ALL");
        }
        public bool Add(City city)
        {
            return genericModel.RowChanged(city, "CITY_ADD");
        }
        public bool Update(City city)
        {
            return genericModel.RowChanged(city, "CITY_UPDATE");
        }
        public bool Delete(City city)
        {
            return genericModel.RowChanged(city, "CITY_DELETE");
        }
    }
}
