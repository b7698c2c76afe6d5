/*
 * Exercises the mode argument of QueryTable, stored procedure calls that return several result
 * sets, and raw SQL text through two entity services against the shared database. xUnit runs these
 * tests one at a time with the other "Database" collection classes, so rows those classes insert
 * may be present here.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Model;
using Service.Repository.Bussiness;
using Xunit;

namespace QuanLyThuocMoi.Tests
{
    [Collection("Database")]
    public class FrameworkTests
    {
        private static readonly string ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];

        [Fact]
        public void SearchJoinsConditionsWithAndOrListsAll()
        {
            var service = new A_CATEGORY_PRODUCT_Service();
            service.Insert(new A_CATEGORY_PRODUCT { CATEGORY_NAME = "Tìm Alpha", TYPE = 7 });
            service.Insert(new A_CATEGORY_PRODUCT { CATEGORY_NAME = "Tìm Beta", TYPE = 7 });
            service.Insert(new A_CATEGORY_PRODUCT { CATEGORY_NAME = "Tìm Alpha", TYPE = 8 });
            // With name "Alpha" and TYPE 7, mode 1 should keep only the "Tìm Alpha"/7 row; mode 2
            // should keep both Alpha rows plus "Tìm Beta"/7, giving 3; mode 3 should return as
            // many rows as the empty filter.
            var filter = new A_CATEGORY_PRODUCT { ID = 1, CATEGORY_NAME = "Alpha", TYPE = 7 };
            int all = service.QueryTable(new A_CATEGORY_PRODUCT()).Rows.Count;

            // The Select keeps only names starting with "Tìm", which only this test inserts, so
            // rows from other tests don't change the counts.
            Assert.Single(service.QueryTable(filter, 1).Select("CATEGORY_NAME LIKE 'Tìm*'"));
            Assert.Equal(3, service.QueryTable(filter, 2).Select("CATEGORY_NAME LIKE 'Tìm*'").Length);
            Assert.Equal(all, service.QueryTable(filter, 3).Rows.Count);
            // Mode 1 with only a name set is expected to return as many rows as the empty filter.
            Assert.Equal(all, service.QueryTable(new A_CATEGORY_PRODUCT { CATEGORY_NAME = "Alpha" }, 1).Rows.Count);
        }

        [Fact]
        public void StoredProceduresReturnEveryResultSet()
        {
            // The procedure returns two result sets, the matching units and their count, so the
            // test can check that CallStoreProcedure keeps both tables.
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand("CREATE PROCEDURE UNITS_NAMED @name nvarchar(100) AS SELECT * FROM A_UNIT WHERE UNIT_NAME = @name; SELECT COUNT(*) AS TOTAL FROM A_UNIT WHERE UNIT_NAME = @name", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            var service = new A_PRODUCT_Service();
            new A_UNIT_Service().Insert(new A_UNIT { UNIT_NAME = "Chai" });

            DataSet result = service.CallStoreProcedure("UNITS_NAMED", new object[] { new SqlParameter("@name", "Chai") }, ConnectionString);
            Assert.Equal(2, result.Tables.Count);
            Assert.Equal("Chai", result.Tables[0].Rows[0]["UNIT_NAME"]);
            // The TOTAL of the second set must equal the row count of the first, since both filter
            // on the same parameter.
            Assert.Equal(result.Tables[0].Rows.Count, result.Tables[1].Rows[0]["TOTAL"]);

            // An unknown procedure is expected to surface the server's SqlException rather than
            // return an empty DataSet.
            Assert.Throws<SqlException>(() => service.CallStoreProcedure("NO_SUCH_PROCEDURE", new object[0], ConnectionString));
        }

        [Fact]
        public void RawQueriesRunOnTheGivenConnection()
        {
            var service = new A_PRODUCT_Service();
            int id = service.Insert(new A_PRODUCT { PRODUCT_NAME = "Vitamin C" });
            DataTable table = service.QueryString("SELECT PRODUCT_NAME FROM A_PRODUCT WHERE ID = " + id, ConnectionString);
            Assert.Equal("Vitamin C", table.Rows[0][0]);
            // A bad column name is expected to raise SqlException out of QueryString.
            Assert.Throws<SqlException>(() => service.QueryString("SELECT NO_SUCH_COLUMN FROM A_PRODUCT", ConnectionString));
        }
    }
}
