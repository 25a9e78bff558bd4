// Stand-in for the fund's report renderer and mail server: plain PDFs written from rows, and mails
// written as text files into the server's outbox folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace WelneNor.Server
{
    public partial class ApplicationMobile
    {
        /// <summary>A PDF of text lines under a title, 50 lines a page (Helvetica, WinAnsi text).</summary>
        protected static byte[] Pdf(string title, IEnumerable<string> lines)
        {
            var pages = lines.Select((l, i) => new { l, i }).GroupBy(x => x.i / 50, x => x.l).Select(g => g.ToList()).ToList();
            if (pages.Count == 0) pages.Add(new List<string>());
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var text = new StringBuilder("BT /F1 14 Tf 50 800 Td (" + Escape(title) + ") Tj /F1 10 Tf");
                foreach (var line in page) text.Append(" 0 -15 Td (" + Escape(line) + ") Tj");
                text.Append(" ET");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count);
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var latin = Encoding.GetEncoding(1252);
            var pdf = new MemoryStream();
            void Put(string s) { var b = latin.GetBytes(s); pdf.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++) { offsets.Add(pdf.Position); Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            var xref = pdf.Position;
            Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        /// <summary>A PDF listing the rows of every table of a DataSet, one "column: value" line a row.</summary>
        protected static byte[] Pdf(string title, DataSet ds) =>
            Pdf(title, ds.Tables.Cast<DataTable>().SelectMany(t => new[] { "[" + t.TableName + "]" }.Concat(
                t.Rows.Cast<DataRow>().Select(r => string.Join(" ; ", t.Columns.Cast<DataColumn>()
                    .Where(c => r[c] != DBNull.Value).Select(c => c.ColumnName + ": " + r[c]))))));

        static string Escape(string s) => (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\n", " ");

        /// <summary>Writes a mail into the outbox of the fund ($WELNENOR_HOME/server-outbox/&lt;fund&gt;) and returns its path.</summary>
        protected static string SendMail(string to, string subject, string body)
        {
            var home = Environment.GetEnvironmentVariable("WELNENOR_HOME")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/WelneNor");
            var folder = Directory.CreateDirectory(Path.Combine(home, "server-outbox", Fund)).FullName;
            var path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
            File.WriteAllText(path, "To: " + to + "\nSubject: " + subject + "\n\n" + body + "\n", Encoding.UTF8);
            return path;
        }
    }
}
