using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// These attributes tie the class to a column-splice model joint with NZS design parameters and
    /// to EndPlateCSJoint. AssingData, AcquireData, AssignModelData and CanAssignModelJoint cast
    /// their arguments to these same types.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.NZS.EndPlateCS", "EP", "EndPlateCS.html", "{3B1B60A0-1434-4B5F-886D-C7436EA72614}")]
    [NZSConnection("Combined", "ColumnSplice", "End plate")]
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointColumnSplice), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS))]
    [ConnectionDesignFramework.Registry.Design(typeof(ConnectionDesignFramework.Joint.EndPlateCSJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersNZS))]
    public class EndPlateCS : SteelConnectionElements.SteelConnection, IEndPlateCS
    {
        #region Private Fields
        /// <summary>
        /// Resolves the stored names of sections, materials, welds and bolts into database objects.
        /// It is set once in the constructor and read by the defaults, by HasError and by
        /// AssingData.
        /// </summary>
        readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
        #endregion

        #region Private methods
        /// <summary>
        /// The load table is copied through its own CopyDataTo rather than by reference, and this
        /// runs last in CopyDataTo, after the scalar inputs.
        /// </summary>
        void CopySpreadsheetsTo(IEndPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Calls base.ResetToDefaults first, so the values set below override anything the base
        /// class sets. The names come from database defaults, so mDatabase must already be
        /// assigned. The bolt layout of 2 columns by 2 rows gives 4 bolts, which passes the
        /// minimums in HasError (2, 2 and 4).
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            CheckRecommendedLimits = true;
            // The default column is a rectangular HSS section, so at first IsActive turns on the
            // total bolt count (ID 18) and turns off the I-section layout inputs.
            ColumnSection = mDatabase.Sections.DefaultHssRect.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are parsed from unit-bearing text, so each default carries its unit as
            // well as its number.
            tp = Quantity.ParsePersistenceString("60 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Plate;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
            BoltsOnFourSides = false;
            Bolt = mDatabase.Bolts.Default.Name;
            Ncol = 2;
            Nrow = 2;
            Nbolts = 4;
            SpaH = Quantity.ParsePersistenceString("70 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }
        #endregion

        #region Base Class Overrdies
        /// <summary>
        /// IDs handled by the switches in this class run from 1 to 25.
        /// </summary>
        protected override int GetDataCount()
        {
            return 26;
        }

        /// <summary>
        /// Maps a data ID to its display label. An ID with no case, such as 0 or 26, gets an empty
        /// string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000002;
                case 3: return NZSStrings.LABEL_CAR_00000003;
                case 4: return NZSStrings.LABEL_CAR_00000004;
                case 5: return NZSStrings.LABEL_CAR_00000007;
                case 6: return NZSStrings.LABEL_CAR_000000A0;
                case 7: return NZSStrings.LABEL_CAR_0000005F;
                case 8: return NZSStrings.LABEL_CAR_0000001A;
                case 9: return NZSStrings.LABEL_MAR_00000031;
                case 10: return NZSStrings.LABEL_CAR_0000001A;
                case 11: return NZSStrings.LABEL_CAR_000000A7;
                case 12: return NZSStrings.LABEL_CAR_00000076;
                case 13: return NZSStrings.LABEL_CAR_00000077;
                case 14: return NZSStrings.LABEL_MAR_0000002B;
                case 15: return NZSStrings.LABEL_CAR_00000021;
                case 16: return NZSStrings.LABEL_MAR_00000033;
                case 17: return NZSStrings.LABEL_MAR_00000034;
                case 18: return NZSStrings.LABEL_MAR_00000035;
                case 19: return NZSStrings.LABEL_MAR_00000036;
                case 20: return NZSStrings.LABEL_MAR_00000037;
                case 21: return NZSStrings.LABEL_MAR_00000038;
                case 22: return NZSStrings.LABEL_MAR_00000039;
                case 23: return NZSStrings.LABEL_MAR_0000003A;
                case 24: return NZSStrings.LABEL_CAR_000000FA;
                case 25: return NZSStrings.LABEL_CAR_000000FB;
            }
            return string.Empty;
        }

        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    if (string.IsNullOrWhiteSpace(ColumnSection)) { return 0; }
                    if (mDatabase.Sections[ColumnSection] == null) { return 1; }
                    if (!MatchesShape(ColumnSection, SectionShapes.I, SectionShapes.HSS_RECT)) { return 58; /*Requires {0} shape.*/ }
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(ColumnMaterial)) { return 0; }
                    if (mDatabase.Materials[ColumnMaterial] == null) { return 1; }
                    if (!ValidMaterial(ColumnMaterial)) { return 4; /*Not valid in the current context.*/ }
                    break;
                case 9:
                    // The negated form !(x > 0) also rejects NaN, because any comparison with NaN
                    // is false. Zero and negative thicknesses give code 5.
                    if (!(tp.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) { return 0; }
                    if (mDatabase.Materials[EndPlateMaterial] == null) { return 1; }
                    if (!ValidMaterial(EndPlateMaterial)) { return 4; /*Not valid in the current context.*/ }
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) { return 0; }
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) { return 1; }
                    if (!ValidWelds(EndPlateWeldsWeld)) { return 9; /*A weld type should be selected.*/ }
                    break;
                case 13:
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(Bolt)) { return 0; }
                    if (mDatabase.Bolts[Bolt] == null) { return 1; }
                    if (!ValidBolt(Bolt)) { return 10; /*A bolt should be selected.*/ }
                    break;
                case 16:
                    if (Ncol < 2) { return 18; /* Number of bolts should be greater or equal to 2.*/ }
                    break;
                case 17:
                    if (Nrow < 2) { return 18; /* Number of bolts should be greater or equal to 2.*/ }
                    break;
                case 18:
                    // The HSS layout takes a total bolt count, which must be at least 4; the
                    // default set in AssignDefaultVariablesValue meets this minimum.
                    if (Nbolts < 4) { return 59; /*Minimum bolts should be 4.*/ }
                    break;
                case 19:
                    if (!(SpaH.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 20:
                    if (!(SpaV.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 21:
                    if (!(Lev.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 22:
                    if (!(Leh.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
                case 23:
                    if (!(DistanceToColumn.ToDouble() > 0)) { return 5; /*Value must be greater than zero.*/ }
                    break;
            }
            return null;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue, because the defaults read
        /// database entries. Loads is created afterwards, so ResetToDefaults, which reuses the same
        /// method, leaves the load table alone.
        /// </summary>
        public EndPlateCS(System.Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCM3Ax("Loads");
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// Target must implement IEndPlateCS. The `as` cast yields null otherwise, and the first
        /// assignment then throws. Every design variable is copied whether or not it is active.
        /// Quantities and strings are assigned directly.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);
            IEndPlateCS T = Target as IEndPlateCS;
            T.EdgeType = EdgeType;
            T.IsCorrosionExposed = IsCorrosionExposed;
            T.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            T.WeldCategory = WeldCategory;
            T.CheckRecommendedLimits = CheckRecommendedLimits;
            T.ColumnSection = ColumnSection;
            T.ColumnMaterial = ColumnMaterial;
            T.tp = tp;
            T.EndPlateMaterial = EndPlateMaterial;
            T.PlateComponentType = PlateComponentType;
            T.EndPlateWeldsWeld = EndPlateWeldsWeld;
            T.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            T.BoltsOnFourSides = BoltsOnFourSides;
            T.Bolt = Bolt;
            T.Ncol = Ncol;
            T.Nrow = Nrow;
            T.Nbolts = Nbolts;
            T.SpaH = SpaH;
            T.SpaV = SpaV;
            T.Lev = Lev;
            T.Leh = Leh;
            T.DistanceToColumn = DistanceToColumn;
            T.EndPlateBoltHT = EndPlateBoltHT;
            T.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(T);
        }
        #endregion

        #region Proxy generation
        #region User Data Editing Control
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 14: return MatchesShape(ColumnSection, SectionShapes.I);
                case 16: return (MatchesShape(ColumnSection, SectionShapes.I));
                case 17: return (MatchesShape(ColumnSection, SectionShapes.I) && BoltsOnFourSides);
                case 18: return (MatchesShape(ColumnSection, SectionShapes.HSS_RECT));
                case 19: return (MatchesShape(ColumnSection, SectionShapes.I));
                case 20: return (MatchesShape(ColumnSection, SectionShapes.I));
                case 21: return (MatchesShape(ColumnSection, SectionShapes.I));
                // The slot direction matters only for slotted holes, so ID 25 is off for
                // HoleTypes.Standard.
                case 25: return (EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot);
            }
            return base.IsActive(ID);
        }
        #endregion

        #region IEqualityComparer
        /// <summary>
        /// Compares only inputs that are active on this instance, so two connections that differ
        /// only in an inactive input, such as Nrow without four-sided bolts, count as equal. Names
        /// are compared without regard to case. The load table is not compared.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            if (!(Other is EndPlateCS)) { return false; }
            EndPlateCS T = Other as EndPlateCS;
            if (IsActive(2) && !(T.EdgeType == EdgeType)) { return false; }
            if (IsActive(3) && !(T.IsCorrosionExposed == IsCorrosionExposed)) { return false; }
            if (IsActive(4) && !(T.ThreadsIncludedInShearPlane == ThreadsIncludedInShearPlane)) { return false; }
            if (IsActive(5) && !(T.WeldCategory == WeldCategory)) { return false; }
            if (IsActive(6) && !(T.CheckRecommendedLimits == CheckRecommendedLimits)) { return false; }
            if (IsActive(7) && !(T.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))) { return false; }
            if (IsActive(8) && !(T.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))) { return false; }
            if (IsActive(9) && !(T.tp == tp)) { return false; }
            if (IsActive(10) && !(T.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) { return false; }
            if (IsActive(11) && !(T.PlateComponentType == PlateComponentType)) { return false; }
            if (IsActive(12) && !(T.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) { return false; }
            if (IsActive(13) && !(T.EndPlateWeldsWeldSize == EndPlateWeldsWeldSize)) { return false; }
            if (IsActive(14) && !(T.BoltsOnFourSides == BoltsOnFourSides)) { return false; }
            if (IsActive(15) && !(T.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))) { return false; }
            if (IsActive(16) && !(T.Ncol == Ncol)) { return false; }
            if (IsActive(17) && !(T.Nrow == Nrow)) { return false; }
            if (IsActive(18) && !(T.Nbolts == Nbolts)) { return false; }
            if (IsActive(19) && !(T.SpaH == SpaH)) { return false; }
            if (IsActive(20) && !(T.SpaV == SpaV)) { return false; }
            if (IsActive(21) && !(T.Lev == Lev)) { return false; }
            if (IsActive(22) && !(T.Leh == Leh)) { return false; }
            if (IsActive(23) && !(T.DistanceToColumn == DistanceToColumn)) { return false; }
            if (IsActive(24) && !(T.EndPlateBoltHT == EndPlateBoltHT)) { return false; }
            if (IsActive(25) && !(T.EndPlateBoltVertSlot == EndPlateBoltVertSlot)) { return false; }
            return true;
        }
        #endregion

        #region Design Interface
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.EndPlateCSJoint J = Joint as ConnectionDesignFramework.Joint.EndPlateCSJoint;
            ConnectionDesignFramework.Joint.DesignParametersNZS DP = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersNZS;
            if (DP != null) { DP.EdgeType = EdgeType; }
            if (DP != null) { DP.IsCorrosionExposed = IsCorrosionExposed; }
            if (DP != null) { DP.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane; }
            if (DP != null) { DP.WeldCategory = WeldCategory; }
            if (DP != null) { DP.CheckRecommendedLimits = CheckRecommendedLimits; }
            // HasError reports code 1 exactly when this lookup gives null, so an unresolved name
            // reaches the joint as null.
            J.ColumnSection = mDatabase.Sections[ColumnSection];
            J.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            J.EndPlateThickness = tp.ToDouble();
            J.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            J.PlateComponentType = PlateComponentType;
            J.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            J.ColumnWeldSize = EndPlateWeldsWeldSize.ToDouble();
            J.BoltsOnFourSides = BoltsOnFourSides;
            J.Bolts = mDatabase.Bolts[Bolt];
            J.EndPlateNcol = Ncol;
            J.EndPlateNrow = Nrow;
            J.EndPlateNbolts = Nbolts;
            J.EndPlateSpaH = SpaH.ToDouble();
            J.EndPlateSpaV = SpaV.ToDouble();
            J.EndPlateLeV = Lev.ToDouble();
            J.EndPlateLeH = Leh.ToDouble();
            J.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            J.EndPlateHoleType = EndPlateBoltHT;
            J.EndPlateVertSlot = EndPlateBoltVertSlot;
            // Called only after every joint field has been assigned.
            J.UpdateData();
        }

        /// <summary>
        /// Reads results back from the joint into the inputs, the reverse of AssingData, but only
        /// for active IDs 7 to 25. The design flags (IDs 2 to 6) are not read back. Object fields
        /// are copied by name only when the joint holds a non-null object, so an empty joint slot
        /// keeps the current name. Quantities are rebuilt with FromSample, using the current
        /// quantity as the sample.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.EndPlateCSJoint J = Joint as ConnectionDesignFramework.Joint.EndPlateCSJoint;
            if (IsActive(7) && J.ColumnSection != null) ColumnSection = J.ColumnSection.Name;
            if (IsActive(8) && J.ColumnMaterial != null) ColumnMaterial = J.ColumnMaterial.Name;
            if (IsActive(9)) tp = Quantity.FromSample(J.EndPlateThickness, tp);
            if (IsActive(10) && J.EndPlateMaterial != null) EndPlateMaterial = J.EndPlateMaterial.Name;
            if (IsActive(11)) PlateComponentType = J.PlateComponentType;
            if (IsActive(12) && J.ColumnWeld != null) EndPlateWeldsWeld = J.ColumnWeld.Name;
            if (IsActive(13)) EndPlateWeldsWeldSize = Quantity.FromSample(J.ColumnWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(14)) BoltsOnFourSides = J.BoltsOnFourSides;
            if (IsActive(15) && J.Bolts != null) Bolt = J.Bolts.Name;
            if (IsActive(16)) Ncol = J.EndPlateNcol;
            if (IsActive(17)) Nrow = J.EndPlateNrow;
            if (IsActive(18)) Nbolts = J.EndPlateNbolts;
            if (IsActive(19)) SpaH = Quantity.FromSample(J.EndPlateSpaH, SpaH);
            if (IsActive(20)) SpaV = Quantity.FromSample(J.EndPlateSpaV, SpaV);
            if (IsActive(21)) Lev = Quantity.FromSample(J.EndPlateLeV, Lev);
            if (IsActive(22)) Leh = Quantity.FromSample(J.EndPlateLeH, Leh);
            if (IsActive(23)) DistanceToColumn = Quantity.FromSample(J.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(24)) EndPlateBoltHT = J.EndPlateHoleType;
            if (IsActive(25)) EndPlateBoltVertSlot = J.EndPlateVertSlot;
        }
        #endregion

        #region IDataContainer
        /// <summary>
        /// Reuses the constructor defaults, which also call base.ResetToDefaults. The load table is
        /// not reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes each input under its property name. Load reads the same keys, so renaming a key
        /// here breaks reading of stored data unless Load changes too. Enums are stored as Int32,
        /// and quantities go through QuantityRepositoryTools.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("EdgeType", (Int32)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (Int32)WeldCategory);
            Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateComponentType", (Int32)PlateComponentType);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Each read passes the current value as its second argument, so Load depends on the object
        /// already holding values from the constructor or from an earlier load.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Casting an Int32 to an enum in C# does not check the range, so any stored integer
            // becomes an EdgeType value.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (Int32)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)WeldCategory);
            CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (Int32)PlateComponentType);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }
        #endregion

        #region IReportable
        /// <summary>
        /// Returns the edit value for a report variable code, which is a separate numbering from
        /// the data IDs. For example, code 50 maps to data ID 9 (tp). Location must be 0, and an
        /// unknown code throws ArgumentException. A known code whose input is inactive falls
        /// through to an invalid result. Quantities are formatted in the current unit system, and
        /// enums through their language description.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 35: /* ColumnSection */
                        if (IsActive(7)) return new EditionVariableData(7, ColumnSection);
                        break;
                    case 36: /* ColumnMaterial */
                        if (IsActive(8)) return new EditionVariableData(8, ColumnMaterial);
                        break;
                    case 50: /* tp */
                        if (IsActive(9)) return new EditionVariableData(9, tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54: /* EndPlateMaterial */
                        if (IsActive(10)) return new EditionVariableData(10, EndPlateMaterial);
                        break;
                    case 37: /* EndPlateWeldsWeldSize */
                        if (IsActive(13)) return new EditionVariableData(13, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    case 30: /* EndPlateBolt */
                        if (IsActive(15)) return new EditionVariableData(15, Bolt);
                        break;
                    case 25: /* SpaH */
                        if (IsActive(19)) return new EditionVariableData(19, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 26: /* SpaV */
                        if (IsActive(20)) return new EditionVariableData(20, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 28: /* Lev */
                        if (IsActive(21)) return new EditionVariableData(21, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 29: /* Leh */
                        if (IsActive(22)) return new EditionVariableData(22, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 39: /* DistanceToColumn */
                        if (IsActive(23)) return new EditionVariableData(23, DistanceToColumn.ToUnitSystem().ToSmartString());
                        break;
                    case 33: /* EndPlateBoltHT */
                        if (IsActive(24)) return new EditionVariableData(24, LanguageReport.Description(EndPlateBoltHT));
                        break;
                    case 34: /* EndPlateBoltVertSlot */
                        if (IsActive(25)) return new EditionVariableData(25, LanguageReport.Description(EndPlateBoltVertSlot));
                        break;
                    default: throw new ArgumentException();
                }
            }
            else { throw new ArgumentException(); }
            return EditionVariableData.CreateAsInvalid();
        }
        #endregion

        #region ModelInterface
        /// <summary>
        /// Takes only the section and material from the model's bottom column and leaves every
        /// other input unchanged. ModelJoint must implement IModelJointColumnSplice.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            ConnectionDesignFramework.Model.IModelJointColumnSplice MJ = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnSplice;
            if (MJ.BottomColumn != null) { ColumnSection = MJ.BottomColumn.Section; }
            if (MJ.BottomColumn != null) { ColumnMaterial = MJ.BottomColumn.Material; }
        }

        public bool ASNZSEPColumnSplice_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && !BoltsOnFourSides;
        }

        public bool ASNZSEPColumnSpliceFourSides_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && BoltsOnFourSides;
        }

        public bool ASNZSEPColumnSpliceCirc_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Collects every failing condition instead of stopping at the first, and returns true only
        /// when none fail. For example, members that are neither prismatic nor equal give Errors =
        /// [13, 56] and false.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            ConnectionDesignFramework.Model.IModelJointColumnSplice MJ = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnSplice;
            var MDP = ModelJoint.DesignParameters;
            System.Collections.Generic.List<int> RetVal = new System.Collections.Generic.List<int>();
            if (!MJ.AreMembersPrismatic) { RetVal.Add(13 /*Sections must be prismatic*/); }
            if (!MJ.AreMembersEqual) { RetVal.Add(56 /*Sections must be the same*/); }
            Errors = RetVal.ToArray();
            return RetVal.Count == 0;
        }
        #endregion
        #endregion

        #region Design Variables
        /// <summary>
        /// Created once in the constructor and not replaced afterwards. CopyDataTo copies its
        /// contents, and Save and Load store it under the key "Loads".
        /// </summary>
        [DescriptorAttribute()]
        public LoadsCM3Ax Loads { get; private set; }

        [DescriptorAttribute()]
        public ElementEdgeType EdgeType { get; set; }

        [DescriptorAttribute()]
        public Boolean IsCorrosionExposed { get; set; }

        [DescriptorAttribute()]
        public Boolean ThreadsIncludedInShearPlane { get; set; }

        [DescriptorAttribute()]
        public WeldingCategory WeldCategory { get; set; }

        [DescriptorAttribute()]
        public Boolean CheckRecommendedLimits { get; set; }

        [DescriptorAttribute()]
        public String ColumnSection { get; set; }

        [DescriptorAttribute()]
        public String ColumnMaterial { get; set; }

        /// <summary>
        /// Sent to the joint as EndPlateThickness and must be greater than zero (ID 9).
        /// </summary>
        [DescriptorAttribute()]
        public Quantity tp { get; set; }

        [DescriptorAttribute()]
        public String EndPlateMaterial { get; set; }

        [DescriptorAttribute()]
        public PlateComponentType PlateComponentType { get; set; }

        [DescriptorAttribute()]
        public String EndPlateWeldsWeld { get; set; }

        [DescriptorAttribute()]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        [DescriptorAttribute()]
        public Boolean BoltsOnFourSides { get; set; }

        [DescriptorAttribute()]
        public String Bolt { get; set; }

        [DescriptorAttribute()]
        public Int32 Ncol { get; set; }

        [DescriptorAttribute()]
        public Int32 Nrow { get; set; }

        [DescriptorAttribute()]
        public Int32 Nbolts { get; set; }

        [DescriptorAttribute()]
        public Quantity SpaH { get; set; }

        [DescriptorAttribute()]
        public Quantity SpaV { get; set; }

        [DescriptorAttribute()]
        public Quantity Lev { get; set; }

        [DescriptorAttribute()]
        public Quantity Leh { get; set; }

        [DescriptorAttribute()]
        public Quantity DistanceToColumn { get; set; }

        /// <summary>
        /// When this is ShortSlot or LongSlot, EndPlateBoltVertSlot (ID 25) becomes active.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes EndPlateBoltHT { get; set; }

        [DescriptorAttribute()]
        public SteelFrameConnectionElements.SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion
    }
}
