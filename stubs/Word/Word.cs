// Stand-in for Word's object model, which cannot be had here: only the members the Word export
// plugin calls. SaveAs writes the document's paragraphs and tables as plain text, a table row a
// line with its cells split by tabs.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Documents Documents = new Documents();

        public void Quit()
        {
        }
    }
    public class Documents
    {
        public Document Add()
        {
            return new Document();
        }
    }
    public class Document
    {
        private List<object> Parts = new List<object>();
        public Paragraphs Paragraphs;
        public Tables Tables;

        public Document()
        {
            Paragraphs = new Paragraphs(Parts);
            Tables = new Tables(Parts);
        }
        public void SaveAs(object FileName)
        {
            File.WriteAllLines((string)FileName, Parts.SelectMany(part => part is Table
                ? ((Table)part).Cells.Select(row => string.Join("\t", row.Select(cell => cell.Range.Text)))
                : new[] { ((Range)part).Text }));
        }
        public void Close()
        {
        }
    }
    public class Paragraphs
    {
        private List<object> Parts;

        internal Paragraphs(List<object> parts)
        {
            Parts = parts;
        }
        public Paragraph Add()
        {
            Paragraph paragraph = new Paragraph();
            Parts.Add(paragraph.Range);
            return paragraph;
        }
    }
    public class Paragraph
    {
        public Range Range = new Range();
    }
    public class Range
    {
        public string Text = "";
    }
    public class Tables
    {
        private List<object> Parts;

        internal Tables(List<object> parts)
        {
            Parts = parts;
        }
        /// <summary>The table takes the place of the range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            Table table = new Table(NumRows, NumColumns);
            Parts[Parts.IndexOf(Range)] = table;
            return table;
        }
    }
    public class Table
    {
        internal Cell[][] Cells;

        internal Table(int rows, int columns)
        {
            Cells = Enumerable.Range(0, rows).Select(r => Enumerable.Range(0, columns).Select(c => new Cell()).ToArray()).ToArray();
        }
        /// <summary>Rows and columns count from 1.</summary>
        public Cell Cell(int Row, int Column)
        {
            return Cells[Row - 1][Column - 1];
        }
    }
    public class Cell
    {
        public Range Range = new Range();
    }
}
