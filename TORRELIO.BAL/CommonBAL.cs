/*
 * Forwards product-data queries to the injected context's common context and returns its list
 * unchanged, with no mapping or error handling here.
 */
using TORRELIO.CONTEXT;
using TORRELIO.DTO;
using System.Collections.Generic;

namespace TORRELIO.BAL
{
    public class CommonBAL : ICommonBAL
    {
        private IHMSContext dbContext;
        /// <summary>
        /// The context is stored through IHMSContext, so only that interface's members are used
        /// afterwards.
        /// </summary>
        public CommonBAL(TORRELIOContext _dbContext)
        {
            dbContext = _dbContext;
        }

        public List<GetProductDataList> OracleQuery(GetProductData objGetProductData)
        {
            return dbContext.CommonContext.OracleQuery(objGetProductData);
        }
    }
}
