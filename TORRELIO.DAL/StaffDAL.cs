/*
 * Maps staff operations to named stored procedures run through the class's own GenericModel. Add
 * differs from the other writes: it reads the procedure's message as the new StaffID. Update and
 * Delete return RowChanged's result, which is false when no row changed.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class StaffDAL : IStaffDAL
    {
        IGenericModel genericModel;
        public StaffDAL()
        {
            genericModel = new GenericModel();
        }
        public List<Staff> GetAllStaff()
        {
            return genericModel.CallGenericSProcedure<Staff>("STAFF_GET_ALL");
        }
        /// <summary>
        /// The procedure's PO_MESSAGE is the new StaffID.
        /// </summary>
        public int Add(Staff staff)
        {
            string message = string.Empty;
            genericModel.ExecuteNonQueryCommand(staff, "STAFF_ADD", ref message);
            // int.Parse throws FormatException if the message is not an integer.
            return int.Parse(message);
        }
        public bool Update(Staff staff)
        {
            return genericModel.RowChanged(staff, "STAFF_UPDATE");
        }
        public bool Delete(Staff staff)
        {
            return genericModel.RowChanged(staff, "STAFF_DELETE");
        }
    }
}
