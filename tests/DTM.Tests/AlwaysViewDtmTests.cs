/*
 * Tests that drive a started DTM both through the frame's interface (GetFunctions,
 * InvokeFunctionRequest, GetActiveXProgId) and through its IFDTManagerCallback side, and check
 * what reaches the test frame: open and close requests and audit-trail entries. The started DTM
 * comes from a field, so each test builds its own, and Dispose releases it afterwards. The
 * Collection attribute keeps these tests from running in parallel with other tests in the
 * "AlwaysView" collection. OpenScreen registers a ScreenView for an invoke and starts its form, so
 * that the screen's Items can write FDT items, which the DTM turns into requests to the frame.
 */
using System;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// What the DTM does for the frame and the screens around the always-view.
    /// </summary>
    [Collection("AlwaysView")]
    public class AlwaysViewDtmTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so no state carries over from one
        /// test to the next through this field.
        /// </summary>
        private readonly AlwaysViewStartedDtm _started = new AlwaysViewStartedDtm();

        public void Dispose()
        {
            _started.Dispose();
        }

        /// <summary>
        /// A screen as the DTM sees it.
        /// </summary>
        private sealed class ScreenView : IView
        {
            public DTGSVItems Items;

            /// <summary>
            /// The item manager calls this when the form is started. It builds the screen's items
            /// on the given view handle and registers the FDT items plus the view-name item that
            /// ScreenRequests_ToOpenAndClose_ReachTheFrame writes.
            /// </summary>
            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
                Items.RegisterFDTItems();
                Items.Register(DataTypeId.STRING, "&&private_FDT&&ActiveX_Viewname", false, DTGSVItemType.OBJECT);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }

            public ViewResult Show() { return ViewResult.OK; }

            public ViewResult Hide() { return ViewResult.OK; }

            public ViewResult Destroy() { return ViewResult.OK; }
        }

        /// <summary>
        /// The steps run in a fixed order: check the always-view, register the view under invokeId,
        /// then start the form. Items stays null until the form start has called
        /// SetAppletItemManagRef, and the callers use it afterwards.
        /// </summary>
        private ScreenView OpenScreen(string invokeId)
        {
            IFDTManagerCallback callback = _started.Dtm;
            Assert.Same(_started.AlwaysView, callback.FetchStartAlwaysView());
            ScreenView screen = new ScreenView();
            IView view = screen;
            Assert.True(callback.InvokeSVAppletRegisterView(ref view, invokeId, "Parameterize"));
            Assert.Equal(GeneralCodes.OK, callback.FetchAppletItemmanager().fncStartFormbyRef(ref view, typeof(ScreenView).FullName));
            return screen;
        }

        [Fact]
        public void Functions_AreTheOnesTheMenusRegister()
        {
            Assert.Equal(new[] { "Connect", "Disconnect", "LoadFromDevice", "SaveToDevice", "LoadFromDataBase", "SaveToDataBase",
                "Parameterize", "EasySetUp", "Diagnosis", "Operate", "Simulation", "Calibration", "Print", "About" }, _started.FdtDtm.GetFunctions());
            Assert.Null(_started.FdtDtm.GetActiveXProgId("Connect"));
        }

        [Fact]
        public void LoadFromDevice_FillsTheItemsFromTheDevice()
        {
            // Before Connect the request is refused. After it, the new tag is awaited with WaitFor
            // rather than read at once, so the test does not depend on the load having finished
            // when the call returns.
            Assert.False(_started.FdtDtm.InvokeFunctionRequest("1", "LoadFromDevice"));
            _started.Connect();

            Assert.True(_started.FdtDtm.InvokeFunctionRequest("2", "LoadFromDevice"));

            AlwaysViewStartedDtm.WaitFor(() => _started.GetString("tag").Trim() == "FT-101", "the device's tag");
        }

        [Fact]
        public void InvokeSVAppletRegisterView_RefusesAnInvokeAlreadyOpen()
        {
            OpenScreen("invoke-1");
            IView second = new ScreenView();

            // An invoke id that is still open is refused, while a new id is accepted even for
            // another function.
            Assert.False(((IFDTManagerCallback)_started.Dtm).InvokeSVAppletRegisterView(ref second, "invoke-1", "Parameterize"));
            Assert.True(((IFDTManagerCallback)_started.Dtm).InvokeSVAppletRegisterView(ref second, "invoke-2", "Diagnosis"));
        }

        [Fact]
        public void ScreenRequests_ToOpenAndClose_ReachTheFrame()
        {
            ScreenView screen = OpenScreen("invoke-1");

            // The invoke id and view name are written first and the operation item last. After the
            // operation item, the frame is expected to have one open request, naming the About
            // function.
            screen.Items.PutItemValue("&&private_FDT&&FDT_InvokeId", "invoke-1");
            screen.Items.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout");
            screen.Items.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest");
            Assert.Equal(new[] { "About" }, _started.Frame.OpenRequests);

            screen.Items.CloseActivex("invoke-1");
            Assert.Equal(new[] { "invoke-1" }, _started.Frame.CloseRequests);
            Assert.DoesNotContain("invoke-1", _started.Dtm.OpenInvokes);
        }

        [Fact]
        public void About_ShowsTheDeviceDescriptionsGeneralStrings_AndAsksTheFrameToClose()
        {
            string progId = _started.FdtDtm.GetActiveXProgId("About");
            Assert.Equal(typeof(DTGAbout).AssemblyQualifiedName, progId);
            using (DTGAbout about = (DTGAbout)Activator.CreateInstance(Type.GetType(progId)))
            {
                IDtmActiveXControl control = about;
                Assert.True(control.Init("about-1", "About", _started.Dtm));
                Assert.Contains("Vendor: DRAVEVIO", about.Lines);
                Assert.Contains("Device: VT5 A3 HART", about.Lines);

                // Clicking the About control's single button is expected to send one close
                // request, for its own invoke id.
                about.Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick();

                Assert.Equal(new[] { "about-1" }, _started.Frame.CloseRequests);
                Assert.True(control.PrepareToRelease());
            }
        }

        [Fact]
        public void AuditTrail_IsPassedToTheFrame()
        {
            ((IFDTManagerCallback)_started.Dtm).ProcessAuditTrailVariableEvent("tag", "VT5", "FT-101");

            // The test frame records each entry as system tag, parameter name, and old->new value,
            // joined by colons.
            Assert.Equal(new[] { AlwaysViewStartedDtm.SYSTEM_TAG + ":tag:VT5->FT-101" }, _started.Frame.AuditTrail);
        }

        [Fact]
        public void NormalSequenceRequest_StartsTheSequenceOnlyWhenConnected()
        {
            IFDTManagerCallback callback = _started.Dtm;
            // The same request is refused before Connect and accepted after it.
            Assert.False(callback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Parameterize_Upload"));

            _started.Connect();

            Assert.True(callback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Parameterize_Upload"));
        }
    }
}
