/*
 * Keeps a named table of load rows, each an ILoadsV2M3AxRecord holding a description, four alpha
 * factors, V2, M22 top and bottom, M33 and M11 quantities for the DC1, DC2, DW, FSW and LL
 * positive and negative groups, an Eta factor, min and max doubles per group and two integer
 * codes. Each record field is exposed as a column object built on first use, whose delegates read
 * and write the record at a row through the base indexer. The same 47 fields are listed again, in
 * one shared order, by CreateDescriptor for the repository schema, by CopyDataTo, and by the
 * IDataTable indexer for reports. Saving and loading hand the whole table to a
 * SpreadSheetTableDataTransporter built fresh for each call.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using System;
using System.Linq;
using System.Text;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// The class uses members it does not define, such as the row indexer, Count, Clear, Append and
    /// enumeration over records, and adds column views, a schema, a copy and report access on top
    /// of them. Adding a field means touching the record, a cache field, a get and set pair, a
    /// column property, CreateDescriptor, CopyDataTo, the IDataTable switch and ColumnCount
    /// together, because nothing here derives one of these lists from another.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        /// <summary>
        /// The name is only forwarded to the base and this class keeps no copy of it;
        /// SaveToRepository and ReadFromRepository take their own table name rather than using this
        /// one.
        /// </summary>
        public LoadsV2M3Ax(string Name) : base(Name) { }

        #region Data
        /// <summary>
        /// Factory override that hands the generic base a concrete LoadsV2M3AxRecord when it asks
        /// for a new record; each call returns a new instance, so two rows never share a record
        /// object through this method.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }
        #endregion

        #region Getters Setters

        #region Description

        /// <summary>
        /// Column caches start null and are filled the first time the matching public property is
        /// read; after that the same object is returned. Each cache is assigned only inside its own
        /// property getter.
        /// </summary>
        private IStringColumn mDescription = null;

        #endregion

        #region AlphaFactorTopPos

        /// <summary>
        /// The four alpha factor caches are declared as double columns, not quantity columns, and
        /// CreateDescriptor and the report switch declare them as Double to match.
        /// </summary>
        private IDoubleColumn mAlphaFactorTopPos = null;

        #endregion

        #region AlphaFactorBotPos

        private IDoubleColumn mAlphaFactorBotPos = null;

        #endregion

        #region AlphaFactorTopNeg

        private IDoubleColumn mAlphaFactorTopNeg = null;

        #endregion

        #region AlphaFactorBotNeg

        private IDoubleColumn mAlphaFactorBotNeg = null;

        #endregion

        #region V2DC1

        /// <summary>
        /// Quantity caches come in groups of five per load label: V2, M22 top, M22 bottom, M33 and
        /// M11. This DC1 group is followed by DC2, DW, FSW, LL positive and LL negative in the same
        /// pattern.
        /// </summary>
        private IQuantityColumn mV2DC1 = null;

        #endregion

        #region M22TopDC1

        private IQuantityColumn mM22TopDC1 = null;

        #endregion

        #region M22BottomDC1

        private IQuantityColumn mM22BottomDC1 = null;

        #endregion

        #region M33DC1

        private IQuantityColumn mM33DC1 = null;

        #endregion

        #region M11DC1

        private IQuantityColumn mM11DC1 = null;

        #endregion

        #region V2DC2

        private IQuantityColumn mV2DC2 = null;

        #endregion

        #region M22TopDC2

        private IQuantityColumn mM22TopDC2 = null;

        #endregion

        #region M22BottomDC2

        private IQuantityColumn mM22BottomDC2 = null;

        #endregion

        #region M33DC2

        private IQuantityColumn mM33DC2 = null;

        #endregion

        #region M11DC2

        private IQuantityColumn mM11DC2 = null;

        #endregion

        #region V2DW

        private IQuantityColumn mV2DW = null;

        #endregion

        #region M22TopDW

        private IQuantityColumn mM22TopDW = null;

        #endregion

        #region M22BottomDW

        private IQuantityColumn mM22BottomDW = null;

        #endregion

        #region M33DW

        private IQuantityColumn mM33DW = null;

        #endregion

        #region M11DW

        private IQuantityColumn mM11DW = null;

        #endregion

        #region V2FSW

        /// <summary>
        /// The FSW group has only four quantity columns and no M11 member, one fewer than every
        /// other group; the descriptor, the copy and the report switch all leave out M11 for FSW as
        /// well.
        /// </summary>
        private IQuantityColumn mV2FSW = null;

        #endregion

        #region M22TopFSW

        private IQuantityColumn mM22TopFSW = null;

        #endregion

        #region M22BottomFSW

        private IQuantityColumn mM22BottomFSW = null;

        #endregion

        #region M33FSW

        private IQuantityColumn mM33FSW = null;

        #endregion

        #region V2LLPositive

        /// <summary>
        /// LL is split into positive and negative groups, each with its own full set of five
        /// quantities, while DC1, DC2, DW and FSW each have a single set.
        /// </summary>
        private IQuantityColumn mV2LLPositive = null;

        #endregion

        #region M22TopLLPositive

        private IQuantityColumn mM22TopLLPositive = null;

        #endregion

        #region M22BottomLLPositive

        private IQuantityColumn mM22BottomLLPositive = null;

        #endregion

        #region M33LLPositive

        private IQuantityColumn mM33LLPositive = null;

        #endregion

        #region M11LLPositive

        private IQuantityColumn mM11LLPositive = null;

        #endregion

        #region V2LLNegative

        private IQuantityColumn mV2LLNegative = null;

        #endregion

        #region M22TopLLNegative

        private IQuantityColumn mM22TopLLNegative = null;

        #endregion

        #region M22BottomLLNegative

        private IQuantityColumn mM22BottomLLNegative = null;

        #endregion

        #region M33LLNegative

        private IQuantityColumn mM33LLNegative = null;

        #endregion

        #region M11LLNegative

        private IQuantityColumn mM11LLNegative = null;

        #endregion

        #region Eta

        /// <summary>
        /// Eta is a single per-row double that belongs to no load group; the report places it under
        /// its own second string, Factors.
        /// </summary>
        private IDoubleColumn mEta = null;

        #endregion

        #region DC1Min

        /// <summary>
        /// Min and max doubles come in pairs per group, DC1, DC2, DW, FSW and LL, giving ten
        /// columns; LL has one pair even though its quantities are split into positive and
        /// negative.
        /// </summary>
        private IDoubleColumn mDC1Min = null;

        #endregion

        #region DC1Max

        private IDoubleColumn mDC1Max = null;

        #endregion

        #region DC2Min

        private IDoubleColumn mDC2Min = null;

        #endregion

        #region DC2Max

        private IDoubleColumn mDC2Max = null;

        #endregion

        #region DWMin

        private IDoubleColumn mDWMin = null;

        #endregion

        #region DWMax

        private IDoubleColumn mDWMax = null;

        #endregion

        #region FSWMin

        private IDoubleColumn mFSWMin = null;

        #endregion

        #region FSWMax

        private IDoubleColumn mFSWMax = null;

        #endregion

        #region LLMin

        private IDoubleColumn mLLMin = null;

        #endregion

        #region LLMax

        private IDoubleColumn mLLMax = null;

        #endregion

        #region LoadType

        /// <summary>
        /// LoadType and Composite hold integer codes in the record; only the report indexer turns
        /// them into text, using four strings for LoadType and two for Composite.
        /// </summary>
        private IIntColumn mLoadType = null;

        #endregion

        #region Composite

        private IIntColumn mComposite = null;

        #endregion

        /// <summary>
        /// Private accessors like this one are the only link between a column object and the
        /// records: each reads or writes one property of the record the base indexer returns for
        /// Row. They do no range check of their own, so an invalid row is left to that indexer.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        /// <summary>
        /// Setters write straight into the record, so a change made through a column is seen at
        /// once by anything reading the same record, including CopyDataTo and the report columns.
        /// </summary>
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        /// <summary>
        /// Double getters return the stored value unchanged; no default, clamping or conversion is
        /// applied on the way out.
        /// </summary>
        private double GetAlphaFactorTopPos(int Row)
        {
            return this[Row].AlphaFactorTopPos;
        }

        private void SetAlphaFactorTopPos(int Row, double Value)
        {
            this[Row].AlphaFactorTopPos = Value;
        }

        private double GetAlphaFactorBotPos(int Row)
        {
            return this[Row].AlphaFactorBotPos;
        }

        private void SetAlphaFactorBotPos(int Row, double Value)
        {
            this[Row].AlphaFactorBotPos = Value;
        }

        private double GetAlphaFactorTopNeg(int Row)
        {
            return this[Row].AlphaFactorTopNeg;
        }

        private void SetAlphaFactorTopNeg(int Row, double Value)
        {
            this[Row].AlphaFactorTopNeg = Value;
        }

        private double GetAlphaFactorBotNeg(int Row)
        {
            return this[Row].AlphaFactorBotNeg;
        }

        private void SetAlphaFactorBotNeg(int Row, double Value)
        {
            this[Row].AlphaFactorBotNeg = Value;
        }

        /// <summary>
        /// Quantity accessors pass the Quantity value through as it is, so any unit handling stays
        /// with the Quantity type and the record rather than with this table.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2DC1(int Row)
        {
            return this[Row].V2DC1;
        }

        /// <summary>
        /// No check is made on the incoming Quantity; whatever the caller passes is handed to the
        /// record property as is.
        /// </summary>
        private void SetV2DC1(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2DC1 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopDC1(int Row)
        {
            return this[Row].M22TopDC1;
        }

        private void SetM22TopDC1(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDC1 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomDC1(int Row)
        {
            return this[Row].M22BottomDC1;
        }

        private void SetM22BottomDC1(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDC1 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33DC1(int Row)
        {
            return this[Row].M33DC1;
        }

        private void SetM33DC1(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DC1 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM11DC1(int Row)
        {
            return this[Row].M11DC1;
        }

        private void SetM11DC1(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M11DC1 = Value;
        }

        private Bentley.Structural.Units.Quantity GetV2DC2(int Row)
        {
            return this[Row].V2DC2;
        }

        private void SetV2DC2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2DC2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopDC2(int Row)
        {
            return this[Row].M22TopDC2;
        }

        private void SetM22TopDC2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDC2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomDC2(int Row)
        {
            return this[Row].M22BottomDC2;
        }

        private void SetM22BottomDC2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDC2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33DC2(int Row)
        {
            return this[Row].M33DC2;
        }

        private void SetM33DC2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DC2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetM11DC2(int Row)
        {
            return this[Row].M11DC2;
        }

        private void SetM11DC2(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M11DC2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetV2DW(int Row)
        {
            return this[Row].V2DW;
        }

        private void SetV2DW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2DW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopDW(int Row)
        {
            return this[Row].M22TopDW;
        }

        private void SetM22TopDW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomDW(int Row)
        {
            return this[Row].M22BottomDW;
        }

        private void SetM22BottomDW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33DW(int Row)
        {
            return this[Row].M33DW;
        }

        private void SetM33DW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM11DW(int Row)
        {
            return this[Row].M11DW;
        }

        private void SetM11DW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M11DW = Value;
        }

        private Bentley.Structural.Units.Quantity GetV2FSW(int Row)
        {
            return this[Row].V2FSW;
        }

        private void SetV2FSW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2FSW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopFSW(int Row)
        {
            return this[Row].M22TopFSW;
        }

        private void SetM22TopFSW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopFSW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomFSW(int Row)
        {
            return this[Row].M22BottomFSW;
        }

        private void SetM22BottomFSW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomFSW = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33FSW(int Row)
        {
            return this[Row].M33FSW;
        }

        private void SetM33FSW(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33FSW = Value;
        }

        /// <summary>
        /// The positive and negative LL accessors are separate pairs over separate record
        /// properties; nothing here ties a positive value to its negative counterpart.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2LLPositive(int Row)
        {
            return this[Row].V2LLPositive;
        }

        private void SetV2LLPositive(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2LLPositive = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopLLPositive(int Row)
        {
            return this[Row].M22TopLLPositive;
        }

        private void SetM22TopLLPositive(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopLLPositive = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomLLPositive(int Row)
        {
            return this[Row].M22BottomLLPositive;
        }

        private void SetM22BottomLLPositive(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomLLPositive = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33LLPositive(int Row)
        {
            return this[Row].M33LLPositive;
        }

        private void SetM33LLPositive(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33LLPositive = Value;
        }

        private Bentley.Structural.Units.Quantity GetM11LLPositive(int Row)
        {
            return this[Row].M11LLPositive;
        }

        private void SetM11LLPositive(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M11LLPositive = Value;
        }

        private Bentley.Structural.Units.Quantity GetV2LLNegative(int Row)
        {
            return this[Row].V2LLNegative;
        }

        private void SetV2LLNegative(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2LLNegative = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22TopLLNegative(int Row)
        {
            return this[Row].M22TopLLNegative;
        }

        private void SetM22TopLLNegative(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopLLNegative = Value;
        }

        private Bentley.Structural.Units.Quantity GetM22BottomLLNegative(int Row)
        {
            return this[Row].M22BottomLLNegative;
        }

        private void SetM22BottomLLNegative(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomLLNegative = Value;
        }

        private Bentley.Structural.Units.Quantity GetM33LLNegative(int Row)
        {
            return this[Row].M33LLNegative;
        }

        private void SetM33LLNegative(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33LLNegative = Value;
        }

        private Bentley.Structural.Units.Quantity GetM11LLNegative(int Row)
        {
            return this[Row].M11LLNegative;
        }

        private void SetM11LLNegative(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M11LLNegative = Value;
        }

        /// <summary>
        /// Eta is read per row like the other doubles; no range or relation to the min and max
        /// factors is enforced here.
        /// </summary>
        private double GetEta(int Row)
        {
            return this[Row].Eta;
        }

        private void SetEta(int Row, double Value)
        {
            this[Row].Eta = Value;
        }

        /// <summary>
        /// Min and max values are stored independently of each other; no accessor checks that a min
        /// is not larger than its max.
        /// </summary>
        private double GetDC1Min(int Row)
        {
            return this[Row].DC1Min;
        }

        private void SetDC1Min(int Row, double Value)
        {
            this[Row].DC1Min = Value;
        }

        private double GetDC1Max(int Row)
        {
            return this[Row].DC1Max;
        }

        private void SetDC1Max(int Row, double Value)
        {
            this[Row].DC1Max = Value;
        }

        private double GetDC2Min(int Row)
        {
            return this[Row].DC2Min;
        }

        private void SetDC2Min(int Row, double Value)
        {
            this[Row].DC2Min = Value;
        }

        private double GetDC2Max(int Row)
        {
            return this[Row].DC2Max;
        }

        private void SetDC2Max(int Row, double Value)
        {
            this[Row].DC2Max = Value;
        }

        private double GetDWMin(int Row)
        {
            return this[Row].DWMin;
        }

        private void SetDWMin(int Row, double Value)
        {
            this[Row].DWMin = Value;
        }

        private double GetDWMax(int Row)
        {
            return this[Row].DWMax;
        }

        private void SetDWMax(int Row, double Value)
        {
            this[Row].DWMax = Value;
        }

        private double GetFSWMin(int Row)
        {
            return this[Row].FSWMin;
        }

        private void SetFSWMin(int Row, double Value)
        {
            this[Row].FSWMin = Value;
        }

        private double GetFSWMax(int Row)
        {
            return this[Row].FSWMax;
        }

        private void SetFSWMax(int Row, double Value)
        {
            this[Row].FSWMax = Value;
        }

        private double GetLLMin(int Row)
        {
            return this[Row].LLMin;
        }

        private void SetLLMin(int Row, double Value)
        {
            this[Row].LLMin = Value;
        }

        private double GetLLMax(int Row)
        {
            return this[Row].LLMax;
        }

        private void SetLLMax(int Row, double Value)
        {
            this[Row].LLMax = Value;
        }

        /// <summary>
        /// LoadType is returned as the raw integer stored in the record; text for it is produced
        /// only by report case 45.
        /// </summary>
        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }

        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }

        private int GetComposite(int Row)
        {
            return this[Row].Composite;
        }

        /// <summary>
        /// Any integer is accepted; whether it has a matching string in the report arrays is not
        /// checked at this point.
        /// </summary>
        private void SetComposite(int Row, int Value)
        {
            this[Row].Composite = Value;
        }

        /// <summary>
        /// Writes the whole table under Name into Data through a transporter bound to this table.
        /// The argument order, Name first, is the reverse of ReadFromRepository, where Data comes
        /// first, so the two calls are easy to swap by mistake.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            // A local transporter is built for this call and dropped when it returns, so no
            // transporter state carries from one save to the next.
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> ATransporter = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);

            // The table name here is the caller's Name, not the one given to the constructor, so
            // the same table can be written under any name the caller chooses.
            ATransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Mirrors SaveToRepository with the parameters swapped, Data then Name. Both build the
        /// same transporter type over this instance, so whatever it reads is written into this
        /// table's own records.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> ATransporter = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);

            // This method does no clearing itself; whether existing rows are kept or replaced
            // before reading is left to the transporter.
            ATransporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Static so the schema can be declared without a table instance. Columns are added in the
        /// same order as IDataTable cases 0 to 46, and their names come from nameof, so renaming a
        /// column property also renames the column passed to the descriptor.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // The DataValueType on each line must match the property's column type: String for
            // IStringColumn, Double for IDoubleColumn, Quantity for IQuantityColumn and Int for
            // IIntColumn.
            Descriptor.AddColumn(nameof(Description), DataValueType.String);
            Descriptor.AddColumn(nameof(AlphaFactorTopPos), DataValueType.Double);
            Descriptor.AddColumn(nameof(AlphaFactorBotPos), DataValueType.Double);
            Descriptor.AddColumn(nameof(AlphaFactorTopNeg), DataValueType.Double);
            Descriptor.AddColumn(nameof(AlphaFactorBotNeg), DataValueType.Double);
            // Quantity columns follow group by group, five each for DC1, DC2 and DW, four for FSW,
            // then five each for LL positive and negative: 5+5+5+4+5+5 gives 29 quantity columns.
            Descriptor.AddColumn(nameof(V2DC1), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopDC1), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomDC1), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33DC1), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M11DC1), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(V2DC2), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopDC2), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomDC2), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33DC2), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M11DC2), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(V2DW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopDW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomDW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33DW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M11DW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(V2FSW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopFSW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomFSW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33FSW), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(V2LLPositive), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopLLPositive), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomLLPositive), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33LLPositive), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M11LLPositive), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(V2LLNegative), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22TopLLNegative), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M22BottomLLNegative), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M33LLNegative), DataValueType.Quantity);
            Descriptor.AddColumn(nameof(M11LLNegative), DataValueType.Quantity);
            // The closing block is Eta, ten min and max doubles and two ints; with Description,
            // the four alphas and the 29 quantities this makes 1+4+29+1+10+2 = 47 columns, the
            // same number ColumnCount reports.
            Descriptor.AddColumn(nameof(Eta), DataValueType.Double);
            Descriptor.AddColumn(nameof(DC1Min), DataValueType.Double);
            Descriptor.AddColumn(nameof(DC1Max), DataValueType.Double);
            Descriptor.AddColumn(nameof(DC2Min), DataValueType.Double);
            Descriptor.AddColumn(nameof(DC2Max), DataValueType.Double);
            Descriptor.AddColumn(nameof(DWMin), DataValueType.Double);
            Descriptor.AddColumn(nameof(DWMax), DataValueType.Double);
            Descriptor.AddColumn(nameof(FSWMin), DataValueType.Double);
            Descriptor.AddColumn(nameof(FSWMax), DataValueType.Double);
            Descriptor.AddColumn(nameof(LLMin), DataValueType.Double);
            Descriptor.AddColumn(nameof(LLMax), DataValueType.Double);
            // LoadType and Composite are the only Int columns, so the schema keeps the integer
            // codes while the report shows them as text.
            Descriptor.AddColumn(nameof(LoadType), DataValueType.Int);
            Descriptor.AddColumn(nameof(Composite), DataValueType.Int);
        }

        /// <summary>
        /// Copies every row into target, field by field, after clearing it, so an empty table
        /// empties target. A new field added to the record has to be added here too, or it will not be copied.
        /// </summary>
        public void CopyDataTo(LoadsV2M3Ax target)
        {
            // Clearing first makes the copy a replacement: with 5 rows in target and 3 in this
            // table, target ends with exactly 3. Target must be a different instance, because
            // clearing this table before the loop would leave nothing to enumerate and end with an
            // empty table.
            target.Clear();
            // Each record yields exactly one Append on target, so target gets as many new rows as
            // this table enumerates, in the order enumeration gives them.
            foreach (ILoadsV2M3AxRecord ARecord in this)
            {
                // Append returns the index of the row it created; every assignment below writes
                // through target's indexer at that index instead of holding on to a record
                // reference.
                int ANewRow = target.Append();

                // Fields are copied one property at a time in descriptor order, and each value is
                // passed through the record properties as is, with no conversion.
                target[ANewRow].Description = ARecord.Description;
                target[ANewRow].AlphaFactorTopPos = ARecord.AlphaFactorTopPos;
                target[ANewRow].AlphaFactorBotPos = ARecord.AlphaFactorBotPos;
                target[ANewRow].AlphaFactorTopNeg = ARecord.AlphaFactorTopNeg;
                target[ANewRow].AlphaFactorBotNeg = ARecord.AlphaFactorBotNeg;
                // Quantity fields are assigned group by group in the same order as the descriptor,
                // which makes a missing line easy to spot against CreateDescriptor.
                target[ANewRow].V2DC1 = ARecord.V2DC1;
                target[ANewRow].M22TopDC1 = ARecord.M22TopDC1;
                target[ANewRow].M22BottomDC1 = ARecord.M22BottomDC1;
                target[ANewRow].M33DC1 = ARecord.M33DC1;
                target[ANewRow].M11DC1 = ARecord.M11DC1;
                target[ANewRow].V2DC2 = ARecord.V2DC2;
                target[ANewRow].M22TopDC2 = ARecord.M22TopDC2;
                target[ANewRow].M22BottomDC2 = ARecord.M22BottomDC2;
                target[ANewRow].M33DC2 = ARecord.M33DC2;
                target[ANewRow].M11DC2 = ARecord.M11DC2;
                target[ANewRow].V2DW = ARecord.V2DW;
                target[ANewRow].M22TopDW = ARecord.M22TopDW;
                target[ANewRow].M22BottomDW = ARecord.M22BottomDW;
                target[ANewRow].M33DW = ARecord.M33DW;
                target[ANewRow].M11DW = ARecord.M11DW;
                target[ANewRow].V2FSW = ARecord.V2FSW;
                target[ANewRow].M22TopFSW = ARecord.M22TopFSW;
                target[ANewRow].M22BottomFSW = ARecord.M22BottomFSW;
                target[ANewRow].M33FSW = ARecord.M33FSW;
                // The LL positive and negative sets are copied as separate properties, ten
                // assignments in all.
                target[ANewRow].V2LLPositive = ARecord.V2LLPositive;
                target[ANewRow].M22TopLLPositive = ARecord.M22TopLLPositive;
                target[ANewRow].M22BottomLLPositive = ARecord.M22BottomLLPositive;
                target[ANewRow].M33LLPositive = ARecord.M33LLPositive;
                target[ANewRow].M11LLPositive = ARecord.M11LLPositive;
                target[ANewRow].V2LLNegative = ARecord.V2LLNegative;
                target[ANewRow].M22TopLLNegative = ARecord.M22TopLLNegative;
                target[ANewRow].M22BottomLLNegative = ARecord.M22BottomLLNegative;
                target[ANewRow].M33LLNegative = ARecord.M33LLNegative;
                target[ANewRow].M11LLNegative = ARecord.M11LLNegative;
                // The scalar factors and the two integer codes come last, matching the tail of
                // CreateDescriptor and report cases 34 to 46.
                target[ANewRow].Eta = ARecord.Eta;
                target[ANewRow].DC1Min = ARecord.DC1Min;
                target[ANewRow].DC1Max = ARecord.DC1Max;
                target[ANewRow].DC2Min = ARecord.DC2Min;
                target[ANewRow].DC2Max = ARecord.DC2Max;
                target[ANewRow].DWMin = ARecord.DWMin;
                target[ANewRow].DWMax = ARecord.DWMax;
                target[ANewRow].FSWMin = ARecord.FSWMin;
                target[ANewRow].FSWMax = ARecord.FSWMax;
                target[ANewRow].LLMin = ARecord.LLMin;
                target[ANewRow].LLMax = ARecord.LLMax;
                target[ANewRow].LoadType = ARecord.LoadType;
                target[ANewRow].Composite = ARecord.Composite;
            }
        }

        #region General Notes

        /// <summary>
        /// Every public column property carries the Descriptor attribute, and the same 47
        /// properties are also named through nameof in CreateDescriptor.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // The column is built once and given no row data, only two delegates that call
                // back into this table's private accessors, so each read or write through it goes
                // to the record at whatever row it is asked for.
                if (mDescription == null)
                    mDescription = new CStringColumn(
                        Row => GetDescription(Row),
                        (Row, Value) => SetDescription(Row, Value));
                // Repeated reads return the same cached instance, so a caller that stores or
                // compares the column object sees a single object per table.
                return mDescription;
            }
        }

        /// <summary>
        /// Double columns follow the same pattern with CDoubleColumn; the delegates must match the
        /// getter's double return type and the setter's double parameter.
        /// </summary>
        [Descriptor]
        public IDoubleColumn AlphaFactorTopPos
        {
            get
            {
                if (mAlphaFactorTopPos == null)
                    mAlphaFactorTopPos = new CDoubleColumn(
                        Row => GetAlphaFactorTopPos(Row),
                        (Row, Value) => SetAlphaFactorTopPos(Row, Value));
                return mAlphaFactorTopPos;
            }
        }

        [Descriptor]
        public IDoubleColumn AlphaFactorBotPos
        {
            get
            {
                if (mAlphaFactorBotPos == null)
                    mAlphaFactorBotPos = new CDoubleColumn(
                        Row => GetAlphaFactorBotPos(Row),
                        (Row, Value) => SetAlphaFactorBotPos(Row, Value));
                return mAlphaFactorBotPos;
            }
        }

        [Descriptor]
        public IDoubleColumn AlphaFactorTopNeg
        {
            get
            {
                if (mAlphaFactorTopNeg == null)
                    mAlphaFactorTopNeg = new CDoubleColumn(
                        Row => GetAlphaFactorTopNeg(Row),
                        (Row, Value) => SetAlphaFactorTopNeg(Row, Value));
                return mAlphaFactorTopNeg;
            }
        }

        [Descriptor]
        public IDoubleColumn AlphaFactorBotNeg
        {
            get
            {
                if (mAlphaFactorBotNeg == null)
                    mAlphaFactorBotNeg = new CDoubleColumn(
                        Row => GetAlphaFactorBotNeg(Row),
                        (Row, Value) => SetAlphaFactorBotNeg(Row, Value));
                return mAlphaFactorBotNeg;
            }
        }

        /// <summary>
        /// Quantity columns use CQuantityColumn over the Quantity accessors; from here to
        /// M11LLNegative the getters differ only in which cache field and accessor pair they use.
        /// </summary>
        [Descriptor]
        public IQuantityColumn V2DC1
        {
            get
            {
                if (mV2DC1 == null)
                    mV2DC1 = new CQuantityColumn(
                        Row => GetV2DC1(Row),
                        (Row, Value) => SetV2DC1(Row, Value));
                return mV2DC1;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopDC1
        {
            get
            {
                if (mM22TopDC1 == null)
                    mM22TopDC1 = new CQuantityColumn(
                        Row => GetM22TopDC1(Row),
                        (Row, Value) => SetM22TopDC1(Row, Value));
                return mM22TopDC1;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomDC1
        {
            get
            {
                if (mM22BottomDC1 == null)
                    mM22BottomDC1 = new CQuantityColumn(
                        Row => GetM22BottomDC1(Row),
                        (Row, Value) => SetM22BottomDC1(Row, Value));
                return mM22BottomDC1;
            }
        }

        [Descriptor]
        public IQuantityColumn M33DC1
        {
            get
            {
                if (mM33DC1 == null)
                    mM33DC1 = new CQuantityColumn(
                        Row => GetM33DC1(Row),
                        (Row, Value) => SetM33DC1(Row, Value));
                return mM33DC1;
            }
        }

        [Descriptor]
        public IQuantityColumn M11DC1
        {
            get
            {
                if (mM11DC1 == null)
                    mM11DC1 = new CQuantityColumn(
                        Row => GetM11DC1(Row),
                        (Row, Value) => SetM11DC1(Row, Value));
                return mM11DC1;
            }
        }

        [Descriptor]
        public IQuantityColumn V2DC2
        {
            get
            {
                if (mV2DC2 == null)
                    mV2DC2 = new CQuantityColumn(
                        Row => GetV2DC2(Row),
                        (Row, Value) => SetV2DC2(Row, Value));
                return mV2DC2;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopDC2
        {
            get
            {
                if (mM22TopDC2 == null)
                    mM22TopDC2 = new CQuantityColumn(
                        Row => GetM22TopDC2(Row),
                        (Row, Value) => SetM22TopDC2(Row, Value));
                return mM22TopDC2;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomDC2
        {
            get
            {
                if (mM22BottomDC2 == null)
                    mM22BottomDC2 = new CQuantityColumn(
                        Row => GetM22BottomDC2(Row),
                        (Row, Value) => SetM22BottomDC2(Row, Value));
                return mM22BottomDC2;
            }
        }

        [Descriptor]
        public IQuantityColumn M33DC2
        {
            get
            {
                if (mM33DC2 == null)
                    mM33DC2 = new CQuantityColumn(
                        Row => GetM33DC2(Row),
                        (Row, Value) => SetM33DC2(Row, Value));
                return mM33DC2;
            }
        }

        [Descriptor]
        public IQuantityColumn M11DC2
        {
            get
            {
                if (mM11DC2 == null)
                    mM11DC2 = new CQuantityColumn(
                        Row => GetM11DC2(Row),
                        (Row, Value) => SetM11DC2(Row, Value));
                return mM11DC2;
            }
        }

        [Descriptor]
        public IQuantityColumn V2DW
        {
            get
            {
                if (mV2DW == null)
                    mV2DW = new CQuantityColumn(
                        Row => GetV2DW(Row),
                        (Row, Value) => SetV2DW(Row, Value));
                return mV2DW;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopDW
        {
            get
            {
                if (mM22TopDW == null)
                    mM22TopDW = new CQuantityColumn(
                        Row => GetM22TopDW(Row),
                        (Row, Value) => SetM22TopDW(Row, Value));
                return mM22TopDW;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomDW
        {
            get
            {
                if (mM22BottomDW == null)
                    mM22BottomDW = new CQuantityColumn(
                        Row => GetM22BottomDW(Row),
                        (Row, Value) => SetM22BottomDW(Row, Value));
                return mM22BottomDW;
            }
        }

        [Descriptor]
        public IQuantityColumn M33DW
        {
            get
            {
                if (mM33DW == null)
                    mM33DW = new CQuantityColumn(
                        Row => GetM33DW(Row),
                        (Row, Value) => SetM33DW(Row, Value));
                return mM33DW;
            }
        }

        [Descriptor]
        public IQuantityColumn M11DW
        {
            get
            {
                if (mM11DW == null)
                    mM11DW = new CQuantityColumn(
                        Row => GetM11DW(Row),
                        (Row, Value) => SetM11DW(Row, Value));
                return mM11DW;
            }
        }

        /// <summary>
        /// First of the four FSW columns; this group has no M11 column.
        /// </summary>
        [Descriptor]
        public IQuantityColumn V2FSW
        {
            get
            {
                if (mV2FSW == null)
                    mV2FSW = new CQuantityColumn(
                        Row => GetV2FSW(Row),
                        (Row, Value) => SetV2FSW(Row, Value));
                return mV2FSW;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopFSW
        {
            get
            {
                if (mM22TopFSW == null)
                    mM22TopFSW = new CQuantityColumn(
                        Row => GetM22TopFSW(Row),
                        (Row, Value) => SetM22TopFSW(Row, Value));
                return mM22TopFSW;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomFSW
        {
            get
            {
                if (mM22BottomFSW == null)
                    mM22BottomFSW = new CQuantityColumn(
                        Row => GetM22BottomFSW(Row),
                        (Row, Value) => SetM22BottomFSW(Row, Value));
                return mM22BottomFSW;
            }
        }

        [Descriptor]
        public IQuantityColumn M33FSW
        {
            get
            {
                if (mM33FSW == null)
                    mM33FSW = new CQuantityColumn(
                        Row => GetM33FSW(Row),
                        (Row, Value) => SetM33FSW(Row, Value));
                return mM33FSW;
            }
        }

        /// <summary>
        /// The LL positive and negative columns each have their own cache and accessor pair, so the
        /// two sets are read and written independently.
        /// </summary>
        [Descriptor]
        public IQuantityColumn V2LLPositive
        {
            get
            {
                if (mV2LLPositive == null)
                    mV2LLPositive = new CQuantityColumn(
                        Row => GetV2LLPositive(Row),
                        (Row, Value) => SetV2LLPositive(Row, Value));
                return mV2LLPositive;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopLLPositive
        {
            get
            {
                if (mM22TopLLPositive == null)
                    mM22TopLLPositive = new CQuantityColumn(
                        Row => GetM22TopLLPositive(Row),
                        (Row, Value) => SetM22TopLLPositive(Row, Value));
                return mM22TopLLPositive;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomLLPositive
        {
            get
            {
                if (mM22BottomLLPositive == null)
                    mM22BottomLLPositive = new CQuantityColumn(
                        Row => GetM22BottomLLPositive(Row),
                        (Row, Value) => SetM22BottomLLPositive(Row, Value));
                return mM22BottomLLPositive;
            }
        }

        [Descriptor]
        public IQuantityColumn M33LLPositive
        {
            get
            {
                if (mM33LLPositive == null)
                    mM33LLPositive = new CQuantityColumn(
                        Row => GetM33LLPositive(Row),
                        (Row, Value) => SetM33LLPositive(Row, Value));
                return mM33LLPositive;
            }
        }

        [Descriptor]
        public IQuantityColumn M11LLPositive
        {
            get
            {
                if (mM11LLPositive == null)
                    mM11LLPositive = new CQuantityColumn(
                        Row => GetM11LLPositive(Row),
                        (Row, Value) => SetM11LLPositive(Row, Value));
                return mM11LLPositive;
            }
        }

        [Descriptor]
        public IQuantityColumn V2LLNegative
        {
            get
            {
                if (mV2LLNegative == null)
                    mV2LLNegative = new CQuantityColumn(
                        Row => GetV2LLNegative(Row),
                        (Row, Value) => SetV2LLNegative(Row, Value));
                return mV2LLNegative;
            }
        }

        [Descriptor]
        public IQuantityColumn M22TopLLNegative
        {
            get
            {
                if (mM22TopLLNegative == null)
                    mM22TopLLNegative = new CQuantityColumn(
                        Row => GetM22TopLLNegative(Row),
                        (Row, Value) => SetM22TopLLNegative(Row, Value));
                return mM22TopLLNegative;
            }
        }

        [Descriptor]
        public IQuantityColumn M22BottomLLNegative
        {
            get
            {
                if (mM22BottomLLNegative == null)
                    mM22BottomLLNegative = new CQuantityColumn(
                        Row => GetM22BottomLLNegative(Row),
                        (Row, Value) => SetM22BottomLLNegative(Row, Value));
                return mM22BottomLLNegative;
            }
        }

        [Descriptor]
        public IQuantityColumn M33LLNegative
        {
            get
            {
                if (mM33LLNegative == null)
                    mM33LLNegative = new CQuantityColumn(
                        Row => GetM33LLNegative(Row),
                        (Row, Value) => SetM33LLNegative(Row, Value));
                return mM33LLNegative;
            }
        }

        [Descriptor]
        public IQuantityColumn M11LLNegative
        {
            get
            {
                if (mM11LLNegative == null)
                    mM11LLNegative = new CQuantityColumn(
                        Row => GetM11LLNegative(Row),
                        (Row, Value) => SetM11LLNegative(Row, Value));
                return mM11LLNegative;
            }
        }

        /// <summary>
        /// Eta reaches its record through the same lazy pattern; in reports it is the one column
        /// under the Factors string.
        /// </summary>
        [Descriptor]
        public IDoubleColumn Eta
        {
            get
            {
                if (mEta == null)
                    mEta = new CDoubleColumn(
                        Row => GetEta(Row),
                        (Row, Value) => SetEta(Row, Value));
                return mEta;
            }
        }

        /// <summary>
        /// Min and max columns start here and run in pairs through LLMax, in the same order as
        /// CreateDescriptor and report cases 35 to 44.
        /// </summary>
        [Descriptor]
        public IDoubleColumn DC1Min
        {
            get
            {
                if (mDC1Min == null)
                    mDC1Min = new CDoubleColumn(
                        Row => GetDC1Min(Row),
                        (Row, Value) => SetDC1Min(Row, Value));
                return mDC1Min;
            }
        }

        [Descriptor]
        public IDoubleColumn DC1Max
        {
            get
            {
                if (mDC1Max == null)
                    mDC1Max = new CDoubleColumn(
                        Row => GetDC1Max(Row),
                        (Row, Value) => SetDC1Max(Row, Value));
                return mDC1Max;
            }
        }

        [Descriptor]
        public IDoubleColumn DC2Min
        {
            get
            {
                if (mDC2Min == null)
                    mDC2Min = new CDoubleColumn(
                        Row => GetDC2Min(Row),
                        (Row, Value) => SetDC2Min(Row, Value));
                return mDC2Min;
            }
        }

        [Descriptor]
        public IDoubleColumn DC2Max
        {
            get
            {
                if (mDC2Max == null)
                    mDC2Max = new CDoubleColumn(
                        Row => GetDC2Max(Row),
                        (Row, Value) => SetDC2Max(Row, Value));
                return mDC2Max;
            }
        }

        [Descriptor]
        public IDoubleColumn DWMin
        {
            get
            {
                if (mDWMin == null)
                    mDWMin = new CDoubleColumn(
                        Row => GetDWMin(Row),
                        (Row, Value) => SetDWMin(Row, Value));
                return mDWMin;
            }
        }

        [Descriptor]
        public IDoubleColumn DWMax
        {
            get
            {
                if (mDWMax == null)
                    mDWMax = new CDoubleColumn(
                        Row => GetDWMax(Row),
                        (Row, Value) => SetDWMax(Row, Value));
                return mDWMax;
            }
        }

        [Descriptor]
        public IDoubleColumn FSWMin
        {
            get
            {
                if (mFSWMin == null)
                    mFSWMin = new CDoubleColumn(
                        Row => GetFSWMin(Row),
                        (Row, Value) => SetFSWMin(Row, Value));
                return mFSWMin;
            }
        }

        [Descriptor]
        public IDoubleColumn FSWMax
        {
            get
            {
                if (mFSWMax == null)
                    mFSWMax = new CDoubleColumn(
                        Row => GetFSWMax(Row),
                        (Row, Value) => SetFSWMax(Row, Value));
                return mFSWMax;
            }
        }

        [Descriptor]
        public IDoubleColumn LLMin
        {
            get
            {
                if (mLLMin == null)
                    mLLMin = new CDoubleColumn(
                        Row => GetLLMin(Row),
                        (Row, Value) => SetLLMin(Row, Value));
                return mLLMin;
            }
        }

        [Descriptor]
        public IDoubleColumn LLMax
        {
            get
            {
                if (mLLMax == null)
                    mLLMax = new CDoubleColumn(
                        Row => GetLLMax(Row),
                        (Row, Value) => SetLLMax(Row, Value));
                return mLLMax;
            }
        }

        /// <summary>
        /// LoadType and Composite are exposed as IIntColumn and carry raw codes; only the
        /// IDataTable indexer turns them into text.
        /// </summary>
        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                    mLoadType = new CIntColumn(
                        Row => GetLoadType(Row),
                        (Row, Value) => SetLoadType(Row, Value));
                return mLoadType;
            }
        }

        [Descriptor]
        public IIntColumn Composite
        {
            get
            {
                if (mComposite == null)
                    mComposite = new CIntColumn(
                        Row => GetComposite(Row),
                        (Row, Value) => SetComposite(Row, Value));
                return mComposite;
            }
        }

        #endregion

        #endregion

        #region IDataTable

        /// <summary>
        /// Fixed at 47, one for each case 0 to 46 below. Adding a column without raising it hides
        /// the column from any caller that loops up to ColumnCount, and raising it without a new
        /// case makes the extra index return null.
        /// </summary>
        int IDataTable.ColumnCount => 47;

        /// <summary>
        /// The row count is the base Count, so a report sees the rows the table holds at the moment
        /// of the call.
        /// </summary>
        int IDataTable.RowCount => Count;

        /// <summary>
        /// Each read builds a new DataColumm wrapper, so the same index does not give the same
        /// object twice; the column objects wrapped inside are the cached ones.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Index order must stay aligned with CreateDescriptor; for example index 8 returns
                // M33DC1, the ninth column added there.
                switch (Index)
                {
                    // The first string is the caption; the second is shared by related columns,
                    // such as the four alpha factors or each DC1, DC2, DW, FWS and LL set.
                    // Description has an empty second string.
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "",
                            EColumnDataType.String, Description);
                    case 1:
                        // The four alpha cases share one second string and differ only in the
                        // caption, which names top or bottom and positive or negative.
                        return new DataColumm<IDoubleColumn>("Top (Positive)", "Stress Reduction Factor, Alpha",
                            EColumnDataType.Double, AlphaFactorTopPos);
                    case 2:
                        return new DataColumm<IDoubleColumn>("Bottom (Positive)", "Stress Reduction Factor, Alpha",
                            EColumnDataType.Double, AlphaFactorBotPos);
                    case 3:
                        return new DataColumm<IDoubleColumn>("Top (Negative)", "Stress Reduction Factor, Alpha",
                            EColumnDataType.Double, AlphaFactorTopNeg);
                    case 4:
                        return new DataColumm<IDoubleColumn>("Bottom (Negative)", "Stress Reduction Factor, Alpha",
                            EColumnDataType.Double, AlphaFactorBotNeg);
                    case 5:
                        // Quantity cases pass the cached column itself, so the report reads
                        // current record values through the same delegates as any other caller.
                        return new DataColumm<IQuantityColumn>("V2 DC1", "DC1",
                            EColumnDataType.Quantity, V2DC1);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M22 DC1 (Top)", "DC1",
                            EColumnDataType.Quantity, M22TopDC1);
                    case 7:
                        return new DataColumm<IQuantityColumn>("M22 DC1 (Bottom)", "DC1",
                            EColumnDataType.Quantity, M22BottomDC1);
                    case 8:
                        return new DataColumm<IQuantityColumn>("M33 DC1", "DC1",
                            EColumnDataType.Quantity, M33DC1);
                    case 9:
                        return new DataColumm<IQuantityColumn>("M11 DC1", "DC1",
                            EColumnDataType.Quantity, M11DC1);
                    case 10:
                        return new DataColumm<IQuantityColumn>("V2 DC2", "DC2",
                            EColumnDataType.Quantity, V2DC2);
                    case 11:
                        return new DataColumm<IQuantityColumn>("M22 DC2 (Top)", "DC2",
                            EColumnDataType.Quantity, M22TopDC2);
                    case 12:
                        return new DataColumm<IQuantityColumn>("M22 DC2 (Bottom)", "DC2",
                            EColumnDataType.Quantity, M22BottomDC2);
                    case 13:
                        return new DataColumm<IQuantityColumn>("M33 DC2", "DC2",
                            EColumnDataType.Quantity, M33DC2);
                    case 14:
                        return new DataColumm<IQuantityColumn>("M11 DC2", "DC2",
                            EColumnDataType.Quantity, M11DC2);
                    case 15:
                        return new DataColumm<IQuantityColumn>("V2 DW", "DW",
                            EColumnDataType.Quantity, V2DW);
                    case 16:
                        return new DataColumm<IQuantityColumn>("M22 DW (Top)", "DW",
                            EColumnDataType.Quantity, M22TopDW);
                    case 17:
                        return new DataColumm<IQuantityColumn>("M22 DW (Bottom)", "DW",
                            EColumnDataType.Quantity, M22BottomDW);
                    case 18:
                        return new DataColumm<IQuantityColumn>("M33 DW", "DW",
                            EColumnDataType.Quantity, M33DW);
                    case 19:
                        return new DataColumm<IQuantityColumn>("M11 DW", "DW",
                            EColumnDataType.Quantity, M11DW);
                    case 20:
                        return new DataColumm<IQuantityColumn>("V2 FWS", "FWS",
                            EColumnDataType.Quantity, V2FSW);
                    case 21:
                        return new DataColumm<IQuantityColumn>("M22 FWS (Top)", "FWS",
                            EColumnDataType.Quantity, M22TopFSW);
                    case 22:
                        return new DataColumm<IQuantityColumn>("M22 FWS (Bottom)", "FWS",
                            EColumnDataType.Quantity, M22BottomFSW);
                    case 23:
                        return new DataColumm<IQuantityColumn>("M33 FWS", "FWS",
                            EColumnDataType.Quantity, M33FSW);
                    case 24:
                        // LL positive cases 24 to 28 and negative cases 29 to 33 use different
                        // second strings, which keeps the two sets apart in the report.
                        return new DataColumm<IQuantityColumn>("V2 LL Positive", "LL Positive",
                            EColumnDataType.Quantity, V2LLPositive);
                    case 25:
                        return new DataColumm<IQuantityColumn>("M22 LL Positive (Top)", "LL Positive",
                            EColumnDataType.Quantity, M22TopLLPositive);
                    case 26:
                        return new DataColumm<IQuantityColumn>("M22 LL Positive (Bottom)", "LL Positive",
                            EColumnDataType.Quantity, M22BottomLLPositive);
                    case 27:
                        return new DataColumm<IQuantityColumn>("M33 LL Positive", "LL Positive",
                            EColumnDataType.Quantity, M33LLPositive);
                    case 28:
                        return new DataColumm<IQuantityColumn>("M11 LL Positive", "LL Positive",
                            EColumnDataType.Quantity, M11LLPositive);
                    case 29:
                        return new DataColumm<IQuantityColumn>("V2 LL Negative", "LL Negative",
                            EColumnDataType.Quantity, V2LLNegative);
                    case 30:
                        return new DataColumm<IQuantityColumn>("M22 LL Negative (Top)", "LL Negative",
                            EColumnDataType.Quantity, M22TopLLNegative);
                    case 31:
                        return new DataColumm<IQuantityColumn>("M22 LL Negative (Bottom)", "LL Negative",
                            EColumnDataType.Quantity, M22BottomLLNegative);
                    case 32:
                        return new DataColumm<IQuantityColumn>("M33 LL Negative", "LL Negative",
                            EColumnDataType.Quantity, M33LLNegative);
                    case 33:
                        return new DataColumm<IQuantityColumn>("M11 LL Negative", "LL Negative",
                            EColumnDataType.Quantity, M11LLNegative);
                    case 34:
                        // Eta gets its own second string, Factors, since it belongs to no load
                        // group.
                        return new DataColumm<IDoubleColumn>("Eta", "Factors",
                            EColumnDataType.Double, Eta);
                    case 35:
                        // Min and max doubles reuse the second string of their group, so DC1 Min
                        // shares DC1 with the five DC1 quantities; LL Min and LL Max use LL rather
                        // than LL Positive or LL Negative.
                        return new DataColumm<IDoubleColumn>("DC1 Min", "DC1",
                            EColumnDataType.Double, DC1Min);
                    case 36:
                        return new DataColumm<IDoubleColumn>("DC1 Max", "DC1",
                            EColumnDataType.Double, DC1Max);
                    case 37:
                        return new DataColumm<IDoubleColumn>("DC2 Min", "DC2",
                            EColumnDataType.Double, DC2Min);
                    case 38:
                        return new DataColumm<IDoubleColumn>("DC2 Max", "DC2",
                            EColumnDataType.Double, DC2Max);
                    case 39:
                        return new DataColumm<IDoubleColumn>("DW Min", "DW",
                            EColumnDataType.Double, DWMin);
                    case 40:
                        return new DataColumm<IDoubleColumn>("DW Max", "DW",
                            EColumnDataType.Double, DWMax);
                    case 41:
                        return new DataColumm<IDoubleColumn>("FWS Min", "FWS",
                            EColumnDataType.Double, FSWMin);
                    case 42:
                        return new DataColumm<IDoubleColumn>("FWS Max", "FWS",
                            EColumnDataType.Double, FSWMax);
                    case 43:
                        return new DataColumm<IDoubleColumn>("LL Min", "LL",
                            EColumnDataType.Double, LLMin);
                    case 44:
                        return new DataColumm<IDoubleColumn>("LL Max", "LL",
                            EColumnDataType.Double, LLMax);
                    case 45:
                        // The four localized strings are passed in this order to Convert together
                        // with the LoadType column and the current row count; the order of the
                        // array is part of what Convert receives, so it must stay tied to the
                        // codes stored in LoadType.
                        string[] ADeiLoadTypes = {LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001,
                                            LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005,
                                            LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D,
                                            LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002};

                        // Unlike the other cases this returns a computed string array rather than
                        // a column. It is built from Count at the time of the call, and since an
                        // array cannot grow, rows appended later are not in it.
                        return new DataColumm<string[]>("Load type", "Load Type",
                            EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, ADeiLoadTypes));
                    case 46:
                        // Composite uses a two-string array in the same way; the order of the two
                        // strings is part of what Convert receives along with the Composite
                        // column.
                        string[] AEDInOut = {LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000003,
                                             LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000004};

                        // Composite shares the second string Load Type with the LoadType column,
                        // so the two integer-code columns are grouped together.
                        return new DataColumm<string[]>("Composite", "Load Type",
                            EColumnDataType.String, ConverEnumColumnToArrayString.Convert(Composite, Count, AEDInOut));
                    // Any index outside 0 to 46, negative ones included, gives null rather than an
                    // exception, so callers must check the result or stay below ColumnCount.
                    default:
                        return null;
                }
            }
        }
        #endregion
    }
}
