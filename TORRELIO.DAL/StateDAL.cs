/*
 * Maps state operations to named stored procedures run through the class's own GenericModel.
 * GetAllState returns the rows as State objects. Add, Update and Delete return RowChanged's
 * result, which is false when the procedure reports no changed row.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class StateDAL : IStateDAL
    {
        IGenericModel genericModel;
        public StateDAL()
        {
            genericModel = new GenericModel();
        }
        public List<State> GetAllState()
        {
            return genericModel.CallGenericSProcedure<State>("STATE_GET_ALL");
        }
        public bool Add(State state)
        {
            return genericModel.RowChanged(state, "STATE_ADD");
        }
        public bool Update(State state)
        {
            return genericModel.RowChanged(state, "STATE_UPDATE");
        }
        public bool Delete(State state)
        {
            return genericModel.RowChanged(state, "STATE_DELETE");
        }
    }
}
