using System;
using System.IO;
using System.Linq;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// XML helpers, status descriptions from Errorcodes.xml and the flat XML reader.
    /// </summary>
    public class LibraryXmlTests : IDisposable
    {
        private readonly string tempFile = Path.Combine(Path.GetTempPath(), "LibraryXml" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(tempFile);
        }

        private static XmlDocument Units()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(
                "<units>" +
                "<group><unit id='b'><name>kg/h</name></unit><unit id='a'><name>l/s</name></unit></group>" +
                "<group><unit><name>m3/h</name></unit></group>" +
                "</units>");
            return document;
        }

        [Fact]
        public void XmlHelperFindsNodesByPathAndValue()
        {
            XmlDocument document = Units();

            XmlNode found = XMLHelper.GetSpecificNodeFromXPath(document.DocumentElement, "group/unit/name", "m3/h");
            Assert.Equal("m3/h", XMLHelper.GetNodeValue(found));
            XmlNode[] units = XMLHelper.GetSpecificNode(document, "/units/group", "unit");
            Assert.Equal(2, units.Length);
            Assert.Equal("b", XMLHelper.GetAttributeValue((XmlElement)units[0], "id"));
        }

        [Fact]
        public void StatusDescriptionComesFromTheShippedErrorCodes()
        {
            string description = StatusHelper.GetInstance.DisplayDescription("32", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar, "RESPONSECODE");

            Assert.Equal("Device is busy", description);
        }

        [Fact]
        public void FlatXmlReaderGivesEachTopLevelValue()
        {
            File.WriteAllText(tempFile, "<data><Tag>FT-101</Tag><Unit>m3/h</Unit></data>");

            XmlDataReader reader = new XmlDataReader(tempFile);

            Assert.Equal("FT-101", reader.GetValue("Tag"));
            Assert.Equal(string.Empty, reader.GetValue("Missing"));
        }

        [Fact]
        public void XmlHelperSortsByChildTextAndGivesNullOrEmptyOnMisses()
        {
            XmlNode[] units = Units().SelectNodes("//unit").Cast<XmlNode>().ToArray();

            XMLHelper.SortNodes(units, "name", 2);
            Assert.Equal(new[] { "m3/h", "l/s", "kg/h" }, units.Select(u => u.InnerText));
            XMLHelper.SortNodes(units, "name", 1);
            Assert.Equal(new[] { "kg/h", "l/s", "m3/h" }, units.Select(u => u.InnerText));

            XmlDocument document = Units();
            Assert.Null(XMLHelper.GetSpecificNodeFromXPath(document.DocumentElement, "group/unit/name", "bar"));
            Assert.Null(XMLHelper.GetSpecificNode(document, "/units/none", "unit"));
            Assert.Null(XMLHelper.GetChildNodes(document.DocumentElement.ChildNodes, "unit"));
            Assert.Empty(XMLHelper.GetChildNodes(document.DocumentElement.ChildNodes, string.Empty));
            Assert.Equal(string.Empty, XMLHelper.GetAttributeValue(document.DocumentElement, "id"));
        }

        [Fact]
        public void StatusDescriptionTakesTheLastMatchOfItsModeOnly()
        {
            string folder = Path.Combine(Path.GetTempPath(), "LibraryStatus" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "XML", "SVD-Xml"));
            File.WriteAllText(Path.Combine(folder, "XML", "SVD-Xml", "Errorcodes.xml"),
                "<errorcodes>" +
                "<statusmode value='Alarm'><status value='1' desc='first' /><status value='1' desc='second' /></statusmode>" +
                "<statusmode value='Warning'><status value='2' desc='other mode' /></statusmode>" +
                "</errorcodes>");
            try
            {
                Assert.Equal("second", StatusHelper.GetInstance.DisplayDescription("1", folder + Path.DirectorySeparatorChar, "ALARM"));
                Assert.Equal(string.Empty, StatusHelper.GetInstance.DisplayDescription("2", folder + Path.DirectorySeparatorChar, "ALARM"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
