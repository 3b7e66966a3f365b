/*
 * Writes three product rows straight into the product table. It then checks that the CommonBAL
 * resolved by Unity returns exactly the rows for one barcode and nothing for an unknown barcode.
 */
using System.Linq;
using MySqlConnector;
using TORRELIO.BAL;
using TORRELIO.DAL;
using TORRELIO.DTO;
using TORRELIO.Extension;
using Unity;
using Xunit;

namespace TORRELIO.Tests
{
    public class CommonBalTests
    {
        /// <summary>
        /// Fills every property, so the Equivalent check covers all the columns the lookup returns.
        /// </summary>
        private static GetProductDataList Product(string recid, string barcode, int discount) => new GetProductDataList
        {
            RECID = recid, DESC_A = "وصف " + recid, DESC_E = "Item " + recid, SALE_PRICE = "1.500", STORE_NO = "S1", BARCODE = barcode,
            ITEM_DISCOUNT = discount, ITEM_DISCOUNT_EXPIRTY = "2027-01-31", ITEM_DISCOUNT_TYPE = "PERCENT", LASTUPDATE_DATE = "2026-12-01",
            ITEM_STATUS = 1, ITEM_NO = "N" + recid, BARCODE_TYPE = 2,
        };

        [Fact]
        public void ProductsAreFoundByBarcodeThroughUnity()
        {
            GetProductDataList[] products = { Product("TEST-1", "TEST-BARCODE-A", 10), Product("TEST-2", "TEST-BARCODE-A", 0), Product("TEST-3", "TEST-BARCODE-B", 5) };
            using (MySqlConnection connection = new MySqlConnection(TORRELIOConfig.GetSqlConnectionString))
            {
                connection.Open();
                foreach (GetProductDataList product in products)
                {
                    // REPLACE overwrites a row with the same primary or unique key instead of
                    // failing, so rerunning does not break on duplicates. VALUES is positional, so
                    // its order must follow the table's columns.
                    MySqlCommand command = new MySqlCommand("REPLACE INTO product VALUES (@RECID, @DESC_A, @DESC_E, @SALE_PRICE, @STORE_NO, @BARCODE, @ITEM_DISCOUNT, " +
                        "@ITEM_DISCOUNT_EXPIRTY, @ITEM_DISCOUNT_TYPE, @LASTUPDATE_DATE, @ITEM_STATUS, @ITEM_NO, @BARCODE_TYPE)", connection);
                    // Parameter names come from the property names, so each @ name in the SQL must
                    // match a GetProductDataList property.
                    foreach (var property in typeof(GetProductDataList).GetProperties())
                        command.Parameters.AddWithValue("@" + property.Name, property.GetValue(product));
                    command.ExecuteNonQuery();
                }
            }
            IUnityContainer container = new UnityContainer();
            container.RegisterType<ICommonDAL, CommonDAL>();
            ICommonBAL commonBAL = container.Resolve<CommonBAL>();

            // TEST-3 has the other barcode and must be left out, and strict also fails on any
            // extra items.
            Assert.Equivalent(products.Take(2), commonBAL.OracleQuery(new GetProductData { barcodenumber = "TEST-BARCODE-A" }), strict: true);
            Assert.Empty(commonBAL.OracleQuery(new GetProductData { barcodenumber = "TEST-NO-SUCH-BARCODE" }));
        }
    }
}
