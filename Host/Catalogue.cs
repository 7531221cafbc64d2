/*
 * Loads a text catalogue into memory as named tables of whitespace-split records, with a record's
 * ID in column 0 and its name in column 1. PushInto hands the catalogue to the framework's
 * database and adds one database, one table and one entry per record. The framework is then
 * answered through the Get* callbacks, which find a record by name and parse fixed columns out of
 * it. mTables, filled once by the constructor, is the only state these steps share, so the
 * constructor must finish before PushInto or any Get* call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignHost
{
    /// <summary>
    /// The host's section, material, bolt and weld catalogue, read from a text file: a "[Table]" line
    /// starts each table, then one record a line: ID, name and the values the framework asks for, in
    /// the order of its IDatabaseCallback method for that table.
    /// </summary>
    public class Catalogue : IDatabaseCallback
    {
        /// <summary>
        /// Table names allowed in the file, and the element kind each one is registered as. The
        /// constructor rejects any other header. Steel and Concrete both map to Material; PushInto
        /// tells them apart by the table name.
        /// </summary>
        static readonly Dictionary<string, DataBaseElementType> Kinds = new Dictionary<string, DataBaseElementType>
        {
            { "Steel", DataBaseElementType.Material }, { "Concrete", DataBaseElementType.Material }, { "SectionI", DataBaseElementType.Section },
            { "SectionL", DataBaseElementType.Section }, { "SectionHSSRect", DataBaseElementType.Section },
            { "SectionT", DataBaseElementType.Section }, { "SectionC", DataBaseElementType.Section }, { "SectionHSSRound", DataBaseElementType.Section },
            { "Bolt", DataBaseElementType.Bolt }, { "Weld", DataBaseElementType.Weld }, { "Anchor", DataBaseElementType.Anchor },
        };
        /// <summary>
        /// The section tables and their shapes. SectionRecord searches every table named here, and
        /// PushInto takes the shape for AddSection from it.
        /// </summary>
        static readonly Dictionary<string, SectionShapes> Shapes = new Dictionary<string, SectionShapes>
        {
            { "SectionI", SectionShapes.I }, { "SectionL", SectionShapes.L }, { "SectionHSSRect", SectionShapes.HSS_RECT },
            { "SectionT", SectionShapes.T }, { "SectionC", SectionShapes.C }, { "SectionHSSRound", SectionShapes.HSS_CIRC },
        };

        /// <summary>
        /// Table name to records, each record being the tokens of one line. A second header with
        /// the same name starts a new list that replaces the earlier one, so the records under the
        /// first header are dropped.
        /// </summary>
        readonly Dictionary<string, List<string[]>> mTables = new Dictionary<string, List<string[]>>();

        /// <summary>
        /// File.ReadAllLines throws when the file cannot be read. A malformed header or a record
        /// outside any table throws FormatException naming the file.
        /// </summary>
        public Catalogue(string FileName)
        {
            List<string[]> table = null;
            foreach (string raw in File.ReadAllLines(FileName))
            {
                string line = raw.Trim();
                // Lines are trimmed first, so indented comments and blank lines made only of
                // spaces or tabs are skipped too.
                if (line.Length == 0 || line[0] == '#')
                    continue;
                if (line[0] == '[')
                {
                    // Trim strips every leading and trailing bracket: "[Steel]" and "[[Steel]"
                    // both give "Steel".
                    string name = line.Trim('[', ']');
                    if (!Kinds.ContainsKey(name))
                        throw new FormatException(string.Format("{0}: unknown table [{1}]", FileName, name));
                    mTables[name] = table = new List<string[]>();
                    continue;
                }
                if (table == null)
                    throw new FormatException(string.Format("{0}: a record before any [Table] line: {1}", FileName, line));
                // Runs of spaces and tabs count as one separator, so a name cannot contain a
                // space. A record is not checked for its column count here; a short one fails only
                // when a column it lacks is read.
                table.Add(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// Total records over all tables; header and comment lines are not counted.
        /// </summary>
        public int Count { get { return mTables.Values.Sum(t => t.Count); } }

        /// <summary>Connects to the framework's database and registers every record, one database per table.</summary>
        public void PushInto(IDatabase Database)
        {
            // Connect is called with this catalogue before any database, table or record is added.
            Database.Connect(this);
            foreach (KeyValuePair<string, List<string[]>> table in mTables)
            {
                DataBaseElementType kind = Kinds[table.Key];
                // Each table gets its own database, plus one table inside it with the same name
                // and an empty second argument. For example, [SectionI] gives
                // AddDataBase("SectionI", "", Section) and then AddTable in that database.
                int db = Database.AddDataBase(table.Key, "", kind);
                int tb = Database.AddTable(db, table.Key, "", kind);
                foreach (string[] record in table.Value)
                {
                    // The ID is parsed with the invariant culture; a non-integer token throws
                    // FormatException.
                    int id = int.Parse(record[0], CultureInfo.InvariantCulture);
                    switch (kind)
                    {
                        // Only the table name chooses the material type: records under [Concrete]
                        // become Concrete and records under [Steel] become Steel.
                        case DataBaseElementType.Material: Database.AddMaterial(db, tb, id, record[1], table.Key == "Concrete" ? MaterialTypes.Concrete : MaterialTypes.Steel); break;
                        case DataBaseElementType.Section: Database.AddSection(db, tb, id, record[1], Shapes[table.Key]); break;
                        case DataBaseElementType.Bolt: Database.AddBolt(db, tb, id, record[1]); break;
                        case DataBaseElementType.Weld: Database.AddWeld(db, tb, id, record[1]); break;
                        case DataBaseElementType.Anchor: Database.AddAnchor(db, tb, id, record[1]); break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first record whose name column equals Name exactly (ordinal,
        /// case-sensitive). A missing table and a missing name both throw KeyNotFoundException, and
        /// of duplicate names the first wins.
        /// </summary>
        string[] Record(string Table, string Name)
        {
            List<string[]> table;
            string[] record = mTables.TryGetValue(Table, out table) ? table.FirstOrDefault(r => r[1] == Name) : null;
            if (record == null)
                throw new KeyNotFoundException(string.Format("{0} is not in the catalogue's [{1}] table", Name, Table));
            return record;
        }

        /// <summary>
        /// Parses a column with the invariant culture, so "248.2" is read with a point in any
        /// locale. A column past the end throws IndexOutOfRangeException.
        /// </summary>
        static double V(string[] Record, int Index) { return double.Parse(Record[Index], CultureInfo.InvariantCulture); }

        /// <summary>
        /// Used where the section's shape is not known, so every section table is searched and the
        /// first match is returned.
        /// </summary>
        string[] SectionRecord(string Name)
        {
            foreach (string table in Shapes.Keys)
            {
                List<string[]> records;
                string[] record = mTables.TryGetValue(table, out records) ? records.FirstOrDefault(r => r[1] == Name) : null;
                if (record != null)
                    return record;
            }
            throw new KeyNotFoundException(string.Format("{0} is not a section of the catalogue", Name));
        }

        /// <summary>
        /// ID is ignored by this and every other callback; records are found by Name only. Steel
        /// values sit in columns 2 to 7.
        /// </summary>
        public void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W)
        {
            string[] r = Record("Steel", Name);
            Fy = V(r, 2); Fu = V(r, 3); E = V(r, 4); Ry = V(r, 5); Rt = V(r, 6); W = V(r, 7);
        }

        /// <summary>
        /// Columns 2 to 9 hold the properties common to all sections, and the shape-specific
        /// dimensions start at column 10. A SectionI record therefore needs 20 tokens: ID, name, 8
        /// properties and 10 dimensions.
        /// </summary>
        public void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz)
        {
            string[] r = SectionRecord(Name);
            Area = V(r, 2); Ixx = V(r, 3); Iyy = V(r, 4); Sxx = V(r, 5); Syy = V(r, 6); Zxx = V(r, 7); Zyy = V(r, 8); Rz = V(r, 9);
        }

        public void GetSectionI(int ID, string Name, out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop, out double kBot, out double k1, out double T)
        {
            string[] r = Record("SectionI", Name);
            D = V(r, 10); Tw = V(r, 11); BfTop = V(r, 12); TfTop = V(r, 13); BfBot = V(r, 14); TfBot = V(r, 15);
            kTop = V(r, 16); kBot = V(r, 17); k1 = V(r, 18); T = V(r, 19);
        }

        public void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k)
        {
            string[] r = Record("SectionL", Name);
            a = V(r, 10); b = V(r, 11); t = V(r, 12); k = V(r, 13);
        }

        public void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t)
        {
            string[] r = Record("SectionHSSRect", Name);
            a = V(r, 10); b = V(r, 11); t = V(r, 12);
        }

        /// <summary>
        /// A Bolt record needs 20 tokens. Columns 2, 3 and 5 must be member names of BoltGrade,
        /// BoltThreads and BoltSlipClass as Enum.Parse accepts them, case-sensitive. Column 4 goes
        /// through bool.Parse, which takes "True" or "false" in any letter case.
        /// </summary>
        public void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass,
            out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong,
            out double UnthreadedShankDiameter, out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead,
            out double WasherDiameter, out double WasherThickness, out double NutHeight)
        {
            string[] r = Record("Bolt", Name);
            Designation = (BoltGrade)Enum.Parse(typeof(BoltGrade), r[2]);
            Threads = (BoltThreads)Enum.Parse(typeof(BoltThreads), r[3]);
            SlipCritical = bool.Parse(r[4]);
            SlipClass = (BoltSlipClass)Enum.Parse(typeof(BoltSlipClass), r[5]);
            Diameter = V(r, 6); Area = V(r, 7); MimumPretension = V(r, 8); ThreadRunOut = V(r, 9); PitchOfThread = V(r, 10);
            ThreadsPerLong = V(r, 11); UnthreadedShankDiameter = V(r, 12); WidthAcrossFlats = V(r, 13); WidthAcrossCorners = V(r, 14);
            HeadHeight = V(r, 15); RadiusUnderHead = V(r, 16); WasherDiameter = V(r, 17); WasherThickness = V(r, 18); NutHeight = V(r, 19);
        }

        public void GetWeld(int ID, string Name, out double Fexx)
        {
            // A Weld record needs only ID, name and Fexx.
            Fexx = V(Record("Weld", Name), 2);
        }

        public void GetMaterialConcrete(int ID, string Name, out double Fc, out double E)
        {
            string[] r = Record("Concrete", Name);
            Fc = V(r, 2); E = V(r, 3);
        }

        public void GetSectionT(int ID, string Name, out double D, out double Tw, out double Bf, out double Tf, out double k, out double k1)
        {
            string[] r = Record("SectionT", Name);
            D = V(r, 10); Tw = V(r, 11); Bf = V(r, 12); Tf = V(r, 13); k = V(r, 14); k1 = V(r, 15);
        }

        public void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf, out double k)
        {
            string[] r = Record("SectionC", Name);
            d = V(r, 10); tw = V(r, 11); bf = V(r, 12); tf = V(r, 13); k = V(r, 14);
        }

        /// <summary>
        /// An Anchor record needs 10 tokens, with values in columns 2 to 9.
        /// </summary>
        public void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double ThreadsNumber, out double SquareHeadSize, out double HexHeadSize,
            out double HeavySquareHeadSize, out double HeavyHexHeadSize, out double PitchofThread)
        {
            string[] r = Record("Anchor", Name);
            Diameter = V(r, 2); Area = V(r, 3); ThreadsNumber = V(r, 4); SquareHeadSize = V(r, 5); HexHeadSize = V(r, 6);
            HeavySquareHeadSize = V(r, 7); HeavyHexHeadSize = V(r, 8); PitchofThread = V(r, 9);
        }

        /// <summary>
        /// Reads the [SectionHSSRound] table; its two dimensions follow the common properties in
        /// columns 10 and 11.
        /// </summary>
        public void GetSectionHSSCirc(int ID, string Name, out double d, out double t)
        {
            string[] r = Record("SectionHSSRound", Name);
            d = V(r, 10); t = V(r, 11);
        }

        // The catalogue holds no round-bar records: the framework asks for them only for connections
        // whose members use such a section.
        public void GetSectionRoundBar(int ID, string Name, out double D) { throw NotInCatalogue(Name); }

        /// <summary>
        /// Only GetSectionRoundBar uses this; it builds the exception, which the caller throws.
        /// </summary>
        static Exception NotInCatalogue(string Name) { return new KeyNotFoundException(Name + " is not in the catalogue"); }
    }
}
