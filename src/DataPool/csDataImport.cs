/*
 * Loads a comma-separated UTF-8 file into a DataTable whose column names come from the trimmed
 * first line, for lookups by row and field.
 */
using System.Data;
using System.IO;
using System.Text;

namespace DataPool
{
    /// <summary>
    /// 从数据文件读入的表：首行为字段名，以后每行一条记录，字段以逗号分隔。
    /// </summary>
    public class csDataImport
    {
        public readonly DataTable Table = new DataTable();

        public csDataImport(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
            foreach (string field in lines[0].Split(','))
                Table.Columns.Add(field.Trim());
            for (int i = 1; i < lines.Length; i++)
                if (lines[i].Trim() != "")
                    Table.Rows.Add(lines[i].Split(','));
        }

        public int RowCount
        {
            get { return Table.Rows.Count; }
        }

        /// <summary>第 row 条记录的 field 字段。</summary>
        public string GetFieldByNames(string field, int row)
        {
            return Table.Rows[row][field].ToString().Trim();
        }
    }
}
