/*
 * Checks how MemoInfo reads a memo page loaded with HtmlAgilityPack into writer, takers,
 * references, date and content, which pages it refuses, and how a list of memos sorts. Test pages
 * are either the SampleMemo.html file read from the working directory or small two-column tables
 * built by Rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HtmlAgilityPack;
using Xunit;

namespace SolbeLio.Tests
{
    public class MemoInfoTests
    {
        /// <summary>
        /// Loads the HTML, asserts that Parser returns the expected success flag, and returns the
        /// MemoInfo however it was filled.
        /// </summary>
        private static MemoInfo Parse(string html, bool expected = true)
        {
            var document = new HtmlDocument();
            document.LoadHtml(html);
            var memoInfo = new MemoInfo();
            Assert.Equal(expected, memoInfo.Parser(document));
            return memoInfo;
        }

        /// <summary>
        /// Cells come in label and value pairs, so an odd count throws IndexOutOfRangeException;
        /// for example, Rows("a", "b") gives one row,
        /// &lt;tr&gt;&lt;td&gt;a&lt;/td&gt;&lt;td&gt;b&lt;/td&gt;&lt;/tr&gt;, inside the table.
        /// </summary>
        private static string Rows(params string[] cells)
        {
            string rows = string.Empty;
            for (int i = 0; i < cells.Length; i += 2)
            {
                rows += string.Format("<tr><td>{0}</td><td>{1}</td></tr>", cells[i], cells[i + 1]);
            }
            return "<html><body><table>" + rows + "</table></body></html>";
        }

        [Fact]
        public void SampleMemoParsesToEachField()
        {
            string html = File.ReadAllText("SampleMemo.html");
            MemoInfo memoInfo = Parse(html);
            Assert.Equal("kim/dev", memoInfo.Writer);
            Assert.Equal("lee/sales, park/dev", memoInfo.Takers);
            Assert.Equal("choi/hr", memoInfo.Refers);
            Assert.Equal("2019-03-05 14:22:10", memoInfo.CreationDate);
            Assert.Equal("주간 회의는 목요일 10시입니다.\n회의실 3번에서 봅시다.", memoInfo.Content);
            // ID is the writer, one space, then the normalised date; DisplayText begins with the
            // date, two spaces, the writer, two spaces and the content.
            Assert.Equal("kim/dev 2019-03-05 14:22:10", memoInfo.ID);
            Assert.Contains("회의실", memoInfo.Html);
            Assert.StartsWith("2019-03-05 14:22:10  kim/dev  주간 회의는", memoInfo.DisplayText);
        }

        [Fact]
        public void DateInAnotherFormIsWrittenBackAndMissingCopiesAreEmpty()
        {
            // The slash date with 2:22:10 PM must come back as 14:22:10 in the dash form; a
            // missing reference row leaves Refers empty, and the &amp; entity is decoded.
            MemoInfo memoInfo = Parse(Rows("보낸사람", "kim/dev", "보낸시간", "2019/03/05 2:22:10 PM", "내용", "a &amp; b"));
            Assert.Equal("2019-03-05 14:22:10", memoInfo.CreationDate);
            Assert.Equal(string.Empty, memoInfo.Refers);
            Assert.Equal("a & b", memoInfo.Content);
        }

        [Fact]
        public void PageWithoutWriterOrReadableDateIsRefused()
        {
            Parse("<html><body><p>hello</p></body></html>", false);
            // Parsing must fail without a writer row, since only a takers row is given here, and
            // must also fail when the date cannot be read.
            Parse(Rows("받는사람", "kim/dev", "보낸시간", "2019-03-05 14:22:10"), false);
            Parse(Rows("보낸사람", "kim/dev", "보낸시간", "yesterday"), false);
        }

        [Fact]
        public void MemosSortNewestFirst()
        {
            var memoInfos = new List<MemoInfo>
            {
                Parse(Rows("보낸사람", "a/x", "보낸시간", "2019-03-05 09:00:00")),
                Parse(Rows("보낸사람", "b/x", "보낸시간", "2020-01-01 00:00:00")),
                Parse(Rows("보낸사람", "c/x", "보낸시간", "2019-03-05 10:00:00"))
            };
            // List.Sort relies on MemoInfo's own ordering, which puts the 2020 memo first, then
            // 10:00 ahead of 09:00 on the same day.
            memoInfos.Sort();
            Assert.Equal(new[] { "b/x", "c/x", "a/x" }, memoInfos.Select(m => m.Writer));
        }
    }
}
