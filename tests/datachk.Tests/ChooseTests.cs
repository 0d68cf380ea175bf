/*
 * Drives the main form's two choose buttons and checks what the form shows afterwards. A DBF file
 * named by the expected pattern fills the file box and the type and school-code labels. A misnamed
 * one raises one message and leaves them empty. A chosen folder lands in the PDF box.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace datachk.Tests
{
    public class ChooseTests
    {
        [Fact]
        public void DbfNameGivesPaperTypeAndSchoolCode()
        {
            // Only the name matters here: the file is created empty and choosing it still
            // succeeds.
            string file = Path.Combine(Ui.TempFolder(), "YBPS10001.dbf");
            System.IO.File.WriteAllBytes(file, new byte[0]);
            using (MainForm form = Ui.Open())
            {
                Assert.Empty(Ui.Press(form, "btnDBF", Ui.File(file)));
                Assert.Equal("优秀博士论文", Ui.Get<Label>(form, "labelTypeValue").Text);
                Assert.Equal("10001", Ui.Get<Label>(form, "labelCodeValue").Text);
                Assert.Equal(file, Ui.Get<TextBox>(form, "textBoxDBF").Text);
            }
        }

        /// <summary>
        /// Each name breaks the accepted YBPS10001.dbf pattern once: a letter among the digits,
        /// another prefix, or six digits instead of five.
        /// </summary>
        [Theory]
        [InlineData("YBPS1000A.dbf")]
        [InlineData("ABCD10001.dbf")]
        [InlineData("YBPS100012.dbf")]
        public void WrongDbfNameIsRefused(string name)
        {
            string file = Path.Combine(Ui.TempFolder(), name);
            System.IO.File.WriteAllBytes(file, new byte[0]);
            using (MainForm form = Ui.Open())
            {
                string message = Assert.Single(Ui.Press(form, "btnDBF", Ui.File(file), Ui.Reply(DialogResult.OK)));
                Assert.StartsWith("文件名称不正确", message);
                Assert.Equal("", Ui.Get<TextBox>(form, "textBoxDBF").Text);
                Assert.Equal("", Ui.Get<Label>(form, "labelTypeValue").Text);
            }
        }

        [Fact]
        public void ChosenFolderShowsInItsBox()
        {
            string folder = Ui.TempFolder();
            using (MainForm form = Ui.Open())
            {
                Assert.Empty(Ui.Press(form, "btnPDF", Ui.Folder(folder)));
                Assert.Equal(folder, Ui.Get<TextBox>(form, "textBoxPDF").Text);
            }
        }
    }
}
