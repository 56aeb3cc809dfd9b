using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using HtmlAgilityPack;

namespace SolbeLio
{
    /// <summary>
    /// One memo read from its saved .html: a table whose rows each hold a label cell and a value cell,
    /// labelled 보낸사람 (writer, "name/department"), 받는사람 (recipients), 참조 (copies), 보낸시간
    /// (date and time) and 내용 (content). SampleMemo.html shows the layout.
    /// </summary>
    public class MemoInfo : IComparable<MemoInfo>
    {
        public MemoInfo()
        {
            this.FileName = string.Empty;
            this.Writer = string.Empty;
            this.Takers = string.Empty;
            this.Refers = string.Empty;
            this.Content = string.Empty;
            this.CreationDate = string.Empty;
            this.Html = string.Empty;
        }

        public string FileName { get; set; }
        public string Writer { get; private set; }
        public string Takers { get; private set; }
        public string Refers { get; private set; }
        public string Content { get; private set; }

        /// <summary>
        /// "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public string CreationDate { get; private set; }
        public string Html { get; private set; }

        /// <summary>
        /// The writer and creation date, the pair that names the memo's archive entry.
        /// </summary>
        public string ID
        {
            get { return string.Format("{0} {1}", this.Writer, this.CreationDate); }
        }

        public string DisplayText
        {
            get
            {
                string summary = this.Content.Replace("\r", string.Empty).Replace('\n', ' ');
                if (summary.Length > 50)
                {
                    summary = summary.Substring(0, 50) + "…";
                }
                return string.Format("{0}  {1}  {2}", this.CreationDate, this.Writer, summary);
            }
        }

        public int StateImageIndex
        {
            get { return 0; }
        }

        /// <summary>
        /// Fills the fields from a memo document. False when it has no writer or no readable date.
        /// </summary>
        public bool Parser(HtmlDocument htmlDocument)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (HtmlNode row in htmlDocument.DocumentNode.Descendants("tr"))
            {
                List<HtmlNode> cells = row.ChildNodes.Where(node => node.Name == "td" || node.Name == "th").ToList();
                if (cells.Count >= 2)
                {
                    fields[CellText(cells[0]).TrimEnd(':').Trim()] = CellText(cells[1]);
                }
            }
            string writer;
            string date;
            DateTime creationDate;
            if (!fields.TryGetValue("보낸사람", out writer) || writer.Length == 0 || !fields.TryGetValue("보낸시간", out date) || !TryParseDate(date, out creationDate))
            {
                return false;
            }
            this.Writer = writer;
            this.CreationDate = creationDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            this.Takers = Field(fields, "받는사람");
            this.Refers = Field(fields, "참조");
            this.Content = Field(fields, "내용");
            this.Html = htmlDocument.DocumentNode.OuterHtml;
            return true;
        }

        /// <summary>
        /// Newest first.
        /// </summary>
        public int CompareTo(MemoInfo other)
        {
            return string.CompareOrdinal(other.CreationDate, this.CreationDate);
        }

        private static string Field(Dictionary<string, string> fields, string label)
        {
            string value;
            return fields.TryGetValue(label, out value) ? value : string.Empty;
        }

        /// <summary>
        /// The cell's text with entities decoded and each br as a line break.
        /// </summary>
        private static string CellText(HtmlNode cell)
        {
            StringBuilder text = new StringBuilder();
            foreach (HtmlNode node in cell.Descendants())
            {
                if (node.NodeType == HtmlNodeType.Text)
                {
                    text.Append(HtmlEntity.DeEntitize(node.InnerText));
                }
                else if (node.Name == "br")
                {
                    text.Append('\n');
                }
            }
            return text.ToString().Trim();
        }

        private static bool TryParseDate(string text, out DateTime date)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(text, CultureInfo.GetCultureInfo("ko-KR"), DateTimeStyles.AllowWhiteSpaces, out date);
        }
    }
}
