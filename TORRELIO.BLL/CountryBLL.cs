/*
 * Forwards country calls to a CountryDAL created for each instance and returns its results
 * unchanged, including the bool outcomes of the writes.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;

namespace TORRELIO.BLL
{
    public class CountryBLL
    {
        ICountryDAL countryDAL;
        public CountryBLL() {
            countryDAL = new CountryDAL();
        }
        /// <summary>
        /// Takes no key and returns one Country, so which record comes back is decided entirely by
        /// the DAL.
        /// </summary>
        public Country GetCountryDetails()
        {
            return countryDAL.GetCountryDetails();
        }
        public bool AddNewCountry(Country country)
        {
           return countryDAL.Add(country);
        }
        public bool UpdateCountry(Country country)
        {
            return countryDAL.Update(country);
        }
        public bool DeleteCountry(Country country)
        {
            return countryDAL.Delete(country);
        }
    }
}
