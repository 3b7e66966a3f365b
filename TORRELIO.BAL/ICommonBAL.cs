/*
 * Defines the contract for querying product data and returning a result list.
 */
using TORRELIO.DTO;
using System.Collections.Generic;

namespace TORRELIO.BAL
{
    public interface ICommonBAL
    {
        List<GetProductDataList> OracleQuery(GetProductData objGetProductData);
    }
}
