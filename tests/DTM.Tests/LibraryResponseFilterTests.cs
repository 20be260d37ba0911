using System;
using System.Collections;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Response-code filters: the filter text (MCM) and the filter file (CMHelp).
    /// </summary>
    public class LibraryResponseFilterTests : IDisposable
    {
        private readonly string filterFile = Path.Combine(Path.GetTempPath(), "LibraryFilter" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(filterFile);
        }

        [Fact]
        public void FilterTextParsesAndMatchesAResponse()
        {
            string[] filter = new string[5];

            Assert.True(MCM.ConvertString2StringAr("0x10 *2 5", filter));
            Assert.Equal(new[] { "16", "*", "*", "5", "0" }, filter);
            Assert.True(MCM.MatchFilter(new[] { 16, 7, 9, 5, 0 }, filter));
            Assert.False(MCM.MatchFilter(new[] { 16, 7, 9, 6, 0 }, filter));
        }

        [Fact]
        public void FilterFileKeepsItsRulesAcrossOpening()
        {
            CMHelp writer = new CMHelp();
            Assert.True(writer.OpenXML(filterFile));
            Assert.True(writer.SaveFilterToFile("REC_READ_PV", "0 * 5", 3, 2));

            XmlDocument saved = new XmlDocument();
            saved.Load(filterFile);
            XmlElement rule = (XmlElement)saved.SelectSingleNode("/CMRECORD/CMRecords");
            Assert.Equal("REC_READ_PV", rule.GetAttribute("RecordName"));
            Assert.Equal("0 * 5", rule.GetAttribute("RecordCode"));
            Assert.Equal("1", rule.GetAttribute("FilterNo"));

            CMHelp reader = new CMHelp();
            Assert.True(reader.OpenXML(filterFile));
            ArrayList rules = new ArrayList();
            Assert.True(reader.GetFilterFromFile("REC_READ_PV", rules));
            CMFilterItem item = Assert.IsType<CMFilterItem>(Assert.Single(rules));
            Assert.Equal("0 * 5", item.ResponseCode);
            Assert.Equal(3, item.ErrorCode);
            Assert.Equal(2, item.ErrorActionCode);
        }

        [Fact]
        public void CutStringTellsWhetherMoreBlanksThanAllowedAreFound()
        {
            Assert.False(MCM.CutString("1 2 3", 2));
            Assert.True(MCM.CutString("1 2 3 4", 2));
            Assert.False(MCM.CutString("*", 0));
        }

        [Fact]
        public void FilterTextFillsOpenSlotsAndRejectsBadEntries()
        {
            string[] filter = new string[4];
            Assert.True(MCM.ConvertString2StringAr("*", filter));
            Assert.Equal(new[] { "*", "*", "*", "*" }, filter);
            Assert.True(MCM.ConvertString2StringAr("7 ? *", filter));
            Assert.Equal(new[] { "7", "*", "*", "*" }, filter);
            Assert.True(MCM.ConvertString2StringAr("0B?0000001", filter));
            Assert.Equal(new[] { "?0000001", "0", "0", "0" }, filter);

            Assert.False(MCM.ConvertString2StringAr("1 2 3 4 5", filter));
            Assert.False(MCM.ConvertString2StringAr("256", filter));
            Assert.False(MCM.ConvertString2StringAr("1 x", filter));
            Assert.False(MCM.ConvertString2StringAr("*x 1", filter));
            Assert.False(MCM.ConvertString2StringAr("0bxxxxxxxx", filter));
        }

        [Fact]
        public void MatchFilterComparesEveryPositionAndBitPatterns()
        {
            Assert.False(MCM.MatchFilter(new[] { 1, 2, 3 }, new[] { "1", "2", "4" }));
            Assert.True(MCM.MatchFilter(new[] { 0x81, 2, 3 }, new[] { "1??????1", "*", "3" }));
            Assert.False(MCM.MatchFilter(new[] { 0x01, 2, 3 }, new[] { "1??????1", "*", "3" }));
            Assert.True(MCM.MatchFilter(new[] { 0x01, 2, 3 }, new[] { "?0000001", "*", "3" }));
            Assert.False(MCM.MatchFilter(new[] { 1, 2, 3 }, new[] { "1", string.Empty, "3" }));
        }

        [Fact]
        public void FilterFileNumbersRulesOnAndDropsDuplicates()
        {
            CMHelp help = new CMHelp();
            help.OpenXML(filterFile);
            help.SaveFilterToFile("REC_A", "1", 3, 2);
            help.SaveFilterToFile("REC_A", "1", 3, 4);
            help.SaveFilterToFile("REC_B", "2", 3, 2);
            Assert.True(help.EditFilterInFile(1, "REC_A", "9", 3, 1));
            Assert.True(help.DeleteFilterFromFile("REC_B", "2", 3));
            help.SaveFilter();

            CMHelp reopened = new CMHelp();
            reopened.OpenXML(filterFile);
            reopened.SaveFilterToFile("REC_C", "5", 3, 2);

            XmlDocument saved = new XmlDocument();
            saved.Load(filterFile);
            XmlNodeList rules = saved.SelectNodes("//CMRecords");
            Assert.Equal(2, rules.Count);
            Assert.Equal("9", rules[0].Attributes["RecordCode"].Value);
            Assert.Equal("1", rules[0].Attributes["FilterNo"].Value);
            Assert.Equal("REC_C", rules[1].Attributes["RecordName"].Value);
            Assert.Equal("2", rules[1].Attributes["FilterNo"].Value);
        }
    }
}
