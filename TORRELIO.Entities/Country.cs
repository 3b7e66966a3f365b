/*
 * Country row with ID and name, as read and written by CountryDAL.
 */
namespace TORRELIO.Entities
{
    public class Country
    {
        public int CountryID { get; set; }
        public string CountryName { get; set; }
    }
}
