/*
 * City row, tied to its state through StateID.
 */
namespace TORRELIO.Entities
{
    public class City
    {
        public int CityID { get; set; }
        public string CityName { get; set; }
        public int StateID { get; set; }
    }
}
