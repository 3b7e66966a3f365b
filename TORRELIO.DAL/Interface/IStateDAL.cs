/*
 * Contract for listing states and for state writes that return a success flag.
 */
using System.Collections.Generic;
using TORRELIO.Entities;

namespace TORRELIO.DAL.Interface
{
    public interface IStateDAL
    {
        List<State> GetAllState();
        bool Add(State state);
        bool Update(State state);
        bool Delete(State state);
    }
}
