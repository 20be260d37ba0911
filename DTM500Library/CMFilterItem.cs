/*
 * Holds one filter record as CMHelp reads it back from the XML file, with its response code, error
 * code and error action code.
 */
using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    public class CMFilterItem
    {
      private string strResponseCode = string.Empty;
      private int intErrorCode;
      /// <summary>
      /// Filled from the ErrorCodeNo attribute, which holds the doAction value that was saved.
      /// </summary>
      private int intErrorActionCode;
      public CMFilterItem() { }
      public string ResponseCode
      {
        get
        {
          return strResponseCode;
        }
        set
        {
          strResponseCode = value;
        }
      }

      public int ErrorCode
      {
        get
        {
          return intErrorCode;
        }
        set
        {
          intErrorCode = value;
        }
      }

      public int ErrorActionCode
      {
        get
        {
          return intErrorActionCode;
        }
        set
        {
          intErrorActionCode = value;
        }
      }
    }
}
