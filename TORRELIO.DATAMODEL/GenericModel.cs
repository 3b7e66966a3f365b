/*
 * Runs Oracle stored procedures through System.Data.OracleClient and returns their results as
 * DataTables, as lists of objects filled by reflection, or as output-parameter strings. Every
 * method that runs a procedure creates its own connection from OraConnectionString and disposes it
 * before returning, so calls share no connection. CallSProcedureInTransaction is the only method
 * that runs several procedures on one connection. Read methods fill a DataTable through
 * OracleDataAdapter, then copy each column into the public property of the same name. Write
 * methods call ExecuteNonQuery and read PO_MESSAGE back. Several overloads add PO_CURSOR,
 * PO_MESSAGE, PI_ID or PO_ID themselves, so the procedure must declare those exact names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
namespace TORRELIO.DATAMODEL
{
    /// <summary>
    /// This class is use for Database Opration.
    /// Return datatable,object and string msg.Having method for Call Strored Procedure that return datatable and object/List<object>.
    /// Also provide Execute Non Query.
    /// </summary>
    public class GenericModel : IGenericModel
    {
        #region ORACLE GENERIC METHOD
        /// <summary>
        /// Read once when the instance is built. Each call creates a fresh OracleConnection from
        /// it, so it must hold a complete connection string before any method runs.
        /// </summary>
        public readonly string OraConnectionString = TORRELIO.Extension.TORRELIOConfig.GetSqlConnectionString;
        /// <summary>
        /// Fills a DataTable from the result the procedure returns, for example a cursor output
        /// parameter the caller puts in spParameters. A null array runs the procedure with no
        /// parameters. A procedure that returns no rows yields an empty table, not null.
        /// </summary>
        public DataTable CallSProcedureToGetDataTable(string procedureName, OracleParameter[] spParameters)
        {
            DataTable dt = new DataTable();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    objCMD.CommandType = CommandType.StoredProcedure;
                    if (spParameters != null)
                    {
                        objCMD.Parameters.AddRange(spParameters);
                    }
                    // There is no Conn.Open here because Fill opens the closed connection itself
                    // and closes it again when done.
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                }
             }
            return dt;
        }

        /// <summary>
        /// Works like CallSProcedureToGetDataTable but also reports the procedure's message. The
        /// caller must put an output parameter named PO_MESSAGE in spParameters, because this
        /// method does not add one.
        /// </summary>
        public DataTable CallSProcedureToGetDataTableWithMessage(string procedureName,OracleParameter[] spParameters, ref string po_Message)
        {
            DataTable dt= new DataTable();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    objCMD.CommandType = CommandType.StoredProcedure;
                    if (spParameters != null)
                    {
                        objCMD.Parameters.AddRange(spParameters);
                    }
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                        // Output values are set only after the procedure has run, so PO_MESSAGE is
                        // read after Fill. A database NULL comes back as an empty string through
                        // DBNull's ToString.
                        po_Message = objCMD.Parameters["PO_MESSAGE"].Value.ToString();
                    }
                }
                      
            }
            return dt;
        }
        /// <summary>
        /// Runs a login procedure with ExecuteNonQuery and copies seven named outputs back: six
        /// through the ref arguments and PO_MESSAGE as the return value. spParameters must already
        /// hold output parameters named PO_USER_ID, PO_LDAP_FLAG, PO_EMAIL_ID, PO_USER_NAME,
        /// PO_MOBILE_NO, PO_MESSAGE and PO_COMAPNY, since none are added here.
        /// </summary>
        public   string GalaxyLogin(string procedureName, OracleParameter[] spParameters, ref string PO_USER_ID,ref string PO_LDAP_FLAG,ref string PO_EMAIL_ID,ref string PO_USER_NAME,ref string PO_MOBILE_NO,ref string PO_COMPANY)
        {
            string po_Message = string.Empty;
            
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    try
                    {
                        objCMD.CommandType = CommandType.StoredProcedure;
                        if (spParameters != null)
                        {
                            objCMD.Parameters.AddRange(spParameters);
                        }
                        // ExecuteNonQuery, unlike Fill, needs a connection that is already open.
                        Conn.Open();
                        objCMD.ExecuteNonQuery();
                        // Only the user id is trimmed, so leading and trailing blanks are removed
                        // from it; the other outputs are passed on exactly as returned.
                        PO_USER_ID = objCMD.Parameters["PO_USER_ID"].Value.ToString().Trim();
                        PO_LDAP_FLAG = objCMD.Parameters["PO_LDAP_FLAG"].Value.ToString();
                        PO_EMAIL_ID = objCMD.Parameters["PO_EMAIL_ID"].Value.ToString();
                        PO_USER_NAME = objCMD.Parameters["PO_USER_NAME"].Value.ToString();
                        PO_MOBILE_NO = objCMD.Parameters["PO_MOBILE_NO"].Value.ToString();
                        po_Message = objCMD.Parameters["PO_MESSAGE"].Value.ToString();
                        // The company value is read from the output parameter named exactly
                        // PO_COMAPNY, so the procedure must use that spelling.
                        PO_COMPANY = objCMD.Parameters["PO_COMAPNY"].Value.ToString();
                        Conn.Close();

                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            // Returns PO_MESSAGE; a failure is thrown to the caller.
            return po_Message;

        }
        /// <summary>
        /// Turns each row of the procedure's cursor into a new T by matching column names to public
        /// property names of T. Every column must have a property of the same name, and GetProperty
        /// matches case-sensitively. An empty result gives an empty list, not null.
        /// </summary>
        public List<T> CallSProcedureToGetObject<T>(string procedureName, OracleParameter[] spParameters) where T : class, new()
        {
            List<T> lstItem = new List<T>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    if (spParameters != null)
                    {
                        objCMD.Parameters.AddRange(spParameters);
                    }
                    // These outputs are appended after the caller's parameters. The procedure must
                    // declare a cursor output PO_CURSOR, whose rows fill the table, and a
                    // PO_MESSAGE output of up to 100 characters.
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_CURSOR", OracleType = OracleType.Cursor, Direction = ParameterDirection.Output });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_MESSAGE", Size = 100, OracleType = OracleType.VarChar, Direction = ParameterDirection.Output });
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        T item = new T();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            try
                            {
                                // The raw column value is tried first. If it does not fit the
                                // property, for example a decimal value for a string property, the
                                // catch stores its text instead, so 12 becomes "12" and a database
                                // NULL becomes "". A value that fits neither way still throws out
                                // of the method.
                                prop.SetValue(item, row[column.ColumnName], null);
                            }
                            catch (Exception)
                            {
                                prop.SetValue(item, Convert.ToString(row[column.ColumnName]), null);
                            }
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// This parameterless variant binds only a PO_CURSOR output, so the procedure must take no
        /// other parameters.
        /// </summary>
        public List<T> CallSProcedureToGetObject<T>(string procedureName) where T : class, new()
        {
            List<T> lstItem = new List<T>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    OracleParameter oraParam = new OracleParameter("PO_CURSOR", OracleType.Cursor);
                    oraParam.Direction = ParameterDirection.Output;
                    objCMD.Parameters.Add(oraParam);
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        T item = new T();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            // There is no fallback here. Any value that cannot be assigned as it
                            // is, including a DBNull into a string or int property, throws and
                            // ends the call.
                            prop.SetValue(item, row[column.ColumnName], null);
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// Builds the parameters from objCMDParameter's public properties through
        /// GetOracleDataTableParameter, so each property name must equal a procedure parameter
        /// name. Result rows come from the PO_RECORD cursor and are mapped into TResult objects.
        /// objCMDParameter must not be null, because its GetType is called.
        /// </summary>
        public List<TResult> CallGenericSProcedure<TParam, TResult>(string procedureName, TParam objCMDParameter) where TParam : class, new()
            where TResult : class, new()
        {
            List<TResult> lstItem = new List<TResult>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    objCMD.Parameters.AddRange(GetOracleDataTableParameter<TParam>(objCMDParameter));
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        TResult item = new TResult();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            try
                            {

                                prop.SetValue(item, row[column.ColumnName], null);
                            }
                            catch
                            {
                                // An unassignable value becomes null here instead of text. For a
                                // value-type property, reflection stores the type's default, so a
                                // DBNull into an int property leaves 0.
                                prop.SetValue(item, null, null);
                            }
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// Uses the same mapping and string fallback as CallSProcedureToGetObject with parameters.
        /// The only parameters bound are the PO_CURSOR and PO_MESSAGE outputs.
        /// </summary>
        public List<TResult> CallGenericSProcedure<TResult>(string procedureName) where TResult : class, new()
        {
            List<TResult> lstItem = new List<TResult>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_CURSOR", OracleType = OracleType.Cursor, Direction = ParameterDirection.Output });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_MESSAGE", OracleType = OracleType.VarChar, Size = 100, Direction = ParameterDirection.Output });
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        TResult item = new TResult();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            try
                            {
                                prop.SetValue(item, row[column.ColumnName], null);
                            }
                            catch
                            {
                                prop.SetValue(item, Convert.ToString(row[column.ColumnName]), null);
                                
                            }
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// Binds id as a PI_ID Int32 input ahead of the PO_CURSOR and PO_MESSAGE outputs. A column
        /// value that cannot be assigned falls back to its string form, as in the parameterless
        /// overload.
        /// </summary>
        public List<TResult> CallGenericSProcedure<TResult>(string procedureName, int id) where TResult : class, new()
        {
            List<TResult> lstItem = new List<TResult>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    objCMD.Parameters.Add(new OracleParameter() { Value = id, ParameterName = "PI_ID", OracleType = OracleType.Int32, Direction = ParameterDirection.Input });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_CURSOR", OracleType = OracleType.Cursor, Direction = ParameterDirection.Output });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_MESSAGE", OracleType = OracleType.VarChar, Size = 100, Direction = ParameterDirection.Output });
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    var message = objCMD.Parameters["PO_MESSAGE"].Value.ToString();
                    foreach (DataRow row in dt.Rows)
                    {
                        TResult item = new TResult();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            try
                            {
                                prop.SetValue(item, row[column.ColumnName], null);
                            }
                            catch
                            {
                                prop.SetValue(item, Convert.ToString(row[column.ColumnName]), null);
                            }
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// String-id version of the overload above: PI_ID is sent as VarChar. A column value that
        /// cannot be assigned becomes null, or the default for a value type, rather than its text.
        /// </summary>
        public List<TResult> CallGenericSProcedure<TResult>(string procedureName, string id) where TResult : class, new()
        {
            List<TResult> lstItem = new List<TResult>();
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand objCMD = new OracleCommand(procedureName, Conn))
                {
                    DataTable dt = new DataTable();
                    objCMD.CommandType = CommandType.StoredProcedure;
                    objCMD.Parameters.Add(new OracleParameter() { Value = id, ParameterName = "PI_ID", OracleType = OracleType.VarChar, Direction = ParameterDirection.Input });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_CURSOR", OracleType = OracleType.Cursor, Direction = ParameterDirection.Output });
                    objCMD.Parameters.Add(new OracleParameter() { ParameterName = "PO_MESSAGE", OracleType = OracleType.VarChar, Size = 100, Direction = ParameterDirection.Output });
                    using (OracleDataAdapter objDA = new OracleDataAdapter(objCMD))
                    {
                        objDA.Fill(dt);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        TResult item = new TResult();
                        foreach (DataColumn column in dt.Columns)
                        {
                            PropertyInfo prop = item.GetType().GetProperty(column.ColumnName);
                            try
                            {
                                prop.SetValue(item, row[column.ColumnName], null);
                            }
                            catch
                            {
                                prop.SetValue(item, null, null);
                            }
                        }
                        lstItem.Add(item);
                    }
                }
            }
            return lstItem;
        }
        /// <summary>
        /// Runs the procedures in array order on one connection inside one transaction, so either
        /// all are committed together or the first exception rolls back all earlier work and is
        /// rethrown. Example: for {"A","B"} where B fails, A's changes are undone. spParameters is
        /// matched by index, so it needs at least as many entries as procedureName. An entry may be
        /// null for a procedure that takes no parameters.
        /// </summary>
        public void CallSProcedureInTransaction(string[] procedureName, OracleParameter[][] spParameters)
        {
            using (OracleConnection oraConn = new OracleConnection(OraConnectionString))
            {
                // The connection must be open before BeginTransaction, and it stays open for every
                // procedure in the loop.
                oraConn.Open();
                OracleTransaction oraTran = oraConn.BeginTransaction();
                try
                {
                    for (int i = 0; i < procedureName.Length; i++)
                    {
                        ExecuteNonQueryCommandInTransaction(oraConn, procedureName[i], spParameters[i]);
                    }
                }
                catch (Exception)
                {
                    oraTran.Rollback();
                    throw;
                }
                // Commit is reached only if the whole loop finished without an exception.
                oraTran.Commit();

            }
        }
        /// <summary>
        /// Runs one procedure on the caller's connection, which is already open, and leaves that
        /// connection open so the surrounding transaction keeps control of its lifetime.
        /// </summary>
        private void ExecuteNonQueryCommandInTransaction(OracleConnection oraConn, string procedureName,
            OracleParameter[] spParameters )
        {
            using (OracleCommand oraCommand = new OracleCommand(procedureName, oraConn))
            {
                oraCommand.CommandType = CommandType.StoredProcedure;
                if (spParameters != null)
                {
                    oraCommand.Parameters.AddRange(spParameters);
                }
                oraCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds its own PO_MESSAGE output of up to 4000 characters after the caller's parameters
        /// and returns its text through po_Message. spParameters may be null.
        /// </summary>
        public void ExecuteNonQueryCommand(string procedureName, OracleParameter[] spParameters, ref string po_Message)
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    // The connection is opened first because ExecuteNonQuery requires an open
                    // connection.
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    if (spParameters != null)
                    {
                        oraCommand.Parameters.AddRange(spParameters);
                    }
                    oraCommand.Parameters.Add(new OracleParameter() { ParameterName = "PO_MESSAGE", Size = 4000, OracleType = OracleType.VarChar, Direction = ParameterDirection.Output });
                    oraCommand.ExecuteNonQuery();
                    po_Message = oraCommand.Parameters["PO_MESSAGE"].Value.ToString();
                    Conn.Close();
                }
            }

        }

        /// <summary>
        /// After the call, each non-cursor parameter with Output direction has its Value replaced
        /// by its string form, on the caller's own OracleParameter found by name (the first match).
        /// Example: an Output Number holding 42 ends with Value "42", and a database NULL ends as
        /// "". Input, InputOutput and ReturnValue parameters are not converted.
        /// </summary>
        public void ExecuteNonQueryCommand(string procedureName, ref List<OracleParameter> spParameters)
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;

                    if (spParameters != null)
                    {
                        oraCommand.Parameters.AddRange(spParameters.ToArray());
                    }
                    oraCommand.ExecuteNonQuery();
                    for (int i = 0; i < oraCommand.Parameters.Count; i++)
                    {
                        if (oraCommand.Parameters[i].OracleType != OracleType.Cursor && oraCommand.Parameters[i].Direction == ParameterDirection.Output)
                        {
                            OracleParameter param = spParameters.Where(obj => obj.ParameterName == oraCommand.Parameters[i].ParameterName).FirstOrDefault();
                            if (param != null)
                            {
                                param.Value = oraCommand.Parameters[i].Value.ToString();
                            }
                        }
                    }
                    Conn.Close();
                }
            }

        }
        /// <summary>
        /// Sends id as a PO_ID Int32 input together with a PO_MESSAGE output of up to 500
        /// characters. The procedure must declare both under those names.
        /// </summary>
        public void ExecuteNonQueryCommand(string procedureName, int id, ref string po_Message)
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    OracleParameter oraParam = new OracleParameter("PO_ID", OracleType.Int32);
                    oraParam.Direction = ParameterDirection.Input;
                    oraParam.Value = id;
                    oraCommand.Parameters.Add(oraParam);
                    OracleParameter oraMessage = new OracleParameter("PO_MESSAGE", OracleType.VarChar, 500);
                    oraMessage.Direction = ParameterDirection.Output;
                    oraCommand.Parameters.Add(oraMessage);
                    oraCommand.ExecuteNonQuery();
                    po_Message = oraCommand.Parameters["PO_MESSAGE"].Value.ToString();
                    Conn.Close();
                }
            }
        }
        /// <summary>
        /// String version of the overload above: PO_ID is sent as VarChar, and everything else is
        /// the same.
        /// </summary>
        public void ExecuteNonQueryCommand(string procedureName, string id, ref string po_Message)
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    OracleParameter oraParam = new OracleParameter("PO_ID", OracleType.VarChar);
                    oraParam.Direction = ParameterDirection.Input;
                    oraParam.Value = id;
                    oraCommand.Parameters.Add(oraParam);
                    OracleParameter oraMessage = new OracleParameter("PO_MESSAGE", OracleType.VarChar, 500);
                    oraMessage.Direction = ParameterDirection.Output;
                    oraCommand.Parameters.Add(oraMessage);
                    oraCommand.ExecuteNonQuery();
                    po_Message = oraCommand.Parameters["PO_MESSAGE"].Value.ToString();
                    Conn.Close();
                }
            }
        }
        /// <summary>
        /// Binds only the PO_MESSAGE output of 500 characters, for procedures that take no input.
        /// </summary>
        public void ExecuteNonQueryCommand(string procedureName,ref string po_Message)
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    OracleParameter oraMessage = new OracleParameter("PO_MESSAGE", OracleType.VarChar, 500);
                    oraMessage.Direction = ParameterDirection.Output;
                    oraCommand.Parameters.Add(oraMessage);
                    oraCommand.ExecuteNonQuery();
                    po_Message = oraCommand.Parameters["PO_MESSAGE"].Value.ToString();
                    Conn.Close();
                }
            }
        }
        /// <summary>
        /// Sends each public property of dbObject as an input parameter with the same name, plus a
        /// leading PO_MESSAGE output, through GetOracleExecuteNonQueryParameter. The procedure's
        /// parameters must match those property names.
        /// </summary>
        public void ExecuteNonQueryCommand<T>(T dbObject, string procedureName, ref string po_Message) where T : class, new()
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    oraCommand.Parameters.AddRange(GetOracleExecuteNonQueryParameter<T>(dbObject));
                    oraCommand.ExecuteNonQuery();
                    po_Message = oraCommand.Parameters["PO_MESSAGE"].Value.ToString();
                    Conn.Close();
                }
            }
        }
        /// <summary>
        /// Uses the same property-to-parameter mapping but without PO_MESSAGE, for procedures that
        /// declare none. Nothing is read back after the call.
        /// </summary>
        public void ExecuteNonQueryCommandWithOutPOMessage<T>(T dbObject, string procedureName) where T : class, new()
        {
            using (OracleConnection Conn = new OracleConnection(OraConnectionString))
            {
                using (OracleCommand oraCommand = new OracleCommand(procedureName, Conn))
                {
                    Conn.Open();
                    oraCommand.CommandType = CommandType.StoredProcedure;
                    oraCommand.Parameters.AddRange(GetOracleExecuteNonQueryParameterWithOutPOMessage<T>(dbObject));
                    oraCommand.ExecuteNonQuery();
                    Conn.Close();
                }
            }
        }
        /// <summary>
        /// Puts a PO_RECORD cursor output first, then one input per public property of dbObject.
        /// Each input is named after its property, typed by GetOracleParameterType and takes the
        /// property's value. Example: a class with int Id and string Name yields PO_RECORD, Id
        /// (Int32) and Name (VarChar).
        /// </summary>
        private OracleParameter[] GetOracleDataTableParameter<T>(T dbObject) where T : class, new()
        {
            List<OracleParameter> paramList = new List<OracleParameter>();
            OracleParameter param = new OracleParameter("PO_RECORD", OracleType.Cursor);
            param.Direction = ParameterDirection.Output;
            paramList.Add(param);
            foreach (PropertyInfo proInfo in dbObject.GetType().GetProperties())
            {
                param = new OracleParameter(proInfo.Name, GetOracleParameterType(proInfo));
                param.Value = proInfo.GetValue(dbObject, null);
                param.Direction = ParameterDirection.Input;
                paramList.Add(param);
            }

            return paramList.ToArray();
        }
        /// <summary>
        /// This method use for create object of parameter and assaign parameter and assign value for ExecuteNonQuery with PO_MESSAGE.
        /// </summary>
        private OracleParameter[] GetOracleExecuteNonQueryParameter<T>(T dbObject) where T : class, new()
        {
            // PO_MESSAGE is added first and sized at 4000 characters, so a message up to that
            // length comes back whole. The property inputs follow it.
            List<OracleParameter> paramList = new List<OracleParameter>();
            OracleParameter param = new OracleParameter();
            param.Direction = ParameterDirection.Output;
            param.ParameterName = "PO_MESSAGE";
            param.OracleType = OracleType.VarChar;
            param.Size = 4000;
            paramList.Add(param);
            foreach (PropertyInfo proInfo in dbObject.GetType().GetProperties())
            {
                param = new OracleParameter();
                param.Direction = ParameterDirection.Input;
                param.ParameterName = proInfo.Name;
                param.Value = proInfo.GetValue(dbObject, null);
                param.OracleType = GetOracleParameterType(proInfo);
                paramList.Add(param);
            }
            return paramList.ToArray();
        }
        /// <summary>
        /// Builds the same property inputs as GetOracleExecuteNonQueryParameter but with no
        /// PO_MESSAGE output. An object with no public properties gives an empty array.
        /// </summary>
        private OracleParameter[] GetOracleExecuteNonQueryParameterWithOutPOMessage<T>(T dbObject) where T : class, new()
        {
            List<OracleParameter> paramList = new List<OracleParameter>();
          
            foreach (PropertyInfo proInfo in dbObject.GetType().GetProperties())
            {
                OracleParameter param = new OracleParameter();
                param.Direction = ParameterDirection.Input;
                param.ParameterName = proInfo.Name;
                param.Value = proInfo.GetValue(dbObject, null);
                param.OracleType = GetOracleParameterType(proInfo);
                paramList.Add(param);
            }

            return paramList.ToArray();
        }

        private OracleType GetOracleParameterType(PropertyInfo propertyInfo)
        {
            // Maps a property's CLR type to the Oracle type of its parameter: int and short
            // go to Int32, long, float and double go to Number, DateTime goes to DateTime, and every
            // other type, including nullable and decimal, is sent as VarChar.
            if (propertyInfo.PropertyType == typeof(int)
                || propertyInfo.PropertyType == typeof(short))
                return OracleType.Int32;
            else if (propertyInfo.PropertyType == typeof(float) || propertyInfo.PropertyType == typeof(double)
                || propertyInfo.PropertyType == typeof(long))
                return OracleType.Number;
            else if (propertyInfo.PropertyType == typeof(System.DateTime))
                return OracleType.DateTime;
            else
                return OracleType.VarChar;
        }
        /// <summary>
        /// Picks the Oracle type from the static type T, not from the runtime value, and maps float
        /// and double to Double, unlike GetOracleParameterType. Example: GetOracleParameter(5,
        /// "PI_ID") gives an Int32 input named PI_ID with Value 5. The same 5 passed as object or
        /// as int? is sent as VarChar.
        /// </summary>
        public OracleParameter GetOracleParameter<T>(T param, string paramName)
        {
            OracleType paramType;
            if (typeof(T) == typeof(int)
             || typeof(T) == typeof(short))
                paramType = OracleType.Int32;
            else if (typeof(T) == typeof(long))
                paramType = OracleType.Number;
            else if (typeof(T) == typeof(float) || typeof(T) == typeof(double))
                paramType = OracleType.Double;
            else if (typeof(T) == typeof(System.DateTime))
                paramType = OracleType.DateTime;
            else
                paramType = OracleType.VarChar;

            OracleParameter objParam = new OracleParameter();
            objParam.ParameterName = paramName;
            objParam.Value = param;
            objParam.OracleType = paramType;
            objParam.Direction = ParameterDirection.Input;
            return objParam;
        }

        #endregion
    }
}
