using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace datachk.Tests
{
    /// <summary>
    /// Drives MainForm as a user would: presses its buttons and answers the dialogs they open.
    /// </summary>
    static class Ui
    {
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Makes a folder with the DBF of the paper type (1 YBPS, 2 YSPS, 3 YXPS, school 10001) and
        /// the doc and pdf files its rows name; returns the DBF's path.
        /// </summary>
        public static string Files(int type, params Dictionary<string, string>[] rows)
        {
            string folder = TempFolder();
            Directory.CreateDirectory(Path.Combine(folder, "doc"));
            Directory.CreateDirectory(Path.Combine(folder, "pdf"));
            foreach (Dictionary<string, string> row in rows)
            {
                System.IO.File.WriteAllText(Path.Combine(folder, "doc", row["DOC_FILE"]), "");
                System.IO.File.WriteAllText(Path.Combine(folder, "pdf", row["PDF_FILE"]), "");
            }
            string dbf = Path.Combine(folder, Papers.FileNameList[type - 1] + "10001.dbf");
            Dbf.Write(dbf, new Papers(type).FieldNameList, rows);
            return dbf;
        }

        /// <summary>Picks the DBF file and its folder, then runs the check with the given answers.</summary>
        public static List<string> Check(MainForm form, string dbf, params Action<Form>[] answers)
        {
            Press(form, "btnDBF", File(dbf));
            Press(form, "btnPDF", Folder(Path.GetDirectoryName(dbf)));
            return Press(form, "btnCheck", answers);
        }

        /// <summary>Presses a list row's 修改 or 删除 button (column ColumnEdit or ColumnDel).</summary>
        public static List<string> PressRow(MainForm form, string column, int row, params Action<Form>[] answers)
        {
            DataGridView list = Get<DataGridView>(form, "dgvList");
            DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(list.Columns[column].Index, row);
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            return Run(() => click.Invoke(list, new object[] { args }), answers);
        }

        /// <summary>The edit panel's row of the field, whose cells are dgvValue and dgvMsg.</summary>
        public static DataGridViewCellCollection Field(MainForm form, string name)
        {
            return Get<DataGridView>(form, "dgvEdit").Rows.Cast<DataGridViewRow>()
                .First(r => string.Equals((string)r.Cells["dgvFieldName"].Value, name, StringComparison.OrdinalIgnoreCase)).Cells;
        }

        /// <summary>The values of a column of the list, dgvList, top to bottom.</summary>
        public static List<string> Column(MainForm form, string column)
        {
            return Get<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToList();
        }

        public static T Get<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Presses the button and answers, in turn, each dialog it opens. Returns the text of every
        /// message box shown; a dialog with no answer left is cancelled and noted as "(unanswered)".
        /// </summary>
        public static List<string> Press(MainForm form, string button, params Action<Form>[] answers)
        {
            return Run(() => Get<Button>(form, button).PerformClick(), answers);
        }

        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !handled.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                handled.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    seen.Add((string)text.GetValue(dialog));
                }
                if (left.Count == 0)
                {
                    seen.Add("(unanswered)");
                    dialog.DialogResult = DialogResult.Cancel;
                    return;
                }
                left.Dequeue()(dialog);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>Types the path into the open-file dialog's File name box and presses Open.</summary>
        public static Action<Form> File(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Walks the folder browser's tree from My Computer down to the path and presses OK.</summary>
        public static Action<Form> Folder(string path)
        {
            return dialog =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().First();
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => (n.Tag as string) == "/");
                string current = "";
                foreach (string part in path.Trim('/').Split('/'))
                {
                    node.Expand();
                    current += "/" + part;
                    node = node.Nodes.Cast<TreeNode>().First(n => (n.Tag as string) == current);
                }
                tree.SelectedNode = node;
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
        }
    }
}
