/*
 * Implements that context by letting the Unity container inject its data-access object.
 */
using TORRELIO.DAL;
using Unity;

namespace TORRELIO.CONTEXT
{
    public class TORRELIOContext:IHMSContext
    {
        /// <summary>
        /// Stays null unless Unity resolves or builds up this instance.
        /// </summary>
        [Dependency]
        public ICommonDAL CommonContext { get; set; }

    }
}
