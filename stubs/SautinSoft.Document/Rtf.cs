// Part of the SautinSoft.Document stand-in (see Document.cs): RTF in and out, and the text PDFs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SautinSoft.Document.Drawing;

namespace SautinSoft.Document
{
    /// <summary>Reads the text, paragraphs (\par), sections (\sect) and MERGEFIELD fields of an RTF file.</summary>
    internal static class RtfReader
    {
        /// <summary>
        /// Any group opened by one of these words is dropped with all its nested groups, so fonts,
        /// pictures, headers and footers never reach the document in this stub; SautinSoft.Document
        /// loads them.
        /// </summary>
        private static readonly HashSet<string> Skipped = new HashSet<string> { "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "listtable", "listoverridetable" };

        public static DocumentCore Read(string rtf)
        {
            var doc = new DocumentCore();
            var section = new Section(doc);
            var paragraph = new Paragraph(doc);
            var text = new StringBuilder();
            // per group: skipped, field instruction, field result
            var groups = new Stack<(bool skip, bool instruction, bool result)>();
            var state = (skip: false, instruction: false, result: false);
            var instructionText = new StringBuilder();
            int ucSkip = 0;
            bool ignorable = false;

            void Flush()
            {
                if (text.Length > 0) paragraph.Inlines.Add(new Run(doc, text.ToString()));
                text.Clear();
            }
            void Append(string s)
            {
                if (state.skip || state.result) return;
                if (state.instruction) instructionText.Append(s);
                else text.Append(s);
            }

            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { groups.Push(state); continue; }
                if (c == '}')
                {
                    if (state.instruction && !groups.Peek().instruction)
                    {
                        Match m = Regex.Match(instructionText.ToString(), @"MERGEFIELD\s+""?([^""\\]+?)""?\s*(\\|$)");
                        if (m.Success)
                        {
                            Flush();
                            paragraph.Inlines.Add(new Field(doc, m.Groups[1].Value.Trim()));
                        }
                        instructionText.Clear();
                    }
                    state = groups.Count > 0 ? groups.Pop() : state;
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (ucSkip > 0) ucSkip--; else Append(c.ToString()); continue; }

                char next = i + 1 < rtf.Length ? rtf[i + 1] : ' ';
                if (next == '\\' || next == '{' || next == '}') { Append(next.ToString()); i++; continue; }
                if (next == '\'')
                {
                    Append(Encoding.Default.GetString(new[] { Convert.ToByte(rtf.Substring(i + 2, 2), 16) }));
                    i += 3;
                    continue;
                }
                if (next == '*') { ignorable = true; i++; continue; }
                Match word = Regex.Match(rtf.Substring(i + 1, Math.Min(40, rtf.Length - i - 1)), @"^([a-zA-Z]+)(-?\d+)? ?");
                if (!word.Success) { i++; continue; }
                i += word.Length;
                if (ignorable && word.Groups[1].Value != "fldinst") state.skip = true;
                ignorable = false;
                switch (word.Groups[1].Value)
                {
                    case "fldinst": state.instruction = true; break;
                    // A field's result text is dropped and only a MERGEFIELD name is kept, as a
                    // Field; other fields vanish. SautinSoft.Document keeps fields and their
                    // results when it loads RTF.
                    case "fldrslt": state.result = true; break;
                    case "par": if (!state.skip) { Flush(); section.Blocks.Add(paragraph); paragraph = new Paragraph(doc); } break;
                    case "sect": if (!state.skip) { Flush(); section.Blocks.Add(paragraph); doc.Sections.Add(section); section = new Section(doc); paragraph = new Paragraph(doc); } break;
                    case "tab": Append("\t"); break;
                    case "u": Append(((char)(short)int.Parse(word.Groups[2].Value)).ToString()); ucSkip = 1; break;
                    default:
                        if (Skipped.Contains(word.Groups[1].Value)) state.skip = true;
                        break;
                }
            }
            Flush();
            if (paragraph.Inlines.Count > 0) section.Blocks.Add(paragraph);
            doc.Sections.Add(section);
            return doc;
        }
    }

    /// <summary>Writes the document as RTF: paragraphs, sections, fields left unmerged, pictures.</summary>
    internal static class RtfWriter
    {
        public static string Write(DocumentCore doc)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}" + "\n");
            for (int s = 0; s < doc.Sections.Count; s++)
            {
                if (s > 0) rtf.Append(@"\sect" + "\n");
                rtf.Append(@"\sectd ");
                foreach (Paragraph p in doc.Sections[s].Blocks.OfType<Paragraph>())
                {
                    rtf.Append(@"\pard ");
                    foreach (Inline inline in p.Inlines)
                    {
                        if (inline is Field f)
                            rtf.Append(@"{\field{\*\fldinst MERGEFIELD " + Escape(f.Name) + @"}{\fldrslt " + Escape(f.Text) + "}}");
                        else if (inline is Picture pic)
                            rtf.Append(@"{\pict" + (pic.IsJpeg ? @"\jpegblip" : @"\pngblip") + @"\picwgoal" + (int)(pic.Layout.Size.Width * 20) +
                                @"\pichgoal" + (int)(pic.Layout.Size.Height * 20) + " " + BitConverter.ToString(pic.Data).Replace("-", "") + "}");
                        else
                            rtf.Append(Escape(inline.Text));
                    }
                    rtf.Append(@"\par" + "\n");
                }
            }
            return rtf.Append("}").ToString();
        }

        private static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append(@"\tab ");
                else if (c > 127) sb.Append(@"\u" + (short)c + "?");
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>PDF files of text pages (Helvetica), and their text read back.</summary>
    internal static class Pdf
    {
        public static void Write(string path, List<List<string>> pages)
        {
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<int>();
            foreach (List<string> page in pages)
            {
                var content = new StringBuilder("BT /F1 10 Tf 14 TL 56 786 Td\n");
                foreach (string line in page)
                    content.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
                content.Append("ET");
                int length = Encoding.GetEncoding(1252).GetByteCount(content.ToString());
                objects.Add("<< /Length " + length + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count);
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";

            Encoding latin = Encoding.GetEncoding(1252);
            using (var file = new MemoryStream())
            {
                void Put(string s) { byte[] b = latin.GetBytes(s); file.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(file.Position);
                    Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = file.Position;
                Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) Put(o.ToString("D10") + " 00000 n \n");
                Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(path, file.ToArray());
            }
        }
    }
}
