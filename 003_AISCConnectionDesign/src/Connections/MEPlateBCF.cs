/*
 * Holds the data side of a moment end-plate connection between a beam and a column flange:
 * numbered variable IDs, the allowed bolt column and row counts, default input values and a label
 * for each variable ID. AssignDefaultVariablesValue first lets the base class reset, then
 * overwrites a long list of properties. It uses fixed quantities plus the default section,
 * material, weld and bolt names from the connection database held in mDatabase, which must be set
 * before it runs. GetDataCount reports a fixed 136, and VariableName turns an ID into a localized
 * label string, or an empty string for IDs it does not list. CopySpreadsheetsTo carries the Loads
 * sheet across to another connection.
 */
using System;
using System.Linq;
using AISCConnectionDesign.LanguageStrings;
using AISCSpecifications;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using HoleTypes = SteelFrameConnectionElements.HoleTypes;
using MomentConnectorTypes = SteelFrameConnectionElements.MomentConnectorTypes;
using SlotDirection = SteelFrameConnectionElements.SlotDirection;

namespace AISCConnectionDesign.Connections
{

    /// <summary>
    /// Encapsulates a beam-to-column-flange moment end-plate connection.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <see cref="MEPlateBCF" /> provides the definition of a beam-to-column-flange moment end-plate connection.
    /// </para>
    /// </remarks>
    [ConnectionAttribute("Bentley.AISC.MEPlateBCF", "MEP", "MEPlateBCF.html", "{1BD1C536-5973-4C89-BDAF-E407831EC1FD}")]
    [AISCConnection("Combined", "BeamToColumnFlange", "Moment end plate")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange),
        typeof(IModelJointDesignSupportBeamMomentAISC))]
    [DesignAttribute(typeof(MomentEndPlateJointObsolete), typeof(DesignParametersAISC))]
    public partial class MEPlateBCF : SteelConnection, IMEPlateBCF
    {
        /// <summary>
        /// Variable IDs (as IsActive and VariableName number them), under the names MEPlateBCF_VM (part 004) reads them by.
        /// </summary>
        public enum Properties
        {
            /// <summary>
            /// Each member's number is the ID passed to VariableName; for example HaunchFlangeWeld
            /// is 73, so VariableName(73) returns LABEL_SCR_000001D3. Renumbering a member changes
            /// which label it gets, and a number outside 1 to 135 would get an empty string.
            /// </summary>
            HaunchFlangeWeld = 73,
            HaunchFlangeWeldD = 74,
            HaunchToBeamWeld = 75,
            HaunchToBeamWeldD = 76,
            WBoltDiameter = 77,
            /// <summary>
            /// This member is the variable ID 78 and has no relation to the NumCols enum of the
            /// same name declared below, whose values are column counts.
            /// </summary>
            NumCols = 78,
            SpacingH2 = 79,
            SpacingH = 80,
            SpacingV = 81,
            EdgeDistanceV = 82,
            EdgeDistanceH = 83,
            BoltsBeamFlangeDistanceInside = 84,
            BoltsBeamFlangeDistanceOutside = 85,
            ColumnPlateBoltsBoltHT = 86,
            ColumnPlateBoltsBoltVertSlot = 87,
            ColEndPlateTp = 88,
            ColumnWeld = 89,
            OuterTopBoltBeamFlangeDistance = 90,
            InnerTopBoltRow = 91,
            InnerTopBoltRowFlushed = 92,
            InnerTopBoltBeamFlangeDistance = 93,
            InnerTopBoltSpaV = 94,
            InnerBottomBoltRow = 95,
            InnerBottomBoltRowFlushed = 96,
            InnerBottomBoltBeamFlangeDistance = 97,
            /// <summary>
            /// The enum stops at 98, so IDs 1 to 72 and 99 to 135, which VariableName also labels,
            /// have no member here.
            /// </summary>
            InnerBottomBoltSpaV = 98,
        }

        /// <summary>
        /// Bolt column counts that MEPlateBCF_VM (part 004) offers for BoltColumns.
        /// </summary>
        public enum NumCols
        {
            /// <summary>
            /// Each value is the count itself, so (int)NumCols.Four gives 4; the BoltColumns
            /// default of 2 set in AssignDefaultVariablesValue equals Two.
            /// </summary>
            Two = 2,
            Four = 4,
        }

        /// <summary>
        /// Bolt row counts that MEPlateBCF_VM (part 004) offers for the inner bolt rows.
        /// </summary>
        public enum NumRows
        {
            /// <summary>
            /// Each value equals its row count; the inner top, inner bottom and inner haunch row
            /// defaults of 1 equal One.
            /// </summary>
            One = 1,
            Two = 2,
            Three = 3,
            Four = 4,
        }

        #region Private Fields
        /// <summary>
        /// Connection database that supplies the default section, material, weld and bolt names.
        /// Being readonly, it can only be assigned in a constructor or field initializer.
        /// AssignDefaultVariablesValue dereferences it many times, so a null value throws there.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion

        #region Methods
        /// <summary>
        /// Copies the all data sheets from this connection to the specified target.
        /// </summary>
        private void CopySpreadsheetsTo(IMEPlateBCF Target)
        {
            // Only the Loads sheet is copied. Target.Loads is evaluated before CopyDataTo is
            // called, so a null Target throws a NullReferenceException before any data moves.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns the default variables value.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that every assignment below replaces whatever the base
            // class set for the same property; calling it after them could overwrite these
            // defaults with the base values.
            base.ResetToDefaults();

            // Design settings start at AISC_16_LRFD with frame stability and seismic provisions
            // off, but SeismicLoadResistingSystem is still given OMF so the property holds a
            // defined value.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            PlateBehaviour = MEPConnectionDesignType.OneWayBendingButBoltTension;
            FrameStability = false;
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.OMF;
            SnugTightBolts = false;
            HoleDef = true;
            ShearedEdges = true;
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            BeamType = MemberSectionType.HSS_RectConc;
            BeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // ParsePersistenceString reads a number together with its unit, so "20 in" and "10 ft"
            // keep their units. The beam defaults to an initial depth of 20 in, a final depth of
            // 10 in and a length of 10 ft.
            BeamInitialDepth = Quantity.ParsePersistenceString("20 in");
            BeamFinalDepth = Quantity.ParsePersistenceString("10 in");
            BeamLength = Quantity.ParsePersistenceString("10 ft");
            // Skew and slope angles are plain doubles rather than Quantity values, so they carry
            // no unit string.
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            IncludeStiffener = false;
            StiffenerThickness = Quantity.ParsePersistenceString("0.25 in");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

            HaunchSection = mDatabase.Sections.DefaultI.Name;
            // The haunch defaults to an initial depth of 10 in, a final depth of 0 in and a length
            // of 1 ft; the left haunch below takes the same three values.
            HaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            HaunchLength = Quantity.ParsePersistenceString("1 ft");
            CompressionAtHaunchFlange = true;
            // Both gravity plastic hinge shear values, this one and LeftGravityPlasticHingeShear,
            // start at zero, parsed from "0 kp".
            GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");
            LeftBeamType = MemberSectionType.HSS_RectConc;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamInitialDepth = Quantity.ParsePersistenceString("20 in");
            LeftBeamFinalDepth = Quantity.ParsePersistenceString("10 in");
            LeftBeamLength = Quantity.ParsePersistenceString("10 ft");
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;

            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            LeftHaunchLength = Quantity.ParsePersistenceString("1 ft");
            OppositeCompressionAtHaunchFlange = true;
            // The left beam's connector uses a 0.25 in thickness and weld size 3. LeftIsRBS is
            // true while LeftRBSa, LeftRBSb, LeftRBSc and LeftHingeLocationDistance all start at 0
            // in.
            LeftBeamConnectorType = MomentConnectorTypes.FlangePlatesWebPlateWeldedToColumn;
            LeftConnectorThickness = Quantity.ParsePersistenceString("0.25 in");
            LeftConnectorWeldD = 3;
            LeftIsRBS = true;
            LeftRBSa = Quantity.ParsePersistenceString("0 in");
            LeftRBSb = Quantity.ParsePersistenceString("0 in");
            LeftRBSc = Quantity.ParsePersistenceString("0 in");
            LeftHingeLocationDistance = Quantity.ParsePersistenceString("0 in");
            LeftGravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;

            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            // End-plate defaults are the FourBoltUnStiffenedFin configuration with
            // MEPBoltConfiguration.Four, a 1.0 in plate (Tp), standard holes with horizontal slot
            // direction and a 1.0 in FlushExtensionDistance.
            BEPlateType = ExtendedPlateConfiguration.FourBoltUnStiffenedFin;
            FourBoltsEndPlate = MEPBoltConfiguration.Four;
            Tp = Quantity.ParsePersistenceString("1.0 in");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            FlushExtensionDistance = Quantity.ParsePersistenceString("1.0 in");

            // Weld sizes such as BeamTopFlangeWeldD are plain integers, not Quantity values. The
            // flange, web shear and haunch welds default to 4, while the stiffener, web stiffener
            // and left connector welds default to 3.
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldD = 4;

            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldD = 4;

            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldD = 4;

            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldD = 4;

            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldD = 4;

            // The bolt name also comes from the database default, the same way the weld names
            // above do.
            Bolt = mDatabase.Bolts.Default.Name;

            // BoltColumns is assigned as an int rather than through the NumCols enum; 2 is
            // NumCols.Two.
            BoltColumns = 2;

            // With these defaults the bolt layout starts from SpaH of 5.5 in, SpaH2 of 2 in, SpaV
            // of 2.5 in, Lev of 1.75 in and Leh of 1.25 in.
            SpaH2 = Quantity.ParsePersistenceString("2 in");
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("2.5 in");

            Lev = Quantity.ParsePersistenceString("1.75 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");

            BoltsBeamFlangeDistanceInside = Quantity.ParsePersistenceString("1.625 in");
            BoltsBeamFlangeDistanceOutside = Quantity.ParsePersistenceString("1.625 in");

            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;

            // Column-side plate defaults repeat the end-plate hole settings (standard holes,
            // horizontal slots) but use a 0.5 in thickness instead of the 1.0 in Tp.
            ColEndPlateTp = Quantity.ParsePersistenceString("0.5 in");
            ColumnWeld = mDatabase.Welds.Default.Name;

            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");

            // Row counts are ints that match NumRows values, and each Row/RowFlushed pair starts
            // at 1. The inner top and inner bottom groups swap their distances: the top uses 2.5
            // in from the beam flange with 1.5 in vertical spacing, the bottom 1.5 in with 2.5 in.
            InnerTopBoltRow = 1;
            InnerTopBoltRowFlushed = 1;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("2.5 in");

            InnerTopBoltSpaV = Quantity.ParsePersistenceString("1.5 in");

            InnerBottomBoltRow = 1;
            InnerBottomBoltRowFlushed = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString("2.5 in");

            OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");

            // The inner haunch bolt group takes the same values as the inner bottom group: one
            // row, a 1.5 in flange distance and 2.5 in vertical spacing.
            InnerHaunchBoltRow = 1;
            InnerHaunchBoltRowFlushed = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("2.5 in");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");

            // Both web gusset plates are off by default, yet each still receives a 0.5 in
            // thickness, the SeparatedPlates position and a 1.5 in distance.
            IncludeInnerTopWebGussetPlate = false;
            InnerTopWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
            InnerTopWebGussetPlatePosition = MEPBeamWebGussetPosition.SeparatedPlates;
            InnerTopWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");

            IncludeInnerBottomWebGussetPlate = false;
            InnerBottomWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
            InnerBottomWebGussetPlatePosition = MEPBeamWebGussetPosition.SeparatedPlates;
            InnerBottomWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");


            // Transverse stiffeners default to the top location, partial depth and not sloped,
            // with Ls 6 in, Bs 5 in, CcLength and CcWidth 1 in and Ts 0.5 in.
            TransverseStiffenersLocation = TransverseStiffenerLocation.Top;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("6 in");
            Bs = Quantity.ParsePersistenceString("5 in");
            CcLength = Quantity.ParsePersistenceString("1 in");
            CcWidth = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;

            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldD = 3;

            // Web panel-zone defaults use a single stiffener and one-side, non-flush doublers.
            // They take the same 5 in width, 0.5 in thickness and 1 in CcLength and CcWidth as the
            // transverse stiffeners above.
            WebPanelZoneStiffenersType = WebStiffenerType.Single;
            DoublerLocation = WebDoublerLocation.OneSide;
            DoublersFlush = false;
            WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;

            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldD = 3;
        }
        #endregion

        /// <summary>
        /// The count is a fixed literal that nothing in code ties to the VariableName switch below,
        /// which lists IDs 1 through 135.
        /// </summary>
        protected override int GetDataCount()
        {
            return 136;
        }

        /// <summary>
        /// Maps a variable ID to its localized label with a plain switch. IDs 1 through 135 are
        /// listed, and any other ID, including 0, 136 and negatives, falls to the default case.
        /// Several IDs share one label, so a label cannot be turned back into an ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_000001E8;
                case 4:
                    return AISCStrings.LABEL_SCR_000000FF;
                case 5:
                    return AISCStrings.LABEL_SCR_000001E9;
                case 6:
                    return AISCStrings.LABEL_SCR_00000100;
                case 7:
                    return AISCStrings.LABEL_SCR_000001BE;
                case 8:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 9:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 10:
                    return AISCStrings.LABEL_SCR_000000A0;
                case 11:
                    return AISCStrings.LABEL_SCR_000000BB;
                case 12:
                    return AISCStrings.LABEL_SCR_000001C2;
                case 13:
                    return AISCStrings.LABEL_SCR_0000006D;
                // IDs 13 and 14 return the same label, LABEL_SCR_0000006D.
                case 14:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 15:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 16:
                    return AISCStrings.LABEL_SCR_000001C3;
                case 17:
                    return AISCStrings.LABEL_SCR_000001C4;
                case 18:
                    return AISCStrings.LABEL_SCR_000001C5;
                case 19:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 20:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 21:
                    return AISCStrings.LABEL_SCR_000001C0;
                case 22:
                    return AISCStrings.LABEL_SCR_000001C1;
                case 23:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 24:
                    return AISCStrings.LABEL_SCR_00000028;
                case 25:
                    return AISCStrings.LABEL_SCR_00000279;
                case 26:
                    return AISCStrings.LABEL_SCR_000001C7;
                case 27:
                    return AISCStrings.LABEL_SCR_0000027A;
                case 28:
                    return AISCStrings.LABEL_SCR_000002A4;
                case 29:
                    return AISCStrings.LABEL_SCR_00000107;
                // Cases 30 through 38 return the same labels, in the same order, as cases 12
                // through 20.
                case 30:
                    return AISCStrings.LABEL_SCR_000001C2;
                case 31:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 32:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 33:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 34:
                    return AISCStrings.LABEL_SCR_000001C3;
                case 35:
                    return AISCStrings.LABEL_SCR_000001C4;
                case 36:
                    return AISCStrings.LABEL_SCR_000001C5;
                case 37:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 38:
                    return AISCStrings.LABEL_SCR_000000E8;
                // ID 39 shares its label with 24, 41 with 26, and 43 with 28.
                case 39:
                    return AISCStrings.LABEL_SCR_00000028;
                case 40:
                    return AISCStrings.LABEL_SCR_000001C6;
                case 41:
                    return AISCStrings.LABEL_SCR_000001C7;
                case 42:
                    return AISCStrings.LABEL_SCR_0000009E;
                case 43:
                    return AISCStrings.LABEL_SCR_000002A4;
                case 44:
                    return AISCStrings.LABEL_SCR_00000108;
                // ID 45 shares its label with 59, ID 46 with 124 and 135, and ID 52 with 29.
                case 45:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 46:
                    return AISCStrings.LABEL_SCR_00000109;
                case 47:
                    return AISCStrings.LABEL_SCR_00000101;
                case 48:
                    return AISCStrings.LABEL_SCR_00000102;
                case 49:
                    return AISCStrings.LABEL_SCR_00000103;
                case 50:
                    return AISCStrings.LABEL_SCR_00000104;
                case 51:
                    return AISCStrings.LABEL_SCR_00000105;
                case 52:
                    return AISCStrings.LABEL_SCR_00000107;
                case 53:
                    return AISCStrings.LABEL_SCR_00000076;
                case 54:
                    return AISCStrings.LABEL_SCR_00000077;
                case 55:
                    return AISCStrings.LABEL_SCR_000001EA;
                case 56:
                    return AISCStrings.LABEL_SCR_0000029F;
                case 57:
                    return AISCStrings.LABEL_SCR_000001C8;
                case 58:
                    return AISCStrings.LABEL_SCR_000001EB;
                case 59:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 60:
                    return AISCStrings.LABEL_SCR_000000A6;
                case 61:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 62:
                    return AISCStrings.LABEL_SCR_000000D1;
                case 63:
                    return AISCStrings.LABEL_SCR_000001C9;
                case 64:
                    return AISCStrings.LABEL_SCR_000001CA;
                case 65:
                    return AISCStrings.LABEL_SCR_000001CB;
                case 66:
                    return AISCStrings.LABEL_SCR_000001CC;
                case 67:
                    return AISCStrings.LABEL_SCR_000001CD;
                case 68:
                    return AISCStrings.LABEL_SCR_000001CE;
                case 69:
                    return AISCStrings.LABEL_SCR_000001CF;
                case 70:
                    return AISCStrings.LABEL_SCR_000001D0;
                case 71:
                    return AISCStrings.LABEL_SCR_000001D1;
                case 72:
                    return AISCStrings.LABEL_SCR_000001D2;
                case 73:
                    return AISCStrings.LABEL_SCR_000001D3;
                case 74:
                    return AISCStrings.LABEL_SCR_000001D4;
                case 75:
                    return AISCStrings.LABEL_SCR_000001D5;
                case 76:
                    return AISCStrings.LABEL_SCR_000001D6;
                case 77:
                    return AISCStrings.LABEL_SCR_0000007F;
                // IDs 78 to 80, which are Properties.NumCols, SpacingH2 and SpacingH, are the only
                // ones labelled from LABEL_MAR strings; all other listed IDs use LABEL_SCR
                // strings.
                case 78:
                    return AISCStrings.LABEL_MAR_0000005C;
                case 79:
                    return AISCStrings.LABEL_MAR_00000066;
                case 80:
                    return AISCStrings.LABEL_MAR_00000067;
                case 81:
                    return AISCStrings.LABEL_SCR_0000027B;
                case 82:
                    return AISCStrings.LABEL_SCR_00000084;
                case 83:
                    return AISCStrings.LABEL_SCR_00000085;
                case 84:
                    return AISCStrings.LABEL_SCR_0000027C;
                case 85:
                    return AISCStrings.LABEL_SCR_0000027D;
                case 86:
                    return AISCStrings.LABEL_SCR_00000091;
                case 87:
                    return AISCStrings.LABEL_SCR_00000092;
                case 88:
                    return AISCStrings.LABEL_SCR_000000D8;
                case 89:
                    return AISCStrings.LABEL_SCR_000001EF;
                case 90:
                    return AISCStrings.LABEL_SCR_0000027E;
                // InnerTopBoltRow (91) and InnerTopBoltRowFlushed (92) share LABEL_SCR_000001D8
                // with the bottom pair 95 and 96 and with IDs 100 and 101, so six IDs show one
                // label.
                case 91:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 92:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 93:
                    return AISCStrings.LABEL_SCR_0000027F;
                case 94:
                    return AISCStrings.LABEL_SCR_00000280;
                case 95:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 96:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 97:
                    return AISCStrings.LABEL_SCR_00000281;
                case 98:
                    return AISCStrings.LABEL_SCR_00000282;
                // From 99 on, the IDs have no Properties member and are reached only by number.
                case 99:
                    return AISCStrings.LABEL_SCR_00000283;
                case 100:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 101:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 102:
                    return AISCStrings.LABEL_SCR_00000284;
                case 103:
                    return AISCStrings.LABEL_SCR_00000285;
                case 104:
                    return AISCStrings.LABEL_SCR_00000286;
                // Cases 109 to 112 repeat the labels of cases 105 to 108 in order.
                case 105:
                    return AISCStrings.LABEL_SCR_000001DA;
                case 106:
                    return AISCStrings.LABEL_SCR_00000037;
                case 107:
                    return AISCStrings.LABEL_SCR_000001DB;
                case 108:
                    return AISCStrings.LABEL_SCR_000001DC;
                case 109:
                    return AISCStrings.LABEL_SCR_000001DA;
                case 110:
                    return AISCStrings.LABEL_SCR_00000037;
                case 111:
                    return AISCStrings.LABEL_SCR_000001DB;
                case 112:
                    return AISCStrings.LABEL_SCR_000001DC;
                case 113:
                    return AISCStrings.LABEL_SCR_0000010A;
                case 114:
                    return AISCStrings.LABEL_SCR_0000010B;
                case 115:
                    return AISCStrings.LABEL_SCR_0000010C;
                case 116:
                    return AISCStrings.LABEL_SCR_0000010D;
                case 117:
                    return AISCStrings.LABEL_SCR_0000010E;
                case 118:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 119:
                    return AISCStrings.LABEL_SCR_00000110;
                case 120:
                    return AISCStrings.LABEL_SCR_00000111;
                // Among the last IDs, 113 shares its label with 126, 118 with 130, 119 with 131,
                // 121 with 132 and 123 with 134.
                case 121:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 122:
                    return AISCStrings.LABEL_SCR_00000041;
                case 123:
                    return AISCStrings.LABEL_SCR_00000093;
                case 124:
                    return AISCStrings.LABEL_SCR_00000109;
                case 125:
                    return AISCStrings.LABEL_SCR_00000112;
                case 126:
                    return AISCStrings.LABEL_SCR_0000010A;
                case 127:
                    return AISCStrings.LABEL_SCR_00000113;
                case 128:
                    return AISCStrings.LABEL_SCR_00000114;
                case 129:
                    return AISCStrings.LABEL_SCR_00000115;
                case 130:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 131:
                    return AISCStrings.LABEL_SCR_00000110;
                case 132:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 133:
                    return AISCStrings.LABEL_SCR_00000116;
                case 134:
                    return AISCStrings.LABEL_SCR_00000093;
                case 135:
                    return AISCStrings.LABEL_SCR_00000109;

                // An unlisted ID returns an empty string instead of throwing, so callers get a
                // blank label rather than an error for an unknown ID.
                default:
                    return String.Empty;
            }
        }
    }
}
