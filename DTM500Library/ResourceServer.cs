/*
 * Serves localized strings, icons and images to automation clients from .resources files on disk.
 * Each constructor first reads a configuration XML to learn the resource directory and a default
 * resource base name. It then builds one file-based ResourceManager over them and fixes the lookup
 * culture, which SetCulture may change later. The plain getters read through that shared manager
 * and culture, while the FromFile variants build a fresh manager over the same directory for
 * another base name. Lookup failures are traced and turned into null or an empty string rather
 * than thrown to the caller.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Text;
    using System.Resources;
    using System.IO;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Globalization;
    using System.Xml;

    /// <summary>
    /// This library supports automation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ResourceServer : IResourceServer
    {
        /// <summary>
        /// ResoureMgr
        /// </summary>
        private ResourceManager m_ResourceMgr;

        /// <summary>
        /// CultureInfo
        /// </summary>
        private CultureInfo m_CulturalInfo = new CultureInfo(1033);

        /// <summary>
        /// ResourcePath
        /// </summary>
        private string strPath = "";

        /// <summary>
        /// constant
        /// </summary>
        private const string XPATH_INSTALLEDPATH = "/ABBDTM500Config/InstalledPath";

        /// <summary>
        /// constant
        /// </summary>
        private const string XPATH_RESOURCENAMESPACE = "/ABBDTM500Config/ResourceNameSpace";

        /// <summary>
        /// constant
        /// </summary>
        private const string RESOURCES_PATH = "Resources";

        /// <summary>
        /// Create ResourceServer Object
        /// </summary>
        public ResourceServer()
        {
            // SetResourceServerData must run before the check below, because besides returning the
            // base name it also fills strPath. When the config or its nodes are absent it returns
            // string.Empty rather than null, and strPath starts as "", so the check still passes
            // in that case.
            string strResFile = SetResourceServerData();
            if (!(strPath == null || strResFile == null))
            {
                // The manager looks in strPath for files named after the base name, e.g. base
                // "Strings" reads Strings.resources and, for a specific culture,
                // Strings.de-DE.resources, falling back to the neutral file. Passing null selects
                // the default ResourceSet type.
                m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(strResFile, this.strPath, null);
                // The empty name gives the invariant culture, so this constructor replaces the
                // field's initial LCID and lookups use the neutral file until SetCulture is
                // called.
                m_CulturalInfo = new CultureInfo("");
            }
            else
            {
                Trace.WriteLine("Path for Resource files is missing");
            }              
         }

        /// <summary>
        /// Create ResourceServer Object
        /// </summary>
        /// <param name="culture">Current Culture</param>
        public ResourceServer(string culture)
        {
            // A null or empty culture skips all setup. m_ResourceMgr stays null, so getters that
            // use the shared manager hit a NullReferenceException, which they trace and turn into
            // null or an empty string. The culture also keeps the field's initial LCID.
            if (!(string.IsNullOrEmpty(culture)))
            {
                string strResFile = SetResourceServerData();
                if (!(strPath == null || strResFile == null))
                {
                    m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(strResFile, this.strPath, null);
                }
                else
                {
                    Trace.WriteLine("Path for Resource files is missing");
                }
                          
                // Hex form example: "0x0407" loses its first two characters to become "0407",
                // which parses as hex 0x407 = 1031 and yields CultureInfo(1031). Any other text,
                // such as "de-DE", is taken as a culture name. An unknown name or number throws
                // from the CultureInfo constructor, and that exception is not caught here.
                if (culture.Contains("0x"))
                {
                    culture = culture.Substring(2);
                    m_CulturalInfo = new CultureInfo(int.Parse(culture, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture));
                }
                else
                {
                    m_CulturalInfo = new CultureInfo(culture);
                }
            }
        }

        /// <summary>
        /// Create ResourceServer Object
        /// </summary>
        /// <param name="culture">Current Culture</param>
        public ResourceServer(int culture)
        {
            string strResFile = SetResourceServerData();
            if (!(strPath == null || strResFile == null))
                m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(strResFile, this.strPath, null);
            else
            {
                Trace.WriteLine("Path for Resource files is missing");
            }
            // Unlike the string overload, this overload applies the culture even when the resource
            // path is missing.
            m_CulturalInfo = new CultureInfo(culture);

        }

        /// <summary>
        /// Method for initializing the Resource File Path
        /// </summary>
        /// <returns>
        /// Returns the configured resource namespace
        /// </returns>
        private string SetResourceServerData()
        {
            // Stays empty, and is returned as such, when the config has no namespace node or
            // loading fails.
            string strResource = string.Empty;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the config file are
                // not fetched.
                xmldoc.XmlResolver = null;
                xmldoc.Load(DTM500Config.CONFIG_FILE_PATH);

                XmlNode xmlnode = xmldoc.SelectSingleNode(XPATH_INSTALLEDPATH);
                if (xmlnode != null)
                {
                    // The values are joined with no separator, so InstalledPath must end with one:
                    // "D:\App\" yields "D:\App\Resources", while "D:\App" yields
                    // "D:\AppResources".
                    strPath = xmlnode.InnerText + RESOURCES_PATH;                       
                }                    
                // Both XPaths are absolute from the document root, so the nodes must sit directly
                // under the root element.
                XmlNode xmldtgNode = xmldoc.SelectSingleNode(XPATH_RESOURCENAMESPACE);
                if (xmldtgNode != null)
                    strResource = xmldtgNode.InnerText;
            }
            catch (NullReferenceException nullException)
            {
                // Each listed exception is only traced. strPath and the return value keep whatever
                // was read before the failure, so the constructors carry on with partial or
                // default data.
                Trace.WriteLine("Exception from DTGDebuggerHelper" + nullException.Message + "\n" + nullException.StackTrace);
            }
            catch (IOException ioException)
            {
                Trace.WriteLine("Exception from DTGDebuggerHelper" + ioException.Message + "\n" + ioException.StackTrace);
            }
            catch (ArgumentException argumentException)
            {
                Trace.WriteLine("Exception from DTGDebuggerHelper" + argumentException.Message + "\n" + argumentException.StackTrace);
            }
            catch (UnauthorizedAccessException unauthorizedException)
            {
                Trace.WriteLine("Exception from DTGDebuggerHelper" + unauthorizedException.Message + "\n" + unauthorizedException.StackTrace);
            }
            catch (XmlException xmlException)
            {
                Trace.WriteLine("Exception from DTGDebuggerHelper" + xmlException.Message + "\n" + xmlException.StackTrace);
            }
 
            return strResource;           
        }

        /// <summary>
        /// Sets the culture used for resource lookups.
        /// </summary>
        /// <param name="obj">The culture as LCID or culture name.</param>
        void IResourceServer.SetCulture(object obj)
        {
            // Only a boxed int (an LCID) or a string (a culture name) changes the culture. Any
            // other type, including null, leaves the culture unchanged. An unknown LCID or name
            // throws from CultureInfo.
            if (obj is int)
                this.m_CulturalInfo = new CultureInfo((int)obj);
            else
            {
                string culture = obj as string;
                if (culture != null)
                    this.m_CulturalInfo = new CultureInfo(culture);
            }
        }

        /// <summary>
        /// Get the Icon
        /// </summary>
        /// <param name="iconName">Get icon from current resx</param>
        /// <returns>Icon</returns>
        Icon IResourceServer.GetIcon(string iconName)
        {
            try
            {
                // An empty name returns null without touching the manager. GetObject returns null
                // for an absent key, and casting null yields null.
                // MissingManifestResourceException arises when no resource file can be found for
                // the base name.
                if (!(string.IsNullOrEmpty(iconName)))
                    return (Icon)this.m_ResourceMgr.GetObject(iconName, m_CulturalInfo);
                else
                   return  null;
            }
            catch (NullReferenceException exception)
            {
                // Here this exception mainly means the constructor never created m_ResourceMgr.
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
                return null;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Get the Image
        /// </summary>
        /// <param name="imageName">Get Image from current resx</param>
        /// <returns>Image</returns>
        Image IResourceServer.GetImage(string imageName)
        {
            try
            {
                // Same lookup as GetIcon, with the object cast to Image instead.
                if (!(string.IsNullOrEmpty(imageName)))
                    return (Image)this.m_ResourceMgr.GetObject(imageName, m_CulturalInfo);
                else
                    return null;
            }
            catch (NullReferenceException exception)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
            return null;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
            return null;
            }
        }

        /// <summary>
        /// Get the Icon
        /// </summary>
        /// <param name="iconName">Get icon from current resx</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns></returns>
        Icon IResourceServer.GetIconFromFile(string iconName, string resourceNamespace)
        {
            ResourceManager resourceManager;
            // A non-empty namespace is used as a separate base name in the same strPath directory.
            // A new manager is built on every call and not kept. An empty namespace falls back to
            // the shared manager.
            if (!(string.IsNullOrEmpty(resourceNamespace)))
                resourceManager = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, this.strPath, null);
            else
                resourceManager = this.m_ResourceMgr;

            try
            {
                // If the fallback shared manager is null, the call below throws
                // NullReferenceException, which is caught and returns null.
                if (!(string.IsNullOrEmpty(iconName)))
                    return (Icon)resourceManager.GetObject(iconName, m_CulturalInfo);
                else
                    return null;
            }
            catch (NullReferenceException exception)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
            return null;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
            return null;
            }

        }

        /// <summary>
        /// Get the Image
        /// </summary>
        /// <param name="imageName">Get Image from current resx</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns></returns>
        Image IResourceServer.GetImageFromFile(string imageName, string resourceNamespace)
        {
            ResourceManager resourceManager;
            // Same choice of manager as GetIconFromFile: a new manager for a given namespace,
            // otherwise the shared one.
            if (!(string.IsNullOrEmpty(resourceNamespace)))
                resourceManager = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, this.strPath, null);
            else
                resourceManager = this.m_ResourceMgr;
            try
            {
                if (!(string.IsNullOrEmpty(imageName)))
                    return (Image)resourceManager.GetObject(imageName, m_CulturalInfo);
                else
                    return null;
            }
            catch (NullReferenceException exception)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
            return null;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
            return null;
            }
        }

        /// <summary>
        /// Get the string
        /// </summary>
        /// <param name="resourceName">Resource ID of the required String</param>
        /// <returns>Required String</returns>
        string IResourceServer.GetString(string resourceName)
        {
            try
            {
                if (!(string.IsNullOrEmpty(resourceName)))
                {
                    string resourceText = this.m_ResourceMgr.GetString(resourceName, m_CulturalInfo);
                    // A missing key returns the key itself, e.g. asking for "BtnOk" with no such
                    // entry yields "BtnOk", so callers see the identifier instead of blank text.
                    // An empty string is returned only for an empty name or a failed lookup.
                    return resourceText == null ? resourceName : resourceText;
                }
                return string.Empty;
            }
            catch (NullReferenceException exception)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
            return string.Empty;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
            return string.Empty;
            }

        }

        /// <summary>
        /// Gets the string from file.
        /// </summary>
        /// <param name="resourceName">Resource ID of the required String</param>
        /// <param name="resourceNamespace">The resource namespace.</param>
        /// <returns>Required String</returns>
        string IResourceServer.GetStringFromFile(string resourceName, string resourceNamespace)
        {
            ResourceManager resourceManager;
            // A new manager is built per call for a given namespace, otherwise the shared manager
            // is used, exactly as in the icon and image FromFile methods.
            if (!(string.IsNullOrEmpty(resourceNamespace)))
                resourceManager = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, this.strPath, null);
            else
                resourceManager = this.m_ResourceMgr;
            
            try
            {
                if (!(string.IsNullOrEmpty(resourceName)))
                {
                    string resourceText = resourceManager.GetString(resourceName, m_CulturalInfo);
                    // Same fallback as GetString: an absent key comes back unchanged rather than
                    // as null.
                    return resourceText == null ? resourceName : resourceText;
                }
                return string.Empty;
            }
            catch (NullReferenceException exception)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
            return string.Empty;
            }
            catch (MissingManifestResourceException missingResourceException)
            {
                Trace.WriteLine("Error Occured in ResourceServer  " + missingResourceException.StackTrace);
            return string.Empty;
            }

        }

    }

}
