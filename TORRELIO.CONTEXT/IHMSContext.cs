/*
 * Declares a context contract that exposes one data-access object through a read-only property.
 */
using TORRELIO.DAL;

namespace TORRELIO.CONTEXT
{
    public interface IHMSContext
    {
        ICommonDAL CommonContext { get; }

    }
}
