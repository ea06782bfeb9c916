// Stand-in for the RTF document model `Docs.Word` that OCR_Analyse/RTFDOC_ANALYSER reads (the
// library is not served). Only the members the analyser calls. Document.ReadRTF reads the file
// with the served RtfPipe parser and builds sections of paragraphs and tables; a paragraph holds
// text runs with their font size, \line gives a LineBreak run and a shape's text box (\shptxt) a
// Field run whose Textbox holds the box's paragraphs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RtfPipe;

namespace Docs.Word
{
    public enum NodeType { Paragraph, Table }

    public enum TextrunType { Regular, LineBreak, Field }

    public abstract class Node
    {
        public abstract NodeType Type { get; }
    }

    public class NodeList : List<Node> { }

    public class TextrunList : List<Textrun> { }

    public class Section
    {
        public NodeList Nodes { get; } = new NodeList();
    }

    public class Paragraph : Node
    {
        public override NodeType Type => NodeType.Paragraph;
        public TextrunList Textruns { get; set; }
        public string Text => Textruns == null ? string.Empty : string.Concat(Textruns.Select(r => r.Text));
    }

    public class Table : Node
    {
        public override NodeType Type => NodeType.Table;
        public List<Row> Rows { get; } = new List<Row>();
    }

    public class Row
    {
        public List<Cell> Cells { get; } = new List<Cell>();
    }

    public class Cell
    {
        public NodeList Nodes { get; } = new NodeList();
    }

    public class Style
    {
        public float FontSize { get; set; }
    }

    public class Textbox
    {
        public NodeList Nodes { get; } = new NodeList();
    }

    public class Fields
    {
        public Textbox Textbox { get; set; }
    }

    public class Textrun
    {
        public TextrunType Type { get; set; }
        public string Text { get; set; }
        public Style Style { get; set; }
        public Fields Fields { get; set; }
    }

    public class Document
    {
        public List<Section> Sections { get; } = new List<Section>();

        public static Document ReadRTF(string file)
        {
            RtfPipe.Document rtf;
            using (FileStream stream = File.OpenRead(file))
                rtf = new Parser(stream).Parse();
            Document doc = new Document();
            Section section = new Section();
            doc.Sections.Add(section);
            new Reader(section.Nodes, () => { Section next = new Section(); doc.Sections.Add(next); return next.Nodes; }).Read(rtf.Contents, 12f);
            return doc;
        }

        /// <summary>Walks RtfPipe's token tree of one destination (the body or a text box).</summary>
        private class Reader
        {
            private NodeList _nodes;
            private readonly System.Func<NodeList> _newSection;
            private Paragraph _par = new Paragraph { Textruns = new TextrunList() };
            private bool _inTable;
            private Table _table;
            private Row _row = new Row();
            private Cell _cell = new Cell();

            public Reader(NodeList nodes, System.Func<NodeList> newSection)
            {
                _nodes = nodes;
                _newSection = newSection;
            }

            public void Read(IEnumerable<IToken> tokens, float fontSize)
            {
                Walk(tokens, fontSize);
                if (_par.Textruns.Count > 0) EndParagraph();
                _table = null;
            }

            private void Walk(IEnumerable<IToken> tokens, float fontSize)
            {
                foreach (IToken token in tokens)
                {
                    if (token is Group group)
                    {
                        if (group.Destination == null || (group.Destination.Type & TokenType.Format) == TokenType.Format)
                            Walk(group.Contents, fontSize);
                        else if (group.Destination.Name == "shp")
                            AddTextbox(group, fontSize);
                    }
                    else if (token is TextToken text)
                        _par.Textruns.Add(new Textrun { Type = TextrunType.Regular, Text = text.Value, Style = new Style { FontSize = fontSize } });
                    else if (token is RtfPipe.Tokens.FontSize size)
                        fontSize = (float)size.Value.ToPt();
                    else if (token is IWord word)
                        fontSize = Control(word.Name, fontSize);
                }
            }

            private float Control(string name, float fontSize)
            {
                switch (name)
                {
                    case "plain": return 12f;
                    case "line": _par.Textruns.Add(new Textrun { Type = TextrunType.LineBreak, Text = string.Empty, Style = new Style { FontSize = fontSize } }); break;
                    case "pard": _inTable = false; break;
                    case "intbl": _inTable = true; break;
                    case "par": EndParagraph(); break;
                    case "cell": EndParagraph(); _row.Cells.Add(_cell); _cell = new Cell(); break;
                    case "row":
                        if (_table == null) { _table = new Table(); _nodes.Add(_table); }
                        _table.Rows.Add(_row); _row = new Row(); break;
                    case "sect": if (_par.Textruns.Count > 0) EndParagraph(); _table = null; _nodes = _newSection(); break;
                }
                return fontSize;
            }

            private void EndParagraph()
            {
                if (_inTable) { if (_par.Textruns.Count > 0) _cell.Nodes.Add(_par); }
                else
                {
                    _table = null;
                    _nodes.Add(_par);
                }
                _par = new Paragraph { Textruns = new TextrunList() };
            }

            private void AddTextbox(Group shape, float fontSize)
            {
                Group text = Find(shape, "shptxt");
                if (text == null) return;
                Textbox box = new Textbox();
                new Reader(box.Nodes, () => box.Nodes).Read(text.Contents, fontSize);
                _par.Textruns.Add(new Textrun { Type = TextrunType.Field, Text = string.Empty, Style = new Style { FontSize = fontSize }, Fields = new Fields { Textbox = box } });
            }

            private static Group Find(Group group, string destination)
            {
                foreach (Group child in group.Contents.OfType<Group>())
                {
                    Group found = child.Destination != null && child.Destination.Name == destination ? child : Find(child, destination);
                    if (found != null) return found;
                }
                return null;
            }
        }
    }
}
