/*
 * Models a bolted end-plate beam splice connection checked to NZS rules. It holds fifty-five user
 * inputs as properties, and each one also has a numeric ID from 2 to 56 that VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all switch on. The
 * constructor stores the connection database and fills the defaults from it before it creates
 * Loads. AssingData turns names into database objects and Quantity values into doubles on a
 * BEPlateBeamSpliceJoint, and AcquireData copies the active ones back. Save and Load keep every
 * property under its own key, while CanAssignModelJoint and AssignModelData screen and import a
 * model beam splice.
 */
using System;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using MathExtensions;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.LanguageStrings;
using System.Collections.Generic;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Registers the class with the framework. The Model attribute names IModelJointBeamSplice,
    /// which AssignModelData and CanAssignModelJoint cast to. The Design attribute names
    /// BEPlateBeamSpliceJoint and DesignParametersNZS, which AssingData and AcquireData cast to. If
    /// the types listed here change, those casts must change with them, because an as cast to the
    /// wrong type gives null and the next member access on it throws.
    /// </summary>
    [Connection(
        "Bentley.NZS.BEPBeamSplice",
        "BEPBS",
        "BEPBeamSpliceNZS.html",
        "{C2F054E5-79EA-4E09-BB57-A2D6F1A1B35D}")]
    [NZSConnection("Combined", "BeamSplice", "Bolted end plate")]
    [Model(typeof(IModelJointBeamSplice),
        typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(BEPlateBeamSpliceJoint),
        typeof(DesignParametersNZS))]
    public class BEPBeamSplice : SteelConnection, IBEPBeamSplice
    {
        /// <summary>
        /// Database passed to the constructor. Every name held in the string properties (sections,
        /// materials, bolts and welds) is looked up through its indexers, in the defaults, in
        /// HasError and in AssingData. It is assigned before AssignDefaultVariablesValue runs,
        /// because the defaults read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Codes that CanAssignModelJoint puts into its Errors output. A code can appear twice when
        /// both beams fail the same check; for example, two tapered beams give 36 twice.
        /// </summary>
        private const int UnsupportedMemberTypeError = 36;
        private const int SkewedBeamError = 35;
        /// <summary>
        /// Added at most once, and only when all five type-and-depth pairings tested in
        /// CanAssignModelJoint fail.
        /// </summary>
        private const int NotImplementedModelValueError = 41;

        /// <summary>
        /// Copies the load table into the target's own Loads object through
        /// LoadsMitredKnee.CopyDataTo. CopyDataTo calls this last, after all scalar properties, so
        /// the load data travels with the rest of the inputs.
        /// </summary>
        private void CopySpreadsheetsTo(IBEPBeamSplice Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Load data for the splice, created once in the constructor after the defaults are set.
        /// The private setter means outside code can change its contents but cannot replace the
        /// object. Save and Load keep it under the key Loads, and CopySpreadsheetsTo carries it
        /// across on copy.
        /// </summary>
        [Descriptor()]
        public LoadsMitredKnee Loads { get; private set; }

        #region Variables

        /// <summary>
        /// IDs 2 to 6, EdgeType through CheckRecommendedLimits, are the only inputs that AssingData
        /// writes to DesignParametersNZS rather than to the joint. AcquireData and AssignModelData
        /// never set them, so they change only through the user, a copy or Load.
        /// </summary>
        [Descriptor()]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }


        [Descriptor()]
        public bool ThreadsIncludedInShearPlane { get; set; }


        [Descriptor()]
        public WeldingCategory WeldCategory { get; set; }


        [Descriptor()]
        public bool CheckRecommendedLimits { get; set; }

        /// <summary>
        /// ID 7. HasError limits its absolute value against 30 plus MathEx.ZERO, so negative and
        /// positive slopes are limited alike. EqualData treats two angles as equal when they differ
        /// by no more than MathEx.ZERO. AssignModelData overwrites it from the right-hand model
        /// beam.
        /// </summary>
        [Descriptor()]
        public double SlopeAngle { get; set; }


        /// <summary>
        /// ID 8. Choosing Haunched switches on IDs 11 to 14, 18, 43 to 45 and 48 to 49 in IsActive.
        /// So the haunch section, depths, length, stitch bolts and haunch welds are compared in
        /// EqualData and read back in AcquireData only for haunched beams.
        /// </summary>
        [Descriptor()]
        public MemberSectionType BeamType { get; set; }


        [Descriptor()]
        public string BeamSection { get; set; }


        /// <summary>
        /// ID 10. Checked in the same order as the other names: first for emptiness, then for
        /// presence in mDatabase.Materials, then with ValidMaterial.
        /// </summary>
        [Descriptor()]
        public string BeamMaterial { get; set; }


        /// <summary>
        /// ID 11, active only for haunched beams. Unlike BeamSection it may also be an HSS_RECT
        /// section, and a shape that is neither gives SectionMismatch rather than
        /// NotMatchingSection.
        /// </summary>
        [Descriptor()]
        public string HaunchSection { get; set; }


        /// <summary>
        /// IDs 12 to 14. The initial depth and the length must be strictly positive, while the
        /// final depth may be zero, which is also its default. AssignModelData fills all three from
        /// the right beam's haunch parameters when those are present.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity HaunchInitialDepth { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity HaunchFinalDepth { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity HaunchLength { get; set; }


        [Descriptor()]
        public string Bolt { get; set; }


        /// <summary>
        /// ID 16. Only the values 2 and 4 change anything here: 4 turns on SpaH2 (ID 17) and the
        /// four-column _Visible predicates, and 2 turns on the two-column ones. Any other count
        /// leaves all ten _Visible methods returning false.
        /// </summary>
        [Descriptor()]
        public int BoltColumns { get; set; }


        /// <summary>
        /// ID 17, active only when BoltColumns is 4. Its default is parsed from an inch string
        /// while the other lengths use millimetres, because the Quantity takes its unit from the
        /// text. AssingData sends it to the joint as SupportSpaH2.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity SpaH2 { get; set; }


        /// <summary>
        /// ID 18, active only for haunched beams, so EqualData and AcquireData skip it on prismatic
        /// splices.
        /// </summary>
        [Descriptor()]
        public bool IncludeStitchBolts { get; set; }


        [Descriptor()]
        public string EndPlateMaterial { get; set; }


        /// <summary>
        /// ID 20. A second property of the same enum type, BeamStiffenerPlateType (ID 56), applies
        /// to the stiffeners and is stored separately.
        /// </summary>
        [Descriptor()]
        public PlateComponentType PlateComponentType { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity EndPlateThickness { get; set; }


        /// <summary>
        /// IDs 22 to 24 are the end-plate edge and spacing distances. Each must be strictly
        /// positive, and AssingData sends them to the joint as PlateLeV, PlateLeH and SupportSpaH.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity EndPlateLeV { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity EndPlateLeH { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity EndPlateSpaH { get; set; }


        /// <summary>
        /// ID 25. LongSlot or Oversize makes the slot direction (ID 26) active. With Standard, the
        /// default, the slot direction is skipped in EqualData and AcquireData.
        /// </summary>
        [Descriptor()]
        public HoleTypes EndPlateHoleType { get; set; }


        [Descriptor()]
        public SlotDirection EndPlateVertSlot { get; set; }


        /// <summary>
        /// ID 27. A count of zero turns off the flange distance (ID 28). Together with
        /// OuterBottomBoltsNro it also decides whether stiffeners (ID 50) can be set, which needs
        /// at least one outer bolt above or below.
        /// </summary>
        [Descriptor()]
        public int OuterTopBoltsNro { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity OuterTopBoltBeamFlangeDistance { get; set; }


        /// <summary>
        /// ID 29. A count of zero turns off ID 30, and a count of 1 still keeps ID 31 off, because
        /// IsActive needs a count above 1 for the inner row spacing. AssingData sends the count to
        /// the joint as InnerTopBoltRow.
        /// </summary>
        [Descriptor()]
        public int InnerTopBoltsNro { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity InnerTopBoltBeamFlangeDistance { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity InnerTopBoltSpaV { get; set; }


        /// <summary>
        /// ID 32. The weld name and size (IDs 33 and 34) are active only while this is Fillet. The
        /// same pairing holds for the bottom flange (IDs 40 to 42), the haunch flange (43 to 45,
        /// which also needs a haunched beam) and the stiffener (52 to 54, which also needs
        /// HasBeamStiffeners).
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }


        [Descriptor()]
        public string BeamTopFlangeWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamTopFlangeWeldSize { get; set; }


        /// <summary>
        /// IDs 35 to 39 mirror the top-bolt group, IDs 27 to 31, for the bottom flange, with the
        /// same activity rules for counts of 0 and 1.
        /// </summary>
        [Descriptor()]
        public int OuterBottomBoltsNro { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity OuterBottomBoltBeamFlangeDistance { get; set; }


        [Descriptor()]
        public int InnerBottomBoltsNro { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity InnerBottomBoltBeamFlangeDistance { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity InnerBottomBoltSpaV { get; set; }


        [Descriptor()]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }


        [Descriptor()]
        public string BeamBottomFlangeWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamBottomFlangeWeldSize { get; set; }


        [Descriptor()]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }


        [Descriptor()]
        public string HaunchFlangeWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity HaunchFlangeWeldSize { get; set; }


        /// <summary>
        /// IDs 46 and 47 have no case in IsActive here, so their activity comes from the base
        /// class. AssingData passes them to the joint as BeamWebWeld and BeamWebWeldSize.
        /// </summary>
        [Descriptor()]
        public string WebShearWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity WebShearWeldSize { get; set; }


        /// <summary>
        /// IDs 48 and 49, active only for haunched beams.
        /// </summary>
        [Descriptor()]
        public string HaunchToBeamWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity HaunchToBeamWeldSize { get; set; }


        /// <summary>
        /// ID 50. Turning this on makes IDs 51, 52, 55 and 56 active, and also 53 and 54 when
        /// StiffenerWeldType is Fillet. The flag itself is active only when there is at least one
        /// outer bolt.
        /// </summary>
        [Descriptor()]
        public bool HasBeamStiffeners { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity ThicknessOfStiffener { get; set; }


        [Descriptor()]
        public WeldTypeDraw StiffenerWeldType { get; set; }


        [Descriptor()]
        public string StiffenerWeld { get; set; }


        [Descriptor()]
        public Bentley.Structural.Units.Quantity StiffenerWeldSize { get; set; }


        [Descriptor()]
        public string BeamStiffenerMaterial { get; set; }


        [Descriptor()]
        public PlateComponentType BeamStiffenerPlateType { get; set; }

        #endregion

        /// <summary>
        /// Restores every input to its default. It calls base.ResetToDefaults explicitly because
        /// the override of ResetToDefaults calls this method, so calling the virtual one here would
        /// recurse without end. Names come from the database's default section, steel, bolt and
        /// weld, so mDatabase must be set first. Loads is not touched.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            CheckRecommendedLimits = true;
            SlopeAngle = 0.0;
            BeamType = MemberSectionType.Prismatic;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            // Quantity values are parsed from strings that carry their unit. HaunchFinalDepth
            // starts at 0 mm, which HasError accepts because it refuses only negative final
            // depths.
            HaunchInitialDepth = Bentley.Structural.Units.Quantity.ParsePersistenceString("200 mm");
            HaunchFinalDepth = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("300 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two bolt columns by default, so SpaH2 (ID 17) starts inactive and the two-column
            // _Visible predicates apply.
            BoltColumns = 2;
            SpaH2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            IncludeStitchBolts = true;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Plate;
            EndPlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("28 mm");
            EndPlateLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            EndPlateLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            EndPlateSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
            EndPlateHoleType = HoleTypes.Standard;
            EndPlateVertSlot = SlotDirection.Horizontal;
            // With one outer and one inner bolt row at both top and bottom, IDs 28, 30, 36 and 38
            // start active. The inner spacings, IDs 31 and 39, start inactive, and ID 50 is active
            // because outer bolts exist.
            OuterTopBoltsNro = 1;
            OuterTopBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("65 mm");
            InnerTopBoltsNro = 1;
            InnerTopBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("65 mm");
            InnerTopBoltSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            OuterBottomBoltsNro = 1;
            OuterBottomBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("65 mm");
            InnerBottomBoltsNro = 1;
            InnerBottomBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("65 mm");
            InnerBottomBoltSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
            // Stiffeners start off, so IDs 51 to 56 start inactive even though they have defaults.
            HasBeamStiffeners = false;
            ThicknessOfStiffener = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenerWeld = mDatabase.Welds.Default.Name;
            StiffenerWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamStiffenerPlateType = PlateComponentType.Plate;

        }

        /// <summary>
        /// Number of variable slots the base class works with. When a variable is added, this count
        /// and the ID switches in VariableName, HasError, IsActive, EqualData, AcquireData and
        /// ObtainEditionVariableData must all be extended together.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }

        /// <summary>
        /// Returns the localized label for an ID, or an empty string for an ID with no case. Some
        /// IDs share a label; for example, IDs 27 and 35 return the same string, and so do IDs 20
        /// and 56. Labels therefore cannot serve as unique keys.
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
                case 7: return NZSStrings.LABEL_CAR_0000000D;
                case 8: return NZSStrings.LABEL_CAR_000000A1;
                case 9: return NZSStrings.LABEL_CAR_0000005F;
                case 10: return NZSStrings.LABEL_CAR_0000001A;
                case 11: return NZSStrings.LABEL_CAR_0000005F;
                case 12: return NZSStrings.LABEL_CAR_000000A2;
                case 13: return NZSStrings.LABEL_CAR_000000A3;
                case 14: return NZSStrings.LABEL_CAR_000000A4;
                case 15: return NZSStrings.LABEL_CAR_00000021;
                case 16: return NZSStrings.LABEL_MAR_00000033;
                case 17: return NZSStrings.LABEL_MAR_0000003D;
                case 18: return NZSStrings.LABEL_CAR_000000A5;
                case 19: return NZSStrings.LABEL_CAR_000000A6;
                case 20: return NZSStrings.LABEL_CAR_000000A7;
                case 21: return NZSStrings.LABEL_CAR_000000A8;
                case 22: return NZSStrings.LABEL_CAR_000000A9;
                case 23: return NZSStrings.LABEL_CAR_000000AA;
                case 24: return NZSStrings.LABEL_CAR_000000AB;
                case 25: return NZSStrings.LABEL_CAR_000000AC;
                case 26: return NZSStrings.LABEL_CAR_000000AD;
                case 27: return NZSStrings.LABEL_CAR_000000AE;
                case 28: return NZSStrings.LABEL_CAR_000000AF;
                case 29: return NZSStrings.LABEL_CAR_000000B0;
                case 30: return NZSStrings.LABEL_CAR_000000B1;
                case 31: return NZSStrings.LABEL_CAR_000000B2;
                case 32: return NZSStrings.LABEL_CAR_000000B3;
                case 33: return NZSStrings.LABEL_CAR_000000B4;
                case 34: return NZSStrings.LABEL_CAR_000000B5;
                case 35: return NZSStrings.LABEL_CAR_000000AE;
                case 36: return NZSStrings.LABEL_CAR_000000AF;
                case 37: return NZSStrings.LABEL_CAR_000000B0;
                case 38: return NZSStrings.LABEL_CAR_000000B1;
                case 39: return NZSStrings.LABEL_CAR_000000B6;
                case 40: return NZSStrings.LABEL_CAR_000000B3;
                case 41: return NZSStrings.LABEL_CAR_000000B4;
                case 42: return NZSStrings.LABEL_CAR_000000B5;
                case 43: return NZSStrings.LABEL_CAR_000000B7;
                case 44: return NZSStrings.LABEL_CAR_000000B8;
                case 45: return NZSStrings.LABEL_CAR_000000B9;
                case 46: return NZSStrings.LABEL_CAR_000000BA;
                case 47: return NZSStrings.LABEL_CAR_000000BB;
                case 48: return NZSStrings.LABEL_CAR_000000BC;
                case 49: return NZSStrings.LABEL_CAR_000000BD;
                case 50: return NZSStrings.LABEL_CAR_000000BE;
                case 51: return NZSStrings.LABEL_CAR_000000BF;
                case 52: return NZSStrings.LABEL_CAR_000000C0;
                case 53: return NZSStrings.LABEL_CAR_000000C1;
                case 54: return NZSStrings.LABEL_CAR_000000C2;
                case 55: return NZSStrings.LABEL_CAR_000000C3;
                case 56: return NZSStrings.LABEL_CAR_000000A7;

            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the current value of the given ID, or null when it passes; an
        /// ID with no case never reports an error. Names are checked in a fixed order: empty or
        /// whitespace first, then missing from the database, then a shape, material, bolt or weld
        /// test. The first failure is returned, so a blank name gives EmptyData before any database
        /// lookup is tried.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Math.Abs turns a slope of -35 into 35, so a negative slope is tested against the
                // same limit of 30 plus MathEx.ZERO as a positive one.
                case 7: if (Math.Abs(SlopeAngle) >= (30.0 + MathEx.ZERO))
                        return (int)Errors.BadSkewAngle;
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Sections[BeamSection] == null)
                        return (int)Errors.NonListedData;

                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return (int)Errors.NotMatchingSection;

                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(BeamMaterial))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Materials[BeamMaterial] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidMaterial(BeamMaterial))
                        return (int)Errors.Incorrect_Fy;

                    break;

                case 11:
                    if (string.IsNullOrWhiteSpace(HaunchSection))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Sections[HaunchSection] == null)
                        return (int)Errors.NonListedData;

                    if (!MatchesShape(HaunchSection, SectionShapes.I) &&
                        !MatchesShape(HaunchSection, SectionShapes.HSS_RECT))
                        return (int)Errors.SectionMismatch;

                    break;

                case 12: if (HaunchInitialDepth.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                // A strict less-than that reports LessThanZero, so a final depth of 0 is allowed.
                case 13: if (HaunchFinalDepth.ToDouble() < 0.0)
                        return (int)Errors.LessThanZero;
                    break;

                case 14: if (HaunchLength.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 15:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Bolts[Bolt] == null)
                        return (int)Errors.NonListedData;

                    // The database lookup above is used only as a null test. After it passes,
                    // ValidBolt alone decides whether BadBoltSize is returned.
                    if (!ValidBolt(Bolt))
                        return (int)Errors.BadBoltSize;
                    break;

                // The check runs whenever it is called, even though IsActive enables ID 17 only
                // with four columns.
                case 17: if (SpaH2.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 19:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidMaterial(EndPlateMaterial))
                        return (int)Errors.Incorrect_Fy;
                    break;

                case 21: if (EndPlateThickness.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 22: if (EndPlateLeV.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 23: if (EndPlateLeH.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 24: if (EndPlateSpaH.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 28: if (OuterTopBoltBeamFlangeDistance.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 30: if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 31: if (InnerTopBoltSpaV.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                // Every weld name (IDs 33, 41, 44, 46, 48 and 53) follows this same three-step
                // pattern, ending with ValidWelds and UnavailableData. Each weld size checked
                // right after it must be strictly positive.
                case 33:
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(BeamTopFlangeWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 34: if (BeamTopFlangeWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 36: if (OuterBottomBoltBeamFlangeDistance.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 38: if (InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 39: if (InnerBottomBoltSpaV.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 41:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(BeamBottomFlangeWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 42: if (BeamBottomFlangeWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 44:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[HaunchFlangeWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(HaunchFlangeWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 45: if (HaunchFlangeWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 46:
                    if (string.IsNullOrWhiteSpace(WebShearWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[WebShearWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(WebShearWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 47: if (WebShearWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 48:
                    if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[HaunchToBeamWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(HaunchToBeamWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 49: if (HaunchToBeamWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                case 53:
                    if (string.IsNullOrWhiteSpace(StiffenerWeld))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Welds[StiffenerWeld] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidWelds(StiffenerWeld))
                        return (int)Errors.UnavailableData;

                    break;

                case 54: if (StiffenerWeldSize.ToDouble() <= 0.0)
                        return (int)Errors.IncorrectData;
                    break;

                // The stiffener material follows the same pattern as the beam and end-plate
                // materials, ending with ValidMaterial and Incorrect_Fy.
                case 55:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial))
                        return (int)Errors.EmptyData;

                    if (mDatabase.Materials[BeamStiffenerMaterial] == null)
                        return (int)Errors.NonListedData;

                    if (!ValidMaterial(BeamStiffenerMaterial))
                        return (int)Errors.Incorrect_Fy;
                    break;

            }
            // Reached when no check failed or when the ID has no checks, as for the enum and count
            // inputs such as IDs 8, 16 and 27.
            return null;
        }

        /// <summary>
        /// Stores the database before filling the defaults, because AssignDefaultVariablesValue
        /// reads default names from it, and then creates Loads. The base constructor receives the
        /// same database.
        /// </summary>
        public BEPBeamSplice(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsMitredKnee("Loads");
        }

        /// <summary>
        /// Copies every input onto Target, which must implement IBEPBeamSplice; otherwise the as
        /// cast gives null and the first assignment throws. Values are assigned unconditionally, so
        /// inactive inputs are copied too, unlike EqualData and AcquireData, which skip them. Base
        /// data is copied first and the load table last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IBEPBeamSplice ThisTarget = Target as IBEPBeamSplice;
            ThisTarget.EdgeType = EdgeType;
            ThisTarget.IsCorrosionExposed = IsCorrosionExposed;
            ThisTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            ThisTarget.WeldCategory = WeldCategory;
            ThisTarget.CheckRecommendedLimits = CheckRecommendedLimits;
            ThisTarget.SlopeAngle = SlopeAngle;
            ThisTarget.BeamType = BeamType;
            ThisTarget.BeamSection = BeamSection;
            ThisTarget.BeamMaterial = BeamMaterial;
            ThisTarget.HaunchSection = HaunchSection;
            ThisTarget.HaunchInitialDepth = HaunchInitialDepth;
            ThisTarget.HaunchFinalDepth = HaunchFinalDepth;
            ThisTarget.HaunchLength = HaunchLength;
            ThisTarget.Bolt = Bolt;
            ThisTarget.BoltColumns = BoltColumns;
            ThisTarget.SpaH2 = SpaH2;
            ThisTarget.IncludeStitchBolts = IncludeStitchBolts;
            ThisTarget.EndPlateMaterial = EndPlateMaterial;
            ThisTarget.PlateComponentType = PlateComponentType;
            ThisTarget.EndPlateThickness = EndPlateThickness;
            ThisTarget.EndPlateLeV = EndPlateLeV;
            ThisTarget.EndPlateLeH = EndPlateLeH;
            ThisTarget.EndPlateSpaH = EndPlateSpaH;
            ThisTarget.EndPlateHoleType = EndPlateHoleType;
            ThisTarget.EndPlateVertSlot = EndPlateVertSlot;
            ThisTarget.OuterTopBoltsNro = OuterTopBoltsNro;
            ThisTarget.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            ThisTarget.InnerTopBoltsNro = InnerTopBoltsNro;
            ThisTarget.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            ThisTarget.InnerTopBoltSpaV = InnerTopBoltSpaV;
            ThisTarget.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            ThisTarget.BeamTopFlangeWeld = BeamTopFlangeWeld;
            ThisTarget.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
            ThisTarget.OuterBottomBoltsNro = OuterBottomBoltsNro;
            ThisTarget.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
            ThisTarget.InnerBottomBoltsNro = InnerBottomBoltsNro;
            ThisTarget.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            ThisTarget.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
            ThisTarget.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            ThisTarget.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            ThisTarget.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
            ThisTarget.HaunchFlangeWeldType = HaunchFlangeWeldType;
            ThisTarget.HaunchFlangeWeld = HaunchFlangeWeld;
            ThisTarget.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
            ThisTarget.WebShearWeld = WebShearWeld;
            ThisTarget.WebShearWeldSize = WebShearWeldSize;
            ThisTarget.HaunchToBeamWeld = HaunchToBeamWeld;
            ThisTarget.HaunchToBeamWeldSize = HaunchToBeamWeldSize;
            ThisTarget.HasBeamStiffeners = HasBeamStiffeners;
            ThisTarget.ThicknessOfStiffener = ThicknessOfStiffener;
            ThisTarget.StiffenerWeldType = StiffenerWeldType;
            ThisTarget.StiffenerWeld = StiffenerWeld;
            ThisTarget.StiffenerWeldSize = StiffenerWeldSize;
            ThisTarget.BeamStiffenerMaterial = BeamStiffenerMaterial;
            ThisTarget.BeamStiffenerPlateType = BeamStiffenerPlateType;

            CopySpreadsheetsTo(ThisTarget);
        }

        /// <summary>
        /// Decides whether an ID matters under the current settings; IDs with no case here fall to
        /// the base class. Other members use it to skip inputs that do not apply. Changing a
        /// condition here therefore also changes what EqualData compares, what AcquireData reads
        /// back and what ObtainEditionVariableData returns.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 11:
                    return BeamType == MemberSectionType.Haunched;

                case 12:
                    return BeamType == MemberSectionType.Haunched;

                case 13:
                    return BeamType == MemberSectionType.Haunched;

                case 14:
                    return BeamType == MemberSectionType.Haunched;

                // SpaH2 applies only to the four-column layout; with two columns it is ignored.
                case 17:
                    return BoltColumns == 4;

                case 18:
                    return BeamType == MemberSectionType.Haunched;

                // Only LongSlot and Oversize holes make the slot direction matter. Standard, the
                // default, and any other value leave it inactive.
                case 26:
                    return
                        EndPlateHoleType == HoleTypes.LongSlot
                        || EndPlateHoleType == HoleTypes.Oversize;

                case 28:
                    return OuterTopBoltsNro > 0;

                case 30:
                    return InnerTopBoltsNro > 0;

                // The inner row spacing needs a count above 1. With InnerTopBoltsNro 1 this
                // returns false, and with 2 it returns true.
                case 31:
                    return InnerTopBoltsNro > 1;

                case 33:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;

                case 34:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;

                case 36:
                    return OuterBottomBoltsNro > 0;

                case 38:
                    return InnerBottomBoltsNro > 0;

                case 39:
                    return InnerBottomBoltsNro > 1;

                case 41:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;

                case 42:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;

                case 43:
                    return BeamType == MemberSectionType.Haunched;

                case 44:
                    return
                        BeamType == MemberSectionType.Haunched
                        && HaunchFlangeWeldType == WeldTypeDraw.Fillet;

                case 45:
                    return
                        BeamType == MemberSectionType.Haunched
                        && HaunchFlangeWeldType == WeldTypeDraw.Fillet;

                case 48:
                    return BeamType == MemberSectionType.Haunched;

                case 49:
                    return BeamType == MemberSectionType.Haunched;

                // Stiffeners can be set only when an outer row exists above or below. For example,
                // outer top 0 and outer bottom 1 keep this active, while both 0 turn it off. When
                // it is off, EqualData and AcquireData also skip HasBeamStiffeners.
                case 50:
                    return OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0;

                case 51:
                    return HasBeamStiffeners;

                case 52:
                    return HasBeamStiffeners;

                case 53:
                    return HasBeamStiffeners && StiffenerWeldType == WeldTypeDraw.Fillet;

                case 54:
                    return HasBeamStiffeners && StiffenerWeldType == WeldTypeDraw.Fillet;

                case 55:
                    return HasBeamStiffeners;

                case 56:
                    return HasBeamStiffeners;

            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares only the inputs that are active under this instance's settings. For example,
        /// two prismatic splices that differ only in HaunchSection compare equal, because ID 11 is
        /// inactive. Names are compared with OrdinalIgnoreCase, the slope allows a difference of
        /// MathEx.ZERO, and Quantity values use the != operator. An object that is not a
        /// BEPBeamSplice compares unequal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is BEPBeamSplice))
                return false;

            BEPBeamSplice TypedOther = Other as BEPBeamSplice;

            // IsActive has no case for IDs 2 to 10, so whether they are compared depends on the
            // base class's IsActive.
            if (IsActive(2) && TypedOther.EdgeType != EdgeType)
                return false;

            if (IsActive(3) && TypedOther.IsCorrosionExposed != IsCorrosionExposed)
                return false;


            if (IsActive(4) && TypedOther.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;


            if (IsActive(5) && TypedOther.WeldCategory != WeldCategory)
                return false;


            if (IsActive(6) && TypedOther.CheckRecommendedLimits != CheckRecommendedLimits)
                return false;

            if (IsActive(7) && (Math.Abs(TypedOther.SlopeAngle - SlopeAngle) > MathEx.ZERO))
                return false;


            if (IsActive(8) && TypedOther.BeamType != BeamType)
                return false;


            if (IsActive(9) && !TypedOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(10) && !TypedOther.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(11) && !TypedOther.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(12) && TypedOther.HaunchInitialDepth != HaunchInitialDepth)
                return false;


            if (IsActive(13) && TypedOther.HaunchFinalDepth != HaunchFinalDepth)
                return false;


            if (IsActive(14) && TypedOther.HaunchLength != HaunchLength)
                return false;


            if (IsActive(15) && !TypedOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(16) && TypedOther.BoltColumns != BoltColumns)
                return false;


            if (IsActive(17) && TypedOther.SpaH2 != SpaH2)
                return false;


            if (IsActive(18) && TypedOther.IncludeStitchBolts != IncludeStitchBolts)
                return false;


            if (IsActive(19) && !TypedOther.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(20) && TypedOther.PlateComponentType != PlateComponentType)
                return false;


            if (IsActive(21) && TypedOther.EndPlateThickness != EndPlateThickness)
                return false;


            if (IsActive(22) && TypedOther.EndPlateLeV != EndPlateLeV)
                return false;


            if (IsActive(23) && TypedOther.EndPlateLeH != EndPlateLeH)
                return false;


            if (IsActive(24) && TypedOther.EndPlateSpaH != EndPlateSpaH)
                return false;


            if (IsActive(25) && TypedOther.EndPlateHoleType != EndPlateHoleType)
                return false;


            if (IsActive(26) && TypedOther.EndPlateVertSlot != EndPlateVertSlot)
                return false;


            if (IsActive(27) && TypedOther.OuterTopBoltsNro != OuterTopBoltsNro)
                return false;


            if (IsActive(28) && TypedOther.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
                return false;


            if (IsActive(29) && TypedOther.InnerTopBoltsNro != InnerTopBoltsNro)
                return false;


            if (IsActive(30) && TypedOther.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
                return false;


            if (IsActive(31) && TypedOther.InnerTopBoltSpaV != InnerTopBoltSpaV)
                return false;


            if (IsActive(32) && TypedOther.BeamTopFlangeWeldType != BeamTopFlangeWeldType)
                return false;


            if (IsActive(33) && !TypedOther.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(34) && TypedOther.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize)
                return false;


            if (IsActive(35) && TypedOther.OuterBottomBoltsNro != OuterBottomBoltsNro)
                return false;


            if (IsActive(36) && TypedOther.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance)
                return false;


            if (IsActive(37) && TypedOther.InnerBottomBoltsNro != InnerBottomBoltsNro)
                return false;


            if (IsActive(38) && TypedOther.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
                return false;


            if (IsActive(39) && TypedOther.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
                return false;


            if (IsActive(40) && TypedOther.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType)
                return false;


            if (IsActive(41) && !TypedOther.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(42) && TypedOther.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize)
                return false;


            if (IsActive(43) && TypedOther.HaunchFlangeWeldType != HaunchFlangeWeldType)
                return false;


            if (IsActive(44) && !TypedOther.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(45) && TypedOther.HaunchFlangeWeldSize != HaunchFlangeWeldSize)
                return false;


            if (IsActive(46) && !TypedOther.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(47) && TypedOther.WebShearWeldSize != WebShearWeldSize)
                return false;


            if (IsActive(48) && !TypedOther.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(49) && TypedOther.HaunchToBeamWeldSize != HaunchToBeamWeldSize)
                return false;


            if (IsActive(50) && TypedOther.HasBeamStiffeners != HasBeamStiffeners)
                return false;


            if (IsActive(51) && TypedOther.ThicknessOfStiffener != ThicknessOfStiffener)
                return false;


            if (IsActive(52) && TypedOther.StiffenerWeldType != StiffenerWeldType)
                return false;


            if (IsActive(53) && !TypedOther.StiffenerWeld.Equals(StiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(54) && TypedOther.StiffenerWeldSize != StiffenerWeldSize)
                return false;


            if (IsActive(55) && !TypedOther.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;


            if (IsActive(56) && TypedOther.BeamStiffenerPlateType != BeamStiffenerPlateType)
                return false;


            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BEPlateBeamSpliceJoint ConnectionType = Joint as BEPlateBeamSpliceJoint;
            DesignParametersNZS ParametersNZS = DesignParameters as DesignParametersNZS;

            // Each design-parameter assignment is guarded on its own. When DesignParameters is
            // null or of another type, these five are skipped and the joint values below are still
            // set.
            if (ParametersNZS != null)
                ParametersNZS.EdgeType = EdgeType;

            if (ParametersNZS != null)
                ParametersNZS.IsCorrosionExposed = IsCorrosionExposed;

            if (ParametersNZS != null)
                ParametersNZS.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            if (ParametersNZS != null)
                ParametersNZS.WeldCategory = WeldCategory;

            if (ParametersNZS != null)
                ParametersNZS.CheckRecommendedLimits = CheckRecommendedLimits;

            ConnectionType.SlopeAngle = SlopeAngle;
            ConnectionType.BeamType = BeamType;
            // The joint receives whatever the database indexer returns for the stored name.
            // HasError reports a null result from the same indexer as NonListedData.
            ConnectionType.BeamSection = mDatabase.Sections[BeamSection];
            ConnectionType.BeamMaterial = mDatabase.Materials[BeamMaterial];
            ConnectionType.HaunchSection = mDatabase.Sections[HaunchSection];
            ConnectionType.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            ConnectionType.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            ConnectionType.HaunchLength = HaunchLength.ToDouble();
            ConnectionType.BoltsSupport = mDatabase.Bolts[Bolt];
            ConnectionType.BoltColumns = BoltColumns;
            ConnectionType.SupportSpaH2 = SpaH2.ToDouble();
            ConnectionType.IncludeStitchBolts = IncludeStitchBolts;
            ConnectionType.Material = mDatabase.Materials[EndPlateMaterial];
            ConnectionType.PlateComponentType = PlateComponentType;
            ConnectionType.PlateThickness = EndPlateThickness.ToDouble();
            ConnectionType.PlateLeV = EndPlateLeV.ToDouble();
            ConnectionType.PlateLeH = EndPlateLeH.ToDouble();
            ConnectionType.SupportSpaH = EndPlateSpaH.ToDouble();
            ConnectionType.PlateHoleType = EndPlateHoleType;
            ConnectionType.PlateVertSlot = EndPlateVertSlot;
            ConnectionType.OuterTopBoltsNro = OuterTopBoltsNro;
            ConnectionType.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            // Some joint members have different names from the inputs. InnerTopBoltsNro goes to
            // InnerTopBoltRow, EndPlateSpaH to SupportSpaH, SpaH2 to SupportSpaH2 and WebShearWeld
            // to BeamWebWeld, and AcquireData uses the same pairs in reverse.
            ConnectionType.InnerTopBoltRow = InnerTopBoltsNro;
            ConnectionType.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            ConnectionType.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            ConnectionType.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            ConnectionType.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            ConnectionType.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            ConnectionType.OuterBottomBoltsNro = OuterBottomBoltsNro;
            ConnectionType.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
            ConnectionType.InnerBottomBoltRow = InnerBottomBoltsNro;
            ConnectionType.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            ConnectionType.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            ConnectionType.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            ConnectionType.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            ConnectionType.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            ConnectionType.HaunchFlangeWeldType = HaunchFlangeWeldType;
            ConnectionType.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            ConnectionType.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            ConnectionType.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            ConnectionType.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            ConnectionType.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            ConnectionType.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
            ConnectionType.HasBeamStiffeners = HasBeamStiffeners;
            ConnectionType.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
            ConnectionType.StiffenerWeldType = StiffenerWeldType;
            ConnectionType.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
            ConnectionType.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
            ConnectionType.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
            ConnectionType.BeamStiffenerPlateType = BeamStiffenerPlateType;

            // These two joint settings are fixed rather than taken from inputs: the plate
            // behaviour is NZS and no mini haunch is included.
            ConnectionType.PlateBehaviour = MEPConnectionDesignType.NZS;
            ConnectionType.IncludeMiniHaunch = false;

            // UpdateData is called only after every value above is assigned, so it sees the
            // complete set.
            ConnectionType.UpdateData();
        }

        /// <summary>
        /// Copies the joint's values back into the inputs, skipping IDs that are inactive under the
        /// current settings. Object values are read only when the joint holds a non-null object, so
        /// a null section, material, bolt or weld keeps the current name. Lengths are rebuilt with
        /// Quantity.FromSample, using the present property as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BEPlateBeamSpliceJoint ConnectionType = Joint as BEPlateBeamSpliceJoint;

            if (IsActive(7))
                SlopeAngle = ConnectionType.SlopeAngle;

            // Order matters for the checks that follow. BeamType is read here, before IDs 11 to 14
            // are tested, so those haunch checks use the BeamType just taken from the joint.
            // Likewise, the bolt counts, the hole type and the weld types are each read before the
            // inputs they switch on.
            if (IsActive(8))
                BeamType = ConnectionType.BeamType;

            if (IsActive(9) && ConnectionType.BeamSection != null)
                BeamSection = ConnectionType.BeamSection.Name;

            if (IsActive(10) && ConnectionType.BeamMaterial != null)
                BeamMaterial = ConnectionType.BeamMaterial.Name;

            if (IsActive(11) && ConnectionType.HaunchSection != null)
                HaunchSection = ConnectionType.HaunchSection.Name;

            if (IsActive(12))
                HaunchInitialDepth = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.HaunchInitialDepth, HaunchInitialDepth);

            if (IsActive(13))
                HaunchFinalDepth = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.HaunchFinalDepth, HaunchFinalDepth);

            if (IsActive(14))
                HaunchLength = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.HaunchLength, HaunchLength);

            if (IsActive(15) && ConnectionType.BoltsSupport != null)
                Bolt = ConnectionType.BoltsSupport.Name;

            if (IsActive(16))
                BoltColumns = ConnectionType.BoltColumns;

            // BoltColumns has just been read, so SpaH2 is pulled back only when that new value is
            // 4.
            if (IsActive(17))
                SpaH2 = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.SupportSpaH2, SpaH2);

            if (IsActive(18))
                IncludeStitchBolts = ConnectionType.IncludeStitchBolts;

            if (IsActive(19) && ConnectionType.Material != null)
                EndPlateMaterial = ConnectionType.Material.Name;

            if (IsActive(20))
                PlateComponentType = ConnectionType.PlateComponentType;

            if (IsActive(21))
                EndPlateThickness = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.PlateThickness, EndPlateThickness);

            if (IsActive(22))
                EndPlateLeV = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.PlateLeV, EndPlateLeV);

            if (IsActive(23))
                EndPlateLeH = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.PlateLeH, EndPlateLeH);

            if (IsActive(24))
                EndPlateSpaH = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.SupportSpaH, EndPlateSpaH);

            if (IsActive(25))
                EndPlateHoleType = ConnectionType.PlateHoleType;

            if (IsActive(26))
                EndPlateVertSlot = ConnectionType.PlateVertSlot;

            if (IsActive(27))
                OuterTopBoltsNro = ConnectionType.OuterTopBoltsNro;

            if (IsActive(28))
                OuterTopBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);

            if (IsActive(29))
                InnerTopBoltsNro = ConnectionType.InnerTopBoltRow;

            if (IsActive(30))
                InnerTopBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);

            if (IsActive(31))
                InnerTopBoltSpaV = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.InnerTopBoltSpaV, InnerTopBoltSpaV);

            if (IsActive(32))
                BeamTopFlangeWeldType = ConnectionType.BeamTopFlangeWeldType;

            if (IsActive(33) && ConnectionType.BeamTopFlangeWeld != null)
                BeamTopFlangeWeld = ConnectionType.BeamTopFlangeWeld.Name;

            if (IsActive(34))
                BeamTopFlangeWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);

            if (IsActive(35))
                OuterBottomBoltsNro = ConnectionType.OuterBottomBoltsNro;

            if (IsActive(36))
                OuterBottomBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);

            InnerBottomBoltsNro = ConnectionType.InnerBottomBoltRow;

            if (IsActive(38))
                InnerBottomBoltBeamFlangeDistance = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);

            if (IsActive(39))
                InnerBottomBoltSpaV = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.InnerBottomBoltSpaV, InnerBottomBoltSpaV);

            if (IsActive(40))
                BeamBottomFlangeWeldType = ConnectionType.BeamBottomFlangeWeldType;

            if (IsActive(41) && ConnectionType.BeamBottomFlangeWeld != null)
                BeamBottomFlangeWeld = ConnectionType.BeamBottomFlangeWeld.Name;

            if (IsActive(42))
                BeamBottomFlangeWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);

            if (IsActive(43))
                HaunchFlangeWeldType = ConnectionType.HaunchFlangeWeldType;

            if (IsActive(44) && ConnectionType.HaunchFlangeWeld != null)
                HaunchFlangeWeld = ConnectionType.HaunchFlangeWeld.Name;

            if (IsActive(45))
                HaunchFlangeWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.HaunchFlangeWeldSize, HaunchFlangeWeldSize);

            if (IsActive(46) && ConnectionType.BeamWebWeld != null)
                WebShearWeld = ConnectionType.BeamWebWeld.Name;

            if (IsActive(47))
                WebShearWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.BeamWebWeldSize, WebShearWeldSize);

            if (IsActive(48) && ConnectionType.HaunchToBeamWeld != null)
                HaunchToBeamWeld = ConnectionType.HaunchToBeamWeld.Name;

            if (IsActive(49))
                HaunchToBeamWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.HaunchToBeamWeldSize, HaunchToBeamWeldSize);

            // HasBeamStiffeners is read before IDs 51 to 56, so the stiffener inputs are pulled
            // back only when the flag just read is true.
            if (IsActive(50))
                HasBeamStiffeners = ConnectionType.HasBeamStiffeners;

            if (IsActive(51))
                ThicknessOfStiffener = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.ThicknessOfStiffener, ThicknessOfStiffener);

            if (IsActive(52))
                StiffenerWeldType = ConnectionType.StiffenerWeldType;

            if (IsActive(53) && ConnectionType.StiffenerWeld != null)
                StiffenerWeld = ConnectionType.StiffenerWeld.Name;

            if (IsActive(54))
                StiffenerWeldSize = Bentley.Structural.Units.Quantity.FromSample(ConnectionType.StiffenerWeldSize, StiffenerWeldSize);

            if (IsActive(55) && ConnectionType.BeamStiffenerMaterial != null)
                BeamStiffenerMaterial = ConnectionType.BeamStiffenerMaterial.Name;

            if (IsActive(56))
                BeamStiffenerPlateType = ConnectionType.BeamStiffenerPlateType;

        }

        /// <summary>
        /// Resets through AssignDefaultVariablesValue, which also calls the base class's reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data first, then the load table under the key Loads, then each input
        /// under a key equal to its property name, with enums stored as int. Load must read the
        /// same keys. If a key here is renamed without the matching change in Load, Load falls back
        /// to the current value for that input.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("HaunchSection", HaunchSection);
            // Quantities are stored through QuantityRepositoryTools rather than Data.Write, and
            // Load reads them with its Read counterpart under the same keys.
            QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
            Data.Write("Bolt", Bolt);
            Data.Write("BoltColumns", BoltColumns);
            QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
            Data.Write("IncludeStitchBolts", IncludeStitchBolts);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateComponentType", (int)PlateComponentType);
            QuantityRepositoryTools.Write(Data, "EndPlateThickness", EndPlateThickness);
            QuantityRepositoryTools.Write(Data, "EndPlateLeV", EndPlateLeV);
            QuantityRepositoryTools.Write(Data, "EndPlateLeH", EndPlateLeH);
            QuantityRepositoryTools.Write(Data, "EndPlateSpaH", EndPlateSpaH);
            Data.Write("EndPlateHoleType", (int)EndPlateHoleType);
            Data.Write("EndPlateVertSlot", (int)EndPlateVertSlot);
            Data.Write("OuterTopBoltsNro", OuterTopBoltsNro);
            QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltsNro", InnerTopBoltsNro);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            Data.Write("OuterBottomBoltsNro", OuterBottomBoltsNro);
            QuantityRepositoryTools.Write(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltsNro", InnerBottomBoltsNro);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Data.Write("HasBeamStiffeners", HasBeamStiffeners);
            QuantityRepositoryTools.Write(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenerWeld", StiffenerWeld);
            QuantityRepositoryTools.Write(Data, "StiffenerWeldSize", StiffenerWeldSize);
            Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
            Data.Write("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);

        }

        /// <summary>
        /// Reads everything that Save writes. The current value of each property is the fallback
        /// passed to the read, so a key missing from Data keeps the default set in the constructor.
        /// Enums are read as int and converted back with a plain C# cast, which accepts any stored
        /// number.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            // Names are read as plain strings with no database check. HasError reports a name
            // missing from the database as NonListedData.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
            Bolt = Data.Read("Bolt", Bolt);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            IncludeStitchBolts = Data.Read("IncludeStitchBolts", IncludeStitchBolts);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
            EndPlateThickness = QuantityRepositoryTools.Read(Data, "EndPlateThickness", EndPlateThickness);
            EndPlateLeV = QuantityRepositoryTools.Read(Data, "EndPlateLeV", EndPlateLeV);
            EndPlateLeH = QuantityRepositoryTools.Read(Data, "EndPlateLeH", EndPlateLeH);
            EndPlateSpaH = QuantityRepositoryTools.Read(Data, "EndPlateSpaH", EndPlateSpaH);
            EndPlateHoleType = (HoleTypes)Data.Read("EndPlateHoleType", (int)EndPlateHoleType);
            EndPlateVertSlot = (SlotDirection)Data.Read("EndPlateVertSlot", (int)EndPlateVertSlot);
            OuterTopBoltsNro = Data.Read("OuterTopBoltsNro", OuterTopBoltsNro);
            OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltsNro = Data.Read("InnerTopBoltsNro", InnerTopBoltsNro);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            OuterBottomBoltsNro = Data.Read("OuterBottomBoltsNro", OuterBottomBoltsNro);
            OuterBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            InnerBottomBoltsNro = Data.Read("InnerBottomBoltsNro", InnerBottomBoltsNro);
            InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            HasBeamStiffeners = Data.Read("HasBeamStiffeners", HasBeamStiffeners);
            ThicknessOfStiffener = QuantityRepositoryTools.Read(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenerWeld = Data.Read("StiffenerWeld", StiffenerWeld);
            StiffenerWeldSize = QuantityRepositoryTools.Read(Data, "StiffenerWeldSize", StiffenerWeldSize);
            BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
            BeamStiffenerPlateType = (PlateComponentType)Data.Read("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);

        }

        /// <summary>
        /// Returns the current value of one input as text for editing, tagged with its ID, for a
        /// given Location and VariableName pair. Each pair maps to one ID and returns
        /// EditionVariableData.CreateAsInvalid when that ID is inactive. An unknown Location, or an
        /// unknown VariableName within a known Location, throws ArgumentException. Lengths are
        /// converted with ToUnitSystem before formatting, and enums use Description.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Locations 2 and 1 accept the same VariableName values and map them to the same
                // IDs: slope, beam section and material, and the haunch section, initial depth and
                // length.
                case 2:
                    switch (VariableName)
                    {
                        case 13:
                            if (IsActive(7))
                                return new EditionVariableData(7, SlopeAngle.ToSmartString());
                            break;

                        case 15:
                            if (IsActive(9))
                                return new EditionVariableData(9, BeamSection);
                            break;

                        case 16:
                            if (IsActive(10))
                                return new EditionVariableData(10, BeamMaterial);
                            break;

                        case 105:
                            if (IsActive(11))
                                return new EditionVariableData(11, HaunchSection);
                            break;

                        case 101:
                            if (IsActive(12))
                                return new EditionVariableData(12, HaunchInitialDepth.ToUnitSystem().ToSmartString());
                            break;

                        case 104:
                            if (IsActive(14))
                                return new EditionVariableData(14, HaunchLength.ToUnitSystem().ToSmartString());
                            break;

                        default:
                            throw new ArgumentException();
                    }
                    break;

                case 1:
                    switch (VariableName)
                    {
                        case 13:
                            if (IsActive(7))
                                return new EditionVariableData(7, SlopeAngle.ToSmartString());
                            break;

                        case 15:
                            if (IsActive(9))
                                return new EditionVariableData(9, BeamSection);
                            break;

                        case 16:
                            if (IsActive(10))
                                return new EditionVariableData(10, BeamMaterial);
                            break;

                        case 105:
                            if (IsActive(11))
                                return new EditionVariableData(11, HaunchSection);
                            break;

                        case 101:
                            if (IsActive(12))
                                return new EditionVariableData(12, HaunchInitialDepth.ToUnitSystem().ToSmartString());
                            break;

                        case 104:
                            if (IsActive(14))
                                return new EditionVariableData(14, HaunchLength.ToUnitSystem().ToSmartString());
                            break;

                        default:
                            throw new ArgumentException();
                    }
                    break;

                // Location 0 covers the bolts, end plate, bolt rows and weld sizes. It maps bolt
                // and plate entries to IDs 15 to 26 and row and weld entries to IDs between 28 and
                // 54.
                case 0:
                    switch (VariableName)
                    {
                        case 30: //Bolts
                            if (IsActive(15))
                                return new EditionVariableData(15, Bolt);
                            break;

                        case 231:
                            if (IsActive(17))
                                return new EditionVariableData(17, SpaH2.ToUnitSystem().ToSmartString());
                            break;

                        // One VariableName serves two materials. The end-plate material is
                        // returned when ID 19 is active, and the stiffener material (ID 55) is
                        // returned only when ID 19 is inactive and ID 55 is active.
                        case 54: //Material
                            if (IsActive(19))
                                return new EditionVariableData(19, EndPlateMaterial);
                            if (IsActive(55))
                                return new EditionVariableData(55, BeamStiffenerMaterial);
                            break;

                        case 50: //Thickness
                            if (IsActive(21))
                                return new EditionVariableData(21, EndPlateThickness.ToUnitSystem().ToSmartString());
                            break;

                        case 28: //End edge to bolt center of edge row
                            if (IsActive(22))
                                return new EditionVariableData(22, EndPlateLeV.ToUnitSystem().ToSmartString());
                            break;

                        case 29: //Edge to bolt center
                            if (IsActive(23))
                                return new EditionVariableData(23, EndPlateLeH.ToUnitSystem().ToSmartString());
                            break;

                        case 26:
                            if (IsActive(24))
                                return new EditionVariableData(24, EndPlateSpaH.ToUnitSystem().ToSmartString());
                            break;

                        case 33: //Type of hole
                            if (IsActive(25))
                                return new EditionVariableData(25, EndPlateHoleType.Description());
                            break;

                        case 34: //Direction of slot
                            if (IsActive(26))
                                return new EditionVariableData(26, EndPlateVertSlot.Description());
                            break;

                        case 87: //End top flange to bolt center
                            if (IsActive(28))
                                return new EditionVariableData(28, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;

                        case 88: //Inner top flange to bolt center
                            if (IsActive(30))
                                return new EditionVariableData(30, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;

                        case 92: //Space between inner bolt rows
                            if (IsActive(31))
                                return new EditionVariableData(31, InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                            break;

                        case 41: //Weld size
                            if (IsActive(34))
                                return new EditionVariableData(34, BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 90: //End bottom flange to bolt center
                            if (IsActive(36))
                                return new EditionVariableData(36, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;

                        case 89: //Inner bottom flange to bolt center
                            if (IsActive(38))
                                return new EditionVariableData(38, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                            break;

                        case 93: //Space between inner bolt rows
                            if (IsActive(39))
                                return new EditionVariableData(39, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                            break;

                        case 42: //Weld size
                            if (IsActive(42))
                                return new EditionVariableData(42, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 102: //Weld size
                            if (IsActive(45))
                                return new EditionVariableData(45, HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 43: //Weld size
                            if (IsActive(47))
                                return new EditionVariableData(47, WebShearWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 103: //Weld size
                            if (IsActive(49))
                                return new EditionVariableData(49, HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        case 602: //Weld size
                            if (IsActive(54))
                                return new EditionVariableData(54, StiffenerWeldSize.ToUnitSystem().ToSmartString());
                            break;

                        default:
                            throw new ArgumentException();
                    }
                    break;

                default:
                    throw new ArgumentException();

            }
            // Reached only when the mapped ID was inactive, because every unknown pair throws
            // before this point.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Imports beam data from the model joint's right-hand beam only; the left beam is not
        /// read. Each step is skipped when RightBeam is null, which leaves the current values. The
        /// four haunch values also need HaunchMemberParameters to be present, and lengths are built
        /// with Quantity.FromSample using the current property as the sample.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice JointBeamSplice = ModelJoint as IModelJointBeamSplice;

            if (JointBeamSplice.RightBeam != null)
                SlopeAngle = JointBeamSplice.RightBeam.SlopeAngle;

            if (JointBeamSplice.RightBeam != null)
                BeamType = JointBeamSplice.RightBeam.MemberType;

            if (JointBeamSplice.RightBeam != null)
                BeamSection = JointBeamSplice.RightBeam.Section;

            if (JointBeamSplice.RightBeam != null)
                BeamMaterial = JointBeamSplice.RightBeam.Material;


            if (JointBeamSplice.RightBeam != null && JointBeamSplice.RightBeam.HaunchMemberParameters != null)
                HaunchSection = JointBeamSplice.RightBeam.HaunchMemberParameters.HaunchSection;

            if (JointBeamSplice.RightBeam != null && JointBeamSplice.RightBeam.HaunchMemberParameters != null)
                HaunchInitialDepth = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);

            if (JointBeamSplice.RightBeam != null && JointBeamSplice.RightBeam.HaunchMemberParameters != null)
                HaunchFinalDepth = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);

            if (JointBeamSplice.RightBeam != null && JointBeamSplice.RightBeam.HaunchMemberParameters != null)
                HaunchLength = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.RightBeam.HaunchMemberParameters.Length, HaunchLength);

        }

        /// <summary>
        /// The ten _Visible predicates choose among layouts by bolt counts, BoltColumns and
        /// BeamType. They are independent, so several can be true at once. For example, with two
        /// columns, outer top 0 and outer bottom 2, this method and
        /// NZSBEPBSWith2ExternalBolts_Visible both return true.
        /// </summary>
        public bool NZSBEPBSWithoutExternalBolts_Visible()
        {
            return (OuterTopBoltsNro == 0 || OuterBottomBoltsNro == 0) && BoltColumns == 2;
        }

        public bool NZSBEPBSWith2ExternalBolts_Visible()
        {
            return (OuterTopBoltsNro == 2 || OuterBottomBoltsNro == 2) && BoltColumns == 2;
        }

        /// <summary>
        /// With the defaults (one inner row at top and bottom, two columns) this returns false and
        /// NZSBEPBSWith0_6InternalBolts_Visible returns true. Setting only InnerTopBoltsNro to 0
        /// makes both return true.
        /// </summary>
        public bool NZSBEPBSWithoutInternalBolts_Visible()
        {
            return (InnerTopBoltsNro == 0 || InnerBottomBoltsNro == 0) && BoltColumns == 2;
        }

        public bool NZSBEPBSWith0_6InternalBolts_Visible()
        {
            return (InnerTopBoltsNro != 0 || InnerBottomBoltsNro != 0) && BoltColumns == 2;
        }

        public bool NZSBEPHaunched_Visible()
        {
            return BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }

        /// <summary>
        /// The four-column predicates repeat the two-column tests with BoltColumns equal to 4. For
        /// any given column count, at most one of the two sets can be true.
        /// </summary>
        public bool NZSBEPBSWithoutExternalBolts4Col_Visible()
        {
            return (OuterTopBoltsNro == 0 || OuterBottomBoltsNro == 0) && BoltColumns == 4;
        }

        public bool NZSBEPBSWith2ExternalBolts4Col_Visible()
        {
            return (OuterTopBoltsNro == 2 || OuterBottomBoltsNro == 2) && BoltColumns == 4;
        }

        public bool NZSBEPBSWithoutInternalBolts4Col_Visible()
        {
            return (InnerTopBoltsNro == 0 || InnerBottomBoltsNro == 0) && BoltColumns == 4;
        }

        public bool NZSBEPBSWith0_6InternalBolts4Col_Visible()
        {
            return (InnerTopBoltsNro != 0 || InnerBottomBoltsNro != 0) && BoltColumns == 4;
        }

        public bool NZSBEPHaunched4Col_Visible()
        {
            return BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }

        /// <summary>
        /// Screens a model beam splice and returns false, with codes in Errors, when the splice is
        /// not supported. Tapered members and skewed beams are flagged once per beam, so the same
        /// code can appear twice. The depth test then adds NotImplementedModelValueError once when
        /// none of five accepted pairings holds. The joint must be an IModelJointBeamSplice with
        /// both beams set, because the checks read LeftBeam and RightBeam directly.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice BPiModelJoint = ModelJoint as IModelJointBeamSplice;


            List<int> NotImplementedModelValues = new List<int>();

            if (BPiModelJoint.LeftBeam.MemberType == MemberSectionType.Tapered)
                NotImplementedModelValues.Add(UnsupportedMemberTypeError);

            if (BPiModelJoint.RightBeam.MemberType == MemberSectionType.Tapered)
                NotImplementedModelValues.Add(UnsupportedMemberTypeError);


            // A skew on either beam, positive or negative, is refused.
            if (Math.Abs(BPiModelJoint.LeftBeam.SkewAngle) > 0.0)
                NotImplementedModelValues.Add(SkewedBeamError);

            // For example, a left skew of 0 with a right skew of -5 gives one SkewedBeamError, and
            // two nonzero skews give two.
            if (Math.Abs(BPiModelJoint.RightBeam.SkewAngle) > 0.0)
                NotImplementedModelValues.Add(SkewedBeamError);


            // Each nested if tests one accepted pairing, and the error is added only when all five
            // fail. The five are: both prismatic with depths not different, both prismatic with
            // coinciding flanges, both haunched passing IsDepthEqualHaunchedHaunched, right
            // prismatic with left haunched, and right haunched with left prismatic. The
            // member-type tests come first in each condition, so HaunchMemberParameters is read
            // only for Haunched beams. Tapered beams fail all five, so they also get this code.
            if (BPiModelJoint.RightBeam.MemberType != MemberSectionType.Prismatic || BPiModelJoint.LeftBeam.MemberType != MemberSectionType.Prismatic ||
                AreDepthsDifferent(BPiModelJoint.RightBeam.Section, BPiModelJoint.LeftBeam.Section))
                if (BPiModelJoint.RightBeam.MemberType != MemberSectionType.Prismatic || BPiModelJoint.LeftBeam.MemberType != MemberSectionType.Prismatic ||
                    !PrismaticFlangesCoincide(BPiModelJoint.RightBeam.Section, BPiModelJoint.LeftBeam.Section))
                    if (BPiModelJoint.RightBeam.MemberType != MemberSectionType.Haunched || BPiModelJoint.LeftBeam.MemberType != MemberSectionType.Haunched ||
                        !IsDepthEqualHaunchedHaunched(BPiModelJoint.RightBeam.HaunchMemberParameters.HaunchSection, BPiModelJoint.LeftBeam.HaunchMemberParameters.HaunchSection, BPiModelJoint.RightBeam.HaunchMemberParameters.InitialDepth, BPiModelJoint.LeftBeam.HaunchMemberParameters.InitialDepth))
                        if (BPiModelJoint.RightBeam.MemberType != MemberSectionType.Prismatic || BPiModelJoint.LeftBeam.MemberType != MemberSectionType.Haunched ||
                            !IsDepthEqualPrismaticHaunched(BPiModelJoint.RightBeam.Section, BPiModelJoint.LeftBeam.HaunchMemberParameters.HaunchSection, BPiModelJoint.LeftBeam.HaunchMemberParameters.InitialDepth))
                            if (BPiModelJoint.RightBeam.MemberType != MemberSectionType.Haunched || BPiModelJoint.LeftBeam.MemberType != MemberSectionType.Prismatic ||
                                !IsDepthEqualPrismaticHaunched(BPiModelJoint.LeftBeam.Section, BPiModelJoint.RightBeam.HaunchMemberParameters.HaunchSection, BPiModelJoint.RightBeam.HaunchMemberParameters.InitialDepth))
                                NotImplementedModelValues.Add(NotImplementedModelValueError);


            // Errors is assigned on every path that returns, and is empty when nothing was
            // flagged. The method returns true exactly when that array is empty.
            Errors = NotImplementedModelValues.ToArray();
            return (NotImplementedModelValues.Count == 0);
        }
    }
}
