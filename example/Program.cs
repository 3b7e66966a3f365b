/*
 * Builds the product lookup through a Unity container and the hospital and branch reads through
 * BLL objects it creates directly, then writes both to the console.
 */
using System;
using TORRELIO.BAL;
using TORRELIO.BLL;
using TORRELIO.DAL;
using TORRELIO.DTO;
using TORRELIO.Entities;
using Unity;

namespace TORRELIO.Example
{
    /// <summary>
    /// A caller of the library: prints the products with the barcode given as the argument, then the
    /// hospitals with their branches.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IUnityContainer container = new UnityContainer();
            // Resolving the concrete CommonBAL lets the container supply a CommonDAL wherever
            // building CommonBAL asks for an ICommonDAL.
            container.RegisterType<ICommonDAL, CommonDAL>();
            ICommonBAL commonBAL = container.Resolve<CommonBAL>();

            // With no argument, the lookup runs with an empty barcode instead of failing on
            // args[0].
            string barcode = args.Length > 0 ? args[0] : string.Empty;
            Console.WriteLine("Products with barcode " + barcode + ":");
            foreach (GetProductDataList product in commonBAL.OracleQuery(new GetProductData { barcodenumber = barcode }))
            {
                Console.WriteLine("  " + product.RECID + " " + product.DESC_E + " / " + product.DESC_A + ", price " + product.SALE_PRICE + ", store " + product.STORE_NO);
            }

            BranchBLL branchBLL = new BranchBLL();
            Console.WriteLine("Hospitals:");
            foreach (Hospital hospital in new HospitalBLL().GetAllHospital())
            {
                Console.WriteLine("  " + hospital.HospitalID + " " + hospital.HospitalName);
                // The single BranchBLL is reused, and each hospital costs one more branch query.
                foreach (Branch branch in branchBLL.GetBranchesByHospitalID(hospital.HospitalID))
                {
                    Console.WriteLine("    branch " + branch.BranchID + " " + branch.BranchName);
                }
            }
        }
    }
}
