// Stand-in for the Stimulsoft report engine (Stimulsoft.Report.StiReport and
// Stimulsoft.Report.Dictionary.StiSqlDatabase). No renderer: Load reads the .mrt file's name,
// variables are kept by name, Print/Show open a small window listing the report's file, its
// databases and its variables, and ExportDocument writes that list into an RTF file.
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Dictionary
{
    public class StiSqlDatabase
    {
        public StiSqlDatabase(string name, string connectionString)
        {
            Name = name;
            ConnectionString = connectionString;
        }

        public string Name { get; set; }
        public string ConnectionString { get; set; }
    }

    public class StiDictionary
    {
        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();
    }
}

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();

        public string ReportFile { get; private set; }
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public bool IsCompiled { get; private set; }
        public bool IsRendered { get; private set; }

        public object this[string name]
        {
            get { object v; return variables.TryGetValue(name, out v) ? v : null; }
            set { variables[name] = value; }
        }

        public void Load(string path)
        {
            ReportFile = path;
        }

        public void Compile()
        {
            IsCompiled = true;
        }

        public void Render()
        {
            IsRendered = true;
        }

        /// <summary>The report's file, databases and variables, one a line.</summary>
        private List<string> Lines()
        {
            List<string> lines = new List<string> { "Report: " + ReportFile };
            foreach (StiSqlDatabase db in Dictionary.Databases)
                lines.Add("Database: " + db.Name);
            foreach (KeyValuePair<string, object> v in variables)
                lines.Add(v.Key + " = " + v.Value);
            return lines;
        }

        /// <summary>Writes the report's lines into an RTF file (the only format the program asks for).</summary>
        public void ExportDocument(StiExportFormat format, string path)
        {
            System.Text.StringBuilder rtf = new System.Text.StringBuilder("{\\rtf1\\ansi\\deff0 ");
            foreach (string line in Lines())
            {
                foreach (char c in line)
                    rtf.Append(c < 128 && c != '\\' && c != '{' && c != '}' ? c.ToString() : "\\u" + (short)c + "?");
                rtf.Append("\\par ");
            }
            System.IO.File.WriteAllText(path, rtf.Append("}").ToString());
        }

        public void Show()
        {
            using (Form f = new Form())
            {
                ListBox list = new ListBox();
                list.Dock = DockStyle.Fill;
                list.Items.AddRange(Lines().ToArray());
                f.Text = ReportFile;
                f.Name = "StiReport";
                f.Controls.Add(list);
                f.ShowDialog();
            }
        }

        public void Print(bool showPrintDialog)
        {
            Show();
        }
    }
}

namespace Stimulsoft.Report
{
    public enum StiExportFormat { Rtf }
}
