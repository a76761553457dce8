// Plain stand-in for the report engine: writes lines of text as a PDF 1.4 file in Helvetica, on
// A4 pages, wrapping long lines and starting a new page when one is full.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PdfWriter
    {
        internal const float TitleSize = 14, HeadingSize = 11, TextSize = 8;
        private const float PageWidth = 595, PageHeight = 842, Margin = 40, Indent = 12;

        /// <summary>A line of text and its font size.</summary>
        internal class Line
        {
            internal readonly string Text;
            internal readonly float Size;
            internal Line(string text, float size) { Text = text; Size = size; }
        }

        // Helvetica glyph widths (1/1000 em) of the characters 32 to 126.
        private static readonly int[] Widths = {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 278, 278, 584, 584, 584, 556,
            1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556,
            333, 556, 556, 500, 556, 556, 278, 556, 556, 222, 222, 500, 222, 833, 556, 556,
            556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584 };

        /// <summary>
        /// Returns the PDF bytes of the lines, titled with the given title.
        /// </summary>
        internal static byte[] Write(string title, List<Line> lines)
        {
            // Lays the lines out on pages: each page is the text of its content stream.
            List<StringBuilder> pages = new List<StringBuilder>();
            StringBuilder page = null;
            float y = 0;
            foreach (Line line in lines)
            {
                float leading = line.Size * 1.3f;
                bool first = true;
                foreach (string part in Wrap(Clean(line.Text), line.Size))
                {
                    if (page == null || y - leading < Margin)
                    {
                        page = new StringBuilder();
                        pages.Add(page);
                        y = PageHeight - Margin;
                    }
                    y -= leading;
                    page.Append("BT /F1 ").Append(Number(line.Size)).Append(" Tf ")
                        .Append(Number(first ? Margin : Margin + Indent)).Append(' ').Append(Number(y))
                        .Append(" Td (").Append(Escape(part)).Append(") Tj ET\n");
                    first = false;
                }
            }

            MemoryStream output = new MemoryStream();
            List<long> offsets = new List<long>();
            int objects = 4 + 2 * pages.Count;
            Put(output, "%PDF-1.4\n");
            output.Write(new byte[] { (byte)'%', 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' }, 0, 6);

            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append(5 + 2 * i).Append(" 0 R ");
            Object(output, offsets, "<< /Type /Catalog /Pages 2 0 R >>");
            Object(output, offsets, "<< /Type /Pages /Kids [ " + kids + "] /Count " + pages.Count + " >>");
            Object(output, offsets, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            Object(output, offsets, "<< /Title (" + Escape(Clean(title)) + ") >>");
            for (int i = 0; i < pages.Count; i++)
            {
                Object(output, offsets, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Number(PageWidth) + " " + Number(PageHeight)
                    + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                byte[] content = Bytes(pages[i].ToString());
                Object(output, offsets, "<< /Length " + content.Length + " >>\nstream\n", content, "\nendstream");
            }

            long xref = output.Position;
            StringBuilder table = new StringBuilder();
            table.Append("xref\n0 ").Append(objects + 1).Append("\n0000000000 65535 f \n");
            foreach (long offset in offsets) table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size ").Append(objects + 1).Append(" /Root 1 0 R /Info 4 0 R >>\nstartxref\n")
                .Append(xref).Append("\n%%EOF\n");
            Put(output, table.ToString());
            return output.ToArray();
        }

        // Writes the next numbered object, remembering where it starts for the cross-reference table.
        private static void Object(MemoryStream output, List<long> offsets, string head, byte[] body = null, string tail = "")
        {
            offsets.Add(output.Position);
            Put(output, offsets.Count + " 0 obj\n" + head);
            if (body != null) output.Write(body, 0, body.Length);
            Put(output, tail + "\nendobj\n");
        }

        // Splits text into pieces that fit the line width, at a space where there is one.
        private static List<string> Wrap(string text, float size)
        {
            List<string> parts = new List<string>();
            float limit = (PageWidth - 2 * Margin) * 1000 / size;
            int start = 0;
            while (true)
            {
                float room = parts.Count == 0 ? limit : limit - Indent * 1000 / size;
                float width = 0;
                int end = start, space = -1;
                while (end < text.Length && width + Width(text[end]) <= room)
                {
                    if (text[end] == ' ') space = end;
                    width += Width(text[end]);
                    end++;
                }
                if (end < text.Length && space > start) end = space;
                if (end == start && end < text.Length) end++;
                parts.Add(text.Substring(start, end - start));
                start = end;
                while (start < text.Length && text[start] == ' ') start++;
                if (start >= text.Length) return parts;
            }
        }

        private static int Width(char c)
        {
            return c >= 32 && c <= 126 ? Widths[c - 32] : 1000;
        }

        // Keeps the characters that WinAnsiEncoding and Latin-1 share; control characters become
        // spaces and the rest question marks.
        private static string Clean(string text)
        {
            StringBuilder clean = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c < 32) clean.Append(' ');
                else if ((c >= 127 && c < 160) || c > 255) clean.Append('?');
                else clean.Append(c);
            }
            return clean.ToString();
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static string Number(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        // One byte per character: the text is already limited to Latin-1.
        private static byte[] Bytes(string text)
        {
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++) bytes[i] = (byte)text[i];
            return bytes;
        }

        private static void Put(MemoryStream output, string text)
        {
            byte[] bytes = Bytes(text);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
