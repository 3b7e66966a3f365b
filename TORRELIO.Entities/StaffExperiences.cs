/*
 * Experience text for the staff member given by StaffID.
 */
namespace TORRELIO.Entities
{
    public class StaffExperiences
    {
        public int StaffID { get; set; }
        public string Experience { get; set; }
    }
}
