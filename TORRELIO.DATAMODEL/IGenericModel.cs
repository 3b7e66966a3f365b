/*
 * Declares the stored-procedure operations that GenericModel implements: DataTable reads, list
 * reads mapped by reflection, a login call, a transaction across several procedures, and
 * ExecuteNonQuery variants that report PO_MESSAGE.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
namespace TORRELIO.DATAMODEL
{
    /// <summary>
    /// Every member takes the stored procedure's name. The ref arguments carry output values back,
    /// so callers must pass variables that are already assigned.
    /// </summary>
    public interface IGenericModel
    {
        DataTable CallSProcedureToGetDataTable(string procedureName, OracleParameter[] spParameters);
        List<T> CallSProcedureToGetObject<T>(string procedureName, OracleParameter[] spParameters) where T : class, new();
        DataTable CallSProcedureToGetDataTableWithMessage(string procedureName, OracleParameter[] spParameters, ref string po_Message);
        string GalaxyLogin(string procedureName, OracleParameter[] spParameters, ref string PO_USER_ID, ref string PO_LDAP_FLAG, ref string PO_EMAIL_ID, ref string PO_USER_NAME, ref string PO_MOBILE_NO, ref string PO_COMPANY);
        List<T> CallSProcedureToGetObject<T>(string procedureName) where T : class, new();
        /// <summary>
        /// TParam supplies input parameters from its public properties and TResult receives the
        /// result rows. Both need a public parameterless constructor because of the new()
        /// constraint.
        /// </summary>
        List<TResult> CallGenericSProcedure<TParam, TResult>(string procedureName, TParam objCMDParameter)
            where TParam : class, new() where TResult : class, new();
        List<TResult> CallGenericSProcedure<TResult>(string procedureName) where TResult : class, new();
        List<TResult> CallGenericSProcedure<TResult>(string procedureName, int id) where TResult : class, new();
        List<TResult> CallGenericSProcedure<TResult>(string procedureName, string id) where TResult : class, new();
        void CallSProcedureInTransaction(string[] procedureName, OracleParameter[][] spParameters);
        void ExecuteNonQueryCommand(string procedureName, OracleParameter[] spParameters, ref string po_Message);
        void ExecuteNonQueryCommand(string procedureName, int id, ref string po_Message);
        void ExecuteNonQueryCommand(string procedureName, string id, ref string po_Message);
        void ExecuteNonQueryCommand(string procedureName, ref string po_Message);
        /// <summary>
        /// The list is passed by ref, but the implementation updates the parameter objects inside
        /// it and never replaces the list itself.
        /// </summary>
        void ExecuteNonQueryCommand(string procedureName, ref List<OracleParameter> spParameters);
        void ExecuteNonQueryCommand<T>(T dbObject, string procedureName, ref string po_Message) where T : class, new();
        void ExecuteNonQueryCommandWithOutPOMessage<T>(T dbObject, string procedureName) where T : class, new();
    }
}
