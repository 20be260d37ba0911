using System;
using System.Drawing;
using System.IO;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Texts, icons and images from the file-based resources that DTM500Config.xml points at.
    /// </summary>
    public class LibraryResourceServerTests : IDisposable
    {
        private readonly string resourceFolder;
        private readonly string testNamespace = "LibraryTest" + Guid.NewGuid().ToString("N");

        public LibraryResourceServerTests()
        {
            // The test runner may load the library from a shadow copy; the configuration is then
            // put beside that copy, as an installation has it beside the library.
            if (!File.Exists(DTM500Config.CONFIG_FILE_PATH))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DTM500Config.xml"), DTM500Config.CONFIG_FILE_PATH);
            resourceFolder = Path.GetFullPath("Resources");
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(resourceFolder, testNamespace + "*"))
                File.Delete(file);
        }

        private void WriteResources(string fileName, Action<ResourceWriter> fill)
        {
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(resourceFolder, fileName)))
                fill(writer);
        }

        [Fact]
        public void StringsComeInEnglishFromTheShippedResources()
        {
            IResourceServer server = new ResourceServer();

            Assert.Equal("Select pages", server.GetString("DTM_PRN_SelPage"));
            Assert.Equal("Data from device", server.GetStringFromFile("IDS_DEVICE_DATA", "DTM500Strings"));
        }

        [Fact]
        public void CultureFallsBackToTheNeutralTextsAndUnknownIdsComeBackAsThemselves()
        {
            WriteResources(testNamespace + ".resources", w => w.AddResource("Greeting", "Hello"));
            WriteResources(testNamespace + ".de.resources", w => w.AddResource("Greeting", "Hallo"));

            Assert.Equal("Hallo", ((IResourceServer)new ResourceServer("de-DE")).GetStringFromFile("Greeting", testNamespace));
            Assert.Equal("Hello", ((IResourceServer)new ResourceServer("0x0409")).GetStringFromFile("Greeting", testNamespace));
            Assert.Equal("Print", ((IResourceServer)new ResourceServer(1031)).GetString("DTGTrend_Print"));

            IResourceServer server = new ResourceServer();
            Assert.Equal("NO_SUCH_ID", server.GetString("NO_SUCH_ID"));
            Assert.Equal(string.Empty, server.GetString(string.Empty));
            Assert.Equal(string.Empty, server.GetStringFromFile("Greeting", testNamespace + "Missing"));
            Assert.Equal(string.Empty, ((IResourceServer)new ResourceServer(string.Empty)).GetString("DTGTrend_Print"));
        }

        [Fact]
        public void IconsAndImagesComeFromTheNamedResourceFile()
        {
            WriteResources(testNamespace + ".resources", w =>
            {
                w.AddResource("AppIcon", SystemIcons.Information);
                w.AddResource("Logo", new Bitmap(7, 5));
            });
            IResourceServer server = new ResourceServer();

            Assert.Equal(SystemIcons.Information.Width, server.GetIconFromFile("AppIcon", testNamespace).Width);
            Assert.Equal(7, server.GetImageFromFile("Logo", testNamespace).Width);
            Assert.Null(server.GetImageFromFile("NoLogo", testNamespace));
            Assert.Null(server.GetIconFromFile("AppIcon", testNamespace + "Missing"));
            Assert.Null(server.GetIcon("AppIcon"));
        }
    }
}
