/*
 * Exercises the form's main jobs end to end on DBF files: checking, which also rewrites the file,
 * adding records, editing them and deleting them. Each test prepares files, opens a fresh form and
 * presses its buttons. It then compares the rewritten file, read back through Dbf.Read, with the
 * grid columns the form shows. Adding, editing and deleting all rely on an earlier check having
 * loaded the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace datachk.Tests
{
    public class JobTests
    {
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void CheckNormalisesRenumbersAndListsFirstErrors(int type)
        {
            Dictionary<string, string> first = Dbf.Valid(1), second = Dbf.Valid(2), third = Dbf.Valid(3);
            // The first record gets values the check is expected to normalise rather than reject:
            // an upper-case student number, a padded keyword, full-width digits for the page
            // count, and out-of-order ROW_NO values.
            second["ROW_NO"] = "5";
            first["ROW_NO"] = "9";
            first["XH"] = "2020001AB";
            first["KEY_CN"] = "  关键字 ";
            first["PAGES"] = "１２０";
            // The records are passed second, first, third, yet the file is expected back in
            // student-number order, numbered 1 to 3.
            string dbf = Ui.Files(type, second, first, third);
            // Removing only the third record's PDF makes it the one record expected to carry an
            // error.
            File.Delete(Path.Combine(Path.GetDirectoryName(dbf), "pdf", "p3.pdf"));
            using (MainForm form = Ui.Open())
            {
                Assert.Empty(Ui.Check(form, dbf));

                List<Dictionary<string, object>> rows = Dbf.Read(dbf);
                Assert.Equal(new object[] { "2020001ab", "2020002", "2020003" }, rows.Select(r => r["XH"]));
                Assert.Equal(new object[] { 1, 2, 3 }, rows.Select(r => r["ROW_NO"]));
                Assert.Equal("关键字", rows[0]["KEY_CN"]);
                Assert.Equal("120", rows[0]["PAGES"]);
                Assert.Equal(new[] { "2020001ab", "2020002", "2020003" }, Ui.Column(form, "ColumnXH"));
                // The first record shows no error, so its odd values were normalised before being
                // checked; the missing-file message carries the full expected path.
                Assert.Equal(new[] { "", "", "未找到对应的文件" + Path.GetDirectoryName(dbf) + "\\pdf\\p3.pdf" }, Ui.Column(form, "ColumnError"));
            }
        }

        [Fact]
        public void CheckStopsOnMissingChoicesAndWrongFiles()
        {
            string dbf = Ui.Files(1, Dbf.Valid(1));
            // Takes every type-1 column except BZ and rewrites the file with them, so its layout
            // no longer matches what the form expects.
            string[] names = new Papers(1).FieldNameList.Where(n => n != "BZ").ToArray();
            using (MainForm form = Ui.Open())
            {
                // The refusals come in order: no DBF chosen, then a DBF with no PDF chosen, then a
                // file with the wrong layout.
                Assert.Equal(new[] { "请指定DBF文件" }, Ui.Press(form, "btnCheck", Ui.Reply(DialogResult.OK)));
                Ui.Press(form, "btnDBF", Ui.File(dbf));
                Assert.Equal(new[] { "请选择DBF文件对应的PDF文件中一个" }, Ui.Press(form, "btnCheck", Ui.Reply(DialogResult.OK)));

                Dbf.Write(dbf, names, new[] { Dbf.Valid(1) });
                string message = Assert.Single(Ui.Check(form, dbf, Ui.Reply(DialogResult.OK)));
                Assert.StartsWith("DBF文件格式不正确", message);
                // The refused file is left with its one record.
                Assert.Single(Dbf.Read(dbf));
            }
        }

        /// <summary>
        /// Copies a record into the edit grid's value cells by field name, leaving ROW_NO to the
        /// form.
        /// </summary>
        static void Fill(MainForm form, Dictionary<string, string> record)
        {
            foreach (DataGridViewRow row in Ui.Get<DataGridView>(form, "dgvEdit").Rows)
            {
                if ((string)row.Cells["dgvFieldName"].Value != "ROW_NO")
                {
                    row.Cells["dgvValue"].Value = record[(string)row.Cells["dgvFieldName"].Value];
                }
            }
        }

        [Fact]
        public void AddNeedsACheckThenWritesEachRecordOnceItsMessagesAreMended()
        {
            // Dbf.Valid(1) and Dbf.Valid(2) name p1 and p2 files, which are created here so the
            // added records find them.
            string dbf = Ui.Files(1);
            foreach (string file in new[] { "doc/p1.doc", "pdf/p1.pdf", "doc/p2.doc", "pdf/p2.pdf" })
            {
                File.WriteAllText(Path.Combine(Path.GetDirectoryName(dbf), file), "");
            }
            using (MainForm form = Ui.Open())
            {
                // Adding is refused until a check has loaded the file.
                Assert.Equal(new[] { "请先执行数据检查" }, Ui.Press(form, "btnAdd", Ui.Reply(DialogResult.OK)));
                Assert.Empty(Ui.Check(form, dbf));
                Assert.Contains("文件中未发现数据", Ui.Get<TextBox>(form, "textBoxMsg").Text);

                Ui.Press(form, "btnAdd");
                Assert.True(Ui.Get<Panel>(form, "panelEdit").Visible);
                Fill(form, Dbf.Valid(1));
                Ui.Field(form, "XB")["dgvValue"].Value = "X";
                Ui.Field(form, "CSNY")["dgvValue"].Value = "1990";
                // A failed save reports the error count, puts each message next to its field and
                // writes nothing.
                Assert.Equal(new[] { "检查到2条错误，请修正!" }, Ui.Press(form, "btnSave", Ui.Reply(DialogResult.OK)));
                Assert.Equal("作者性别不正确", Ui.Field(form, "XB")["dgvMsg"].Value);
                Assert.Equal("作者出生年月(如：196203)不正确", Ui.Field(form, "CSNY")["dgvMsg"].Value);
                Assert.Empty(Dbf.Read(dbf));

                Ui.Field(form, "XB")["dgvValue"].Value = "男";
                Ui.Field(form, "CSNY")["dgvValue"].Value = "199001";
                // Save-and-continue writes the record and opens a blank one numbered 2.
                Assert.Empty(Ui.Press(form, "btnSaveC"));
                Assert.Equal("2", Ui.Field(form, "ROW_NO")["dgvValue"].Value.ToString());
                Assert.Equal("", Ui.Field(form, "XH")["dgvValue"].FormattedValue);
                Fill(form, Dbf.Valid(2));
                Assert.Empty(Ui.Press(form, "btnSave"));

                // The plain save returns to the list, and both records are in the file in order
                // with ROW_NO 1 and 2.
                Assert.True(Ui.Get<Panel>(form, "panelList").Visible);
                List<Dictionary<string, object>> rows = Dbf.Read(dbf);
                Assert.Equal(new object[] { "2020001", "2020002" }, rows.Select(r => r["XH"]));
                Assert.Equal(new object[] { 1, 2 }, rows.Select(r => r["ROW_NO"]));
                Assert.Equal(new[] { "2020001", "2020002" }, Ui.Column(form, "ColumnXH"));
            }
        }

        [Fact]
        public void EditSavesMovesOnShowsMessagesAndReturnsWithoutSaving()
        {
            Dictionary<string, string> second = Dbf.Valid(2);
            second["XB"] = "X";
            string dbf = Ui.Files(1, Dbf.Valid(1), second);
            using (MainForm form = Ui.Open())
            {
                Assert.Empty(Ui.Check(form, dbf));
                Assert.Equal("作者性别不正确", Ui.Column(form, "ColumnError")[1]);

                Ui.PressRow(form, "ColumnEdit", 0);
                Assert.Equal("张三1", Ui.Field(form, "ZZXM")["dgvValue"].Value);
                Ui.Field(form, "ZZXM")["dgvValue"].Value = "赵六";
                // Saving and continuing from the first record moves to the second, whose message
                // from the earlier check is shown beside its field.
                Assert.Empty(Ui.Press(form, "btnSaveC"));
                Assert.Equal("2", Ui.Field(form, "ROW_NO")["dgvValue"].Value.ToString());
                Assert.Equal("作者性别不正确", Ui.Field(form, "XB")["dgvMsg"].Value);

                Ui.Field(form, "XB")["dgvValue"].Value = "女";
                // Continuing from the last record saves it, raises a single message and returns to
                // the list with its errors cleared.
                Assert.Equal(new[] { "已到达最后一条" }, Ui.Press(form, "btnSaveC", Ui.Reply(DialogResult.OK)));
                Assert.True(Ui.Get<Panel>(form, "panelList").Visible);
                List<Dictionary<string, object>> rows = Dbf.Read(dbf);
                Assert.Equal(new object[] { "赵六", "张三2" }, rows.Select(r => r["ZZXM"]));
                Assert.Equal("女", rows[1]["XB"]);
                Assert.Equal(new[] { "赵六", "张三2" }, Ui.Column(form, "ColumnZZXM"));
                Assert.Equal(new[] { "", "" }, Ui.Column(form, "ColumnError"));

                Ui.PressRow(form, "ColumnEdit", 1);
                Ui.Field(form, "ZZXM")["dgvValue"].Value = "钱七";
                // Returning discards the unsaved edit in both the file and the list.
                Ui.Press(form, "btnReturn");
                Assert.True(Ui.Get<Panel>(form, "panelList").Visible);
                Assert.Equal("张三2", Dbf.Read(dbf)[1]["ZZXM"]);
                Assert.Equal("张三2", Ui.Column(form, "ColumnZZXM")[1]);
            }
        }

        [Fact]
        public void DeleteRemovesTheRecordOnlyWhenConfirmed()
        {
            string dbf = Ui.Files(1, Dbf.Valid(1), Dbf.Valid(2));
            using (MainForm form = Ui.Open())
            {
                // No declines the upload prompt that a clean check raises, as seen in UploadTests.
                Ui.Check(form, dbf, Ui.Reply(DialogResult.No));
                // Cancel on the confirmation leaves both the file and the list at two records.
                Assert.Equal(new[] { "确定要该条数据吗？" }, Ui.PressRow(form, "ColumnDel", 0, Ui.Reply(DialogResult.Cancel)));
                Assert.Equal(2, Dbf.Read(dbf).Count);
                Assert.Equal(2, Ui.Column(form, "ColumnXH").Count);

                Ui.PressRow(form, "ColumnDel", 0, Ui.Reply(DialogResult.OK));
                // Read returns flagged records too, so a single unflagged row shows the record was
                // removed from the file and not just marked.
                Dictionary<string, object> row = Assert.Single(Dbf.Read(dbf));
                Assert.Equal("2020002", row["XH"]);
                Assert.False((bool)row["*"]);
                Assert.Equal(new[] { "2020002" }, Ui.Column(form, "ColumnXH"));
            }
        }
    }
}
