/*
 * Tests the field rules two ways. CheckField.baseCheck is called directly on a DataField built
 * here. Whole-record checks run through the form, whose messages must show both in the list's
 * error column and beside the field in the editor.
 */
using System.Collections.Generic;
using System.IO;
using datachk.common;
using Xunit;

namespace datachk.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Every rule is set at once so each test can see which one a value trips: 2 to 4 digits or
        /// characters, values 10 to 5000, and members ab and cd.
        /// </summary>
        static DataField Field(DataFieldType type)
        {
            return new DataField { Title = "T", DataType = type, MinLength = 2, Length = 4, MinValue = 10, MaxValue = 5000, Sets = new[] { "ab", "cd" } };
        }

        [Fact]
        public void BaseCheckOfAnIntCountsDigitsThenBounds()
        {
            DataField field = Field(DataFieldType.DataFieldType_Int);
            // 0100 passes with four digits and value 100. Too few digits (9) gives the plain
            // message and too many (12345) the digit-count one. 09 has two digits but value 9,
            // which is under 10.
            Assert.Null(CheckField.baseCheck(field, "0100"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "-12"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "9"));
            Assert.Equal("T位数不正确", CheckField.baseCheck(field, "12345"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "09"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "5001"));
        }

        [Fact]
        public void BaseCheckOfAStrCountsCharactersAndSpaces()
        {
            DataField field = Field(DataFieldType.DataFieldType_Str);
            // Four Chinese characters pass with Length 4, so length counts characters, not encoded
            // bytes.
            Assert.Null(CheckField.baseCheck(field, "论文题目"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "a"));
            Assert.Equal("T不正确", CheckField.baseCheck(field, "abcde"));
            Assert.Equal("T包含空格", CheckField.baseCheck(field, "a b"));
            field.HaveSpace = true;
            Assert.Null(CheckField.baseCheck(field, "a b"));
        }

        [Fact]
        public void BaseCheckOfASetWantsAnExactMember()
        {
            DataField field = Field(DataFieldType.DataFieldType_Set);
            Assert.Null(CheckField.baseCheck(field, "cd"));
            // Membership is case-sensitive, and with no set every value fails.
            Assert.Equal("T不正确", CheckField.baseCheck(field, "AB"));
            field.Sets = null;
            Assert.Equal("T不正确", CheckField.baseCheck(field, "cd"));
        }

        [Fact]
        public void BaseCheckPassesAnEmptyValueOnlyWhenNullable()
        {
            DataField field = Field(DataFieldType.DataFieldType_Int);
            // Null and empty give the same message.
            Assert.Equal("T为空", CheckField.baseCheck(field, ""));
            Assert.Equal("T为空", CheckField.baseCheck(field, null));
            field.Nullable = true;
            Assert.Null(CheckField.baseCheck(field, ""));
            Assert.Null(CheckField.baseCheck(field, null));
        }

        [Fact]
        public void CheckAndEditFindDuplicatesMissingDocsAndSubjectMismatches()
        {
            Dictionary<string, string> first = Dbf.Valid(1), second = Dbf.Valid(2), third = Dbf.Valid(3);
            // A shared student number flags both records, and the third record loses its doc file.
            second["XH"] = first["XH"];
            string dbf = Ui.Files(1, first, second, third);
            File.Delete(Path.Combine(Path.GetDirectoryName(dbf), "doc", "p3.doc"));
            using (MainForm form = Ui.Open())
            {
                Ui.Check(form, dbf);
                Assert.Equal(new[] { "学号与其它记录重复", "学号与其它记录重复", "未找到对应的文件" + Path.GetDirectoryName(dbf) + "\\doc\\p3.doc" }, Ui.Column(form, "ColumnError"));
                Ui.PressRow(form, "ColumnEdit", 0);
                Assert.Equal("学号与其它记录重复", Ui.Field(form, "XH")["dgvMsg"].Value);
                Ui.Press(form, "btnReturn");
                Ui.PressRow(form, "ColumnEdit", 2);
                Assert.Equal("未找到对应的文件" + Path.GetDirectoryName(dbf) + "\\doc\\p3.doc", Ui.Field(form, "DOC_FILE")["dgvMsg"].Value);
            }

            Dictionary<string, string> bachelor = Dbf.Valid(1);
            // Type 3 wants Xkdm to equal the first four digits of Zydm, 080605; 0812 breaks that,
            // while Valid's 0806 keeps it.
            bachelor["Xkdm"] = "0812";
            dbf = Ui.Files(3, bachelor);
            using (MainForm form = Ui.Open())
            {
                Ui.Check(form, dbf);
                Assert.Equal("学科代码与专业代码的前四位不一致", Ui.Column(form, "ColumnError")[0]);
                Ui.PressRow(form, "ColumnEdit", 0);
                Assert.Equal("学科代码与专业代码的前四位不一致", Ui.Field(form, "Xkdm")["dgvMsg"].Value);
            }
        }
    }
}
