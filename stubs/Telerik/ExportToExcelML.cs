// Stand-in for Telerik's ExcelML export: writes a grid's columns and rows to an Excel 2003 XML
// (SpreadsheetML) workbook.
using System.Windows.Forms;
using System.Xml;

namespace Telerik.WinControls.UI.Export
{
    /// <summary>
    /// Telerik's enum also has ExportAsHidden, which writes a hidden column or row and marks it
    /// hidden; this stub has only these two values.
    /// </summary>
    public enum HiddenOption
    {
        ExportAlways,
        DoNotExport
    }

    public class ExportToExcelML
    {
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private readonly RadGridView grid;

        public ExportToExcelML(RadGridView grid)
        {
            this.grid = grid;
            SheetName = "Sheet1";
        }

        public HiddenOption HiddenColumnOption { get; set; }

        public HiddenOption HiddenRowOption { get; set; }

        public string SheetName { get; set; }

        public void RunExport(string fileName)
        {
            var settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", Ss);
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                w.WriteStartElement("Worksheet", Ss);
                w.WriteAttributeString("Name", Ss, SheetName);
                w.WriteStartElement("Table", Ss);
                w.WriteStartElement("Row", Ss);
                foreach (DataGridViewColumn column in ((DataGridView)grid).Columns)
                    if (Exported(column.Visible, HiddenColumnOption))
                        Cell(w, column.HeaderText);
                w.WriteEndElement();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (!Exported(row.Visible, HiddenRowOption))
                        continue;
                    w.WriteStartElement("Row", Ss);
                    foreach (DataGridViewColumn column in ((DataGridView)grid).Columns)
                        if (Exported(column.Visible, HiddenColumnOption))
                            Cell(w, row.Cells[column.Index].FormattedValue);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        private static bool Exported(bool visible, HiddenOption option)
        {
            return visible || option != HiddenOption.DoNotExport;
        }

        private static void Cell(XmlWriter w, object value)
        {
            w.WriteStartElement("Cell", Ss);
            w.WriteStartElement("Data", Ss);
            w.WriteAttributeString("Type", Ss, "String");
            w.WriteString(value == null ? "" : value.ToString());
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
