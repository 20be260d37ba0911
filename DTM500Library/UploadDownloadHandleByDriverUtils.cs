using System;
using System.Collections.Generic;
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Class UploadDownloadHandleByDriverUtils to have all the UploadDownload 
    /// Handling By Drivers string conversion to and fro and validate and fix responsibilities
    /// </summary>
    public static class UploadDownloadHandleByDriverUtils
    {
        /// <summary>
        /// Static cache to hold responsibilities
        /// </summary>
        private static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>
            cachedResponsibilities = null;

        /// <summary>
        /// Response string the cached responsibilities were built from
        /// </summary>
        private static string cachedResponseString = null;

        /// <summary>
        /// This constant is used in serialization and De-serialization of responsibilities
        /// </summary>
        private const char ITEM_SEPARATOR = ',';

        /// <summary>
        /// This constant is used in serialization and De-serialization of responsibilities
        /// </summary>
        private const char CONTENT_SEPARATOR = '=';

        /// <summary>
        /// This method is to convert the coded responseString to 
        /// responsibility to plugin.
        /// </summary>
        /// <param name="responseString">coded string supposed to have the OnlineParameterizeRequestEnum 
        /// and ResponsibleForUploadDownloadEnum information
        /// </param>
        /// <returns>
        /// responsibilities key-value pair with OnlineParameterizeRequestEnum and ResponsibleForUploadDownloadEnum
        /// information
        /// </returns>
        public static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetResponsibilitiesFromString(string responseString)
        {
            // Retrun the cache if it exists
            if (cachedResponsibilities != null && string.Equals(responseString, cachedResponseString)) return cachedResponsibilities;

            // The cache is rebuilt whenever the responseString differs from the one it was built from.
            cachedResponsibilities = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
            cachedResponseString = responseString;

            // no data from device, return default responsibilities
            if (string.IsNullOrEmpty(responseString)) return cachedResponsibilities;

            // Format is 
            // "RequestedTestFactorCurve=DeviceCanHandle,RequestedCTMatchingCoef=PluginCanHandle".split(','))
            string[] data = responseString.Split(ITEM_SEPARATOR);

            // Each item must be "Request=Responsibility"; an item without '=' throws on coded[1]
            // and lands in the catch.
            foreach (string datum in data)
            {
                // One bad item empties the whole map, so the result is either fully parsed or
                // empty, never partial. Because the cleared map stays cached, later calls with the
                // same string also get the empty map.
                try
                {
                    // convert to OnlineParameterizeRequestEnum and ResponsibleForUploadDownloadEnum
                    string[] coded = datum.Split(CONTENT_SEPARATOR);
                    // Enum.Parse is case-sensitive here and also accepts numeric text, so "3=1"
                    // parses as well.
                    OnlineParameterizeRequest onlineParameterizeRequest =
                        (OnlineParameterizeRequest)Enum.Parse(typeof(OnlineParameterizeRequest), coded[0]);

                    OnlineParameterizeResponsibilities responsibilities = new OnlineParameterizeResponsibilities();
                    responsibilities.UploadDownloadHandlingBy =
                        (ResponsibleForUploadDownload)Enum.Parse(typeof(ResponsibleForUploadDownload), coded[1]);

                    // A repeated request name makes Add throw, which also clears the whole map.
                    cachedResponsibilities.Add(onlineParameterizeRequest, responsibilities);
                }
                catch (Exception)
                {
                    // clear the respnsobontities and return with default values (all driver)
                    cachedResponsibilities.Clear();
                    return cachedResponsibilities;
                }
            }

            // The returned dictionary is the shared cache itself, so callers that modify it change
            // what every later call sees.
            return cachedResponsibilities;
        }

        /// <summary>
        /// Method to serialize the responsibilities.
        /// </summary>
        /// <param name="responsibilites">responsibilities key-value pair with OnlineParameterizeRequestEnum and ResponsibleForUploadDownloadEnum</param>
        /// <returns>serialized responsibilities</returns>
        public static string ResponsibilitiesToString(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            // Example: {A=DeviceCanHandle, B=PluginCanHandle} gives
            // "A=DeviceCanHandle,B=PluginCanHandle", which GetResponsibilitiesFromString can read
            // back.
            string responseString = string.Empty;

            foreach (var responsibilite in responsibilites)
            {
                string data = responsibilite.Key.ToString() + CONTENT_SEPARATOR + responsibilite.Value.UploadDownloadHandlingBy;
                responseString += data + ITEM_SEPARATOR;
            }

            // Strips only the one trailing separator added after the last item; an empty map gives
            // an empty string.
            if (!string.IsNullOrEmpty(responseString)
                && responseString[responseString.Length - 1] == ITEM_SEPARATOR) responseString = responseString.Substring(0, responseString.Length - 1);

            return responseString;
        }

        /// <summary>
        /// For historic devices, static TestCurrents and Ratios are not supported and there may not be a way to
        /// group them together, so modifying upload/download behavior. To keep it simple hard coding the values.
        /// </summary>
        /// <param name="responsibilites">responsibilities key-value pair with OnlineParameterizeRequestEnum and ResponsibleForUploadDownloadEnum</param>
        /// <returns>true if true if everything is set fine, false if responsibilities needs further adjustment</returns>
        public static bool ValidateAndRectifyResponsibilities(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            // Null input counts as valid; the method always returns true.
            if (responsibilites == null) return true;

            OnlineParameterizeResponsibilities responsibility = null;
            // Entries for test currents and the factor curve are dropped outright whatever their
            // value, so neither request keeps a responsibility.
            if (responsibilites.TryGetValue(OnlineParameterizeRequest.RequestedTestCurrents, out responsibility))
            {
                responsibilites.Remove(OnlineParameterizeRequest.RequestedTestCurrents);
            }

            if (responsibilites.TryGetValue(OnlineParameterizeRequest.RequestedTestFactorCurve, out responsibility))
            {
                responsibilites.Remove(OnlineParameterizeRequest.RequestedTestFactorCurve);
            }

            return true;
        }

        /// <summary>
        /// Checks whether device supports the upload download.
        /// </summary>
        /// <param name="onlineParameterizeRequest">enum value of items supported in upload/download</param>
        /// <param name="exposed">Exposed</param>
        /// <returns>true on supported, else false</returns>
        public static bool IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest onlineParameterizeRequest, IExposed exposed)
        {
            // Uses the process-wide cache, which is rebuilt only when the device string changes.
            IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> supported = GetResponsibilitiesFromString(exposed.UploadDownloadResponsibilities());
            OnlineParameterizeResponsibilities responsibility = null;

            // True only when the driver reports a handler, the request is in the map and it is
            // marked DeviceCanHandle; an empty map always gives false.
            if (exposed.UploadDownloadHandlingByDriver() != null && supported.TryGetValue(onlineParameterizeRequest, out responsibility) && responsibility.UploadDownloadHandlingBy.Equals(ResponsibleForUploadDownload.DeviceCanHandle)) return true;

            return false;
        }
    }
}
