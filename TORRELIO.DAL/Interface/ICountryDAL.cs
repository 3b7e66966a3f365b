/*
 * Contract for reading one country's details and for writes that return a success flag.
 */
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface ICountryDAL
    {
        Country GetCountryDetails();
        bool Add(Country country);
        bool Update(Country country);
        bool Delete(Country country);
    }
}
