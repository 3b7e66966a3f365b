/*
 * Maps country operations to named stored procedures run through the class's own GenericModel. The
 * writes return RowChanged's result, which is false when the procedure reports no changed row.
 */
using System.Linq;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class CountryDAL : ICountryDAL
    {
        IGenericModel genericModel;
        public CountryDAL()
        {
            genericModel = new GenericModel();
        }
        public Country GetCountryDetails()
        {
            // Only the first row the procedure returns is kept. With no rows, FirstOrDefault gives
            // null, so callers must check for it.
            return genericModel.CallGenericSProcedure<Country>("COUNTRY_GET_DETAILS").FirstOrDefault();
        }
        public bool Add(Country country)
        {
            return genericModel.RowChanged(country, "COUNTRY_ADD");
        }
        public bool Update(Country country)
        {
            return genericModel.RowChanged(country, "COUNTRY_UPDATE");
        }
        public bool Delete(Country country)
        {
            return genericModel.RowChanged(country, "COUNTRY_DELETE");
        }
    }
}
