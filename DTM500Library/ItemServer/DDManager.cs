/*
 * Reads a device-description XML file once, at construction, into case-insensitive dictionaries
 * per category, plus ordered name lists that give every stored entry an integer handle. The
 * interface methods answer either by name or by handle. A handle overload splits the handle into
 * category and position, takes the name found there and passes it to the name overload, so both
 * kinds of lookup share one path. Most lookups first fill their out parameters with defaults, so
 * callers get defined values when they get a failure code. After all entries are read, each record
 * whose file gave no data length gets one from the end of its last field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The device description read from its XML data file: objects, enumerations, records,
    /// sequences, menu items, general strings and file names, and the observed values.
    /// Entry handles are consecutive within a category, so callers may walk a category by adding one.
    /// </summary>
    public class DDManager : IDDManager
    {
        #region Constants
        private const string COMPONENT_NAME = "DDManager";
        public const string CATEGORY_OBJECT = "OBJECT";
        public const string CATEGORY_ENUMERATION = "ENUMERATION";
        public const string CATEGORY_RECORD = "RECORD";
        public const string CATEGORY_SEQUENCE = "SEQUENCE";
        public const string CATEGORY_MENUITEM = "MENUITEM";

        /// <summary>Handles of category n start at (n + 1) * HANDLE_BLOCK + 1.</summary>
        private const int HANDLE_BLOCK = 100000;
        /// <summary>
        /// The order of this array fixes each category's index, and so its handle block: OBJECT is
        /// index 0 with handles from 100001, and RECORD is index 2 with handles from 300001.
        /// </summary>
        private static readonly string[] categories = { CATEGORY_OBJECT, CATEGORY_ENUMERATION, CATEGORY_RECORD, CATEGORY_SEQUENCE, CATEGORY_MENUITEM };
        #endregion

        #region Member Variables
        private readonly string fileName;
        /// <summary>
        /// Per category, the entry names in file order; an entry's position in its list is the
        /// position encoded in its handle.
        /// </summary>
        private readonly List<string>[] entryNames = new List<string>[categories.Length];
        /// <summary>
        /// Per category, the reverse of entryNames: name to position. Add fills both, so the two
        /// always agree.
        /// </summary>
        private readonly Dictionary<string, int>[] entryIndex = new Dictionary<string, int>[categories.Length];

        private readonly Dictionary<string, DDObject> objects = new Dictionary<string, DDObject>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DDEnumeration> enumerations = new Dictionary<string, DDEnumeration>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DDRecord> records = new Dictionary<string, DDRecord>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DDSequence> sequences = new Dictionary<string, DDSequence>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DDMenuItem> menuItems = new Dictionary<string, DDMenuItem>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> generalStrings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> generalFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<ObserveObjects> observeObjects = new List<ObserveObjects>();
        #endregion

        #region Constructor
        /// <summary>
        /// Reads the device-description file.
        /// </summary>
        /// <param name="deviceDescriptionFile">Path of the XML data file</param>
        public DDManager(string deviceDescriptionFile)
        {
            // Resolved against the current directory once, so FileName and the trace messages keep
            // naming the same file if that directory changes later.
            this.fileName = Path.GetFullPath(deviceDescriptionFile);
            // The lists must exist before Load runs, because Add writes into them for every entry
            // it keeps.
            for (int i = 0; i < categories.Length; i++)
            {
                this.entryNames[i] = new List<string>();
                this.entryIndex[i] = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            }

            XmlDocument document = new XmlDocument();
            // Throws on a missing file or malformed XML, so no DDManager is created in that case.
            document.Load(this.fileName);
            this.Load(document.DocumentElement);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Full path of the device-description file.
        /// </summary>
        public string FileName
        {
            get { return this.fileName; }
        }
        #endregion

        #region Internal lookups for the item server
        internal DDObject FindObject(string name)
        {
            DDObject ddObject;
            // The null check matters because Dictionary.TryGetValue throws on a null key; a null
            // name (for example from ObjectName on a handle of another category) gives null here
            // instead.
            return name != null && this.objects.TryGetValue(name, out ddObject) ? ddObject : null;
        }

        internal DDRecord FindRecord(string name)
        {
            DDRecord record;
            return name != null && this.records.TryGetValue(name, out record) ? record : null;
        }

        internal DDSequence FindSequence(string name)
        {
            DDSequence sequence;
            return name != null && this.sequences.TryGetValue(name, out sequence) ? sequence : null;
        }

        internal DDMenuItem FindMenuItem(string name)
        {
            DDMenuItem menuItem;
            return name != null && this.menuItems.TryGetValue(name, out menuItem) ? menuItem : null;
        }

        internal IEnumerable<DDObject> Objects
        {
            // Returns the dictionary's live value view, not a copy, and its enumeration order need
            // not match handle order.
            get { return this.objects.Values; }
        }

        internal IEnumerable<DDRecord> Records
        {
            get { return this.records.Values; }
        }
        #endregion

        #region IDDManager: entries
        public GeneralCodes NumberOfEntries(string category, out int count)
        {
            // An unknown category gives a count of 0 and InvalidParameter; a known but empty
            // category gives 0 with OK.
            int index = CategoryIndex(category);
            count = index < 0 ? 0 : this.entryNames[index].Count;
            return index < 0 ? GeneralCodes.InvalidParameter : GeneralCodes.OK;
        }

        public GeneralCodes GetFirstEntryHandle(string category, out int handle)
        {
            int index = CategoryIndex(category);
            handle = 0;
            // Fails for an unknown category and for an empty one; otherwise the handle is position
            // 0 of the category, for example 100001 for the first object.
            if (index < 0 || this.entryNames[index].Count == 0)
                return GeneralCodes.E_FAIL;
            handle = MakeHandle(index, 0);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetNextEntryHandle(ref int handle)
        {
            int category;
            int position;
            // Walks only within the handle's category. For example, with three records the last
            // handle is 300003 (position 2); 2 + 1 >= 3, so E_FAIL is returned and the caller's
            // handle is left as it was.
            if (!SplitHandle(handle, out category, out position) || position + 1 >= this.entryNames[category].Count)
                return GeneralCodes.E_FAIL;
            handle = MakeHandle(category, position + 1);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEntryName(int handle, out string name)
        {
            int category;
            int position;
            name = string.Empty;
            // A handle outside every category block, or past the category's last entry, leaves the
            // name empty.
            if (!SplitHandle(handle, out category, out position))
                return GeneralCodes.clngInvalidObject;
            name = this.entryNames[category][position];
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEntryHandleByName(string category, string name, out int handle)
        {
            int index = CategoryIndex(category);
            int position;
            handle = 0;
            // The name is matched ignoring case, through the category's entryIndex.
            if (index < 0 || name == null || !this.entryIndex[index].TryGetValue(name, out position))
                return GeneralCodes.clngInvalidObject;
            handle = MakeHandle(index, position);
            return GeneralCodes.OK;
        }
        #endregion

        #region IDDManager: objects
        public GeneralCodes GetObjectDataTypeInfo(int handle, out string typeName, out DataTypeId dataType, out int length, out FormatId format, out string formatData)
        {
            // ObjectName gives null for a handle that is not an object handle, so the name
            // overload answers clngInvalidObject for it.
            return this.GetObjectDataTypeInfo(this.ObjectName(handle), out typeName, out dataType, out length, out format, out formatData);
        }

        public GeneralCodes GetObjectDataTypeInfo(string objectName, out string typeName, out DataTypeId dataType, out int length, out FormatId format, out string formatData)
        {
            DDObject ddObject = this.FindObject(objectName);
            typeName = string.Empty;
            dataType = DataTypeId.undefined;
            length = 0;
            format = FormatId.NoLogic;
            formatData = string.Empty;
            if (ddObject == null)
                return GeneralCodes.clngInvalidObject;

            typeName = ddObject.TypeName;
            dataType = ddObject.DataType;
            // A text gives its length in characters, any other type its length in bits, as the
            // controls' typing checks take it.
            bool text = dataType == DataTypeId.STRING || dataType == DataTypeId.PascalString || dataType == DataTypeId.AsciiString || dataType == DataTypeId.PCA;
            // For example, a FLOAT object with its default length of 4 is reported as 32, and a
            // STRING of length 16 is reported as 16.
            length = text ? ddObject.Length : ddObject.Length * 8;
            format = ddObject.Format;
            formatData = ddObject.FormatData;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetObjectDataRest(int handle, out Flags flags, out double scalingFactor, out double cycleTime, out string outputCompatibility, out string[] classNames, out string description)
        {
            return this.GetObjectDataRest(this.ObjectName(handle), out flags, out scalingFactor, out cycleTime, out outputCompatibility, out classNames, out description);
        }

        public GeneralCodes GetObjectDataRest(string objectName, out Flags flags, out double scalingFactor, out double cycleTime, out string outputCompatibility, out string[] classNames, out string description)
        {
            DDObject ddObject = this.FindObject(objectName);
            flags = Flags.None;
            // A scaling factor of 1.0, not 0, is the neutral default, matching what LoadObject
            // stores when the file gives none.
            scalingFactor = 1.0;
            cycleTime = 0;
            outputCompatibility = string.Empty;
            classNames = new string[0];
            description = string.Empty;
            if (ddObject == null)
                return GeneralCodes.clngInvalidObject;

            flags = ddObject.Flags;
            scalingFactor = ddObject.Scaling;
            cycleTime = ddObject.CycleTime;
            outputCompatibility = ddObject.Unit;
            classNames = ddObject.ClassNames;
            description = ddObject.Description;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetObjectDataLimits(int handle, out Limit limitFlags, out double min, out double max, out double nominal, out int posMinAberration, out int posMaxAberration, out int posNominalAberration, out int[] positions, out double[] aberrations, out bool sorted, out uint minValidity, out uint maxValidity, out uint nominalValidity, out uint[] validities)
        {
            // Only minimum, maximum and nominal are taken from the object; every other output
            // keeps the default set below.
            DDObject ddObject = this.FindObject(this.ObjectName(handle));
            limitFlags = Limit.None;
            min = 0;
            max = 0;
            nominal = 0;
            posMinAberration = -1;
            posMaxAberration = -1;
            posNominalAberration = -1;
            positions = new int[0];
            aberrations = new double[0];
            sorted = true;
            minValidity = 0;
            maxValidity = 0;
            nominalValidity = 0;
            validities = new uint[0];
            if (ddObject == null)
                return GeneralCodes.clngInvalidObject;

            // Each limit flag is set only when the file gave that limit, so a caller tells "no
            // limit" from a limit of 0 by the flags.
            if (ddObject.Min.HasValue)
            {
                limitFlags |= Limit.Min;
                min = ddObject.Min.Value;
            }

            if (ddObject.Max.HasValue)
            {
                limitFlags |= Limit.Max;
                max = ddObject.Max.Value;
            }

            if (ddObject.Nominal.HasValue)
            {
                limitFlags |= Limit.Nominal;
                nominal = ddObject.Nominal.Value;
            }

            return GeneralCodes.OK;
        }

        public bool IsDeviceObject(string objectName)
        {
            DDObject ddObject = this.FindObject(objectName);
            // An unknown object counts as not a device object; a known one is a device object
            // unless its file entry says Device="false".
            return ddObject != null && ddObject.IsDeviceObject;
        }
        #endregion

        #region IDDManager: enumerations, records, sequences, menus
        /// <summary>
        /// Values of an enumeration, in file order, each with the resource id of its text. The name
        /// of an enumerated object is taken as the name of its enumeration.
        /// </summary>
        public GeneralCodes GetEnumerationData(string enumeration, out string name, out Dictionary<int, string> values)
        {
            DDEnumeration ddEnumeration;
            name = string.Empty;
            values = new Dictionary<int, string>();
            if (enumeration == null)
                return GeneralCodes.InvalidParameter;

            // An enumeration of that name is looked up first, so it wins over an object with the
            // same name; only when none exists is the name tried as an object.
            if (!this.enumerations.TryGetValue(enumeration, out ddEnumeration))
            {
                DDObject ddObject = this.FindObject(enumeration);
                // The object's FormatData names the enumeration to use; the ?? keeps TryGetValue
                // from being called with a null key.
                if (ddObject == null || !this.enumerations.TryGetValue(ddObject.FormatData ?? string.Empty, out ddEnumeration))
                    return GeneralCodes.clngInvalidObject;
            }

            name = ddEnumeration.Name;
            // The values are copied into the caller's new dictionary, so changes by the caller do
            // not reach the stored enumeration.
            foreach (KeyValuePair<int, string> pair in ddEnumeration.Values)
                values.Add(pair.Key, pair.Value);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetEnumerationData(int enumerationHandle, out string name, out Dictionary<int, string> values)
        {
            string enumerationName;
            int category;
            int position;
            // The category check makes a handle of any other category fail here, even though the
            // name overload would also accept an object name.
            if (!SplitHandle(enumerationHandle, out category, out position) || categories[category] != CATEGORY_ENUMERATION)
            {
                name = string.Empty;
                values = new Dictionary<int, string>();
                return GeneralCodes.clngInvalidObject;
            }

            this.GetEntryName(enumerationHandle, out enumerationName);
            return this.GetEnumerationData(enumerationName, out name, out values);
        }

        public GeneralCodes GetSequenceObjects(int handle, out string name, out DirectionTypeId direction, out string[] records)
        {
            string sequenceName;
            // On a bad handle the name stays empty; no sequence is stored under an empty name,
            // because Add skips nameless entries, so the call ends with clngInvalidObject.
            this.GetEntryName(handle, out sequenceName);
            return this.GetSequenceObjects(sequenceName, out name, out direction, out records);
        }

        public GeneralCodes GetSequenceObjects(string sequenceName, out string name, out DirectionTypeId direction, out string[] records)
        {
            DDSequence sequence = this.FindSequence(sequenceName);
            name = sequenceName;
            direction = DirectionTypeId.Read;
            records = new string[0];
            if (sequence == null)
                return GeneralCodes.clngInvalidObject;

            name = sequence.Name;
            direction = sequence.Direction;
            // The caller gets its own copy of the record names, so the stored sequence cannot be
            // changed through it.
            records = (string[])sequence.Records.Clone();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Static data of a record: its name, the length of its answer data, the read request
        /// (command followed by its request bytes), the write request (command) and the field layout.
        /// </summary>
        public GeneralCodes GetStaticRecordData(int handle, out string identifier, out int dataLength, out int[] readRequest, out int[] writeRequest1, out int[] writeRequest2, out List<RecordStructureField> fields)
        {
            string recordName;
            this.GetEntryName(handle, out recordName);
            DDRecord record = this.FindRecord(recordName);
            identifier = string.Empty;
            dataLength = 0;
            readRequest = new int[0];
            writeRequest1 = new int[0];
            writeRequest2 = new int[0];
            fields = new List<RecordStructureField>();
            if (record == null)
                return GeneralCodes.clngInvalidObject;

            identifier = record.Name;
            dataLength = record.DataLength;
            // The read request is the command followed by the request bytes. For example, read
            // command 3 with request bytes 1 and 2 gives {3, 1, 2}; a record without a read
            // command (-1) gives an empty array.
            if (record.ReadCommand >= 0)
            {
                readRequest = new int[record.ReadRequestData.Length + 1];
                readRequest[0] = record.ReadCommand;
                Array.Copy(record.ReadRequestData, 0, readRequest, 1, record.ReadRequestData.Length);
            }

            // The write request carries the command alone, and the second write request always
            // stays empty.
            if (record.WriteCommand >= 0)
                writeRequest1 = new int[] { record.WriteCommand };

            foreach (RecordStructureField field in record.Fields)
                fields.Add(new RecordStructureField { ObjectName = field.ObjectName, Offset = field.Offset, Length = field.Length });
            return GeneralCodes.OK;
        }

        /// <summary>
        /// A menu item: identifier, caption resource id, status text resource id, function name,
        /// flags and its comma-separated sections.
        /// </summary>
        public GeneralCodes GetMenuItemData(string menuName, out string identifier, out string caption, out string statusText, out string functionName, out Flags flags, out string sections)
        {
            DDMenuItem menuItem = this.FindMenuItem(menuName);
            identifier = string.Empty;
            caption = string.Empty;
            statusText = string.Empty;
            functionName = string.Empty;
            flags = Flags.None;
            sections = string.Empty;
            if (menuItem == null)
                return GeneralCodes.clngInvalidObject;

            identifier = menuItem.Name;
            caption = menuItem.Caption;
            statusText = menuItem.StatusText;
            functionName = menuItem.FunctionName;
            flags = menuItem.Flags;
            sections = menuItem.Sections;
            return GeneralCodes.OK;
        }
        #endregion

        #region IDDManager: general section
        public GeneralCodes GetGeneralString(string name, out string value)
        {
            // Both a null name and an unknown name leave the value empty and return
            // clngInvalidObject.
            if (name != null && this.generalStrings.TryGetValue(name, out value))
                return GeneralCodes.OK;
            value = string.Empty;
            return GeneralCodes.clngInvalidObject;
        }

        /// <summary>
        /// A file named in the general section, as the description writes it: the callers put it
        /// under the installation root themselves (the help file, the print template in XML\SVD-XML).
        /// </summary>
        public GeneralCodes GetGeneralFilename(string name, out string fileName)
        {
            string value;
            fileName = string.Empty;
            // A missing entry gives File_Not_Found, not clngInvalidObject as the other lookups do.
            if (name == null || !this.generalFiles.TryGetValue(name, out value))
                return GeneralCodes.File_Not_Found;
            fileName = value;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetObserveObjects(out List<ObserveObjects> observeObjects)
        {
            observeObjects = new List<ObserveObjects>();
            // Each entry and its key/value dictionary are copied, so the caller's list shares no
            // objects with the stored one.
            foreach (ObserveObjects observed in this.observeObjects)
            {
                ObserveObjects copy = new ObserveObjects();
                copy.shOrder = observed.shOrder;
                foreach (KeyValuePair<string, string> pair in observed.objDictObserveObjects)
                    copy.objDictObserveObjects.Add(pair.Key, pair.Value);
                observeObjects.Add(copy);
            }

            return GeneralCodes.OK;
        }
        #endregion

        #region Loading
        private void Load(XmlElement root)
        {
            // Only element children count, so XML comments and text between entries are skipped.
            // The order of the elements fixes each category's handle order.
            foreach (XmlNode node in root.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null)
                    continue;

                switch (element.Name)
                {
                    case "GENERAL":
                        this.LoadGeneral(element);
                        break;
                    case CATEGORY_OBJECT:
                        this.Add(CATEGORY_OBJECT, this.objects, LoadObject(element));
                        break;
                    case CATEGORY_ENUMERATION:
                        this.Add(CATEGORY_ENUMERATION, this.enumerations, LoadEnumeration(element));
                        break;
                    case CATEGORY_RECORD:
                        this.Add(CATEGORY_RECORD, this.records, LoadRecord(element));
                        break;
                    case CATEGORY_SEQUENCE:
                        this.Add(CATEGORY_SEQUENCE, this.sequences, LoadSequence(element));
                        break;
                    case CATEGORY_MENUITEM:
                        this.Add(CATEGORY_MENUITEM, this.menuItems, LoadMenuItem(element));
                        break;
                    case "OBSERVE":
                        this.observeObjects.Add(LoadObserve(element));
                        break;
                    default:
                        // Unknown element names are traced as a warning and otherwise ignored;
                        // loading goes on.
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "Unknown entry " + element.Name + " in " + this.fileName);
                        break;
                }
            }

            // A record's answer length is the end of its last field unless the file gives it.
            foreach (DDRecord record in this.records.Values)
            {
                // This pass runs after every element has been read. For example, fields at offset
                // 0 length 4 and offset 4 length 1 give a length of 5; a record with no fields
                // keeps 0.
                if (record.DataLength > 0)
                    continue;
                foreach (RecordStructureField field in record.Fields)
                    record.DataLength = Math.Max(record.DataLength, field.Offset + field.Length);
            }
        }

        private void Add<T>(string category, Dictionary<string, T> entries, T entry) where T : DDEntry
        {
            int index = CategoryIndex(category);
            // An entry with no name, or with a name already stored in its category (ignoring
            // case), is traced and dropped, so the first entry of a name wins.
            if (string.IsNullOrEmpty(entry.Name) || entries.ContainsKey(entry.Name))
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "Skipped " + category + " entry '" + entry.Name + "'");
                return;
            }

            entries.Add(entry.Name, entry);
            // The position is the list's count taken before the name is appended, which is the
            // index the name gets in entryNames.
            this.entryIndex[index].Add(entry.Name, this.entryNames[index].Count);
            this.entryNames[index].Add(entry.Name);
        }

        private void LoadGeneral(XmlElement general)
        {
            // A repeated name overwrites the earlier value, and an element without a Name
            // attribute is stored under the empty name, since GetAttribute returns an empty string
            // for a missing attribute.
            foreach (XmlElement element in general.SelectNodes("String"))
                this.generalStrings[element.GetAttribute("Name")] = element.GetAttribute("Value");
            foreach (XmlElement element in general.SelectNodes("File"))
                this.generalFiles[element.GetAttribute("Name")] = element.GetAttribute("Value");
        }

        private static DDObject LoadObject(XmlElement element)
        {
            DDObject ddObject = new DDObject();
            ddObject.Name = element.GetAttribute("Name");
            // The type is upper-cased so that ParseDataType and DefaultLength match it whatever
            // case the file uses.
            ddObject.TypeName = Attribute(element, "Type", "UNSIGNED").ToUpperInvariant();
            ddObject.DataType = ParseDataType(ddObject.TypeName);
            ddObject.Length = ParseInt(Attribute(element, "Length", "0"));
            // A missing, zero or unparsable length falls back to the type's default length.
            if (ddObject.Length == 0)
                ddObject.Length = DefaultLength(ddObject.TypeName);
            ddObject.Format = ParseEnum(Attribute(element, "Format", "NoLogic"), FormatId.NoLogic);
            ddObject.FormatData = element.GetAttribute("FormatData");
            // The file writes flag combinations with '|'. Turning them into ',' lets Enum.TryParse
            // combine the named values; text that does not parse gives READ_WRITE.
            ddObject.Flags = ParseEnum(Attribute(element, "Flags", "READ_WRITE").Replace('|', ','), Flags.READ_WRITE);
            ddObject.Min = ParseNullableDouble(element.GetAttribute("Min"));
            ddObject.Max = ParseNullableDouble(element.GetAttribute("Max"));
            ddObject.Nominal = ParseNullableDouble(element.GetAttribute("Nominal"));
            ddObject.Unit = element.GetAttribute("Unit");
            ddObject.Default = element.GetAttribute("Default");
            ddObject.Description = element.GetAttribute("Description");
            // A missing or unparsable scaling gives 1.0, and a missing or unparsable cycle time
            // gives 0.
            ddObject.Scaling = ParseNullableDouble(element.GetAttribute("Scaling")) ?? 1.0;
            ddObject.CycleTime = ParseNullableDouble(element.GetAttribute("CycleTime")) ?? 0;
            // Any value other than "false", an absent attribute included, makes the object a
            // device object.
            ddObject.IsDeviceObject = !string.Equals(element.GetAttribute("Device"), "false", StringComparison.OrdinalIgnoreCase);
            string classes = element.GetAttribute("Classes");
            // Class names are split on commas as written, without trimming.
            ddObject.ClassNames = string.IsNullOrEmpty(classes) ? new string[0] : classes.Split(',');
            return ddObject;
        }

        private static DDEnumeration LoadEnumeration(XmlElement element)
        {
            DDEnumeration ddEnumeration = new DDEnumeration();
            ddEnumeration.Name = element.GetAttribute("Name");
            foreach (XmlElement value in element.SelectNodes("Value"))
            {
                // Keys go through ParseInt, so hex keys with a 0x prefix are accepted; unparsable
                // text gives key 0, and a repeated key keeps its first text.
                int key = ParseInt(value.GetAttribute("Key"));
                if (!ddEnumeration.Values.ContainsKey(key))
                    ddEnumeration.Values.Add(key, value.GetAttribute("Text"));
            }

            return ddEnumeration;
        }

        private static DDRecord LoadRecord(XmlElement element)
        {
            DDRecord record = new DDRecord();
            record.Name = element.GetAttribute("Name");
            // A missing command attribute becomes -1, which the record's users test as "no such
            // command".
            record.ReadCommand = ParseInt(Attribute(element, "ReadCommand", "-1"));
            record.WriteCommand = ParseInt(Attribute(element, "WriteCommand", "-1"));
            record.ReadRequestData = ParseBytes(element.GetAttribute("ReadRequest"));
            // A data length of 0 lets Load compute the length from the fields later.
            record.DataLength = ParseInt(Attribute(element, "DataLength", "0"));
            foreach (XmlElement field in element.SelectNodes("Field"))
            {
                record.Fields.Add(new RecordStructureField
                {
                    ObjectName = field.GetAttribute("Object"),
                    Offset = ParseInt(field.GetAttribute("Offset")),
                    Length = ParseInt(field.GetAttribute("Length")),
                });
            }

            return record;
        }

        private static DDSequence LoadSequence(XmlElement element)
        {
            DDSequence sequence = new DDSequence();
            sequence.Name = element.GetAttribute("Name");
            sequence.Direction = ParseEnum(Attribute(element, "Direction", "Read"), DirectionTypeId.Read);
            List<string> names = new List<string>();
            // The names are split on commas, trimmed, and empty ones dropped; for example " A, ,B"
            // gives {"A", "B"}, and a missing attribute gives an empty array.
            foreach (string name in element.GetAttribute("Records").Split(','))
            {
                if (name.Trim().Length > 0)
                    names.Add(name.Trim());
            }

            sequence.Records = names.ToArray();
            return sequence;
        }

        private static DDMenuItem LoadMenuItem(XmlElement element)
        {
            DDMenuItem menuItem = new DDMenuItem();
            menuItem.Name = element.GetAttribute("Name");
            menuItem.Caption = element.GetAttribute("Caption");
            menuItem.StatusText = element.GetAttribute("StatusText");
            menuItem.FunctionName = element.GetAttribute("Function");
            menuItem.Flags = ParseEnum(Attribute(element, "Flags", "None").Replace('|', ','), Flags.None);
            menuItem.Sections = element.GetAttribute("Sections");
            // A missing or empty State attribute gives 3.
            menuItem.State = ParseInt(Attribute(element, "State", "3"));
            return menuItem;
        }

        private static ObserveObjects LoadObserve(XmlElement element)
        {
            ObserveObjects observed = new ObserveObjects();
            // The order is parsed as an int and cast to short, so values outside the short range
            // wrap around.
            observed.shOrder = (short)ParseInt(Attribute(element, "Order", "0"));
            foreach (XmlElement key in element.SelectNodes("Key"))
                observed.objDictObserveObjects[key.GetAttribute("Name")] = key.GetAttribute("Value");
            return observed;
        }
        #endregion

        #region Helpers
        private string ObjectName(int handle)
        {
            string name;
            int category;
            int position;
            // Only handles in the OBJECT block give a name; any other handle gives null, which the
            // object lookups turn into clngInvalidObject.
            if (!SplitHandle(handle, out category, out position) || categories[category] != CATEGORY_OBJECT)
                return null;
            this.GetEntryName(handle, out name);
            return name;
        }

        private static int CategoryIndex(string category)
        {
            if (category == null)
                return -1;
            // A linear search ignoring case, so "record" and "RECORD" both give index 2; an
            // unknown or null category gives -1.
            for (int i = 0; i < categories.Length; i++)
            {
                if (string.Equals(categories[i], category, StringComparison.OrdinalIgnoreCase))
                    return i;
            }

            return -1;
        }

        private static int MakeHandle(int category, int position)
        {
            // Both parts are shifted by one so that no valid handle is 0. For example, category 1
            // at position 4 gives 2 * 100000 + 4 + 1 = 200005.
            return ((category + 1) * HANDLE_BLOCK) + position + 1;
        }

        private bool SplitHandle(int handle, out int category, out int position)
        {
            // The inverse of MakeHandle: 200005 gives category 1 and position 4. Handle 0, and any
            // negative handle, gives category -1 and so fails.
            category = (handle / HANDLE_BLOCK) - 1;
            position = (handle % HANDLE_BLOCK) - 1;
            // The position is checked against the category's current count, so a well-formed
            // handle past the last entry also fails.
            return category >= 0 && category < categories.Length && position >= 0 && position < this.entryNames[category].Count;
        }

        private static string Attribute(XmlElement element, string name, string defaultValue)
        {
            string value = element.GetAttribute(name);
            // An empty attribute is treated like a missing one and gets the default.
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        internal static DataTypeId ParseDataType(string typeName)
        {
            // The aliases are checked first; any other name is matched against DataTypeId ignoring
            // case, and an unknown name gives UNSIGNED.
            switch (typeName)
            {
                case "PACKED_ASCII":
                case "PCA":
                    return DataTypeId.PCA;
                case "ASCII":
                case "STRING":
                    return DataTypeId.STRING;
                case "ENUMERATED":
                case "BIT_ENUMERATED":
                    return DataTypeId.ENUMERATED;
                default:
                    return ParseEnum(typeName, DataTypeId.UNSIGNED);
            }
        }

        private static int DefaultLength(string typeName)
        {
            // These are lengths in bytes for types whose file entry gives none; any type not
            // listed gets 1.
            switch (typeName)
            {
                case "FLOAT":
                    return 4;
                case "DOUBLE":
                    return 8;
                case "HART_DATE":
                    return 3;
                default:
                    return 1;
            }
        }

        private static T ParseEnum<T>(string text, T defaultValue) where T : struct
        {
            T value;
            // Matching ignores case; text that names no value gives the caller's default.
            return Enum.TryParse(text, true, out value) ? value : defaultValue;
        }

        internal static int ParseInt(string text)
        {
            int value;
            if (string.IsNullOrEmpty(text))
                return 0;
            // Hex text must be valid: int.Parse throws on bad digits, which ends loading, while
            // bad decimal text just gives 0. For example, "0x1F" gives 31.
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static double? ParseNullableDouble(string text)
        {
            double value;
            // Parsing uses the invariant culture, so "1.5" gives 1.5, while "1,5" does not parse
            // and gives null.
            if (string.IsNullOrEmpty(text) || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return null;
            return value;
        }

        internal static int[] ParseBytes(string text)
        {
            List<int> bytes = new List<int>();
            if (!string.IsNullOrEmpty(text))
            {
                // Spaces and commas both separate the values, and each value is masked to 0..255.
                // For example, "0x01, 300" gives {1, 44}.
                foreach (string part in text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    bytes.Add(ParseInt(part) & 0xFF);
            }

            return bytes.ToArray();
        }
        #endregion
    }

    #region Entries of the device description
    /// <summary>
    /// Common part of every device-description entry.
    /// </summary>
    internal abstract class DDEntry
    {
        /// <summary>
        /// The key under which the entry is stored and found in its category, ignoring case.
        /// </summary>
        public string Name;
    }

    /// <summary>
    /// An object: type, length, format, flags, limits, unit and default value.
    /// </summary>
    internal sealed class DDObject : DDEntry
    {
        public string TypeName;
        public DataTypeId DataType;
        /// <summary>
        /// The length as the file gives it, or DefaultLength's value. GetObjectDataTypeInfo reports
        /// it unchanged for text types and times eight for all others.
        /// </summary>
        public int Length;
        public FormatId Format;
        /// <summary>
        /// For an enumerated object, GetEnumerationData reads this as the name of its enumeration.
        /// </summary>
        public string FormatData;
        public Flags Flags;
        /// <summary>
        /// Null means the file gave no such limit; GetObjectDataLimits sets the matching flag only
        /// for limits that are present.
        /// </summary>
        public double? Min;
        public double? Max;
        public double? Nominal;
        public string Unit;
        public string Default;
        public string Description;
        public double Scaling;
        public double CycleTime;
        public bool IsDeviceObject;
        public string[] ClassNames;
    }

    /// <summary>
    /// An enumeration: value to resource id of its text.
    /// </summary>
    internal sealed class DDEnumeration : DDEntry
    {
        /// <summary>
        /// Holds the first text for each key; later duplicates are dropped while loading.
        /// </summary>
        public readonly Dictionary<int, string> Values = new Dictionary<int, string>();
    }

    /// <summary>
    /// A record: one HART command to read and/or one to write, and the layout of its data.
    /// </summary>
    internal sealed class DDRecord : DDEntry
    {
        /// <summary>
        /// -1 means the record has no such command.
        /// </summary>
        public int ReadCommand = -1;
        public int WriteCommand = -1;
        /// <summary>
        /// The request bytes after the read command, each already masked to 0..255 by ParseBytes.
        /// </summary>
        public int[] ReadRequestData = new int[0];
        /// <summary>
        /// After loading, this is 0 only if the file gave no length and the record has no fields.
        /// </summary>
        public int DataLength;
        public readonly List<RecordStructureField> Fields = new List<RecordStructureField>();
    }

    /// <summary>
    /// A sequence: its records in order and its direction.
    /// </summary>
    internal sealed class DDSequence : DDEntry
    {
        public DirectionTypeId Direction;
        /// <summary>
        /// Record names in file order, trimmed, with empty ones removed.
        /// </summary>
        public string[] Records = new string[0];
    }

    /// <summary>
    /// A menu item: caption and status text resource ids, function, flags, sections and initial state.
    /// </summary>
    internal sealed class DDMenuItem : DDEntry
    {
        public string Caption;
        public string StatusText;
        public string FunctionName;
        public Flags Flags;
        public string Sections;
        public int State;
    }
    #endregion
}
