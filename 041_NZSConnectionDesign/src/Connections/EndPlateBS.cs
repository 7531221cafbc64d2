/*
 * Holds the inputs for an end-plate splice between two hollow-section beams. It validates those
 * inputs against the connection database and decides which ones apply for the current section
 * shape, bolt layout and moment setting. The inputs move between the data repository (Save/Load),
 * the design joint object (AssingData/AcquireData) and the model joint (AssignModelData). IsActive
 * is the shared gate: EqualData, AcquireData and ObtainEditionVariableData all consult it, so
 * changing its rules changes comparison, read-back and editing together. The constructor must set
 * the database before defaults are assigned, because the defaults are read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The attributes pair this input class with the beam-splice model joint, the NZS support-beam
    /// design parameters and EndPlateBSJoint, the types that AssignModelData, AssingData and
    /// AcquireData cast their arguments to.
    /// </summary>
    [Connection("Bentley.NZS.EndPlateBS", "EP", "EndPlateBS.html", "{3B1B60A0-1434-4B5F-886D-C7436EA72614}")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(EndPlateBSJoint), typeof(DesignParametersNZS))]
    [NZSConnection("Combined", "BeamSplice", "End plate")]
    public class EndPlateBS : SteelConnection, IEndPlateBS
    {
        /// <summary>
        /// Resolves section, material, weld and bolt names into database records in the defaults,
        /// in HasError and in AssingData. It is assigned in the constructor before
        /// AssignDefaultVariablesValue runs, which reads it.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region Data identifiers
        /// <summary>
        /// Input identifiers 1 to 28, shared by VariableName, HasError, IsActive, EqualData and
        /// ObtainEditionVariableData. GetDataCount returns 29, one more than the highest
        /// identifier, so adding an input means raising that count as well.
        /// </summary>
        const int DATA_InputLoads = 1;
        const int DATA_EdgeType = 2;
        const int DATA_IsCorrosionExposed = 3;
        const int DATA_ThreadsIncludedInShearPlane = 4;
        const int DATA_WeldCategory = 5;
        const int DATA_CheckRecommendedLimits = 6;
        const int DATA_ConsiderAsMomentEndPlate = 7;
        const int DATA_BeamSection = 8;
        const int DATA_BeamMaterial = 9;
        const int DATA_BeamRotation = 10;
        const int DATA_tp = 11;
        const int DATA_EndPlateMaterial = 12;
        const int DATA_PlateComponentType = 13;
        const int DATA_EndPlateWeldsWeld = 14;
        const int DATA_EndPlateWeldsWeldSize = 15;
        const int DATA_BoltsOnFourSides = 16;
        const int DATA_BoltsConfiguration = 17;
        const int DATA_Bolt = 18;
        const int DATA_Ncol = 19;
        const int DATA_Nrow = 20;
        const int DATA_Nbolts = 21;
        const int DATA_SpaH = 22;
        const int DATA_SpaV = 23;
        const int DATA_Lev = 24;
        const int DATA_Leh = 25;
        const int DATA_DistanceToColumn = 26;
        const int DATA_EndPlateBoltHT = 27;
        const int DATA_EndPlateBoltVertSlot = 28;

        /// <summary>
        /// Error codes returned by HasError. They are a separate numbering from the DATA_
        /// identifiers, so this 11 does not refer to tp. DATAERROR_MustBeAtLeastOne is used for
        /// Ncol and Nrow below one.
        /// </summary>
        const int DATAERROR_MustBeAtLeastOne = 11;

        const int DATAERROR_ValueNotDefined = 0;
        const int DATAERROR_MissingFromDatabase = 1;
        const int DATAERROR_InappropriateMaterial = 4;
        const int DATAERROR_MustBePositive = 5;
        const int DATAERROR_InappropriateWeld = 9;
        const int DATAERROR_InappropriateBolt = 10;
        const int DATAERROR_BoltsLessThanMinimum = 59;
        const int DATAERROR_OnlySupportedInRectHSS = 72;

        /// <summary>
        /// Codes collected by CanAssignModelJoint when a model joint is rejected.
        /// </summary>
        const int ErrorConnectionJointPrismaticMembers = 13;
        const int ErrorModelJointBeamsNotequal = 73;

        /// <summary>
        /// The only location ObtainEditionVariableData accepts; any other location throws
        /// ArgumentException.
        /// </summary>
        const int LOCATION_MainThread = 0;

        /// <summary>
        /// Keys that ObtainEditionVariableData receives. Each one maps to exactly one DATA_
        /// identifier, and its value is returned only while that identifier is active.
        /// </summary>
        const int EDIT_Section = 15;
        const int EDIT_Material = 16;
        const int EDIT_PlateThickness = 50;
        const int EDIT_PlateMaterial = 54;
        const int EDIT_WeldSize = 37;
        const int EDIT_Bolt = 30;
        const int EDIT_SpaH = 25;
        const int EDIT_SpaV = 26;
        const int EDIT_Lev = 28;
        const int EDIT_Leh = 29;
        const int EDIT_DistanceToColumn = 39;
        const int EDIT_HoleType = 33;
        const int EDIT_SlotDirection = 34;
        #endregion

        #region Inputs
        #region Loads
        /// <summary>
        /// Created once in the constructor and never replaced. CopySpreadsheetsTo copies its
        /// contents into the target's own Loads, and Save/Load persist it under the "Loads" key.
        /// </summary>
        [Descriptor()]
        public LoadsV2M3Ax Loads { get; private set; }
        #endregion
        #region Configuration
        [Descriptor()]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor()]
        public Boolean IsCorrosionExposed { get; set; }
        [Descriptor()]
        public Boolean ThreadsIncludedInShearPlane { get; set; }
        [Descriptor()]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor()]
        public Boolean CheckRecommendedLimits {  get; set; }
        /// <summary>
        /// Switches the accepted beam shapes in HasError (rectangular only when true) and decides
        /// in IsActive whether BoltsConfiguration or the four-sides/row/count inputs apply.
        /// </summary>
        [Descriptor()]
        public Boolean ConsiderAsMomentEndPlate { get; set; }
        #endregion
        #region Beam Data
        [Descriptor()]
        public string BeamSection { get; set; }
        [Descriptor()]
        public string BeamMaterial { get; set; }
        [Descriptor()]
        public SectionRotationAngle BeamRotation { get; set; }
        #endregion
        #region Plate components
        [Descriptor()]
        public Quantity tp { get; set; }
        [Descriptor()]
        public string EndPlateMaterial { get; set; }
        [Descriptor()]
        public PlateComponentType PlateComponentType { get; set; }
        #endregion
        #region Welds
        [Descriptor()]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor()]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        #endregion
        #region Flange Bolts configuration
        /// <summary>
        /// Only active for a rectangular section when ConsiderAsMomentEndPlate is false. When true
        /// it also activates Ncol and selects the four-sides sketch instead of the standard one.
        /// </summary>
        [Descriptor()]
        public Boolean BoltsOnFourSides { get; set; }
        /// <summary>
        /// Only active for a rectangular section in moment mode, so the setting is ignored by
        /// EqualData and AcquireData otherwise.
        /// </summary>
        [Descriptor()]
        public HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        [Descriptor()]
        public string Bolt { get; set; }
        /// <summary>
        /// Only active when bolts are on four sides of a rectangular non-moment plate.
        /// </summary>
        [Descriptor()]
        public int Ncol { get; set; }
        [Descriptor()]
        public int Nrow { get; set; }
        /// <summary>
        /// Total bolt count, used only for circular sections outside moment mode. HasError rejects
        /// values below 4.
        /// </summary>
        [Descriptor()]
        public int Nbolts { get; set; }
        [Descriptor()]
        public Quantity SpaH { get; set; }
        [Descriptor()]
        public Quantity SpaV { get; set; }
        [Descriptor()]
        public Quantity Lev { get; set; }
        [Descriptor()]
        public Quantity Leh { get; set; }
        [Descriptor()]
        public Quantity DistanceToColumn { get; set; }
        [Descriptor()]
        public HoleTypes EndPlateBoltHT { get; set; }
        /// <summary>
        /// Only active when EndPlateBoltHT is a short or long slot. With standard holes the stored
        /// direction is kept but not compared or read back.
        /// </summary>
        [Descriptor()]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion

        /// <summary>
        /// Copies the load table into the target's existing Loads object rather than assigning this
        /// instance's reference, so the two connections do not share one table.
        /// </summary>
        void CopySpreadsheetsTo(IEndPlateBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        #endregion

        /// <summary>
        /// Calls the base reset first and then overwrites every input of this class, so these
        /// values win over anything the base sets. Loads is not touched here, so a later
        /// ResetToDefaults leaves the loads as they are. The database defaults require mDatabase to
        /// be set already.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            CheckRecommendedLimits = true;
            ConsiderAsMomentEndPlate = false;
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamRotation = SectionRotationAngle.Angle_0;
            // Quantities are parsed from persistence strings that carry their unit, e.g. "60 mm"
            // gives a 60 mm length.
            tp = Quantity.ParsePersistenceString("60 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Plate;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
            BoltsOnFourSides = false;
            BoltsConfiguration = HSSSpliceMomentBoltConfiguration.StageredWeb;
            Bolt = mDatabase.Bolts.Default.Name;
            Ncol = 2;
            Nrow = 2;
            // The default of 4 sits exactly on the minimum that HasError enforces for Nbolts, so
            // the defaults pass validation.
            Nbolts = 4;
            SpaH = Quantity.ParsePersistenceString("70 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// One more than the highest DATA_ identifier (28).
        /// </summary>
        protected override int GetDataCount()
        {
            return 29;
        }

        /// <summary>
        /// Returns the display label for an input identifier. DATA_BeamMaterial and
        /// DATA_EndPlateMaterial share one label, and unknown identifiers, including 0, get an
        /// empty string.
        /// </summary>
        protected override String VariableName(int ID)
        {
            switch (ID)
            {
                case DATA_InputLoads: return NZSStrings.LABEL_CAR_00000001;
                case DATA_EdgeType: return NZSStrings.LABEL_CAR_00000002;
                case DATA_IsCorrosionExposed: return NZSStrings.LABEL_CAR_00000003;
                case DATA_ThreadsIncludedInShearPlane: return NZSStrings.LABEL_CAR_00000004;
                case DATA_WeldCategory: return NZSStrings.LABEL_CAR_00000007;
                case DATA_CheckRecommendedLimits: return NZSStrings.LABEL_CAR_000000A0;
                case DATA_ConsiderAsMomentEndPlate: return NZSStrings.LABEL_MAR_00000030;
                case DATA_BeamSection: return NZSStrings.LABEL_CAR_0000005F;
                case DATA_BeamMaterial: return NZSStrings.LABEL_CAR_0000001A;
                case DATA_BeamRotation: return NZSStrings.LABEL_SER_0000007C;
                case DATA_tp: return NZSStrings.LABEL_MAR_00000031;
                case DATA_EndPlateMaterial: return NZSStrings.LABEL_CAR_0000001A;
                case DATA_PlateComponentType: return NZSStrings.LABEL_CAR_000000A7;
                case DATA_EndPlateWeldsWeld: return NZSStrings.LABEL_CAR_00000076;
                case DATA_EndPlateWeldsWeldSize: return NZSStrings.LABEL_CAR_00000077;
                case DATA_BoltsOnFourSides: return NZSStrings.LABEL_MAR_0000002B;
                case DATA_BoltsConfiguration: return NZSStrings.LABEL_MAR_00000032;
                case DATA_Bolt: return NZSStrings.LABEL_CAR_00000021;
                case DATA_Ncol: return NZSStrings.LABEL_MAR_00000033;
                case DATA_Nrow: return NZSStrings.LABEL_MAR_00000034;
                case DATA_Nbolts: return NZSStrings.LABEL_MAR_00000035;
                case DATA_SpaH: return NZSStrings.LABEL_MAR_00000036;
                case DATA_SpaV: return NZSStrings.LABEL_MAR_00000037;
                case DATA_Lev: return NZSStrings.LABEL_MAR_00000038;
                case DATA_Leh: return NZSStrings.LABEL_MAR_00000039;
                case DATA_DistanceToColumn: return NZSStrings.LABEL_MAR_0000003A;
                case DATA_EndPlateBoltHT: return NZSStrings.LABEL_CAR_000000FA;
                case DATA_EndPlateBoltVertSlot: return NZSStrings.LABEL_CAR_000000FB;
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the first failed check, or null when the input is acceptable.
        /// Named references are checked in order: blank, then absent from the database, then
        /// unsuitable, and the first failure returns. Identifiers without a case, such as loads,
        /// edge type, rotation and hole type, always pass.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case DATA_BeamSection:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return DATAERROR_ValueNotDefined;
                    if (mDatabase.Sections[BeamSection] == null) return DATAERROR_MissingFromDatabase;
                    // Shape rule: a non-moment plate accepts a rectangular or circular hollow
                    // section, while a moment plate accepts only a rectangular one. For example, a
                    // circular section with ConsiderAsMomentEndPlate true returns
                    // DATAERROR_OnlySupportedInRectHSS.
                    if (!ConsiderAsMomentEndPlate)
                    {
                        if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                            return DATAERROR_OnlySupportedInRectHSS;
                    }
                    else if (ConsiderAsMomentEndPlate)
                    {
                        if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT))
                            return DATAERROR_OnlySupportedInRectHSS;
                    }
                    break;
                case DATA_BeamMaterial:
                    if (String.IsNullOrWhiteSpace(BeamMaterial)) return DATAERROR_ValueNotDefined;
                    if (mDatabase.Materials[BeamMaterial] == null) return DATAERROR_MissingFromDatabase;
                    if (!ValidMaterial(BeamMaterial)) return DATAERROR_InappropriateMaterial;
                    break;
                case DATA_tp:
                    if (tp.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_EndPlateMaterial:
                    if (String.IsNullOrWhiteSpace(EndPlateMaterial)) return DATAERROR_ValueNotDefined;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return DATAERROR_MissingFromDatabase;
                    if (!ValidMaterial(EndPlateMaterial)) return DATAERROR_InappropriateMaterial;
                    break;
                case DATA_EndPlateWeldsWeld:
                    if (String.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return DATAERROR_ValueNotDefined;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) return DATAERROR_MissingFromDatabase;
                    if (!ValidWelds(EndPlateWeldsWeld)) return DATAERROR_InappropriateWeld;
                    break;
                case DATA_EndPlateWeldsWeldSize:
                    if (EndPlateWeldsWeldSize.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_Bolt:
                    if (String.IsNullOrWhiteSpace(Bolt)) return DATAERROR_ValueNotDefined;
                    if (mDatabase.Bolts[Bolt] == null) return DATAERROR_MissingFromDatabase;
                    if (!ValidBolt(Bolt)) return DATAERROR_InappropriateBolt;
                    break;
                case DATA_Ncol:
                    // A column count of 0 or less fails, e.g. Ncol = 0 returns
                    // DATAERROR_MustBeAtLeastOne.
                    if (Ncol < 1) return DATAERROR_MustBeAtLeastOne;
                    break;
                case DATA_Nrow:
                    if (Nrow < 1) return DATAERROR_MustBeAtLeastOne;
                    break;
                case DATA_Nbolts:
                    // Fewer than four bolts fails, e.g. Nbolts = 3 returns
                    // DATAERROR_BoltsLessThanMinimum, while 4 passes.
                    if (Nbolts < 4) return DATAERROR_BoltsLessThanMinimum;
                    break;
                case DATA_SpaH:
                    if (SpaH.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_SpaV:
                    if (SpaV.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_Lev:
                    if (Lev.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_Leh:
                    if (Leh.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
                case DATA_DistanceToColumn:
                    if (DistanceToColumn.ToDouble() <= 0.0) return DATAERROR_MustBePositive;
                    break;
            }
            return null;
        }

        /// <summary>
        /// The database must be stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads its default section, material, weld and bolt. Loads is
        /// created afterwards and is not part of the defaults.
        /// </summary>
        public EndPlateBS(Guid ID, IConnectionDatabase Database)
            :base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2M3Ax("Loads");
        }
        /// <summary>
        /// Copies the base data, every input property and the load table into Target. Target must
        /// implement IEndPlateBS, because the cast result is used without a null check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IEndPlateBS data = Target as IEndPlateBS;

            data.EdgeType = EdgeType;
            data.IsCorrosionExposed = IsCorrosionExposed;
            data.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            data.WeldCategory = WeldCategory;
            data.CheckRecommendedLimits = CheckRecommendedLimits;
            data.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            data.BeamSection = BeamSection;
            data.BeamMaterial = BeamMaterial;
            data.BeamRotation = BeamRotation;
            data.tp = tp;
            data.EndPlateMaterial = EndPlateMaterial;
            data.PlateComponentType = PlateComponentType;
            data.EndPlateWeldsWeld = EndPlateWeldsWeld;
            data.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            data.BoltsOnFourSides = BoltsOnFourSides;
            data.BoltsConfiguration = BoltsConfiguration;
            data.Bolt = Bolt;
            data.Ncol = Ncol;
            data.Nrow = Nrow;
            data.Nbolts = Nbolts;
            data.SpaH = SpaH;
            data.SpaV = SpaV;
            data.Lev = Lev;
            data.Leh = Leh;
            data.DistanceToColumn = DistanceToColumn;
            data.EndPlateBoltHT = EndPlateBoltHT;
            data.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(data);
        }
        /// <summary>
        /// Decides which inputs apply to the current section and mode, and lets the base decide
        /// every other identifier. Example: a rectangular section, not in moment mode, with
        /// BoltsOnFourSides true activates BoltsOnFourSides, Ncol, Nrow, SpaH, SpaV and Lev, and
        /// deactivates BoltsConfiguration and Nbolts. A circular section in the same mode activates
        /// Nbolts but none of the rectangular spacing inputs.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case DATA_BoltsOnFourSides: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case DATA_BoltsConfiguration: return ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case DATA_Ncol: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
                case DATA_Nrow: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case DATA_Nbolts: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
                case DATA_SpaH: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case DATA_SpaV: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case DATA_Lev: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                // The slot direction matters only for slotted holes.
                case DATA_EndPlateBoltVertSlot: return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;
            }
            return base.IsActive(ID);
        }
        /// <summary>
        /// Returns false for any other connection type. Otherwise it compares only the inputs that
        /// are active for this instance's own state, comparing names case-insensitively and other
        /// values directly. Loads are not compared. Example: two circular-section connections that
        /// differ only in Ncol are equal, because Ncol is inactive for circular sections.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EndPlateBS)) return false;
            EndPlateBS data = Other as EndPlateBS;
            if (IsActive(DATA_EdgeType))
                if (data.EdgeType != EdgeType)
                    return false;
            if (IsActive(DATA_IsCorrosionExposed))
                if (data.IsCorrosionExposed != IsCorrosionExposed)
                    return false;
            if (IsActive(DATA_ThreadsIncludedInShearPlane))
                if (data.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                    return false;
            if (IsActive(DATA_WeldCategory))
                if (data.WeldCategory != WeldCategory)
                    return false;
            if (IsActive(DATA_CheckRecommendedLimits))
                if (data.CheckRecommendedLimits != CheckRecommendedLimits)
                    return false;
            if (IsActive(DATA_ConsiderAsMomentEndPlate))
                if (data.ConsiderAsMomentEndPlate != ConsiderAsMomentEndPlate)
                    return false;
            // Section, material, weld and bolt names match regardless of letter case.
            if (IsActive(DATA_BeamSection))
                if (!data.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(DATA_BeamMaterial))
                if (!data.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(DATA_BeamRotation))
                if (data.BeamRotation != BeamRotation)
                    return false;
            if (IsActive(DATA_tp))
                if (data.tp != tp)
                    return false;
            if (IsActive(DATA_EndPlateMaterial))
                if (!data.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(DATA_PlateComponentType))
                if (data.PlateComponentType != PlateComponentType)
                    return false;
            if (IsActive(DATA_EndPlateWeldsWeld))
                if (!data.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(DATA_EndPlateWeldsWeldSize))
                if (data.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                    return false;
            if (IsActive(DATA_BoltsOnFourSides))
                if (data.BoltsOnFourSides != BoltsOnFourSides)
                    return false;
            if (IsActive(DATA_BoltsConfiguration))
                if (data.BoltsConfiguration != BoltsConfiguration)
                    return false;
            if (IsActive(DATA_Bolt))
                if (!data.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(DATA_Ncol))
                if (data.Ncol != Ncol)
                    return false;
            if (IsActive(DATA_Nrow))
                if (data.Nrow != Nrow)
                    return false;
            if (IsActive(DATA_Nbolts))
                if (data.Nbolts != Nbolts)
                    return false;
            if (IsActive(DATA_SpaH))
                if (data.SpaH != SpaH)
                    return false;
            if (IsActive(DATA_SpaV))
                if (data.SpaV != SpaV)
                    return false;
            if (IsActive(DATA_Lev))
                if (data.Lev != Lev)
                    return false;
            if (IsActive(DATA_Leh))
                if (data.Leh != Leh)
                    return false;
            if (IsActive(DATA_DistanceToColumn))
                if (data.DistanceToColumn != DistanceToColumn)
                    return false;
            if (IsActive(DATA_EndPlateBoltHT))
                if (data.EndPlateBoltHT != EndPlateBoltHT)
                    return false;
            if (IsActive(DATA_EndPlateBoltVertSlot))
                if (data.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                    return false;
            return true;
        }
        /// <summary>
        /// Pushes the inputs into the design joint, and pushes the shared options only when
        /// DesignParameters is a DesignParametersNZS. Names are resolved to database records here,
        /// so the HasError checks should pass first or the joint receives whatever the lookup
        /// returns for an unknown name. Joint must be an EndPlateBSJoint, because the cast result
        /// is used unchecked.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            EndPlateBSJoint casted = Joint as EndPlateBSJoint;
            DesignParametersNZS dp = DesignParameters as DesignParametersNZS;

            if (dp != null)
                dp.EdgeType = EdgeType;
            if (dp != null)
                dp.IsCorrosionExposed = IsCorrosionExposed;
            if (dp != null)
                dp.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (dp != null)
                dp.WeldCategory = WeldCategory;
            if (dp != null)
                dp.CheckRecommendedLimits = CheckRecommendedLimits;
            casted.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            casted.BeamSection = mDatabase.Sections[BeamSection];
            casted.BeamMaterial = mDatabase.Materials[BeamMaterial];
            casted.BeamRotation = BeamRotation;
            casted.EndPlateThickness = this.tp.ToDouble();
            casted.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            casted.PlateComponentType = PlateComponentType;
            casted.Weld = mDatabase.Welds[EndPlateWeldsWeld];
            casted.WeldSize = EndPlateWeldsWeldSize.ToDouble();
            casted.BoltsOnFourSides = BoltsOnFourSides;
            casted.BoltsConfiguration = BoltsConfiguration;
            casted.Bolts = mDatabase.Bolts[Bolt];
            casted.EndPlateNcol = Ncol;
            casted.EndPlateNrow = Nrow;
            casted.EndPlateNbolts = Nbolts;
            casted.EndPlateSpaH = SpaH.ToDouble();
            casted.EndPlateSpaV = SpaV.ToDouble();
            casted.EndPlateLeV = this.Lev.ToDouble();
            casted.EndPlateLeH = this.Leh.ToDouble();
            casted.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            casted.EndPlateHoleType = EndPlateBoltHT;
            casted.EndPlateVertSlot = EndPlateBoltVertSlot;
            // Called after every field is assigned, so the joint recomputes from the complete set
            // of inputs.
            casted.UpdateData();
        }
        /// <summary>
        /// Reads the joint's values back, but only for active inputs. ConsiderAsMomentEndPlate and
        /// BeamSection are read first, so the later IsActive checks for the bolt inputs use the
        /// joint's mode and section. A null database object on the joint leaves the stored name
        /// unchanged. Design parameters are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            EndPlateBSJoint casted = Joint as EndPlateBSJoint;

            if (IsActive(DATA_ConsiderAsMomentEndPlate))
                ConsiderAsMomentEndPlate = casted.ConsiderAsMomentEndPlate;
            if (IsActive(DATA_BeamSection))
                if (casted.BeamSection != null)
                    BeamSection = casted.BeamSection.Name;
            if (IsActive(DATA_BeamMaterial))
                if (casted.BeamMaterial != null)
                    BeamMaterial = casted.BeamMaterial.Name;
            // The rotation is copied without an IsActive check.
            BeamRotation = casted.BeamRotation;
            if (IsActive(DATA_tp))
                tp = Quantity.FromSample(casted.EndPlateThickness, tp);
            if (IsActive(DATA_EndPlateMaterial))
                if (casted.EndPlateMaterial != null)
                    EndPlateMaterial = casted.EndPlateMaterial.Name;
            if (IsActive(DATA_PlateComponentType))
                PlateComponentType = casted.PlateComponentType;
            if (IsActive(DATA_EndPlateWeldsWeld))
                if (casted.Weld != null)
                    EndPlateWeldsWeld = casted.Weld.Name;
            if (IsActive(DATA_EndPlateWeldsWeldSize))
                EndPlateWeldsWeldSize = Quantity.FromSample(casted.WeldSize, EndPlateWeldsWeldSize);
            if (IsActive(DATA_BoltsOnFourSides))
                BoltsOnFourSides = casted.BoltsOnFourSides;
            if (IsActive(DATA_BoltsConfiguration))
                BoltsConfiguration = casted.BoltsConfiguration;
            if (IsActive(DATA_Bolt))
                if (casted.Bolts != null)
                    Bolt = casted.Bolts.Name;
            if (IsActive(DATA_Ncol))
                Ncol = casted.EndPlateNcol;
            if (IsActive(DATA_Nrow))
                Nrow = casted.EndPlateNrow;
            if (IsActive(DATA_Nbolts))
                Nbolts = casted.EndPlateNbolts;
            if (IsActive(DATA_SpaH))
                SpaH = Quantity.FromSample(casted.EndPlateSpaH, SpaH);
            if (IsActive(DATA_SpaV))
                SpaV = Quantity.FromSample(casted.EndPlateSpaV, SpaV);
            if (IsActive(DATA_Lev))
                Lev = Quantity.FromSample(casted.EndPlateLeV, this.Lev);
            if (IsActive(DATA_Leh))
                Leh = Quantity.FromSample(casted.EndPlateLeH, this.Leh);
            if (IsActive(DATA_DistanceToColumn))
                DistanceToColumn = Quantity.FromSample(casted.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(DATA_EndPlateBoltHT))
                EndPlateBoltHT = casted.EndPlateHoleType;
            if (IsActive(DATA_EndPlateBoltVertSlot))
                EndPlateBoltVertSlot = casted.EndPlateVertSlot;
        }
        /// <summary>
        /// Restores only this class's inputs, plus whatever base.ResetToDefaults restores. Loads is
        /// kept.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, the loads and then each input under a key equal to its property
        /// name. Enums are stored as Int32 and quantities go through QuantityRepositoryTools. The
        /// keys must stay identical to those read in Load.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("EdgeType", (Int32)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (Int32)WeldCategory);
            Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
            Data.Write("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamRotation", (Int32)BeamRotation);
            General.Core.QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateComponentType", (Int32)PlateComponentType);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("BoltsConfiguration", (Int32)BoltsConfiguration);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            General.Core.QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Each read passes the current value as the fallback, so a key absent from the repository
        /// keeps the constructor default or the earlier value. Enums are cast back from the stored
        /// Int32.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (Int32)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)WeldCategory);
            CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
            ConsiderAsMomentEndPlate = Data.Read("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (Int32)BeamRotation);
            tp = General.Core.QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (Int32)PlateComponentType);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)Data.Read("BoltsConfiguration", (Int32)BoltsConfiguration);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = General.Core.QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (Int32)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (Int32)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Returns the current value of one editable input as display text. Quantities are
        /// converted to the unit system before formatting, and enums are shown through their
        /// language description. A known key whose input is inactive breaks out of the switch and
        /// yields an invalid result. An unknown key or any location other than LOCATION_MainThread
        /// throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == LOCATION_MainThread)
            {
                switch (VariableName)
                {
                case EDIT_Section:
                    if (!IsActive(DATA_BeamSection)) break;
                    return new EditionVariableData(DATA_BeamSection, BeamSection);
                case EDIT_Material:
                    if (!IsActive(DATA_BeamMaterial)) break;
                    return new EditionVariableData(DATA_BeamMaterial, BeamMaterial);
                case EDIT_PlateThickness:
                    if (!IsActive(DATA_tp)) break;
                    return new EditionVariableData(DATA_tp, tp.ToUnitSystem().ToSmartString());
                case EDIT_PlateMaterial:
                    if (!IsActive(DATA_EndPlateMaterial)) break;
                    return new EditionVariableData(DATA_EndPlateMaterial, EndPlateMaterial);
                case EDIT_WeldSize:
                    if (!IsActive(DATA_EndPlateWeldsWeldSize)) break;
                    return new EditionVariableData(DATA_EndPlateWeldsWeldSize, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                case EDIT_Bolt:
                    if (!IsActive(DATA_Bolt)) break;
                    return new EditionVariableData(DATA_Bolt, Bolt);
                case EDIT_SpaH:
                    if (!IsActive(DATA_SpaH)) break;
                    return new EditionVariableData(DATA_SpaH, SpaH.ToUnitSystem().ToSmartString());
                case EDIT_SpaV:
                    if (!IsActive(DATA_SpaV)) break;
                    return new EditionVariableData(DATA_SpaV, SpaV.ToUnitSystem().ToSmartString());
                case EDIT_Lev:
                    if (!IsActive(DATA_Lev)) break;
                    return new EditionVariableData(DATA_Lev, Lev.ToUnitSystem().ToSmartString());
                case EDIT_Leh:
                    if (!IsActive(DATA_Leh)) break;
                    return new EditionVariableData(DATA_Leh, Leh.ToUnitSystem().ToSmartString());
                case EDIT_DistanceToColumn:
                    if (!IsActive(DATA_DistanceToColumn)) break;
                    return new EditionVariableData(DATA_DistanceToColumn, DistanceToColumn.ToUnitSystem().ToSmartString());
                case EDIT_HoleType:
                    if (!IsActive(DATA_EndPlateBoltHT)) break;
                    return new EditionVariableData(DATA_EndPlateBoltHT, LanguageStrings.LanguageReport.Description(EndPlateBoltHT));
                case EDIT_SlotDirection:
                    if (!IsActive(DATA_EndPlateBoltVertSlot)) break;
                    return new EditionVariableData(DATA_EndPlateBoltVertSlot, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot));
                default:
                    throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached only when a recognised key names an inactive input.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Takes the section, material and rotation from the right beam only. CanAssignModelJoint
        /// requires both beams to be equal, so the right beam stands for both. With no right beam,
        /// the current values are kept.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
            if (modelJoint.RightBeam != null)
                BeamSection = modelJoint.RightBeam.Section;
            if (modelJoint.RightBeam != null)
                BeamMaterial = modelJoint.RightBeam.Material;
            if (modelJoint.RightBeam != null)
                BeamRotation = Func_SectionRotationAngle(modelJoint.RightBeam.RotationAngle);
        }
        /// <summary>
        /// The three visibility checks select one sketch each: rectangular with standard bolting,
        /// rectangular with bolts on four sides, and circular. For a rectangular or circular
        /// section exactly one is true, and for any other shape none is.
        /// </summary>
        public bool ASNZSEPBeamSplice_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_RECT) && !BoltsOnFourSides;
        }
        public bool ASNZSEPBeamSpliceFourSides_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
        }
        public bool ASNZSEPBeamSpliceCirc_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
        }
        /// <summary>
        /// Collects every failing condition, non-prismatic members and unequal beams, instead of
        /// stopping at the first one. It returns true only when the list is empty, and Errors is
        /// always set, possibly to an empty array.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamNZS designParams = ModelJoint.DesignParameters as IModelJointDesignSupportBeamNZS;
            List<Int32> errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic)
                errors.Add(ErrorConnectionJointPrismaticMembers);
            if (!modelJoint.AreBeamsEqual)
                errors.Add(ErrorModelJointBeamsNotequal);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
