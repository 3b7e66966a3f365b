/*
 * Forwards state list, add, update and delete calls to a StateDAL created in the constructor and
 * returns its results unchanged.
 */
using TORRELIO.DAL;
using TORRELIO.DAL.Interface;
using TORRELIO.Entities;
using System.Collections.Generic;

namespace TORRELIO.BLL
{
    public class StateBLL
    {
        /// <summary>
        /// Declared as IStateDAL but always assigned a new StateDAL, so each StateBLL owns a
        /// separate DAL instance.
        /// </summary>
        IStateDAL stateDAL;
        public StateBLL()
        {
            stateDAL = new StateDAL();
        }
        public List<State> GetAllState()
        {
            return stateDAL.GetAllState();
        }
        public bool Add(State state)
        {
            return stateDAL.Add(state);
        }
        public bool Update(State state)
        {
            return stateDAL.Update(state);
        }
        public bool Delete(State state)
        {
            return stateDAL.Delete(state);
        }
    }
}
