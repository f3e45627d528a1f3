using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>The T-SQL rules the program's SQL rests on, through System.Data.SqlClient.</summary>
    [Collection("Database")]
    public class SqlEngineTests
    {
        static object Scalar(SqlConnection c, string sql)
        {
            return new SqlCommand(sql, c).ExecuteScalar();
        }

        static SqlConnection Open()
        {
            SqlConnection c = new SqlConnection(DB.ConnectionString);
            c.Open();
            return c;
        }

        [Fact]
        public void PlusJoinsStringsAndAddsNumbers()
        {
            using (SqlConnection c = Open())
            {
                Assert.Equal("Rx100", Scalar(c, "select 'Rx' + '100'"));
                Assert.Equal(10, Scalar(c, "select '5' + 5"));
                Assert.Equal("Rx 5", Scalar(c, "select 'Rx ' + convert(varchar, 5)"));
                Assert.Equal(DBNull.Value, Scalar(c, "select 'Rx' + null"));
            }
        }

        [Fact]
        public void IdentityNumbersRowsAndScopeIdentityGivesTheLast()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("create table #ids (id int identity(1,1) primary key, name varchar(10))", c).ExecuteNonQuery();
                Assert.Equal(1m, Scalar(c, "insert into #ids (name) values ('a'); select scope_identity()"));
                Assert.Equal(2m, Scalar(c, "insert into #ids values ('b'); select scope_identity()"));
                SqlException e = Assert.Throws<SqlException>(() => Scalar(c, "insert into #ids (id, name) values (7, 'c')"));
                Assert.Equal(544, e.Number);
            }
        }

        [Fact]
        public void TopTakesTheFirstRowsOfTheOrder()
        {
            DataTable dt = DB.GetData("select top 2 Code from rx_master where [Type] = 'STATE' order by Code desc");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("WY", dt.Rows[0][0]);
            Assert.Equal("WV", dt.Rows[1][0]);
        }

        [Fact]
        public void DatesAcceptUsTextAndConvertByStyle()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("create table #d (d datetime); insert into #d values ('12/31/2024 03:15:00 PM')", c).ExecuteNonQuery();
                Assert.Equal(new DateTime(2024, 12, 31, 15, 15, 0), Scalar(c, "select d from #d"));
                Assert.Equal("12/31/2024", Scalar(c, "select convert(varchar(10), d, 101) from #d"));
                Assert.Equal("20241231", Scalar(c, "select convert(varchar, d, 112) from #d"));
                Assert.Equal(1, Scalar(c, "select count(*) from #d where d between '12/31/2024' and '01/01/2025'"));
                Assert.Equal(30, Scalar(c, "select datediff(day, '12/01/2024', d) from #d"));
            }
        }

        [Fact]
        public void TextComparesWithoutCaseOrTrailingSpaces()
        {
            using (SqlConnection c = Open())
            {
                Assert.Equal("New York", Scalar(c, "select Description from rx_master where [Type] = 'state' and Code = 'ny  '"));
                Assert.Equal(1, Scalar(c, "select count(*) from rx_master where [Type] = 'State' and Description like 'new y%'"));
            }
        }

        [Fact]
        public void ProcedureGivesOutputParameterAndReturnValue()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("if object_id('TestCountStates') is not null drop procedure TestCountStates", c).ExecuteNonQuery();
                new SqlCommand("create procedure TestCountStates @Prefix varchar(5), @Count int output as " +
                    "begin select @Count = count(*) from rx_master where [Type] = 'State' and Code like @Prefix + '%'; return 3 end", c).ExecuteNonQuery();
                SqlCommand cmd = new SqlCommand("TestCountStates", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@Prefix", "N");
                cmd.Parameters.Add("@Count", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                cmd.ExecuteNonQuery();
                Assert.Equal(8, cmd.Parameters["@Count"].Value);
                Assert.Equal(3, cmd.Parameters["@Return"].Value);
                cmd.Parameters.RemoveAt("@Prefix");
                SqlException e = Assert.Throws<SqlException>(() => cmd.ExecuteNonQuery());
                Assert.Equal(201, e.Number);
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRows()
        {
            using (SqlConnection c = Open())
            {
                SqlTransaction tx = c.BeginTransaction();
                new SqlCommand("insert into rx_master ([Type], Code, Description, Status) values ('TestTx', 'X', 'Rolled back', 1)", c, tx).ExecuteNonQuery();
                Assert.Equal(1, new SqlCommand("select count(*) from rx_master where [Type] = 'TestTx'", c, tx).ExecuteScalar());
                tx.Rollback();
                Assert.Equal(0, Scalar(c, "select count(*) from rx_master where [Type] = 'TestTx'"));
            }
        }

        [Fact]
        public void ErrorsCarrySqlServersNumbersAndMessages()
        {
            using (SqlConnection c = Open())
            {
                SqlException e = Assert.Throws<SqlException>(() => Scalar(c, "select * from rx_nosuchtable"));
                Assert.Equal(208, e.Number);
                Assert.Contains("Invalid object name 'rx_nosuchtable'.", e.Message);
                e = Assert.Throws<SqlException>(() => Scalar(c, "select 1 / 0"));
                Assert.Equal(8134, e.Number);
                e = Assert.Throws<SqlException>(() => Scalar(c, "select 'Rx' + 1"));
                Assert.Equal(245, e.Number);
                Assert.Contains("Conversion failed when converting the varchar value 'Rx' to data type int.", e.Message);
                e = Assert.Throws<SqlException>(() => Scalar(c, "select from rx_master"));
                Assert.Equal(102, e.Number);
            }
        }
    }
}
