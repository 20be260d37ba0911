using System;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;
using Xunit;
using Xunit.Abstractions;

namespace DTM.Tests
{
    public class AlwaysViewExplore
    {
        private readonly ITestOutputHelper output;
        public AlwaysViewExplore(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Explore()
        {
            Environment.SetEnvironmentVariable("DTM500_HART_DEVICE", "HartDevice.HartDeviceStandIn, HartDevice");
            Environment.SetEnvironmentVariable("DTM500_DATASET_FILE", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml"));
            var sw = new StringWriter();
            var l = new System.Diagnostics.TextWriterTraceListener(sw);
            System.Diagnostics.Trace.Listeners.Add(l);
            var dtm = new FlowMeterDtm();
            IAlwaysView av = dtm.ObjAlwaysView;
            output.WriteLine("cwd " + Environment.CurrentDirectory);
            output.WriteLine("connected " + av.IsConnected + " rc " + (av.ResCodeReader != null));
            output.WriteLine("start " + av.StartSequence("Upload"));
            output.WriteLine("connect " + ((IDtm)dtm).InvokeFunctionRequest("1", "Connect"));
            for (int i = 0; i < 50 && !av.IsConnected; i++) Thread.Sleep(100);
            output.WriteLine("connected " + av.IsConnected);
            output.WriteLine("lang " + ((IDtm)dtm).SetLanguage(1031) + " " + av.GetCountryCode + " " + av.CurrentFrameCulture);
            output.WriteLine("ul " + ((IDtm)dtm).Config(2) + " " + av.UserLevel);
            output.WriteLine("lock " + ((IDtm)dtm).SetLocked(true) + " " + av.GetFDTLockStatus);
            output.WriteLine("start " + av.StartSequence("Upload"));
            Thread.Sleep(2000);
            System.Diagnostics.Trace.Flush();
            output.WriteLine(sw.ToString().Length > 20000 ? sw.ToString().Substring(0, 20000) : sw.ToString());
        }
    }
}
