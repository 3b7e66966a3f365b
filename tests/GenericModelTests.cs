/*
 * Checks GenericModel's procedure calls against procedures that the static constructor creates
 * once. It covers entity-based writes with a PO_MESSAGE output, reads mapped to Sample objects or
 * a DataTable, output values written back into the caller's parameters, transactions that commit
 * or roll back as a whole, and the login call that fills several outputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using MySqlConnector;
using TORRELIO.DATAMODEL;
using TORRELIO.Extension;
using Xunit;

namespace TORRELIO.Tests
{
    /// <summary>
    /// Its property names match test_sample's columns and the IN parameter names of
    /// test_sample_save, which the entity-based write fills from the object.
    /// </summary>
    public class Sample
    {
        public int SampleID { get; set; }
        public string SampleName { get; set; }
    }

    /// <summary>
    /// The procedures are the caller's own, as a caller of GenericModel supplies them.
    /// </summary>
    public class GenericModelTests
    {
        private readonly IGenericModel model = new GenericModel();

        /// <summary>
        /// The static constructor runs once before the first test, so every test can rely on the
        /// table and procedures existing. CREATE OR REPLACE and IF NOT EXISTS let it run again on
        /// the same database.
        /// </summary>
        static GenericModelTests()
        {
            using (MySqlConnection connection = new MySqlConnection(TORRELIOConfig.GetSqlConnectionString))
            {
                connection.Open();
                foreach (string sql in new[]
                {
                    "CREATE TABLE IF NOT EXISTS test_sample (SampleID INT PRIMARY KEY, SampleName VARCHAR(50))",
                    "CREATE OR REPLACE PROCEDURE test_sample_save(IN SampleID INT, IN SampleName VARCHAR(50), OUT PO_MESSAGE VARCHAR(4000)) " +
                    "BEGIN REPLACE INTO test_sample VALUES (SampleID, SampleName); SET PO_MESSAGE = CONCAT('saved ', SampleName); END",
                    "CREATE OR REPLACE PROCEDURE test_sample_get(IN PI_ID INT, OUT PO_MESSAGE VARCHAR(100)) " +
                    "BEGIN SELECT s.SampleID, s.SampleName FROM test_sample s WHERE s.SampleID = PI_ID; SET PO_MESSAGE = 'found'; END",
                    "CREATE OR REPLACE PROCEDURE test_sample_name(IN PI_ID INT, OUT PO_NAME VARCHAR(50)) " +
                    "SELECT s.SampleName INTO PO_NAME FROM test_sample s WHERE s.SampleID = PI_ID",
                    "CREATE OR REPLACE PROCEDURE test_sample_insert(IN PI_ID INT) INSERT INTO test_sample VALUES (PI_ID, 'in transaction')",
                    "CREATE OR REPLACE PROCEDURE test_sample_remove(IN PI_ID INT) DELETE FROM test_sample WHERE SampleID = PI_ID",
                    "CREATE OR REPLACE PROCEDURE test_login(IN PI_USER VARCHAR(50), OUT PO_USER_ID VARCHAR(20), OUT PO_LDAP_FLAG VARCHAR(1), " +
                    "OUT PO_EMAIL_ID VARCHAR(50), OUT PO_USER_NAME VARCHAR(50), OUT PO_MOBILE_NO VARCHAR(20), OUT PO_COMAPNY VARCHAR(50), OUT PO_MESSAGE VARCHAR(100)) " +
                    "BEGIN SET PO_USER_ID = '7', PO_LDAP_FLAG = 'N', PO_EMAIL_ID = CONCAT(PI_USER, '@example.org'), PO_USER_NAME = PI_USER, " +
                    "PO_MOBILE_NO = '555', PO_COMAPNY = 'Clinic', PO_MESSAGE = 'welcome'; END",
                })
                {
                    using (MySqlCommand command = new MySqlCommand(sql, connection))
                        command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inputs are Int32 and take their value directly. Outputs get size 100 and Output
        /// direction, so their values are copied back after the call.
        /// </summary>
        private static OracleParameter Input(string name, int value) => new OracleParameter(name, OracleType.Int32) { Value = value };
        private static OracleParameter Output(string name, OracleType type) => new OracleParameter(name, type, 100) { Direction = ParameterDirection.Output };

        [Fact]
        public void RowsMessagesAndOutputsComeBack()
        {
            string message = null;
            // message is set from PO_MESSAGE, which the procedure builds as 'saved ' plus the
            // name, giving 'saved first'.
            model.ExecuteNonQueryCommand(new Sample { SampleID = 1, SampleName = "first" }, "test_sample_save", ref message);
            Assert.Equal("saved first", message);

            // The extra argument 1 reaches the procedure's PI_ID, so exactly the row with SampleID
            // 1 comes back.
            Assert.Equal("first", Assert.Single(model.CallGenericSProcedure<Sample>("test_sample_get", 1)).SampleName);

            // Here the caller lists every parameter itself. The Cursor parameter is not sent to
            // the database, the procedure's SELECT fills the table, and PO_MESSAGE becomes
            // 'found'.
            DataTable table = model.CallSProcedureToGetDataTableWithMessage("test_sample_get",
                new[] { Input("PI_ID", 1), Output("PO_CURSOR", OracleType.Cursor), Output("PO_MESSAGE", OracleType.VarChar) }, ref message);
            Assert.Equal("first", Assert.Single(table.Select())["SampleName"]);
            Assert.Equal("found", message);

            List<OracleParameter> parameters = new List<OracleParameter> { Input("PI_ID", 1), Output("PO_NAME", OracleType.VarChar) };
            // Output values are written back into the passed list, so index 1, PO_NAME, holds the
            // name read by ID.
            model.ExecuteNonQueryCommand("test_sample_name", ref parameters);
            Assert.Equal("first", parameters[1].Value);
        }

        [Fact]
        public void TransactionCommitsEveryProcedure()
        {
            // Procedures and parameter arrays pair by index. The removes come first because
            // test_sample_insert uses a plain INSERT, which fails if ID 21 or 22 remains from an
            // earlier run.
            model.CallSProcedureInTransaction(new[] { "test_sample_remove", "test_sample_remove", "test_sample_insert", "test_sample_insert" },
                new[] { new[] { Input("PI_ID", 21) }, new[] { Input("PI_ID", 22) }, new[] { Input("PI_ID", 21) }, new[] { Input("PI_ID", 22) } });

            Assert.Single(model.CallGenericSProcedure<Sample>("test_sample_get", 21));
            Assert.Single(model.CallGenericSProcedure<Sample>("test_sample_get", 22));
        }

        [Fact]
        public void TransactionRollsBackEarlierProceduresWhenOneFails()
        {
            string message = null;
            // This sets up ID 31 as absent and ID 32 as present, so inside the transaction
            // inserting 31 succeeds and inserting 32 fails on the primary key.
            model.CallSProcedureInTransaction(new[] { "test_sample_remove" }, new[] { new[] { Input("PI_ID", 31) } });
            model.ExecuteNonQueryCommand(new Sample { SampleID = 32, SampleName = "taken" }, "test_sample_save", ref message);

            Assert.ThrowsAny<Exception>(() => model.CallSProcedureInTransaction(new[] { "test_sample_insert", "test_sample_insert" },
                new[] { new[] { Input("PI_ID", 31) }, new[] { Input("PI_ID", 32) } }));

            // Row 31 was inserted before the failure, so finding no row shows the rollback undid
            // it.
            Assert.Empty(model.CallGenericSProcedure<Sample>("test_sample_get", 31));
        }

        [Fact]
        public void LoginFillsEveryOutputAndReturnsTheMessage()
        {
            string userId = null, ldapFlag = null, email = null, userName = null, mobile = null, company = null;
            OracleParameter[] parameters =
            {
                new OracleParameter("PI_USER", OracleType.VarChar) { Value = "anna" },
                Output("PO_USER_ID", OracleType.VarChar), Output("PO_LDAP_FLAG", OracleType.VarChar), Output("PO_EMAIL_ID", OracleType.VarChar),
                Output("PO_USER_NAME", OracleType.VarChar), Output("PO_MOBILE_NO", OracleType.VarChar), Output("PO_COMAPNY", OracleType.VarChar),
                Output("PO_MESSAGE", OracleType.VarChar),
            };

            // GalaxyLogin returns PO_MESSAGE, and each ref string must equal the output of the
            // same meaning; the e-mail output is the passed user name with a fixed domain
            // appended.
            Assert.Equal("welcome", model.GalaxyLogin("test_login", parameters, ref userId, ref ldapFlag, ref email, ref userName, ref mobile, ref company));
            Assert.Equal(new[] { "7", "N", "anna@example.org", "anna", "555", "Clinic" }, new[] { userId, ldapFlag, email, userName, mobile, company });

            // An unknown procedure name must raise an exception instead of returning a message.
            Assert.ThrowsAny<Exception>(() => model.GalaxyLogin("test_no_such_login", parameters, ref userId, ref ldapFlag, ref email, ref userName, ref mobile, ref company));
        }
    }
}
