/*
 * Holds the inputs of an AISC fillet weld group connection and a spreadsheet-style table of bolt
 * group load rows. Each input has a numbered variable ID, 1 to 10, and the same IDs are used by
 * labels, validation, active-state rules, equality, editing and the data transfer to and from the
 * design joint. Input values flow from this object into a `WeldGroupJoint` and
 * `DesignParametersAISC` through `AssingData`. Results come back through `AcquireData`, and `Save`
 * and `Load` persist the values under fixed keys. `BoltGroupLoad` exposes its rows as lazily built
 * column adapters and as a six-column report table, and each new `BoltGroupLoadRecord` starts with
 * zero quantities.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The design types named here are the ones `AssingData` casts to, and the model design
    /// parameter type is the one `AssignModelData` and `CanAssignModelJoint` cast to.
    /// </summary>
    [Connection("Bentley.AISC.WeldGroup", "WGr", "AISCWeldGroup.html", "{CAC23C6C-4A74-4CA0-9B0C-CC69EBF50FF1}")]
    [AISCConnection("Combined", "Empty", "Weld Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesignAISC))]
    [Design(typeof(WeldGroupJoint), typeof(DesignParametersAISC))]
    public class WeldGroup : SteelConnection, IWeldGroup, IConnection
    {
        /// <summary>
        /// Created once in the constructor and only replaced row by row through `CopyDataTo`,
        /// `Load` or the table itself, which is why the setter stays private.
        /// </summary>
        [Descriptor]
        public WeldGroupLoad Loads { get; private set; }

        /// <summary>
        /// The descriptor properties below correspond to variable IDs 2 to 10 in order, as
        /// `EqualData` shows: design code, analysis method, weld name, `WeldD`, group type, the
        /// shear flag, then the three group sizes.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [Descriptor]
        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        [Descriptor]
        public String Weld { get; set; }
        [Descriptor]
        public Int32 WeldD { get; set; }
        [Descriptor]
        public FilletWeldGroupType WeldGroupType { get; set; }
        [Descriptor]
        public Boolean ShearResistedForAlignedElementsOnly { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity FilletGroupWeldSizeD { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity FilletGroupWeldSizeB { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity FilletGroupWeldSizeA { get; set; }

        /// <summary>
        /// Used to supply the default weld name and to turn the stored weld name into a weld object
        /// for the joint; it must be set before any defaults are assigned.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        private void CopySpreadsheetsTo(IWeldGroup Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Calls `base.ResetToDefaults` rather than the overridden `ResetToDefaults`, because the
        /// override calls back into this method and the plain call would recurse without end.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            AnalysisMethod = BoltGroupAnalysisMethod.InstantaneousCenter;
            // Reads the database, so this only works after `mDatabase` has been assigned in the
            // constructor.
            Weld = mDatabase.Welds.Default.Name;
            WeldD = 3;
            WeldGroupType = FilletWeldGroupType.Line;
            ShearResistedForAlignedElementsOnly = false;
            // Sizes are parsed from persistence strings, so each carries its own unit; the
            // defaults give D 250 mm, B 200 mm and A 50 mm.
            FilletGroupWeldSizeD = Bentley.Structural.Units.Quantity.ParsePersistenceString("250 mm");
            FilletGroupWeldSizeB = Bentley.Structural.Units.Quantity.ParsePersistenceString("200 mm");
            FilletGroupWeldSizeA = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
        }
        /// <summary>
        /// Count of variable slots; `VariableName` gives labels only for IDs 1 to 10 and an empty
        /// string for every other ID.
        /// </summary>
        protected override Int32 GetDataCount()
        {
            return 11;
        }
        protected override String VariableName(Int32 ID)
        {
            switch (ID)
            {
                case 1:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return LanguageStrings.AISCStrings.LABEL_GON_00000017;
                case 4:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000093;
                case 5:
                    return LanguageStrings.AISCStrings.LABEL_CAR_00000001;
                case 6:
                    return LanguageStrings.AISCStrings.LABEL_CAR_00000002;
                case 7:
                    return LanguageStrings.AISCStrings.LABEL_CAR_00000003;
                case 8:
                    return LanguageStrings.AISCStrings.LABEL_CAR_00000008;
                case 9:
                    return LanguageStrings.AISCStrings.LABEL_CAR_00000009;
                case 10:
                    return LanguageStrings.AISCStrings.LABEL_CAR_0000000A;

                default:
                    return String.Empty;
            }
        }
        /// <summary>
        /// Returns a numeric error code for the first failed check of the given variable ID, or
        /// null when that ID has no check or passes it.
        /// </summary>
        protected override Int32? HasError(Int32 ID)
        {
            switch (ID)
            {
                case 4:
                    // The order matters: an empty name is reported before the database lookup, and
                    // an unknown name before `ValidWelds` is asked about it.
                    if (String.IsNullOrWhiteSpace(Weld))
                        return 56;
                    if (mDatabase.Welds[Weld] == null)
                        return 55;
                    if (ValidWelds(Weld) == false)
                        return 47;
                    break;
                case 5:
                    // Zero and negative values both fail, so the smallest accepted `WeldD` is 1.
                    if (WeldD <= 0)
                        return 27;
                    break;
                case 8:
                    // Written as not-greater-than-zero so that a NaN value fails as well, since
                    // any comparison with NaN is false; a size of 0 mm also gives the error.
                    if (!(FilletGroupWeldSizeD.ToDouble() > 0))
                        return 27;
                    break;
                case 9:
                    if (!(FilletGroupWeldSizeB.ToDouble() > 0))
                        return 27;
                    break;
                case 10:
                    if (!(FilletGroupWeldSizeA.ToDouble() > 0))
                        return 27;
                    break;
            }
            return null;
        }

        /// <summary>
        /// The database is stored before the defaults run because the default weld name comes from
        /// it; the load table is built last.
        /// </summary>
        public WeldGroup(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            Loads = new WeldGroupLoad("Loads");
        }
        /// <summary>
        /// Copies the base data first, then every input field regardless of active state, then the
        /// load rows. The target must implement `IWeldGroup` for the field assignments.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IWeldGroup T = Target as IWeldGroup;
            T.DesignCode = this.DesignCode;
            T.AnalysisMethod = this.AnalysisMethod;
            T.Weld = this.Weld;
            T.WeldD = this.WeldD;
            T.WeldGroupType = this.WeldGroupType;
            T.ShearResistedForAlignedElementsOnly = this.ShearResistedForAlignedElementsOnly;
            T.FilletGroupWeldSizeD = this.FilletGroupWeldSizeD;
            T.FilletGroupWeldSizeB = this.FilletGroupWeldSizeB;
            T.FilletGroupWeldSizeA = this.FilletGroupWeldSizeA;

            CopySpreadsheetsTo(T);
        }
        /// <summary>
        /// Only IDs 7, 9 and 10 depend on other inputs here; all other IDs defer to the base class.
        /// </summary>
        public override bool IsActive(Int32 ID)
        {
            switch (ID)
            {
                case 7:
                    // The shear flag needs both conditions; for example a Rectangle group under
                    // the instantaneous center method leaves ID 7 inactive, while the same group
                    // under the elastic method makes it active.
                    return AnalysisMethod == BoltGroupAnalysisMethod.Elastic && (WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection);
                case 9:
                    // Size B is active for seven group types: DoubleLine and the six shapes listed
                    // for ID 7. Line and Circular groups leave it inactive.
                    return WeldGroupType == FilletWeldGroupType.DoubleLine || WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection;
                case 10:
                    // Size A is active only for the four channel layouts; for example a Rectangle
                    // uses D and B but not A.
                    return WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips;
                default:
                    return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Two weld groups count as equal when every input that is active on this object matches. A
        /// difference in an inactive field, such as size A on a Line group, does not make them
        /// unequal. The active state is taken from this object, not from `Other`.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (Other is WeldGroup == false)
                return false;
            WeldGroup Other_ = Other as WeldGroup;

            if (IsActive(2) && Other_.DesignCode != this.DesignCode)
                return false;
            if (IsActive(3) && Other_.AnalysisMethod != this.AnalysisMethod)
                return false;
            // Weld names are matched ignoring case, so "E70" and "e70" are treated as the same
            // weld.
            if (IsActive(4) && !Other_.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && Other_.WeldD != this.WeldD)
                return false;
            if (IsActive(6) && Other_.WeldGroupType != this.WeldGroupType)
                return false;
            if (IsActive(7) && Other_.ShearResistedForAlignedElementsOnly != this.ShearResistedForAlignedElementsOnly)
                return false;
            // Quantities are compared with the `Quantity` inequality operator, not after
            // conversion to doubles.
            if (IsActive(8) && Other_.FilletGroupWeldSizeD != this.FilletGroupWeldSizeD)
                return false;
            if (IsActive(9) && Other_.FilletGroupWeldSizeB != this.FilletGroupWeldSizeB)
                return false;
            if (IsActive(10) && Other_.FilletGroupWeldSizeA != this.FilletGroupWeldSizeA)
                return false;

            return true;
        }
        /// <summary>
        /// Pushes every input into the design joint and, when a `DesignParametersAISC` is supplied,
        /// into the design parameters. If that cast fails, design code, analysis method and the
        /// shear flag are skipped while the joint still receives its values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            WeldGroupJoint Joint_ = Joint as WeldGroupJoint;
            DesignParametersAISC DesignParameters_ = DesignParameters as DesignParametersAISC;

            if (DesignParameters_ != null)
                DesignParameters_.DesignCode = DesignCode;
            if (DesignParameters_ != null)
                DesignParameters_.AnalysisMethod = AnalysisMethod;

            // The joint gets the database entry for the stored name, not the name itself.
            Joint_.Weld = mDatabase.Welds[Weld];
            Joint_.WeldD = WeldD;
            Joint_.WeldGroupType = WeldGroupType;
            if (DesignParameters_ != null)
                DesignParameters_.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            Joint_.FilletGroupWeldSizeD = this.FilletGroupWeldSizeD.ToDouble();
            Joint_.FilletGroupWeldSizeB = this.FilletGroupWeldSizeB.ToDouble();
            Joint_.FilletGroupWeldSizeA = this.FilletGroupWeldSizeA.ToDouble();

            // Called after all joint fields are set so the joint updates from a complete set of
            // values.
            Joint_.UpdateData();
        }
        /// <summary>
        /// Pulls back only the weld name, `WeldD`, group type and the sizes that are currently
        /// active. Design code, analysis method and the shear flag are never read back from the
        /// joint.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            WeldGroupJoint Joint_ = Joint as WeldGroupJoint;

            // A null weld on the joint leaves the current name unchanged instead of clearing it.
            if (IsActive(4) && Joint_.Weld != null)
                this.Weld = Joint_.Weld.Name;
            if (IsActive(5))
                this.WeldD = Joint_.WeldD;
            if (IsActive(6))
                this.WeldGroupType = Joint_.WeldGroupType;
            if (IsActive(8))
                this.FilletGroupWeldSizeD = Bentley.Structural.Units.Quantity.FromSample(Joint_.FilletGroupWeldSizeD, this.FilletGroupWeldSizeD);
            if (IsActive(9))
                this.FilletGroupWeldSizeB = Bentley.Structural.Units.Quantity.FromSample(Joint_.FilletGroupWeldSizeB, this.FilletGroupWeldSizeB);
            if (IsActive(10))
                this.FilletGroupWeldSizeA = Bentley.Structural.Units.Quantity.FromSample(Joint_.FilletGroupWeldSizeA, this.FilletGroupWeldSizeA);
        }
        /// <summary>
        /// Restores only the defaults set in `AssignDefaultVariablesValue`; the load rows are left
        /// as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data first, then the load table under "Loads", then each input. Enums
        /// are stored as their integer values, and the keys must match the ones `Load` reads.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (Int32)DesignCode);
            Data.Write("AnalysisMethod", (Int32)AnalysisMethod);
            Data.Write("Weld", Weld);
            Data.Write("WeldD", WeldD);
            Data.Write("WeldGroupType", (Int32)WeldGroupType);
            Data.Write("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }
        /// <summary>
        /// Reads in the same order as `Save`. Every read passes the current value as the fallback,
        /// so a missing key keeps whatever was set before, normally the defaults. Enum values are
        /// cast back from integers without any range check.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (Int32)DesignCode);
            AnalysisMethod = (BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (Int32)AnalysisMethod);
            Weld = Data.Read("Weld", Weld);
            WeldD = Data.Read("WeldD", WeldD);
            WeldGroupType = (FilletWeldGroupType)Data.Read("WeldGroupType", (Int32)WeldGroupType);
            ShearResistedForAlignedElementsOnly = Data.Read("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            FilletGroupWeldSizeD = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            FilletGroupWeldSizeB = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            FilletGroupWeldSizeA = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }
        /// <summary>
        /// Maps editor codes for location 0 to variable IDs: 37 to `WeldD` (ID 5), and 4000, 4001
        /// and 4002 to sizes D, B and A (IDs 8, 9 and 10). An inactive variable gives an invalid
        /// entry; any other code or location throws `ArgumentException`.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 37:
                        if (IsActive(5))
                            return new EditionVariableData(5, Convert.ToString(WeldD), null, "/16");

                        return EditionVariableData.CreateAsInvalid();
                    case 4000:
                        if (IsActive(8))
                            return new EditionVariableData(8, FilletGroupWeldSizeD.ToUnitSystem().ToSmartString(), null, null);

                        return EditionVariableData.CreateAsInvalid();
                    case 4001:
                        if (IsActive(9))
                            return new EditionVariableData(9, FilletGroupWeldSizeB.ToUnitSystem().ToSmartString(), null, null);

                        return EditionVariableData.CreateAsInvalid();
                    case 4002:
                        if (IsActive(10))
                            return new EditionVariableData(10, FilletGroupWeldSizeA.ToUnitSystem().ToSmartString(), null, null);

                        return EditionVariableData.CreateAsInvalid();
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
        }
        /// <summary>
        /// Takes only the design code from the model's design parameters; the joint argument and
        /// the conversors are not used here.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointDesignAISC MDP = ModelDesignParameters as IModelJointDesignAISC;

            DesignCode = MDP.DesignCode;
        }

        /// <summary>
        /// Each of the nine `_Visible` methods returns true for exactly one group type, so at most
        /// one of them is true for any `WeldGroupType` value.
        /// </summary>
        public Boolean LineWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.Line;
        }
        public Boolean DoubleLineWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.DoubleLine;
        }
        public Boolean ChannelsToeToToeVertWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.ChannelsVertical;
        }
        public Boolean ChannelsToeToToeHorzWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.ChannelsHorizontal;
        }
        public Boolean ChannelsUnequalFlangesWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges;
        }
        public Boolean ChannelsWithLipsWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.ChannelWithLips;
        }
        public Boolean RectangleWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.Rectangle;
        }
        public Boolean ISectionWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.ISection;
        }
        public Boolean CircularWeldGroupAISC_Visible()
        {
            return WeldGroupType == FilletWeldGroupType.Circular;
        }

        /// <summary>
        /// The error list gets no entries here, so the method returns true with an empty `Errors`
        /// array for every model joint.
        /// </summary>
        public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            IModelJointDesignAISC MDP_ = ModelJoint.DesignParameters as IModelJointDesignAISC;

            List<Int32> EL = new List<Int32>();

            Errors = EL.ToArray();
            return EL.Count == 0;
        }
    }

    /// <summary>
    /// A load table whose rows are `IBoltGroupLoadRecord` objects. Typed column views over the rows
    /// are handed out both as descriptor properties and through the report `IDataTable` interface.
    /// </summary>
    public class BoltGroupLoad : SpreadSheetData<IBoltGroupLoadRecord>, IBoltGroupLoad, ConnectionDesignFramework.Reports.IDataTable
    {
        public BoltGroupLoad(String Name)
            : base(Name)
        { }

        /// <summary>
        /// Column adapters are created on first access and then reused; each one reads and writes
        /// rows through the private get and set pairs below.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mEccentricityX;
        private IQuantityColumn mEccentricityZ;
        private IQuantityColumn mShear;
        private IQuantityColumn mAngle;
        private IQuantityColumn mAxial;

        protected override IBoltGroupLoadRecord CreateRecord()
        {
            return new BoltGroupLoadRecord();
        }

        /// <summary>
        /// Each getter and setter pair reaches a single field of the record at the given row, using
        /// the table's indexer.
        /// </summary>
        private String GetDescription(Int32 Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(Int32 Row, String Value)
        {
            this[Row].Description = Value;
        }
        private Bentley.Structural.Units.Quantity GetEccentricityX(Int32 Row)
        {
            return this[Row].EccentricityX;
        }
        private void SetEccentricityX(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].EccentricityX = Value;
        }
        private Bentley.Structural.Units.Quantity GetEccentricityZ(Int32 Row)
        {
            return this[Row].EccentricityZ;
        }
        private void SetEccentricityZ(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].EccentricityZ = Value;
        }
        private Bentley.Structural.Units.Quantity GetShear(Int32 Row)
        {
            return this[Row].Shear;
        }
        private void SetShear(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Shear = Value;
        }
        private Bentley.Structural.Units.Quantity GetAngle(Int32 Row)
        {
            return this[Row].Angle;
        }
        private void SetAngle(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Angle = Value;
        }
        private Bentley.Structural.Units.Quantity GetAxial(Int32 Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Axial = Value;
        }

        /// <summary>
        /// Both repository methods build a transporter around this table; the name argument comes
        /// first in `SaveToRepository` and second in `ReadFromRepository`.
        /// </summary>
        public void SaveToRepository(String Name, IData Data)
        {
            SpreadSheetTableDataTransporter<IBoltGroupLoadRecord> Transporter = new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this);
            Transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, String Name)
        {
            SpreadSheetTableDataTransporter<IBoltGroupLoadRecord> Transporter = new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this);
            Transporter.ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Declares the six columns in the same order that the report indexer numbers them, 0 to 5.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("EccentricityX", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityZ", DataValueType.Quantity);
            Descriptor.AddColumn("Shear", DataValueType.Quantity);
            Descriptor.AddColumn("Angle", DataValueType.Quantity);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
        }
        /// <summary>
        /// The source replaces every row in the target, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(BoltGroupLoad target)
        {
            // The target is cleared first, then one row is appended for each source record and its
            // six values are assigned.
            target.Clear();
            foreach (IBoltGroupLoadRecord Record in this)
            {
                Int32 Index = target.Append();
                target[Index].Description = Record.Description;
                target[Index].EccentricityX = Record.EccentricityX;
                target[Index].EccentricityZ = Record.EccentricityZ;
                target[Index].Shear = Record.Shear;
                target[Index].Angle = Record.Angle;
                target[Index].Axial = Record.Axial;
            }
        }

        /// <summary>
        /// Setting a value through this column writes straight into the record at that row.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }
        [Descriptor]
        public IQuantityColumn EccentricityX
        {
            get
            {
                if (mEccentricityX == null)
                    mEccentricityX = new CQuantityColumn(GetEccentricityX, SetEccentricityX);
                return mEccentricityX;
            }
        }
        [Descriptor]
        public IQuantityColumn EccentricityZ
        {
            get
            {
                if (mEccentricityZ == null)
                    mEccentricityZ = new CQuantityColumn(GetEccentricityZ, SetEccentricityZ);
                return mEccentricityZ;
            }
        }
        [Descriptor]
        public IQuantityColumn Shear
        {
            get
            {
                if (mShear == null)
                    mShear = new CQuantityColumn(GetShear, SetShear);
                return mShear;
            }
        }
        [Descriptor]
        public IQuantityColumn Angle
        {
            get
            {
                if (mAngle == null)
                    mAngle = new CQuantityColumn(GetAngle, SetAngle);
                return mAngle;
            }
        }
        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                return mAxial;
            }
        }


        /// <summary>
        /// Fixed at 6 to match the cases 0 to 5 of the indexer below.
        /// </summary>
        Int32 ConnectionDesignFramework.Reports.IDataTable.ColumnCount
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Follows the live row count, so the report sees rows that are added or removed.
        /// </summary>
        Int32 ConnectionDesignFramework.Reports.IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }
        /// <summary>
        /// Builds a new report column object on every access, wrapping the shared column adapter.
        /// The second argument groups columns, for example "Eccentricity" for in-plane and
        /// out-of-plane. An index outside 0 to 5 gives null.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn ConnectionDesignFramework.Reports.IDataTable.this[Int32 Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new ConnectionDesignFramework.Reports.DataColumm<IStringColumn>("Description", "", ConnectionDesignFramework.Reports.EColumnDataType.String, Description);
                    case 1: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>("In-plane", "Eccentricity", ConnectionDesignFramework.Reports.EColumnDataType.Quantity, EccentricityX);
                    case 2: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>("Out-of-plane", "Eccentricity", ConnectionDesignFramework.Reports.EColumnDataType.Quantity, EccentricityZ);
                    case 3: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>("P", "Shear", ConnectionDesignFramework.Reports.EColumnDataType.Quantity, Shear);
                    case 4: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>("Angle", "Shear", ConnectionDesignFramework.Reports.EColumnDataType.Quantity, Angle);
                    case 5: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>("Ax", "Axial", ConnectionDesignFramework.Reports.EColumnDataType.Quantity, Axial);
                    default: return null;
                }
            }
        }
    }
    /// <summary>
    /// One load row; the constructor gives every quantity a zero value of its kind, while
    /// `Description` starts as null.
    /// </summary>
    [Serializable]
    public class BoltGroupLoadRecord : IBoltGroupLoadRecord
    {
        public String Description { get; set; }
        public Bentley.Structural.Units.Quantity EccentricityX { get; set; }
        public Bentley.Structural.Units.Quantity EccentricityZ { get; set; }
        public Bentley.Structural.Units.Quantity Shear { get; set; }
        public Bentley.Structural.Units.Quantity Angle { get; set; }
        public Bentley.Structural.Units.Quantity Axial { get; set; }
        public BoltGroupLoadRecord()
        {
            // Zero is tagged as a length here, a force for shear and axial, and an angle for the
            // angle, so new rows carry the right unit type.
            EccentricityX = ((Double)0).FromDataType(DataType.Length);
            EccentricityZ = ((Double)0).FromDataType(DataType.Length);
            Shear = ((Double)0).FromDataType(DataType.Force);
            Angle = ((Double)0).FromDataType(DataType.Angle);
            Axial = ((Double)0).FromDataType(DataType.Force);
        }
    }
}
