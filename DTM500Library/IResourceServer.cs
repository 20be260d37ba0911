namespace DRAVEVIO.DTM500.Library
{
    using System.Runtime.InteropServices;
    using System.Drawing;

    /// <summary>
    /// This library supports automation
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IResourceServer
    {
        /// <summary>
        /// Sets the culture used for resource lookups.
        /// </summary>
        /// <param name="obj">The culture as LCID or culture name.</param>
        [DispId(1000)]
        void SetCulture(object obj);

        /// <summary>
        /// Get the Icon
        /// </summary>
        /// <param name="iconName">Get icon from current resx</param>
        /// <returns>Icon</returns>
        [DispId(1001)]
        Icon GetIcon(string iconName);

        /// <summary>
        /// Get the Image
        /// </summary>
        /// <param name="imageName">Get Image from current resx</param>
        /// <returns>Image</returns>
        [DispId(1002)]
        Image GetImage(string imageName);

        /// <summary>
        /// Gets the string from file.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns>String</returns>
        [DispId(1003)]
        string GetStringFromFile(string resourceName, string resourceNamespace);

        /// <summary>
        /// Get the string
        /// </summary>
        /// <param name="resourceName">The resource name.</param>
        /// <returns>string</returns>
        [DispId(1004)]
        string GetString(string resourceName);

        /// <summary>
        /// Get the Icon
        /// </summary>
        /// <param name="iconName">Get icon from current resx</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns>
        /// Icon
        /// </returns>       
        [DispId(1009)]
        Icon GetIconFromFile(string iconName, string resourceNamespace);

        /// <summary>
        /// Get the Image
        /// </summary>
        /// <param name="imageName">Get Image from current resx</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns>
        /// Image
        /// </returns>
        [DispId(1010)]
        Image GetImageFromFile(string imageName, string resourceNamespace);

    }
}
