// Stand-in for System.Data.OleDb with the Visual FoxPro OLE DB provider (VFPOLEDB), for building
// off Windows: there System.Data.OleDb is not implemented and the provider does not exist. It runs
// the statements datachk sends on the .dbf files of the Data Source folder, and holds only the
// members datachk calls. src/datachk.csproj compiles it in only when not building on Windows.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message)
        {
            Source = "Microsoft OLE DB Provider for Visual FoxPro";
        }
    }

    public class OleDbTransaction
    {
    }

    public class OleDbDataReader
    {
        /// <summary>
        /// Does nothing, and this stub reader has no rows or Read method: ExecuteReader runs the
        /// select only for its errors, while the real reader returns the rows.
        /// </summary>
        public void Close()
        {
        }
    }

    public class OleDbConnection
    {
        readonly string folder;
        bool open;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source value is used, as the folder of .dbf files; Provider and every
            // other keyword are ignored, where the real class loads the named provider.
            folder = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public void Open()
        {
            if (open) throw new InvalidOperationException("The connection is already open.");
            if (!Directory.Exists(folder)) throw new OleDbException("Invalid path or file name: " + folder);
            open = true;
        }

        public void Close()
        {
            open = false;
        }

        internal DbfTable Table(string name)
        {
            if (!open) throw new InvalidOperationException("The connection is not open.");
            return new DbfTable(folder, name);
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void Clear()
        {
            Values.Clear();
        }

        // The provider binds parameters by position, to the "?" marks in order; the name is not used.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            Select(new DataTable());
            return new OleDbDataReader();
        }

        /// <summary>Runs delete, pack, insert or update; returns the number of records it touched.</summary>
        public int ExecuteNonQuery()
        {
            string sql = CommandText.Trim().TrimEnd(';');
            Match m;
            if ((m = Regex.Match(sql, @"^delete from (\w+)(?: where (.+))?$", RegexOptions.IgnoreCase)).Success)
            {
                DbfTable table = Connection.Table(m.Groups[1].Value);
                List<byte[]> records = table.Find(m.Groups[2].Value);
                records.ForEach(r => r[0] = (byte)'*');
                table.Save();
                return records.Count;
            }
            if ((m = Regex.Match(sql, @"^pack (\w+)$", RegexOptions.IgnoreCase)).Success)
            {
                DbfTable table = Connection.Table(m.Groups[1].Value);
                int count = table.Records.RemoveAll(r => r[0] == '*');
                table.Save();
                return count;
            }
            if ((m = Regex.Match(sql, @"^insert into (\w+) \((.+)\) values\((.+)\)$", RegexOptions.IgnoreCase)).Success)
            {
                DbfTable table = Connection.Table(m.Groups[1].Value);
                byte[] record = Enumerable.Repeat((byte)' ', table.RecordLength).ToArray();
                table.Fields.ForEach(f => table.Set(record, f, DBNull.Value));
                // The values list is not parsed: each listed column takes the parameter at the
                // same position, so literals written in values(...) are dropped, unlike the real
                // provider, which evaluates them.
                Assign(table, record, m.Groups[2].Value.Split(','));
                table.Records.Add(record);
                table.Save();
                return 1;
            }
            if ((m = Regex.Match(sql, @"^update (\w+) set (.+) where (.+)$", RegexOptions.IgnoreCase)).Success)
            {
                DbfTable table = Connection.Table(m.Groups[1].Value);
                // Only the column names of the set list are kept and filled from the parameters in
                // order; the where clause binds no parameter, so a '?' there is compared as
                // literal text, unlike the real provider.
                string[] columns = m.Groups[2].Value.Split(',').Select(a => a.Split('=')[0]).ToArray();
                List<byte[]> records = table.Find(m.Groups[3].Value);
                records.ForEach(r => Assign(table, r, columns));
                table.Save();
                return records.Count;
            }
            throw new OleDbException("Command contains unrecognized phrase/keyword.");
        }

        void Assign(DbfTable table, byte[] record, string[] columns)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                table.Set(record, table.Field(columns[i]), Parameters.Values[i]);
            }
        }

        /// <summary>Runs "select columns from table [where a=b] [order by column]" into the DataTable.</summary>
        internal int Select(DataTable into)
        {
            // Only one a=b test in where and one order by column are read; the real provider takes
            // full Visual FoxPro SQL.
            Match m = Regex.Match(CommandText.Trim(), @"^select (.+?) from (\w+)(?: where (.+?))?(?: order by (\w+))?$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new OleDbException("Command contains unrecognized phrase/keyword.");
            DbfTable table = Connection.Table(m.Groups[2].Value);
            DbfField[] fields = m.Groups[1].Value.Split(',').Select(table.Field).ToArray();
            IEnumerable<byte[]> records = table.Find(m.Groups[3].Value);
            if (m.Groups[4].Success)
            {
                DbfField key = table.Field(m.Groups[4].Value);
                records = records.OrderBy(r => table.Get(r, key));
            }
            foreach (DbfField f in fields.Where(f => !into.Columns.Contains(f.Name)))
            {
                into.Columns.Add(f.Name, f.Type == 'I' ? typeof(int) : f.Type == 'N' ? typeof(decimal) : typeof(string));
            }
            int count = 0;
            foreach (byte[] record in records)
            {
                into.LoadDataRow(fields.Select(f => table.Get(record, f)).ToArray(), true);
                count++;
            }
            return count;
        }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            select = new OleDbCommand { CommandText = selectCommandText, Connection = selectConnection };
        }

        /// <summary>Adds the rows to the DataSet's table of that name, which it makes when missing.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            return select.Select(dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable));
        }
    }

    class DbfField
    {
        public string Name;
        public char Type;
        public int Offset;
        public int Length;
        public int Decimals;
    }

    /// <summary>
    /// One dBASE / Visual FoxPro table file, read whole: header, 32-byte field descriptors ending
    /// in 0x0D, then records that each start with a deletion flag (' ' or '*'), then 0x1A. Text is
    /// in code page 936. Save writes it back whole.
    /// </summary>
    class DbfTable
    {
        static readonly Encoding Text = Encoding.GetEncoding(936);
        readonly string path;
        readonly byte[] header;
        public readonly int RecordLength;
        public readonly List<DbfField> Fields = new List<DbfField>();
        public readonly List<byte[]> Records = new List<byte[]>();

        public DbfTable(string folder, string name)
        {
            path = Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ".dbf", StringComparison.OrdinalIgnoreCase));
            if (path == null) throw new OleDbException("File '" + name + ".dbf' does not exist.");
            byte[] data = File.ReadAllBytes(path);
            int count = BitConverter.ToInt32(data, 4);
            int headerLength = BitConverter.ToUInt16(data, 8);
            RecordLength = BitConverter.ToUInt16(data, 10);
            header = data.Take(headerLength).ToArray();
            for (int at = 32, offset = 1; data[at] != 0x0D; at += 32)
            {
                DbfField field = new DbfField { Name = Encoding.ASCII.GetString(data, at, 11).TrimEnd('\0').ToLower(), Type = (char)data[at + 11], Offset = offset, Length = data[at + 16], Decimals = data[at + 17] };
                Fields.Add(field);
                offset += field.Length;
            }
            for (int i = 0; i < count; i++)
            {
                Records.Add(data.Skip(headerLength + i * RecordLength).Take(RecordLength).ToArray());
            }
        }

        public DbfField Field(string name)
        {
            DbfField field = Fields.FirstOrDefault(f => f.Name == name.Trim().ToLower());
            if (field == null) throw new OleDbException("SQL: Column '" + name.Trim().ToUpper() + "' is not found.");
            return field;
        }

        /// <summary>The records that are not deleted and meet "a=b", where each side is a column or a literal.</summary>
        public List<byte[]> Find(string where)
        {
            string[] sides = where.Split('=');
            return Records.Where(r => r[0] != '*' && (where == "" || Side(r, sides[0]) == Side(r, sides[1]))).ToList();
        }

        string Side(byte[] record, string side)
        {
            DbfField field = Fields.FirstOrDefault(f => f.Name == side.Trim().ToLower());
            return field == null ? side.Trim().Trim('\'', '"') : Get(record, field).ToString();
        }

        public object Get(byte[] record, DbfField field)
        {
            string text = Text.GetString(record, field.Offset, field.Length);
            switch (field.Type)
            {
                case 'I':
                    return BitConverter.ToInt32(record, field.Offset);
                case 'N':
                    return text.Trim() == "" ? DBNull.Value : (object)decimal.Parse(text, CultureInfo.InvariantCulture);
                default:
                    return text.TrimEnd();
            }
        }

        public void Set(byte[] record, DbfField field, object value)
        {
            byte[] bytes;
            switch (field.Type)
            {
                case 'I':
                    bytes = BitConverter.GetBytes(value == DBNull.Value ? 0 : Convert.ToInt32(value));
                    break;
                case 'N':
                    string number = value == DBNull.Value || value.ToString() == "" ? "" : Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("F" + field.Decimals, CultureInfo.InvariantCulture);
                    bytes = Encoding.ASCII.GetBytes(number.PadLeft(field.Length));
                    break;
                default:
                    bytes = Text.GetBytes(value.ToString().PadRight(field.Length));
                    break;
            }
            Array.Copy(bytes, 0, record, field.Offset, field.Length);
        }

        public void Save()
        {
            DateTime today = DateTime.Today;
            header[1] = (byte)(today.Year - 1900);
            header[2] = (byte)today.Month;
            header[3] = (byte)today.Day;
            BitConverter.GetBytes(Records.Count).CopyTo(header, 4);
            using (FileStream file = File.Create(path))
            {
                file.Write(header, 0, header.Length);
                Records.ForEach(r => file.Write(r, 0, r.Length));
                file.WriteByte(0x1A);
            }
        }
    }
}
