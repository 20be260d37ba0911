/*
 * Tests helpers from the shared library: the user action log, the upload/download
 * responsibilities, and small string, list and stack-trace utilities. A single private fake,
 * Exposed, acts as both the exposed DTM and its user action log. It returns whatever
 * responsibilities text and driver handler a test assigns. Because parsed responsibilities are
 * cached in a static field, Parse clears that cache by reflection before every parse. Without
 * this, one test's map would leak into the next.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The user action log, upload/download responsibilities and the small helpers of 018.
    /// </summary>
    public class LibraryUtilsTests
    {
        /// <summary>
        /// Log records one entry and signals Logged, so a test can wait for a log call made on
        /// another thread.
        /// </summary>
        private sealed class Exposed : IExposed, IUserActionLog
        {
            public readonly ManualResetEvent Logged = new ManualResetEvent(false);
            public string Entry;
            public string Responsibilities;
            public object DriverHandler;

            public string UploadDownloadResponsibilities() { return Responsibilities; }
            public IUserActionLog GetUserActionLog() { return this; }
            public object UploadDownloadHandlingByDriver() { return DriverHandler; }

            public void Log(string loggedInfo, string suffixLog)
            {
                Entry = loggedInfo + "|" + suffixLog;
                Logged.Set();
            }
        }

        /// <summary>
        /// The responsibilities are cached for the process; each test starts without the cache.
        /// </summary>
        private static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> Parse(string text)
        {
            // Reflection sets the private static cachedResponsibilities to null; renaming that
            // field makes this line throw.
            typeof(UploadDownloadHandleByDriverUtils).GetField("cachedResponsibilities", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return UploadDownloadHandleByDriverUtils.GetResponsibilitiesFromString(text);
        }

        /// <summary>
        /// Keeping this method out of inlining guarantees it has its own frame, so the test checks
        /// that StackTraceToString leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string TraceFromHere()
        {
            return StackTraceHelper.StackTraceToString(new StackTrace());
        }

        [Fact]
        public void UserActionGoesToTheLogOfTheExposedDtm()
        {
            Exposed exposed = new Exposed();

            DTGUserActionLogUtils.Log(exposed, "Apply", "Parameterize");

            // The entry is awaited for up to five seconds, since Log need not run before
            // DTGUserActionLogUtils.Log returns; it is stored as "Apply|Parameterize".
            Assert.True(exposed.Logged.WaitOne(5000));
            Assert.Equal("Apply|Parameterize", exposed.Entry);
        }

        [Fact]
        public void ResponsibilitiesReadBackFromTheirText()
        {
            const string text = "RequestedTestFactorCurve=DeviceCanHandle,RequestedCTMatchingCoef=PluginCanHandle";

            IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> parsed = Parse(text);

            // Each "request=responsibility" pair is parsed into a map entry, and writing the map
            // back reproduces the same text.
            Assert.Equal(ResponsibleForUploadDownload.DeviceCanHandle, parsed[OnlineParameterizeRequest.RequestedTestFactorCurve].UploadDownloadHandlingBy);
            Assert.Equal(text, UploadDownloadHandleByDriverUtils.ResponsibilitiesToString(parsed));
        }

        [Fact]
        public void StringsCompareWithoutCase()
        {
            Assert.True(StringComparisonHelper.StringCompare("Flow", "FLOW"));
            Assert.False(StringComparisonHelper.StringCompare("Flow", "Flaw"));
        }

        [Fact]
        public void BindingListRangesAreRemovedFromTheTopOrFromTheIndex()
        {
            BindingList<string> log = new BindingList<string> { "a", "b", "c", "d", "e" };

            // The first call drops "a" and "b" from the top, leaving c, d, e; ListToString ends
            // every item with "\n".
            BindingListExtension.RemoveRange(log, 3, 2, true);
            Assert.Equal("c\nd\ne\n", BindingListExtension.ListToString(log));
            // With false, the item at index 1, "d", is removed.
            BindingListExtension.RemoveRange(log, 1, 1, false);
            Assert.Equal("c\ne\n", BindingListExtension.ListToString(log));
        }

        [Fact]
        public void StackTraceNamesTheCallersWithoutTheTracingMethod()
        {
            string trace = TraceFromHere();

            Assert.StartsWith("at LibraryUtilsTests:StackTraceNamesTheCallersWithoutTheTracingMethod ", trace);
        }

        [Fact]
        public void OneBadResponsibilityEmptiesTheWholeMap()
        {
            // One pair without a value, one repeated request, or null text each gives an empty
            // map, never a partial one.
            Assert.Empty(Parse("RequestedTestFactorCurve=DeviceCanHandle,RequestedCTMatchingCoef"));
            Assert.Empty(Parse("RequestedTestFactorCurve=DeviceCanHandle,RequestedTestFactorCurve=PluginCanHandle"));
            Assert.Empty(Parse(null));
        }

        [Fact]
        public void DriverSupportNeedsAHandlerAndADeviceResponsibility()
        {
            Exposed exposed = new Exposed { Responsibilities = "RequestedCTMatchingCoef=DeviceCanHandle,RequestedTestCurrents=PluginCanHandle" };
            // Clearing the cache first makes the check below read these responsibilities.
            Parse(exposed.Responsibilities);

            // With no driver handler, support is refused even though the request is
            // DeviceCanHandle.
            Assert.False(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.RequestedCTMatchingCoef, exposed));
            exposed.DriverHandler = new object();
            Assert.True(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.RequestedCTMatchingCoef, exposed));
            // Even with a handler, a PluginCanHandle request is not supported by the driver.
            Assert.False(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.RequestedTestCurrents, exposed));

            IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> map = Parse("RequestedTestCurrents=DeviceCanHandle,RequestedCTMatchingCoef=DeviceCanHandle");
            // Validation returns true and leaves only RequestedCTMatchingCoef in the map, dropping
            // RequestedTestCurrents.
            Assert.True(UploadDownloadHandleByDriverUtils.ValidateAndRectifyResponsibilities(map));
            Assert.Equal(new[] { OnlineParameterizeRequest.RequestedCTMatchingCoef }, map.Keys);
        }

    }
}
