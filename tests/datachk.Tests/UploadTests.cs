/*
 * Checks the upload step against the MySQL database named by the MySQLConnStr setting. A clean
 * check asks whether to upload, and only a yes replaces the school's rows, leaving other schools
 * alone. Upload seeds the table, runs the check and answers, and each test then reads back the
 * school's rows.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace datachk.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Runs SQL with values bound by position to ?p0, ?p1 and so on, and returns the first two
        /// columns of each row joined by a space; statements without results return an empty list.
        /// </summary>
        static List<string> Run(string sql, params string[] values)
        {
            List<string> rows = new List<string>();
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.AppSettings["MySQLConnStr"]))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(reader.GetString(0) + " " + reader.GetString(1));
                    }
                }
            }
            return rows;
        }

        /// <summary>Puts an earlier upload of school 10001 and one of school 10002 into the table, checks a clean file of 10001, which lowercases a student number, and answers the upload question.</summary>
        static string Upload(int type, DialogResult answer)
        {
            string table = new Papers(type).MysqlTableName;
            // Clears both schools' rows first so earlier runs leave no extra rows, then seeds one
            // row per school.
            Run("delete from " + table + " where company_code in (?p0, ?p1)", "10001", "10002");
            Run("insert into " + table + " (auth_no, auth_realname, company_code) values (?p0, ?p1, ?p2), (?p3, ?p4, ?p5)", "old", "旧", "10001", "other", "别校", "10002");
            Dictionary<string, string> first = Dbf.Valid(1);
            first["XH"] = "2020001A";
            using (MainForm form = Ui.Open())
            {
                Assert.Equal("数据检查无误，现在上传数据到服务器上吗？\n注意！，该操作会清除学校原有数据！！", Assert.Single(Ui.Check(form, Ui.Files(type, first, Dbf.Valid(2)), Ui.Reply(answer))));
            }
            // The other school's row must survive whatever the answer.
            Assert.Equal(new[] { "other 别校" }, Run("select auth_no, auth_realname from " + table + " where company_code = ?p0", "10002"));
            return table;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void YesReplacesTheSchoolsRowsByTheFilesRows(int type)
        {
            string table = Upload(type, DialogResult.Yes);
            // Yes drops the old row and stores both file records, the first with its student
            // number lowercased.
            Assert.Equal(new[] { "2020001a 张三1", "2020002 张三2" }, Run("select auth_no, auth_realname from " + table + " where company_code = ?p0 order by auth_no", "10001"));
        }

        [Fact]
        public void NoLeavesTheTableAsItWas()
        {
            string table = Upload(1, DialogResult.No);
            Assert.Equal(new[] { "old 旧" }, Run("select auth_no, auth_realname from " + table + " where company_code = ?p0", "10001"));
        }
    }
}
