/*
 * Builds DBF files byte by byte for the tests to feed the form, and parses them back so the tests
 * can see what the form wrote. Write lays out the header, one 32-byte descriptor per column, a
 * terminator and padding, then fixed-width records. Read depends on that same layout and finds
 * columns by walking the descriptors from byte 32 until the terminator. Valid supplies a
 * dictionary holding every column any paper type uses, so one record serves all types; Write keeps
 * only the columns it is asked for.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace datachk.Tests
{
    /// <summary>
    /// Writes and reads the Visual FoxPro tables the tests use: a C(254) column per field, ROW_NO as
    /// I, text in code page 936.
    /// </summary>
    static class Dbf
    {
        static readonly Encoding Gbk = Encoding.GetEncoding(936);

        /// <summary>
        /// Gives the byte width of a column, which also decides its type: ROW_NO alone is a 4-byte
        /// integer, and every other column is 254-byte text.
        /// </summary>
        static int Width(string name)
        {
            return name.ToUpper() == "ROW_NO" ? 4 : 254;
        }

        public static void Write(string path, string[] names, IEnumerable<IDictionary<string, string>> rows)
        {
            List<IDictionary<string, string>> records = rows.ToList();
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(new byte[] { 0x30, 126, 1, 1 });
            writer.Write(records.Count);
            // Header length counts the 32-byte header, a 32-byte descriptor per column, the 0x0D
            // terminator and the 263 zero bytes written after it, so records start right after
            // them; with three columns it is 32 + 96 + 1 + 263 = 392.
            writer.Write((short)(32 + 32 * names.Length + 1 + 263));
            // Record length is one flag byte plus the column widths, e.g. two text columns and
            // ROW_NO give 1 + 254 + 254 + 4 = 513.
            writer.Write((short)(1 + names.Sum(Width)));
            writer.Write(new byte[20]);
            // Offsets start at 1 because byte 0 of each record holds the deletion flag.
            int offset = 1;
            foreach (string name in names)
            {
                byte[] field = new byte[32];
                Encoding.ASCII.GetBytes(name.ToUpper()).CopyTo(field, 0);
                field[11] = (byte)(Width(name) == 4 ? 'I' : 'C');
                BitConverter.GetBytes(offset).CopyTo(field, 12);
                field[16] = (byte)Width(name);
                writer.Write(field);
                offset += Width(name);
            }
            writer.Write((byte)0x0D);
            writer.Write(new byte[263]);
            foreach (IDictionary<string, string> record in records)
            {
                writer.Write((byte)' ');
                foreach (string name in names)
                {
                    // A column the record lacks is written blank.
                    string value = record.ContainsKey(name) ? record[name] : "";
                    // Text is padded to 254 characters and only the first 254 encoded bytes are
                    // kept, so a value such as 张三1, 5 bytes in code page 936, is followed by 249
                    // spaces.
                    writer.Write(Width(name) == 4 ? BitConverter.GetBytes(int.Parse(value)) : Gbk.GetBytes(value.PadRight(254)), 0, Width(name));
                }
            }
            writer.Write((byte)0x1A);
            File.WriteAllBytes(path, stream.ToArray());
        }

        /// <summary>Every record in the file, deleted or not; "*" tells whether it is flagged deleted.</summary>
        public static List<Dictionary<string, object>> Read(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            int headerLength = BitConverter.ToUInt16(data, 8);
            int recordLength = BitConverter.ToUInt16(data, 10);
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            for (int i = 0; i < BitConverter.ToInt32(data, 4); i++)
            {
                int at = headerLength + i * recordLength;
                Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // A record counts as deleted when its flag byte is '*'; Write always writes a
                // space there.
                row["*"] = data[at] == '*';
                at++;
                // Descriptors are 32 bytes each from offset 32, and the loop stops at the 0x0D
                // byte that Write puts after the last one.
                for (int field = 32; data[field] != 0x0D; field += 32)
                {
                    string name = Encoding.ASCII.GetString(data, field, 11).TrimEnd('\0');
                    // Text loses only its trailing spaces, so the padding vanishes but leading
                    // spaces survive.
                    row[name] = data[field + 11] == 'I' ? (object)BitConverter.ToInt32(data, at) : Gbk.GetString(data, at, data[field + 16]).TrimEnd();
                    at += data[field + 16];
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>A record of the paper type that passes every check; n tells records apart.</summary>
        public static Dictionary<string, string> Valid(int n)
        {
            // Dates are tied to the current year, so they keep the same distance behind it
            // whenever the tests run.
            int year = DateTime.Now.Year;
            Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "XH", "2020" + n.ToString("000") }, { "ZZXM", "张三" + n }, { "XB", "男" }, { "CSNY", "199001" },
                { "MZ", "汉族" }, { "LWTM", "论文题目" + n }, { "LWYWTM", "A title" }, { "KEY_CN", "关键字" },
                { "KEY_EN", "key" }, { "PAGES", "120" }, { "DOC_FILE", "p" + n + ".doc" }, { "PDF_FILE", "p" + n + ".pdf" },
                { "SCORE", "1" }, { "RXNY", (year - 5) + "09" }, { "LWDBRQ", (year - 2) + "0601" }, { "HXWRQ", (year - 2) + "0701" },
                { "YJXKM", "0812" }, { "YJXKMC", "计算机科学与技术" }, { "EJXKM", "081201" }, { "EJXKMC", "计算机系统结构" },
                { "YJFX", "并行计算" }, { "DYZZ", "3" }, { "DEZZ", "1" }, { "SCI", "2" }, { "EI", "1" }, { "SSCI", "0" },
                { "ISTP", "0" }, { "HZLS", "0" }, { "GBFS", "A" }, { "BKXX", "示例大学" }, { "SSXX", "示例大学" },
                { "ZZDW", "示例大学" }, { "ZZDZ", "示例路1号" }, { "ZZYB", "310000" }, { "ZZDH", "0571-1234567" },
                { "ZZZC", "讲师" }, { "ZZZW", "无" }, { "DSXM", "李四" }, { "DSCS", "196001" }, { "DSXB", "女" },
                { "DSXL", "研究生" }, { "DSXW", "博士" }, { "SFYS", "否" }, { "RBDNY", "200001" }, { "DSDH", "0571-7654321" },
                { "JZDWMC", "无" }, { "DSYJFX", "并行计算" }, { "XZZD", "1" }, { "ZDSS", "3" }, { "ZDBS", "2" },
                { "BYSS", "5" }, { "BYBS", "4" }, { "XXMC", "示例大学" }, { "XXDM", "10001" }, { "XXDZ", "示例路1号" },
                { "YZBM", "310000" }, { "LXR", "王五" }, { "LXDH", "0571-1111111" }, { "CZDH", "0571-2222222" },
                { "SJHM", "13800000000" }, { "DZXX", "a@example.edu" }, { "BZ", "" }, { "ROW_NO", n.ToString() },
                { "Xkdm", "0806" }, { "Xkmc", "电气信息类" }, { "Zydm", "080605" }, { "Zymc", "计算机科学与技术" },
                { "Zybz", "" }, { "tjsypx", "1" }, { "Zszy", "否" }, { "Dwdm", "10001" }, { "Dwmc", "示例大学" },
                { "Yxsmc", "计算机学院" }, { "Xm", "张三" + n }, { "Lwmc", "论文题目" + n }
            };
            return row;
        }
    }
}
