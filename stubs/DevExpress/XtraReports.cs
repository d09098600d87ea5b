// Stand-in for DevExpress XtraReports (not served), built on Windows Forms' runtime: an XtraReport
// reads a small XML layout file (see LoadLayout), fills its labels from its parameters and the rows of
// its DataSource, and writes them as a plain PDF 1.4 document (Helvetica, A4 pages) of its own making.
//
// Layout file (this stand-in's own format):
//   <Report>
//     <Parameters> <Parameter Name="pProjectName" Value="(optional default)" /> ... </Parameters>
//     <ReportHeader> ... </ReportHeader>   printed once at the top
//     <Detail> ... </Detail>               printed once for each data row
//     <ReportFooter> ... </ReportFooter>   printed once at the end
//   </Report>
// A band holds <Label Text="..." X="0" FontSize="10" Bold="false" /> lines and <Line> elements whose
// <Label>s share one line (each at its X, in points from the left margin), and <Space Height="10" />
// gaps. In Text, [name] is replaced by the parameter of that name, or else by the current data row's
// column of that name.
// Without a <Detail> band every row is printed with all its columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; } = "";
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        // The parameter of that name, or null.
        public Parameter this[string name]
        {
            get
            {
                foreach (Parameter p in this) if (p.Name == name) return p;
                return null;
            }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    public class XtraReport : Component
    {
        private XmlElement layout;

        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        // Reads the layout file; its <Parameter> entries become this report's Parameters.
        public void LoadLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            using (FileStream fs = File.OpenRead(fileName))
                doc.Load(fs);
            layout = doc.DocumentElement;
            Parameters.Clear();
            foreach (XmlElement p in layout.SelectNodes("Parameters/Parameter"))
                Parameters.Add(new Parameter { Name = p.GetAttribute("Name"), Value = p.GetAttribute("Value") });
        }

        public void ExportToPdf(string path)
        {
            PdfWriter pdf = new PdfWriter();
            DataTable table = GetTable();
            XmlElement detail = layout == null ? null : layout["Detail"];

            PrintBand(pdf, layout == null ? null : layout["ReportHeader"], null);
            if (table != null)
            {
                if (detail == null)
                {
                    List<string> names = new List<string>();
                    foreach (DataColumn c in table.Columns) names.Add(c.ColumnName);
                    pdf.AddLine(new[] { new PdfText(0, string.Join("  |  ", names), 10, true) });
                }
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (detail != null)
                        PrintBand(pdf, detail, row);
                    else
                    {
                        List<string> values = new List<string>();
                        foreach (object v in row.ItemArray) values.Add(Convert.ToString(v, CultureInfo.CurrentCulture));
                        pdf.AddLine(new[] { new PdfText(0, string.Join("  |  ", values), 10, false) });
                    }
                }
            }
            PrintBand(pdf, layout == null ? null : layout["ReportFooter"], null);
            using (FileStream fs = File.Create(path))
                pdf.Save(fs);
        }

        // The table the DataSource names: a DataTable, a DataView's table, or a DataSet's first table.
        private DataTable GetTable()
        {
            if (DataSource is DataTable) return (DataTable)DataSource;
            if (DataSource is DataView) return ((DataView)DataSource).ToTable();
            DataSet ds = DataSource as DataSet;
            if (ds == null || ds.Tables.Count == 0) return null;
            return ds.Tables[0];
        }

        private void PrintBand(PdfWriter pdf, XmlElement band, DataRow row)
        {
            if (band == null) return;
            foreach (XmlNode n in band.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null) continue;
                if (e.Name == "Label")
                {
                    PdfText t = TextOf(e, row);
                    foreach (string line in t.Text.Replace("\r\n", "\n").Split('\n'))
                        foreach (string part in pdf.Wrap(line, t.Size, t.X))
                            pdf.AddLine(new[] { new PdfText(t.X, part, t.Size, t.Bold) });
                }
                else if (e.Name == "Line")
                {
                    List<PdfText> parts = new List<PdfText>();
                    foreach (XmlElement l in e.SelectNodes("Label"))
                    {
                        PdfText t = TextOf(l, row);
                        t.Text = t.Text.Replace("\r", " ").Replace("\n", " ");
                        parts.Add(t);
                    }
                    pdf.AddLine(parts.ToArray());
                }
                else if (e.Name == "Space")
                    pdf.AddSpace(Number(e.GetAttribute("Height"), 10));
            }
        }

        private PdfText TextOf(XmlElement label, DataRow row)
        {
            string text = Regex.Replace(label.GetAttribute("Text"), @"\[([^\]]+)\]", m =>
            {
                string name = m.Groups[1].Value;
                Parameter p = Parameters[name];
                if (p != null) return Convert.ToString(p.Value, CultureInfo.CurrentCulture);
                if (row != null && row.Table.Columns.Contains(name)) return Convert.ToString(row[name], CultureInfo.CurrentCulture);
                return m.Value;
            });
            return new PdfText(Number(label.GetAttribute("X"), 0), text, Number(label.GetAttribute("FontSize"), 10),
                label.GetAttribute("Bold").Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        private static float Number(string s, float fallback)
        {
            float f;
            return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : fallback;
        }
    }

    internal class PdfText
    {
        public PdfText(float x, string text, float size, bool bold) { X = x; Text = text ?? ""; Size = size; Bold = bold; }
        public float X;
        public string Text;
        public float Size;
        public bool Bold;
    }

    // Lays text lines out top-down on A4 pages and writes them as a PDF 1.4 file.
    internal class PdfWriter
    {
        private const float PageWidth = 595, PageHeight = 842, Margin = 50;
        private readonly List<StringBuilder> pages = new List<StringBuilder>();
        private float y;

        public PdfWriter() { NewPage(); }

        private void NewPage()
        {
            pages.Add(new StringBuilder());
            y = PageHeight - Margin;
        }

        public void AddSpace(float height)
        {
            y -= height;
            if (y < Margin) NewPage();
        }

        public void AddLine(PdfText[] parts)
        {
            float size = 10;
            foreach (PdfText p in parts) size = Math.Max(size, p.Size);
            float lineHeight = size * 1.3f;
            if (y - lineHeight < Margin) NewPage();
            y -= lineHeight;
            StringBuilder sb = pages[pages.Count - 1];
            foreach (PdfText p in parts)
            {
                sb.Append("BT /").Append(p.Bold ? "F2 " : "F1 ").Append(F(p.Size)).Append(" Tf ");
                sb.Append(F(Margin + p.X)).Append(' ').Append(F(y)).Append(" Td (").Append(Escape(p.Text)).Append(") Tj ET\n");
            }
        }

        // Splits a line at spaces so that it fits between X and the right margin (Helvetica widths
        // taken as about half the font size).
        public IEnumerable<string> Wrap(string line, float size, float x)
        {
            int max = Math.Max(10, (int)((PageWidth - 2 * Margin - x) / (size * 0.5f)));
            while (line.Length > max)
            {
                int cut = line.LastIndexOf(' ', max);
                if (cut <= 0) cut = max;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }

        private static string F(float v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        // A PDF string literal in WinAnsi: ( ) \ escaped, non-ASCII Latin-1 characters as octal, others '?'.
        private static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c >= 32 && c < 127) sb.Append(c);
                else if (c >= 160 && c < 256) sb.Append('\\').Append(Convert.ToString(c, 8).PadLeft(3, '0'));
                else if (c == '\t') sb.Append(' ');
                else sb.Append('?');
            }
            return sb.ToString();
        }

        public void Save(Stream stream)
        {
            // Objects: 1 catalog, 2 page tree, 3 Helvetica, 4 Helvetica-Bold, then per page its page and its content.
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append(5 + 2 * i).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages.Count; i++)
            {
                string content = pages[i].ToString();
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(PageWidth) + " " + F(PageHeight) + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(content) + " >>\nstream\n" + content + "endstream");
            }

            MemoryStream ms = new MemoryStream();
            List<long> offsets = new List<long>();
            Write(ms, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(ms.Position);
                Write(ms, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            StringBuilder sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            Write(ms, sb.ToString());
            ms.WriteTo(stream);
        }

        private static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
    }
}
