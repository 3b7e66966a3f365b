/*
 * State row, tied to its country through CountryID.
 */
namespace TORRELIO.Entities
{
    public class State
    {
        public int StateID { get; set; }
        public string StateName { get; set; }
        public int CountryID { get; set; }
    }
}
