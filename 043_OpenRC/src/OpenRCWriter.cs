/*
 * Writes a structural model to an indented XML file through the single XmlWriter held by
 * OpenRCWriter. A caller calls Initialize first. That opens the Model root with its identifying
 * attributes and a Data element. The caller then nests elements through the paired start and end
 * methods and the attribute, element and load helpers, all of which write at the writer's current
 * position. Load cases added along the way are kept in a sorted list and written only when Save
 * runs, as one LoadConditions block at the end of Data, after which Save closes Data, Model and
 * the file, so it must come last.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;

namespace OpenRC
{
    /// <summary>
    /// The structural element types.
    /// </summary>
    public enum EElementType
    {
        /// <summary>
        /// Pushed by the constructor as the bottom entry of the element stack, beneath every
        /// element a caller opens.
        /// </summary>
        None,
        Root,
        Data,
        Joints,
        Joint,
        Connection,
        LimconConnection,
        LoadConditions,
        LoadCase,
        LoadCombination,
        Loads,
        Load,
        Members,
        Beam,
        RightBeam,
        LeftBeam,
        OppositeBeam,
        Column,
        Girder,
        UpperRightBrace,
        UpperLeftBrace,
        UpperCenterBrace,
        LowerRightBrace,
        LowerLeftBrace,
        Notes, 
        /// <summary>
        /// Marks elements opened by name through WriteStartElement(string); passed to the typed
        /// WriteStartElement it would, like None and Root, be written as Unknown.
        /// </summary>
        Other
    }

    /// <summary>
    /// Element and attribute names used in the XML output; each EElementType case in StartElement
    /// maps to one of these, and the attribute names are shared by Initialize, WriteLoadCases and
    /// the load writers.
    /// </summary>
    internal static class StringRes
    {
        public const string STR_UNKNOWN = "Unknown";
        public const string STR_MODEL = "Model";
        public const string STR_DATA = "Data";
        public const string STR_JOINTS = "Joints";
        public const string STR_CONNECTION = "Connection";
        public const string STR_LIMCON_CONNECTION = "LimconConnection";
        public const string STR_LOADCONDITIONS = "LoadConditions";
        public const string STR_LOADCASE = "LoadCase";
        public const string STR_LOADCOMBINATION = "LoadCombination";
        public const string STR_LOADS = "Loads";
        public const string STR_LOAD = "Load";
        public const string STR_JOINT = "Joint";
        public const string STR_MEMBERS = "Members";
        public const string STR_BEAM = "Beam";
        public const string STR_RIGHT_BEAM = "RightBeam";
        public const string STR_LEFT_BEAM = "LeftBeam";
        public const string STR_OPPOSITE_BEAM = "OppositeBeam";
        public const string STR_COLUMN = "Column";
        public const string STR_GIRDER = "Girder";
        public const string STR_UPPER_RIGHT_BRACE = "UpperRightBrace";
        public const string STR_UPPER_LEFT_BRACE = "UpperLeftBrace";
        public const string STR_LOWER_RIGHT_BRACE = "LowerRightBrace";
        public const string STR_LOWER_LEFT_BRACE = "LowerLeftBrace";
        public const string STR_UPPER_CENTER_BRACE = "UpperCenterBrace"; 
        /// <summary>
        /// Attribute names for the force and moment components on a Load element; each is written
        /// only when its value's magnitude exceeds TINY.
        /// </summary>
        public const string STR_LOAD_V2 = "V2";
        public const string STR_LOAD_V3 = "V3";
        public const string STR_LOAD_AXIAL = "Axial";
        public const string STR_LOAD_M22 = "M22";
        public const string STR_LOAD_M33 = "M33";
        public const string STR_LOAD_MMAX = "MMax";
        public const string STR_LOAD_MLT = "Mlt";
        public const string STR_LOAD_POS_PUNTUAL = "Puntual";
        public const string STR_LOAD_POS_RIGHT = "Right";
        public const string STR_LOAD_POS_LEFT = "Left";
        public const string STR_NOTES = "Notes";

        /// <summary>
        /// ID, Name and Category go on each LoadCase, LoadCaseID and Position go on Load elements,
        /// and the rest go on the Model root.
        /// </summary>
        public const string STR_ATR_ID = "ID";
        public const string STR_ATR_UNITS = "Units";
        public const string STR_ATR_VERSION = "ModelVersion";
        public const string STR_ATR_NAME = "Name";
        public const string STR_ATR_FORMAT_TYPE = "FormatType";
        public const string STR_ATR_WRITER = "Writer";
        public const string STR_ATR_CATEGORY = "Category";
        public const string STR_ATR_LOADCASE_ID = "LoadCaseID";
        public const string STR_ATR_LOAD_POSITION = "Position";
        public const string STR_ATR_COUNTRY = "Country";

    }
    /// <summary>
    /// Where a chord load applies; WriteChordLoads writes it as the Position attribute through
    /// Constants.ELoadPositionAsStr.
    /// </summary>
    public enum ELoadPosition
    {
        Puntual,
        Right,
        Left
    }
    
    internal  static class Constants
    {
        public static string ELoadPositionAsStr(ELoadPosition position)
        {
            switch (position)
            {
                case ELoadPosition.Puntual:
                    return StringRes.STR_LOAD_POS_PUNTUAL;

                case ELoadPosition.Right:
                    return StringRes.STR_LOAD_POS_RIGHT;

                case ELoadPosition.Left:
                    return StringRes.STR_LOAD_POS_LEFT;

                // Reached only for a value outside the three named members, such as one cast from
                // an integer.
                default:
                    return StringRes.STR_UNKNOWN;
            }
        }
    }
    
    internal static class Functions
    {

        /// <summary>
        /// Formats a load with at most one decimal and the en-US period separator whatever the
        /// machine's culture, so 12.36 becomes "12.4" and -3.0 becomes "-3".
        /// </summary>
        public static string LoadValueAsStr(double Value)
        {
            return Value.ToString("0.#", CultureInfo.GetCultureInfo("en-US"));
        }
    }


    public class OpenRCWriter
    {
        private XmlWriter xmlWriter;
        /// <summary>
        /// Tracks the open elements by type; the None entry pushed by the constructor stays at the
        /// bottom below every caller element.
        /// </summary>
        private Stack<EElementType> m_stack;

        /// <summary>
        /// Load cases keyed by ID with name and category as the value; the sorted list orders them
        /// by ID with the default string comparer, so ID "10" is written before "2".
        /// </summary>
        SortedList<string, KeyValuePair<string, string>> m_LoadCases = 
            new SortedList<string, KeyValuePair<string, string>>();

        /// <summary>
        /// Writes one LoadConditions element with a LoadCase child per collected case in sorted ID
        /// order; with no cases it still writes an empty LoadConditions element.
        /// </summary>
        private void WriteLoadCases()
        {
            xmlWriter.WriteStartElement(StringRes.STR_LOADCONDITIONS);

            foreach (KeyValuePair<string, KeyValuePair<string, string>> value in m_LoadCases)
            {
                xmlWriter.WriteStartElement(StringRes.STR_LOADCASE);
                xmlWriter.WriteAttributeString(StringRes.STR_ATR_ID, value.Key);
                xmlWriter.WriteAttributeString(StringRes.STR_ATR_NAME, value.Value.Key);
                xmlWriter.WriteAttributeString(StringRes.STR_ATR_CATEGORY, value.Value.Value);
                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
        }
        /// <summary>
        /// Magnitude at or below which a load component counts as zero and is left out, so 0.001 is
        /// dropped while 0.0011 is written.
        /// </summary>
        private const double TINY = 1e-3;
        /// <summary>
        /// Value of the FormatType attribute on the Model root.
        /// </summary>
        private const string STR_FORMAT_TYPE = "OpenRC";

        /// <summary>
        /// Opens the XML element named for the given type; nothing is pushed here, so the stack
        /// changes only through the public WriteStartElement.
        /// </summary>
        private void StartElement(EElementType element)
        {
            switch (element)
            {
                case EElementType.Data:
                    xmlWriter.WriteStartElement(StringRes.STR_DATA); break;

                case EElementType.Joints:
                    xmlWriter.WriteStartElement(StringRes.STR_JOINTS); break;

                case EElementType.Connection:
                    xmlWriter.WriteStartElement(StringRes.STR_CONNECTION); break;

                case EElementType.LimconConnection:
                    xmlWriter.WriteStartElement(StringRes.STR_LIMCON_CONNECTION); break;

                case EElementType.LoadConditions:
                    xmlWriter.WriteStartElement(StringRes.STR_LOADCONDITIONS); break;

                case EElementType.LoadCase:
                    xmlWriter.WriteStartElement(StringRes.STR_LOADCASE); break;

                case EElementType.LoadCombination:
                    xmlWriter.WriteStartElement(StringRes.STR_LOADCOMBINATION); break;

                case EElementType.Loads:
                    xmlWriter.WriteStartElement(StringRes.STR_LOADS); break;

                case EElementType.Load:
                    xmlWriter.WriteStartElement(StringRes.STR_LOAD); break;

                case EElementType.Joint:
                    xmlWriter.WriteStartElement(StringRes.STR_JOINT); break;

                case EElementType.Members:
                    xmlWriter.WriteStartElement(StringRes.STR_MEMBERS); break;

                case EElementType.Beam:
                    xmlWriter.WriteStartElement(StringRes.STR_BEAM); break;

                case EElementType.RightBeam:
                    xmlWriter.WriteStartElement(StringRes.STR_RIGHT_BEAM); break;

                case EElementType.LeftBeam:
                    xmlWriter.WriteStartElement(StringRes.STR_LEFT_BEAM); break;

                case EElementType.OppositeBeam:
                    xmlWriter.WriteStartElement(StringRes.STR_OPPOSITE_BEAM); break;

                case EElementType.Column:
                    xmlWriter.WriteStartElement(StringRes.STR_COLUMN); break;

                case EElementType.Girder:
                    xmlWriter.WriteStartElement(StringRes.STR_GIRDER); break;

                case EElementType.UpperRightBrace:
                    xmlWriter.WriteStartElement(StringRes.STR_UPPER_RIGHT_BRACE); break;

                case EElementType.UpperLeftBrace:
                    xmlWriter.WriteStartElement(StringRes.STR_UPPER_LEFT_BRACE); break;

                case EElementType.UpperCenterBrace:
                    xmlWriter.WriteStartElement(StringRes.STR_UPPER_CENTER_BRACE); break;

                case EElementType.LowerRightBrace:
                    xmlWriter.WriteStartElement(StringRes.STR_LOWER_RIGHT_BRACE); break;

                case EElementType.LowerLeftBrace:
                    xmlWriter.WriteStartElement(StringRes.STR_LOWER_LEFT_BRACE); break;

                case EElementType.Notes:
                    xmlWriter.WriteStartElement(StringRes.STR_NOTES); break;

                // None, Root and Other have no case of their own, so they are written as an
                // element named Unknown.
                default:
                    xmlWriter.WriteStartElement(StringRes.STR_UNKNOWN);
                    break;
            }
        }
        /// <summary>
        /// Closes the innermost open XML element whatever type is passed, so start and end calls
        /// have to pair in nesting order.
        /// </summary>
        private void EndElement(EElementType element)
        {
            xmlWriter.WriteEndElement();
        }

        public OpenRCWriter()
        {
            m_stack = new Stack<EElementType>();
            m_stack.Push(EElementType.None);
        }

        /// <summary>
        /// Creates the file and writes the document start, the Model root with its five attributes
        /// and an open Data element, leaving Data as the parent for everything the caller writes
        /// next. It returns true on every path, and a failure in XmlWriter.Create surfaces as an
        /// exception instead. Every other public method uses xmlWriter, so this has to run first.
        /// </summary>
        public bool Initialize(string fileName, string writerName, string units, string modelVersion, string country)
        {
            XmlWriterSettings xmlWSettings = new XmlWriterSettings();
            xmlWSettings.Indent = true;
            xmlWriter = XmlWriter.Create(fileName, xmlWSettings);

            xmlWriter.WriteStartDocument();

            xmlWriter.WriteStartElement(StringRes.STR_MODEL);
            xmlWriter.WriteAttributeString(StringRes.STR_ATR_FORMAT_TYPE, STR_FORMAT_TYPE);
            xmlWriter.WriteAttributeString(StringRes.STR_ATR_WRITER, writerName);
            xmlWriter.WriteAttributeString(StringRes.STR_ATR_VERSION, modelVersion);
            xmlWriter.WriteAttributeString(StringRes.STR_ATR_UNITS, units);
            xmlWriter.WriteAttributeString(StringRes.STR_ATR_COUNTRY, country);

            xmlWriter.WriteStartElement(StringRes.STR_DATA);

            return true;
        }

        public void Save()
        {
            // Written here so that load cases added at any earlier point land in one block at the
            // end of Data, after all caller content.
            WriteLoadCases();

            // These two closes reach Data and Model only if every element the caller started has
            // already been ended.
            xmlWriter.WriteEndElement(); // Data
            xmlWriter.WriteEndElement();  // Model
            xmlWriter.WriteEndDocument();

            // Flushing and closing releases the file, and the object cannot write again after
            // this.
            xmlWriter.Flush();
            xmlWriter.Close();
        }

        /// <summary>
        /// Pair it with WriteEndElement(EElementType) or the untyped WriteEndElement; both pop one
        /// stack entry and close the innermost element.
        /// </summary>
        public void WriteStartElement(EElementType elementType)
        {
            m_stack.Push(elementType);
            StartElement(elementType);
        }

        /// <summary>
        /// More end calls than start calls first remove the None entry, and one beyond that makes
        /// Stack.Pop throw InvalidOperationException.
        /// </summary>
        public void WriteEndElement(EElementType elementType)
        {
            m_stack.Pop();
            EndElement(elementType);
        }

        //// other
        public void WriteStartElement(string elementName)
        {
            // Elements named by the caller are recorded as Other on the stack since they have no
            // enum member.
            m_stack.Push(EElementType.Other);
            xmlWriter.WriteStartElement(elementName);
        }

        public void WriteEndElement()
        {
            m_stack.Pop();
            xmlWriter.WriteEndElement();
        }

        //// helper functions
        public void WriteAttribute(string name, string value)
        {
            // Writes onto the element most recently started; XmlWriter throws if that element
            // already has child content.
            xmlWriter.WriteAttributeString(name, value);
        }
        public void WriteBoolAttribute(string name, bool value)
        {
            // bool.ToString gives "True" or "False" with a capital letter.
            xmlWriter.WriteAttributeString(name, value.ToString());
        }
        public void WriteAttribute(string name, int value)
        {
            xmlWriter.WriteAttributeString(name, value.ToString());
        }
        public void WriteAttribute(string name, double value)
        {
            // Like the load values, this uses a period separator regardless of the machine's
            // culture.
            xmlWriter.WriteAttributeString(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteElement(string name, string value)
        {
            xmlWriter.WriteElementString(name, value);
        }
        public void WriteElement(string name, int value)
        {
            WriteElement(name, value.ToString());
        }
        public void WriteElement(string name, double value)
        {
            // Formatted with the invariant culture, in the same way as the double attribute
            // overload.
            WriteElement(name, value.ToString(CultureInfo.InvariantCulture));
        }
        public void WriteElement(string name, bool value)
        {
            WriteElement(name, value.ToString());
        }

        /// <summary>
        /// Keeps the first name and category given for an ID; later calls with the same ID are
        /// ignored rather than replacing it or throwing.
        /// </summary>
        public void AddLoadCase(string id, string name, string category)
        {
            if (!m_LoadCases.ContainsKey(id))
            {
                m_LoadCases.Add(id, new KeyValuePair<string, string>(name, category));
            }
        }
        /// <summary>
        /// Writes one Load element with the load case ID and every component whose magnitude
        /// exceeds TINY, and writes nothing when all five are within TINY. For V2 = 0.0005, V3 = 0,
        /// Axial = 12.36, M22 = 0 and M33 = -4 the result is a Load with LoadCaseID, Axial="12.4"
        /// and M33="-4".
        /// </summary>
        public void WriteLoads1(string loadCase, double V2, double V3, double Axial, double M22, double M33)
        {
            if (Math.Abs(V2) <= TINY && Math.Abs(V3) <= TINY && Math.Abs(Axial) <= TINY &&
                Math.Abs(M22) <= TINY && Math.Abs(M33) <= TINY)
                return;

            // Opened directly on xmlWriter, so it leaves the element stack untouched and is
            // written inside whatever element is currently open.
            xmlWriter.WriteStartElement(StringRes.STR_LOAD);

            // Written as given; it is not checked against the cases collected by AddLoadCase.
            this.WriteAttribute(StringRes.STR_ATR_LOADCASE_ID, loadCase);

            if (Math.Abs(V2) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_V2, Functions.LoadValueAsStr(V2));

            if (Math.Abs(V3) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_V3, Functions.LoadValueAsStr(V3));

            if (Math.Abs(Axial) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_AXIAL, Functions.LoadValueAsStr(Axial));

            if (Math.Abs(M22) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M22, Functions.LoadValueAsStr(M22));

            if (Math.Abs(M33) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M33, Functions.LoadValueAsStr(M33));

            xmlWriter.WriteEndElement(); // Load
        }

        /// <summary>
        /// Beam variant with MMax and Mlt in place of V3, using the same skip-if-all-zero rule and
        /// per-component threshold as WriteLoads1.
        /// </summary>
        public void WriteBeamLoads(string loadCase, double V2, double Axial, double M22, double M33, double MMax, double Mlt)
        {
            if (Math.Abs(V2) <= TINY && Math.Abs(Axial) <= TINY &&
                Math.Abs(M22) <= TINY && Math.Abs(M33) <= TINY &&
                Math.Abs(MMax) <= TINY && Math.Abs(Mlt) <= TINY)
                return;

            xmlWriter.WriteStartElement(StringRes.STR_LOAD);

            this.WriteAttribute(StringRes.STR_ATR_LOADCASE_ID, loadCase);

            if (Math.Abs(V2) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_V2, Functions.LoadValueAsStr(V2));

            if (Math.Abs(Axial) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_AXIAL, Functions.LoadValueAsStr(Axial));

            if (Math.Abs(M22) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M22, Functions.LoadValueAsStr(M22));

            if (Math.Abs(M33) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M33, Functions.LoadValueAsStr(M33));

            if (Math.Abs(MMax) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_MMAX, Functions.LoadValueAsStr(MMax));

            if (Math.Abs(Mlt) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_MLT, Functions.LoadValueAsStr(Mlt));

            xmlWriter.WriteEndElement(); // Load
        }

        /// <summary>
        /// Routes to WriteLoads1, producing the same five-component Load as WriteColumnLoads.
        /// </summary>
        public void WriteBeamLoads(string loadCase, double V2, double V3, double Axial, double M22, double M33)
        {
            this.WriteLoads1(loadCase, V2, V3, Axial, M22, M33);
        }

        public void WriteColumnLoads(string loadCase, double V2, double V3, double Axial, double M22, double M33)
        {
            this.WriteLoads1(loadCase, V2, V3, Axial, M22, M33);
        }

        /// <summary>
        /// Writes a Load with only LoadCaseID and Axial, or nothing when the axial magnitude is at
        /// most TINY.
        /// </summary>
        public void WriteBraceLoads(string loadCase, double Axial)
        {
            if (Math.Abs(Axial) <= TINY)
                return;

            xmlWriter.WriteStartElement(StringRes.STR_LOAD);

            this.WriteAttribute(StringRes.STR_ATR_LOADCASE_ID, loadCase);

            if (Math.Abs(Axial) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_AXIAL, Functions.LoadValueAsStr(Axial));

            xmlWriter.WriteEndElement(); // Load
        }
        /// <summary>
        /// Adds a Position attribute ahead of the components; for V2 = 2, Axial = 0, M33 = 0 and
        /// Right it writes LoadCaseID, Position="Right" and V2="2".
        /// </summary>
        public void WriteChordLoads(string loadCase, double V2, double Axial, double M33, ELoadPosition position)
        {
            if (Math.Abs(V2) <= TINY && Math.Abs(Axial) <= TINY && Math.Abs(M33) <= TINY)
                return;

            xmlWriter.WriteStartElement(StringRes.STR_LOAD);

            this.WriteAttribute(StringRes.STR_ATR_LOADCASE_ID, loadCase);
            this.WriteAttribute(StringRes.STR_ATR_LOAD_POSITION, Constants.ELoadPositionAsStr(position));

            if (Math.Abs(V2) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_V2, Functions.LoadValueAsStr(V2));

            if (Math.Abs(Axial) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_AXIAL, Functions.LoadValueAsStr(Axial));

            if (Math.Abs(M33) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M33, Functions.LoadValueAsStr(M33));

            xmlWriter.WriteEndElement(); // Load
        }

        /// <summary>
        /// Same pattern for Axial, M22 and M33 only; no Load element is written when all three are
        /// within TINY.
        /// </summary>
        public void WriteBranchLoads(string loadCase, double Axial, double M22, double M33)
        {
            if (Math.Abs(Axial) <= TINY && Math.Abs(M22) <= TINY && Math.Abs(M33) <= TINY)
                return;

            xmlWriter.WriteStartElement(StringRes.STR_LOAD);

            this.WriteAttribute(StringRes.STR_ATR_LOADCASE_ID, loadCase);

            if (Math.Abs(Axial) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_AXIAL, Functions.LoadValueAsStr(Axial));

            if (Math.Abs(M22) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M22, Functions.LoadValueAsStr(M22));

            if (Math.Abs(M33) > TINY)
                this.WriteAttribute(StringRes.STR_LOAD_M33, Functions.LoadValueAsStr(M33));

            xmlWriter.WriteEndElement(); // Load
        }
    }
}
