/*
 * Maps hospital operations to named stored procedures run through a GenericModel that the class
 * creates itself. GetAllHospital returns the rows as Hospital objects. Add, Update and Delete
 * return RowChanged's result, which is false when the procedure reports no changed row.
 */
using System.Collections.Generic;
using TORRELIO.DAL.Interface;
using TORRELIO.DATAMODEL;
using TORRELIO.Entities;

namespace TORRELIO.DAL
{
    public class HospitalDAL : IHospitalDAL
    {
        IGenericModel genericModel;
        public HospitalDAL()
        {
            genericModel = new GenericModel();
        }
        public List<Hospital> GetAllHospital()
        {
            return genericModel.CallGenericSProcedure<Hospital>("HOSPITAL_GET_ALL");
        }
        public bool Add(Hospital hospital)
        {
            return genericModel.RowChanged(hospital, "HOSPITAL_ADD");
        }
        public bool Update(Hospital hospital)
        {
            return genericModel.RowChanged(hospital, "HOSPITAL_UPDATE");
        }
        public bool Delete(Hospital hospital)
        {
            return genericModel.RowChanged(hospital, "HOSPITAL_DELETE");
        }
    }
}
