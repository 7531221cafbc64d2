/*
 * Holds the inputs of a bolted end plate that joins a beam, and optionally an opposite beam, to a
 * column flange. It moves those inputs between the editor, saved data, the analysis model and the
 * design joint. Each input has a numeric ID from 1 to 104. VariableName, HasError, IsActive,
 * EqualData, AcquireData and ObtainEditionVariableData all switch on those IDs, so an ID must name
 * the same property in all of them. IsActive decides which inputs matter for the current choices,
 * and AssingData pushes everything into a BoltedEndPlateJoint before calling UpdateData.
 */
using ConnectionDesignFramework;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using MathExtensions;
using SteelConnectionElements;
using BuiltUpIFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition;
using HoleTypes = SteelFrameConnectionElements.HoleTypes;
using MemberSectionType = SteelFrameConnectionElements.MemberSectionType;
using MomentConnectorTypes = SteelFrameConnectionElements.MomentConnectorTypes;
using SlotDirection = SteelFrameConnectionElements.SlotDirection;
using JointType = SteelFrameConnectionElements.JointType;
using BEPBoltConfiguration = SteelFrameConnectionElements.BEPBoltConfiguration;
using WeldTypeDraw = SteelFrameConnectionElements.WeldTypeDraw;
using ColumnFlangeDoublerLocation = SteelFrameConnectionElements.ColumnFlangeDoublerLocation;
using TransverseStiffenerLocation = SteelFrameConnectionElements.TransverseStiffenerLocation;
using WebDoublerLocation = SteelFrameConnectionElements.WebDoublerLocation;
using WebStiffenerType = SteelFrameConnectionElements.WebStiffenerType;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.Connections
{
    [ConnectionAttribute("Bentley.CSA.BoltedEndPlateBCF", "BEP", "BoltedEndPlateBCF.html", "{F0A4FB34-0F05-49E2-B3FA-CEA149C4AA6B}")]
    [CSAConnection("Combined", "BeamToColumnFlange", "Bolted end plate")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [DesignAttribute(typeof(BoltedEndPlateJoint), typeof(DesignParametersCSA))]
    public partial class BoltedEndPlateBCF : SteelConnection, IBoltedEndPlateBCF
    {                                                                                                                                
        /// <summary>
        /// Database given to the constructor. It is kept so that AssignDefaultVariablesValue,
        /// HasError and AssingData can resolve section, material, bolt and weld names through its
        /// indexers. It must be assigned before AssignDefaultVariablesValue runs, because the
        /// defaults read DefaultI, DefaultSteel, Bolts.Default and Welds.Default from it.
        /// </summary>
        private IConnectionDatabase mDatabase;

        /// <summary>
        /// Flag for a second beam on the opposite flange. IsActive uses it to switch on ID 11 and
        /// the left-beam IDs 24 to 33, and ID 83 also needs it. AssingData copies it to both the
        /// design parameters and the joint's HasOppositeBeam.
        /// </summary>
        public bool HasOppositeConnection { get; set; }
        
        /// <summary>
        /// Top bolt configuration actually in effect. It returns the seismic field when
        /// SeismicProvisions is true and the ordinary field otherwise. For example, with
        /// SeismicProvisions true, TopBoltConfiguration Six and TopBoltConfigurationSeismic
        /// SeismicEight, it yields SeismicEight. IsActive and the drawing visibility methods read
        /// this value rather than either raw field.
        /// </summary>
        public BEPBoltConfiguration TopBoltConfigurationValue
        {
            get { return SeismicProvisions ? TopBoltConfigurationSeismic : TopBoltConfiguration; }
        }
        /// <summary>
        /// Bottom counterpart of TopBoltConfigurationValue, choosing between
        /// BottomBoltConfigurationSeismic and BottomBoltConfiguration by SeismicProvisions. Because
        /// both raw fields are stored, switching SeismicProvisions swaps which one drives activity
        /// without losing the other.
        /// </summary>
        public BEPBoltConfiguration BottomBoltConfigurationValue
        {
            get { return SeismicProvisions ? BottomBoltConfigurationSeismic : BottomBoltConfiguration; }
        }

        #region Private and protected methods
        /// <summary>
        /// Copy the spreadsheeds to a new copy
        /// </summary>
        /// <param name="Target">New copy</param>
        private void CopySpreadsheetsTo(IBoltedEndPlateBCF Target)
        {
            // Only the Loads spreadsheet is copied here. The target's Loads object must already
            // exist, because its CopyDataTo receives Target.Loads as the destination.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns the initial values of the variables.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, and the fields below are then set over it. This method
            // calls base.ResetToDefaults rather than this.ResetToDefaults, because the override at
            // the end of the class calls back into this method and would otherwise recurse without
            // end. Loads is not touched here, so a reset keeps the existing spreadsheet object.
            base.ResetToDefaults();
            FrameStability = false;
            // With seismic provisions off, IsActive makes SnugTightBolts (ID 5) and the ordinary
            // bolt configurations (IDs 50 and 58) active. It makes the seismic-only IDs 2, 4, 18,
            // 23, 51 and 59 inactive.
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.MD;
            SnugTightBolts = false;
            ShearedEdges = true;
            ThreadsIncludedInShearPlane = true;
            // Keeping slip resistance off leaves ContactSurfaceClass (ID 9) inactive, since
            // IsActive(9) returns this flag directly.
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            // With no opposite connection, IDs 11 and 24 to 33 are inactive. The left-beam
            // defaults below are therefore only placeholders until HasOppositeConnection is set.
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // A Default beam type keeps SkewAngle (ID 15) active and the haunch inputs 19 to 22,
            // 42 and 66 to 68 inactive. HasError(15) also requires this type, returning 64 for any
            // other.
            BeamType = MemberSectionType.Default;
            // Names, not objects, are stored. The lookup back to database objects happens in
            // AssingData through mDatabase.Sections and mDatabase.Materials.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            BeamFlangePosition = BuiltUpIFlangePosition.FlangeDown;
            LengthBetweenSupports = Quantity.ParsePersistenceString("3 mt");
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
            // A final haunch depth of zero is valid. HasError(21) rejects only negative values
            // with code 7, unlike the initial depth and length, which must be strictly positive
            // (code 5).
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Quantity.ParsePersistenceString("300 mm");
            // GravityPlasticHingeShear has no case in HasError, so zero is accepted. It is active
            // (ID 23) only under seismic provisions.
            GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kn");
            LeftBeamType = MemberSectionType.Default;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            // AssignModelData never sets this connector type, so the value assigned here stays
            // until the user or AcquireData (ID 29) changes it.
            LeftBeamConnectorType = MomentConnectorTypes.Extended_End_Plate;
            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With ColumnEnd false, ColumnEndDistance (ID 37) is inactive. The 200 mm default is
            // then neither compared in EqualData nor read back in AcquireData.
            ColumnEnd = false;
            ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");
            SupportFlangePosition = BuiltUpIFlangePosition.FlangeDown;
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Tp = Quantity.ParsePersistenceString("28 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            IncludeStitchBolts = true;
            // Two bolt columns select the two-column drawing visibility methods (the ones without
            // a 4Col suffix). Any value other than 2 or 4 makes every bolt-configuration
            // visibility method return false.
            BoltColumns = 2;
            SpaH2 = Quantity.ParsePersistenceString("2 in");
            SpaH = Quantity.ParsePersistenceString("140 mm");
            LeV = Quantity.ParsePersistenceString("40 mm");
            LeH = Quantity.ParsePersistenceString("35 mm");
            // Standard holes leave the slot direction (ID 49) inactive, because IsActive(49) needs
            // Oversize or ShortSlot.
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            
            // With Six as both the top and bottom configuration and two bolt columns,
            // CSABEPUnstiffened4Extended_Visible returns true. IsActive(46) also holds, since Six
            // is neither Two nor Four, so LeV is active.
            TopBoltConfiguration = BEPBoltConfiguration.Six;
            // The seismic configuration is set alongside the ordinary one so that toggling
            // SeismicProvisions never exposes an unset value through TopBoltConfigurationValue.
            TopBoltConfigurationSeismic = BEPBoltConfiguration.Six;
            TopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
            BeamTopFlangeWeldType = WeldTypeDraw.Groove;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            
            // Bottom defaults mirror the top ones value for value, so a new connection is
            // symmetric about the beam depth.
            BottomBoltConfiguration = BEPBoltConfiguration.Six;
            BottomBoltConfigurationSeismic = BEPBoltConfiguration.Six;
            BottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
            OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
            BeamBottomFlangeWeldType = WeldTypeDraw.Groove;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");

            HaunchFlangeWeldType = WeldTypeDraw.Groove;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Quantity.ParsePersistenceString("8 mm");
            
            // Standard column-side holes leave ID 72 (ColumnPlateBoltsBoltVertSlot) inactive.
            // IsActive(72) tests the column hole type the same way IsActive(49) tests the end
            // plate.
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
            BeamStiffenerWeldType = WeldTypeDraw.Groove;
            BeamStiffenerWeld = mDatabase.Welds.Default.Name;
            BeamStiffenerWeldSize = Quantity.ParsePersistenceString("5 mm");
            BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            
            // None disables the column flange doubler thickness and material (IDs 79 and 80) in
            // IsActive.
            ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation.None;
            ColumnFlangeDoublerThickness = Quantity.ParsePersistenceString("20 mm");
            ColumnFlangeDoublerMaterial = mDatabase.Materials.DefaultSteel.Name;
            
            // None disables every stiffener detail from ID 82 through 92. Those IsActive cases all
            // require TransverseStiffenersLocation to differ from None.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Groove;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("6 mm");
            
            // None disables the panel zone inputs that depend on the stiffener type: 94 to 96,
            // which need Doubler; 97, 99 and 100, which need Diagonal; and 98 and 101 to 104,
            // which need anything but None.
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            // DoublerLocation defaults to Both even though the doubler inputs start inactive. It
            // only matters once WebPanelZoneStiffenersType becomes Doubler.
            DoublerLocation = WebDoublerLocation.Both;
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Groove;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// Reports the size of the variable table to the base class. VariableName below handles IDs
        /// 1 through 104.
        /// </summary>
        protected override int GetDataCount()
        {
            return 105;
        }
        protected override string VariableName(int ID)
        {
            // Maps an input ID to its label from CSAStrings. Labels are not unique per ID: for
            // example, IDs 13 and 25, and 14 and 26, share labels because the right and left beam
            // rows reuse them. A label therefore cannot identify an ID.
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_000000E0;
                case 3:
                    return CSAStrings.LABEL_DEP_000000B8;
                case 4:
                    return CSAStrings.LABEL_DEP_000000B9;
                case 5:
                    return CSAStrings.LABEL_DEP_000000BA;
                case 6:
                    return CSAStrings.LABEL_DEP_00000015;
                case 7:
                    return CSAStrings.LABEL_DEP_00000016;
                case 8:
                    return CSAStrings.LABEL_JOA_00000002;
                case 9:
                    return CSAStrings.LABEL_DEP_00000018;
                case 10:
                    return CSAStrings.LABEL_DEP_00000055;
                case 11:
                    return CSAStrings.LABEL_DEP_000000E1;
                case 12:
                    return CSAStrings.LABEL_DEP_000000E2;
                case 13:
                    return CSAStrings.LABEL_DEP_00000019;
                case 14:
                    return CSAStrings.LABEL_DEP_0000001A;
                case 15:
                    return CSAStrings.LABEL_DEP_0000001B;
                case 16:
                    return CSAStrings.LABEL_DEP_0000001C;
                case 17:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 18:
                    return CSAStrings.LABEL_DEP_000000BD;
                case 19:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 20:
                    return CSAStrings.LABEL_DEP_000000BE;
                case 21:
                    return CSAStrings.LABEL_DEP_000000BF;
                case 22:
                    return CSAStrings.LABEL_DEP_000000C0;
                case 23:
                    return CSAStrings.LABEL_DEP_000000C1;
                case 24:
                    return CSAStrings.LABEL_DEP_000000E2;
                case 25:
                    return CSAStrings.LABEL_DEP_00000019;
                case 26:
                    return CSAStrings.LABEL_DEP_0000001A;
                case 27:
                    return CSAStrings.LABEL_DEP_0000001B;
                case 28:
                    return CSAStrings.LABEL_DEP_0000001C;
                case 29:
                    return CSAStrings.LABEL_DEP_000000E3;
                case 30:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 31:
                    return CSAStrings.LABEL_DEP_000000BE;
                case 32:
                    return CSAStrings.LABEL_DEP_000000BF;
                case 33:
                    return CSAStrings.LABEL_DEP_000000C0;
                case 34:
                    return CSAStrings.LABEL_DEP_00000024;
                case 35:
                    return CSAStrings.LABEL_DEP_00000025;
                case 36:
                    return CSAStrings.LABEL_DEP_000000E4;
                case 37:
                    return CSAStrings.LABEL_DEP_000000E5;
                case 38:
                    return CSAStrings.LABEL_DEP_00000027;
                case 39:
                    return CSAStrings.LABEL_DEP_000000C2;
                case 40:
                    return CSAStrings.LABEL_DEP_000000C3;
                case 41:
                    return CSAStrings.LABEL_DEP_00000030;
                case 42:
                    return CSAStrings.LABEL_DEP_000000E6;
                case 43:                                     
                    return CSAStrings.LABEL_MAR_0000002F;
                case 44:
                    return CSAStrings.LABEL_MAR_00000037;
                case 45:
                    return CSAStrings.LABEL_DEP_000000E7;
                case 46:
                    return CSAStrings.LABEL_DEP_000000C4;
                case 47:
                    return CSAStrings.LABEL_DEP_000000C5;
                case 48:
                    return CSAStrings.LABEL_DEP_000000C7;
                case 49:
                    return CSAStrings.LABEL_DEP_000000C8;
                case 50:
                    return CSAStrings.LABEL_DEP_000000CA;
                // IDs 50, 51, 58 and 59 (ordinary and seismic top and bottom configurations) all
                // return the same label. Only one of each pair is active at a time, so the editor
                // shows a single configuration row per side.
                case 51:
                    return CSAStrings.LABEL_DEP_000000CA;
                case 52:
                    return CSAStrings.LABEL_DEP_000000CB;
                case 53:
                    return CSAStrings.LABEL_DEP_000000CC;
                case 54:
                    return CSAStrings.LABEL_DEP_000000CD;
                case 55:
                    return CSAStrings.LABEL_DEP_000000E8;
                case 56:
                    return CSAStrings.LABEL_DEP_000000E9;
                case 57:
                    return CSAStrings.LABEL_DEP_000000EA;
                case 58:
                    return CSAStrings.LABEL_DEP_000000CA;
                case 59:
                    return CSAStrings.LABEL_DEP_000000CA;
                case 60:
                    return CSAStrings.LABEL_DEP_000000CB;
                case 61:
                    return CSAStrings.LABEL_DEP_000000CC;
                case 62:
                    return CSAStrings.LABEL_DEP_000000CE;
                case 63:
                    return CSAStrings.LABEL_DEP_000000E8;
                case 64:
                    return CSAStrings.LABEL_DEP_000000E9;
                case 65:
                    return CSAStrings.LABEL_DEP_000000EA;
                case 66:
                    return CSAStrings.LABEL_DEP_000000EB;
                case 67:
                    return CSAStrings.LABEL_DEP_000000EC;
                case 68:
                    return CSAStrings.LABEL_DEP_000000ED;
                case 69:
                    return CSAStrings.LABEL_DEP_000000EE;
                case 70:
                    return CSAStrings.LABEL_DEP_000000EF;
                case 71:
                    return CSAStrings.LABEL_DEP_00000043;
                case 72:
                    return CSAStrings.LABEL_DEP_00000044;
                case 73:
                    return CSAStrings.LABEL_DEP_000000CF;
                case 74:
                    return CSAStrings.LABEL_DEP_000000D0;
                case 75:
                    return CSAStrings.LABEL_DEP_000000D1;
                case 76:
                    return CSAStrings.LABEL_DEP_000000D2;
                case 77:
                    return CSAStrings.LABEL_DEP_000000D3;
                case 78:
                    return CSAStrings.LABEL_DEP_000000F0;
                case 79:
                    return CSAStrings.LABEL_DEP_0000007B;
                case 80:
                    return CSAStrings.LABEL_DEP_00000029;
                case 81:
                    return CSAStrings.LABEL_DEP_000000F1;
                case 82:
                    return CSAStrings.LABEL_DEP_000000F2;
                case 83:
                    return CSAStrings.LABEL_DEP_000000F3;
                case 84:
                    return CSAStrings.LABEL_DEP_000000F4;
                case 85:
                    return CSAStrings.LABEL_DEP_000000F5;
                case 86:
                    return CSAStrings.LABEL_DEP_000000F6;
                case 87:
                    return CSAStrings.LABEL_DEP_000000F7;
                case 88:
                    return CSAStrings.LABEL_DEP_000000F8;
                case 89:
                    return CSAStrings.LABEL_DEP_00000029;
                case 90:
                    return CSAStrings.LABEL_DEP_00000088;
                case 91:
                    return CSAStrings.LABEL_DEP_00000045;
                case 92:
                    return CSAStrings.LABEL_DEP_000000F9;
                case 93:
                    return CSAStrings.LABEL_DEP_000000FA;
                case 94:
                    return CSAStrings.LABEL_DEP_000000F1;
                case 95:
                    return CSAStrings.LABEL_DEP_000000FB;
                case 96:
                    return CSAStrings.LABEL_JOA_00000001;
                case 97:
                    return CSAStrings.LABEL_DEP_000000FC;
                case 98:
                    return CSAStrings.LABEL_DEP_000000FD;
                case 99:
                    return CSAStrings.LABEL_DEP_000000F6;
                case 100:
                    return CSAStrings.LABEL_DEP_000000F7;
                case 101:
                    return CSAStrings.LABEL_DEP_00000029;
                case 102:
                    return CSAStrings.LABEL_DEP_000000FE;
                case 103:
                    return CSAStrings.LABEL_DEP_00000045;
                case 104:
                    return CSAStrings.LABEL_DEP_000000F9;
            }
            // Any ID outside 1 to 104, including 0 and negatives, gets an empty label rather than
            // an exception.
            return String.Empty;
        }

        /// <summary>
        /// Validates one input by ID and returns an error code, or null when the value passes. IDs
        /// with no case also return null: for example 45 (SpaH) and the enum-only inputs. Codes
        /// seen here are 0 for a blank name, 1 for a name the database does not find, 2, 4 for an
        /// invalid material, 5 for a non-positive quantity, 6 for an angle out of range, 7 for a
        /// negative value, 9 for an invalid weld, 10 for an invalid bolt, 12 and 21 for shape
        /// mismatches, 20 and 64.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Case labels such as 013 are ordinary decimal literals in C#; the leading zeros
                // do not make them octal. So 013 is ID 13 (BeamSection), matching EqualData and
                // AcquireData.
                case 013:
                    // Checks run in order and the first failure wins. A blank name returns 0
                    // before any database lookup, so the indexer never receives an empty string. A
                    // name missing from the database returns 1 before the shape test runs.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
                    break;

                case 014:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;

                case 015:
                    // The type test comes first. A haunched or other non-Default beam returns 64
                    // even when the angles are fine, and the angle checks below run only for a
                    // Default beam.
                    if (BeamType != MemberSectionType.Default) return 64;
                    // HasOnlyOneOrNoneAngle sees both angles together and returns 20 when it
                    // rejects the pair. Only after that is the skew itself limited to 60 degrees
                    // through IsAngleLessThan.
                    if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)) return 20;
                    if (!IsAngleLessThan(SkewAngle, 60)) return 6;
                    break;

                case 016:
                    // The limit has a MathEx.ZERO tolerance added and is applied to the absolute
                    // value. For example, slope values of 30 or -44 pass, while 50 or -46 return
                    // 6.
                    if (Math.Abs(SlopeAngle) >= 45 + MathEx.ZERO) return 6;
                    break;

                case 017:
                    // Shares ID 17 with BeamFlangePosition. Because IsActive(17) always returns
                    // false, this check concerns an input that is never shown as active.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;

                case 018:
                    if (LengthBetweenSupports.ToDouble() <= 0) return 5;
                    break;

                case 019:
                    if (string.IsNullOrWhiteSpace(HaunchSection)) return 0;
                    if (mDatabase.Sections[HaunchSection] == null) return 1;
                    // Returns 21 when MatchesShape does not report the haunch section as
                    // SectionShapes.I. The blank-name (0) and unknown-name (1) checks come first,
                    // as for the beam.
                    if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.I)) return 21;
                    break;

                case 020:
                    if (HaunchInitialDepth.ToDouble() <= 0) return 5;
                    break;

                case 021:
                    // Only a negative final depth is rejected, with code 7, so a haunch tapering
                    // to zero is allowed.
                    if (HaunchFinalDepth.ToDouble() < 0) return 7;
                    break;

                case 022:
                    if (HaunchLength.ToDouble() <= 0) return 5;
                    break;

                case 025:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
                    if (mDatabase.Sections[LeftBeamSection] == null) return 1;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 12;
                    break;

                case 026:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
                    if (mDatabase.Materials[LeftBeamMaterial] == null) return 1;
                    if (!ValidMaterial(LeftBeamMaterial)) return 4;
                    break;

                case 027:
                    // The left skew is limited directly by magnitude with the MathEx.ZERO
                    // tolerance, and the pair check used for the right beam is not applied. For
                    // example, -59 passes and 61 returns 6.
                    if (Math.Abs(LeftBeamSkewAngle) >= 60 + MathEx.ZERO) return 6;
                    break;

                case 028:
                    if (Math.Abs(LeftBeamSlopeAngle) >= 45 + MathEx.ZERO) return 6;
                    break;

                case 030:
                    if (string.IsNullOrWhiteSpace(LeftHaunchSection)) return 0;
                    if (mDatabase.Sections[LeftHaunchSection] == null) return 1;
                    if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.I)) return 21;
                    break;

                case 031:
                    if (LeftHaunchInitialDepth.ToDouble() <= 0) return 5;
                    break;

                case 032:
                    if (LeftHaunchFinalDepth.ToDouble() < 0) return 7;
                    break;

                case 033:
                    if (LeftHaunchLength.ToDouble() <= 0) return 5;
                    break;

                case 034:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 12;
                    break;

                case 035:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
                    if (mDatabase.Materials[SupportMaterial] == null) return 1;
                    if (!ValidMaterial(SupportMaterial)) return 4;
                    break;

                case 037:
                    if (ColumnEndDistance.ToDouble() <= 0) return 5;
                    break;

                case 039:
                    if (string.IsNullOrWhiteSpace(EndplateMaterial)) return 0;
                    if (mDatabase.Materials[EndplateMaterial] == null) return 1;
                    if (!ValidMaterial(EndplateMaterial)) return 4;
                    break;

                case 040:
                    // Plate thickness must be strictly positive. The 28 mm default passes, and
                    // zero returns 5.
                    if (Tp.ToDouble() <= 0) return 5;
                    break;

                case 041:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    // A bolt name found in the database can still return 10 when ValidBolt rejects
                    // it. Code 1 is reserved for names the database lookup does not find.
                    if (!ValidBolt(Bolt)) return 10;
                    break;

                case 044:
                    if (SpaH2.ToDouble() <= 0) return 5;
                    break;

                case 046:
                    if (LeV.ToDouble() <= 0) return 5;
                    break;

                case 047:
                    if (LeH.ToDouble() <= 0) return 5;
                    break;

                case 052:
                    if (TopBoltSpaV.ToDouble() <= 0) return 5;
                    break;

                case 053:
                    if (OuterTopBoltBeamFlangeDistance.ToDouble() <= 0) return 5;
                    break;

                case 054:
                    if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0) return 5;
                    break;

                case 056:
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld)) return 0;
                    if (mDatabase.Welds[BeamTopFlangeWeld] == null) return 1;
                    // Weld names follow the same three steps as materials and bolts: blank gives
                    // 0, missing gives 1, and a failed ValidWelds gives 9.
                    if (!ValidWelds(BeamTopFlangeWeld)) return 9;
                    break;

                case 057:
                    if (BeamTopFlangeWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 060:
                    if (BottomBoltSpaV.ToDouble() <= 0) return 5;
                    break;

                case 061:
                    if (OuterBottomBoltBeamFlangeDistance.ToDouble() <= 0) return 5;
                    break;

                case 062:
                    if (InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0) return 5;
                    break;

                case 064:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld)) return 0;
                    if (mDatabase.Welds[BeamBottomFlangeWeld] == null) return 1;
                    if (!ValidWelds(BeamBottomFlangeWeld)) return 9;
                    break;

                case 065:
                    if (BeamBottomFlangeWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 067:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld)) return 0;
                    if (mDatabase.Welds[HaunchFlangeWeld] == null) return 1;
                    if (!ValidWelds(HaunchFlangeWeld)) return 9;
                    break;

                case 068:
                    if (HaunchFlangeWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 069:
                    if (string.IsNullOrWhiteSpace(WebShearWeld)) return 0;
                    if (mDatabase.Welds[WebShearWeld] == null) return 1;
                    if (!ValidWelds(WebShearWeld)) return 9;
                    break;

                case 070:
                    if (WebShearWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 073:
                    if (ThicknessOfStiffener.ToDouble() <= 0) return 5;
                    break;

                case 075:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerWeld)) return 0;
                    if (mDatabase.Welds[BeamStiffenerWeld] == null) return 1;
                    if (!ValidWelds(BeamStiffenerWeld)) return 9;
                    break;

                case 076:
                    if (BeamStiffenerWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 077:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[BeamStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(BeamStiffenerMaterial)) return 4;
                    break;

                case 079:
                    if (ColumnFlangeDoublerThickness.ToDouble() <= 0) return 5;
                    break;

                case 080:
                    if (string.IsNullOrWhiteSpace(ColumnFlangeDoublerMaterial)) return 0;
                    if (mDatabase.Materials[ColumnFlangeDoublerMaterial] == null) return 1;
                    if (!ValidMaterial(ColumnFlangeDoublerMaterial)) return 4;
                    break;

                case 084:
                    if (Ls.ToDouble() <= 0) return 5;
                    break;

                case 085:
                    if (Bs.ToDouble() <= 0) return 5;
                    break;

                case 086:
                    if (CcLength.ToDouble() <= 0) return 5;
                    break;

                case 087:
                    if (CcWidth.ToDouble() <= 0) return 5;
                    break;

                case 088:
                    if (Ts.ToDouble() <= 0) return 5;
                    break;

                case 089:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
                    if (mDatabase.Materials[StiffenersMaterial] == null) return 1;
                    if (!ValidMaterial(StiffenersMaterial)) return 4;
                    break;

                case 091:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
                    if (mDatabase.Welds[StiffenersWeld] == null) return 1;
                    if (!ValidWelds(StiffenersWeld)) return 9;
                    break;

                case 092:
                    if (StiffenersWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 096:
                    if (DoublersExtensionLength.ToDouble() <= 0) return 5;
                    break;

                case 097:
                    // The panel zone stiffener width reports code 2 when it is not positive,
                    // whereas the neighbouring quantities report 5.
                    if (WebStiffenerWidth.ToDouble() <= 0) return 2;
                    break;

                case 098:
                    if (WebStiffenerTp.ToDouble() <= 0) return 5;
                    break;

                case 099:
                    if (WebStiffenerCcLength.ToDouble() <= 0) return 5;
                    break;

                case 100:
                    if (WebStiffenerCcWidth.ToDouble() <= 0) return 5;
                    break;

                case 101:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(WebStiffenerMaterial)) return 4;
                    break;

                case 103:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
                    if (mDatabase.Welds[WebStiffenerWeld] == null) return 1;
                    if (!ValidWelds(WebStiffenerWeld)) return 9;
                    break;

                case 104:
                    if (WebStiffenerWeldSize.ToDouble() <= 0) return 5;
                    break;
            }
            
            // Reached when the ID has no case or every check in its case passed. The caller
            // receives null in both situations.
            return null;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Complete constructor
        /// </summary>
        /// <param name="ID">Connection ID</param>
        /// <param name="Database">Database</param>
        public BoltedEndPlateBCF(Guid ID, IConnectionDatabase Database):base(ID, Database)
        {
            // The database must be stored before the defaults are assigned, since
            // AssignDefaultVariablesValue reads default names from mDatabase.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and only here. ResetToDefaults does not replace
            // it, so Save, Load and CopyDataTo can rely on it existing for the life of the object.
            Loads = new LoadsStiffenerE("Loads");
        }
        #endregion

        #region Public methods
        // -------------------------------------------
        // DEFINITION OF METHODS DEFINED BY FRAMEWORK
        // -------------------------------------------
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. The cast has no null check, so Target must implement
            // IBoltedEndPlateBCF or the first assignment below throws.
            base.CopyDataTo(Target);
            IBoltedEndPlateBCF target = Target as IBoltedEndPlateBCF;
            
            // Every property in this list is copied whether or not IsActive currently reports it
            // active. Hidden values, such as the haunch data of a Default beam, survive in the
            // copy.
            target.FrameStability = FrameStability;
            target.SeismicProvisions = SeismicProvisions;
            target.SeismicLoadResistingSystem = SeismicLoadResistingSystem;
            target.SnugTightBolts = SnugTightBolts;
            target.ShearedEdges = ShearedEdges;
            target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            target.ContactSurfaceClass = ContactSurfaceClass;
            target.HasOppositeConnection = HasOppositeConnection;
            target.CenteredBeamMembers = CenteredBeamMembers;
            target.BeamType = BeamType;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SkewAngle = SkewAngle;
            target.SlopeAngle = SlopeAngle;
            target.BeamFlangePosition = BeamFlangePosition;
            target.LengthBetweenSupports = LengthBetweenSupports;
            target.HaunchSection = HaunchSection;
            target.HaunchInitialDepth = HaunchInitialDepth;
            target.HaunchFinalDepth = HaunchFinalDepth;
            target.HaunchLength = HaunchLength;
            target.GravityPlasticHingeShear = GravityPlasticHingeShear;
            target.LeftBeamType = LeftBeamType;
            target.LeftBeamSection = LeftBeamSection;
            target.LeftBeamMaterial = LeftBeamMaterial;
            target.LeftBeamSkewAngle = LeftBeamSkewAngle;
            target.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            target.LeftBeamConnectorType = LeftBeamConnectorType;
            target.LeftHaunchSection = LeftHaunchSection;
            target.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
            target.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
            target.LeftHaunchLength = LeftHaunchLength;
            target.SupportSection = SupportSection;
            target.SupportMaterial = SupportMaterial;
            target.ColumnEnd = ColumnEnd;
            target.ColumnEndDistance = ColumnEndDistance;
            target.SupportFlangePosition = SupportFlangePosition;
            target.EndplateMaterial = EndplateMaterial;
            target.Tp = Tp;
            target.Bolt = Bolt;
            target.IncludeStitchBolts = IncludeStitchBolts;
            target.BoltColumns = BoltColumns;
            target.SpaH2 = SpaH2;
            target.SpaH = SpaH;
            target.LeV = LeV;
            target.LeH = LeH;
            target.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            target.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            // Both the ordinary and the seismic configuration are copied, so the copy keeps
            // working if SeismicProvisions is toggled on it later.
            target.TopBoltConfiguration = TopBoltConfiguration;
            target.TopBoltConfigurationSeismic = TopBoltConfigurationSeismic;
            target.TopBoltSpaV = TopBoltSpaV;
            target.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            target.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            target.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            target.BeamTopFlangeWeld = BeamTopFlangeWeld;
            target.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
            target.BottomBoltConfiguration = BottomBoltConfiguration;
            target.BottomBoltConfigurationSeismic = BottomBoltConfigurationSeismic;
            target.BottomBoltSpaV = BottomBoltSpaV;
            target.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
            target.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            target.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            target.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            target.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
            target.HaunchFlangeWeldType = HaunchFlangeWeldType;
            target.HaunchFlangeWeld = HaunchFlangeWeld;
            target.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
            target.WebShearWeld = WebShearWeld;
            target.WebShearWeldSize = WebShearWeldSize;
            target.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            target.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            target.ThicknessOfStiffener = ThicknessOfStiffener;
            target.BeamStiffenerWeldType = BeamStiffenerWeldType;
            target.BeamStiffenerWeld = BeamStiffenerWeld;
            target.BeamStiffenerWeldSize = BeamStiffenerWeldSize;
            target.BeamStiffenerMaterial = BeamStiffenerMaterial;
            target.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
            target.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness;
            target.ColumnFlangeDoublerMaterial = ColumnFlangeDoublerMaterial;
            target.TransverseStiffenersLocation = TransverseStiffenersLocation;
            target.IsFullDepth = IsFullDepth;
            target.IsSloped = IsSloped;
            target.Ls = Ls;
            target.Bs = Bs;
            target.CcLength = CcLength;
            target.CcWidth = CcWidth;
            target.Ts = Ts;
            target.StiffenersMaterial = StiffenersMaterial;
            target.StiffenerWeldType = StiffenerWeldType;
            target.StiffenersWeld = StiffenersWeld;
            target.StiffenersWeldSize = StiffenersWeldSize;
            target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            target.DoublerLocation = DoublerLocation;
            target.DoublersFlush = DoublersFlush;
            target.DoublersExtensionLength = DoublersExtensionLength;
            target.WebStiffenerWidth = WebStiffenerWidth;
            target.WebStiffenerTp = WebStiffenerTp;
            target.WebStiffenerCcLength = WebStiffenerCcLength;
            target.WebStiffenerCcWidth = WebStiffenerCcWidth;
            target.WebStiffenerMaterial = WebStiffenerMaterial;
            target.WebStiffenerWeldType = WebStiffenerWeldType;
            target.WebStiffenerWeld = WebStiffenerWeld;
            target.WebStiffenerWeldSize = WebStiffenerWeldSize;


            // Spreadsheets are copied last, after all scalar inputs, through the helper that hands
            // Loads to Target.Loads.
            CopySpreadsheetsTo(target);
        }
        
        /// <summary>
        /// Decides whether an input ID applies under the current state. The ID numbers match
        /// EqualData and AcquireData, for example 13 is BeamSection and 50 is TopBoltConfiguration.
        /// IDs not listed in the switch fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 2:
                    // FrameStability (ID 2) is active only when MatchesShape reports the support
                    // section as SectionShapes.I and seismic provisions are on. ID 4, the seismic
                    // load resisting system, uses the same test.
                    return MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions;
                case 3:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 4:
                    return MatchesShape(SupportSection,SectionShapes.I) && SeismicProvisions;
                case 5:
                    // Snug-tight bolts are offered only without seismic provisions, so under
                    // seismic design EqualData ignores SnugTightBolts.
                    return !SeismicProvisions;
                case 9:
                    return ConsiderSlipResistanceAtBeam;
                case 11:
                    return HasOppositeConnection;
                case 15:
                    return BeamType == MemberSectionType.Default;
                case 17:
                    // BeamFlangePosition (ID 17) is never active. EqualData never compares it,
                    // AcquireData never overwrites it, and HasError(17) guards an input that is
                    // not offered.
                    return false;
                case 18:
                    return SeismicProvisions;
                case 19:
                    // IDs 19 to 22 (haunch section, initial depth, final depth and length) apply
                    // only to a Haunched beam. The same test gates ID 42 and the haunch weld type
                    // (ID 66).
                    return BeamType == MemberSectionType.Haunched;
                case 20:
                    return  BeamType == MemberSectionType.Haunched;
                case 21:
                    return BeamType == MemberSectionType.Haunched;
                case 22:
                    return  BeamType == MemberSectionType.Haunched;
                case 23:
                    return SeismicProvisions;
                case 24:
                    return HasOppositeConnection;
                case 25:
                    return HasOppositeConnection;
                case 26:
                    return HasOppositeConnection;
                case 27:
                    // Left skew (ID 27) needs an opposite beam of Default type and an I-shaped
                    // support. The left slope (ID 28) needs only the opposite beam.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Default;
                case 28:
                    return HasOppositeConnection;
                case 29:
                    return   HasOppositeConnection;
                case 30:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                case 31:
                    return  HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                case 32:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                case 33:
                    return  HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                case 37:
                    return ColumnEnd;
                case 38:
                    // SupportFlangePosition (ID 38) matters only for an I-shaped support whose
                    // built-up section IsBuiltUpSectionSymmetric reports as not symmetric.
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                case 42:
                    return BeamType == MemberSectionType.Haunched;
                case 46:
                    // LeV (ID 46) is active when at least one side uses a configuration other than
                    // Two or Four. For example, a top of Four with a bottom of Six gives true,
                    // while a top of Two with a bottom of Four gives false.
                    return (TopBoltConfigurationValue != BEPBoltConfiguration.Two && TopBoltConfigurationValue != BEPBoltConfiguration.Four) || (BottomBoltConfigurationValue != BEPBoltConfiguration.Two && BottomBoltConfigurationValue != BEPBoltConfiguration.Four);
                case 49:
                    return EndPlateBoltsBoltHT == HoleTypes.Oversize || EndPlateBoltsBoltHT == HoleTypes.ShortSlot;
                case 50:
                    // Exactly one of IDs 50 and 51 is active for a given SeismicProvisions value.
                    // This keeps EqualData and AcquireData on the configuration that
                    // TopBoltConfigurationValue actually uses.
                    return !SeismicProvisions;
                case 51:
                    return SeismicProvisions;
                case 52:
                    // Vertical top bolt spacing (ID 52) applies to SeismicEight, StiffenedEight,
                    // Eight and Four. With Six or Two it is inactive, because that layout has a
                    // single row on the relevant side.
                    return TopBoltConfigurationValue == BEPBoltConfiguration.SeismicEight || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || TopBoltConfigurationValue == BEPBoltConfiguration.Eight || TopBoltConfigurationValue == BEPBoltConfiguration.Four;
                case 53:
                    // OuterTopBoltBeamFlangeDistance (ID 53) is active for every configuration
                    // except Two and Four. ID 54, the inner distance, is not listed and defers to
                    // the base class.
                    return TopBoltConfigurationValue != BEPBoltConfiguration.Two && TopBoltConfigurationValue != BEPBoltConfiguration.Four;
                case 56:
                    // The top flange weld name and size (IDs 56 and 57) apply only to a groove
                    // weld type. With another type the weld name is not validated by comparison or
                    // read back.
                    return BeamTopFlangeWeldType == WeldTypeDraw.Groove;
                case 57:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Groove;
                case 58:
                    return !SeismicProvisions;
                case 59:
                    return SeismicProvisions;
                case 60:
                    return BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicEight || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.Eight || BottomBoltConfigurationValue == BEPBoltConfiguration.Four;
                case 61:
                    return BottomBoltConfigurationValue != BEPBoltConfiguration.Two && BottomBoltConfigurationValue != BEPBoltConfiguration.Four;
                case 64:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Groove;
                case 65:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Groove;
                case 66:
                    return BeamType == MemberSectionType.Haunched;
                case 67:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Groove;
                case 68:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Groove;
                case 72:
                    return ColumnPlateBoltsBoltHT == HoleTypes.Oversize || ColumnPlateBoltsBoltHT == HoleTypes.ShortSlot;
                case 73:
                    // The beam stiffener thickness, weld type and material (IDs 73, 74 and 77) are
                    // active when either side uses SeismicSix or StiffenedEight. For example, a
                    // top of Six with a bottom of SeismicSix is enough. IDs 75 and 76 also require
                    // a groove weld.
                    return TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight;
                case 74:
                    return TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight;
                case 75:
                    return BeamStiffenerWeldType == WeldTypeDraw.Groove &&(TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight);
                case 76:
                    return BeamStiffenerWeldType == WeldTypeDraw.Groove &&(TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight);
                case 77:
                    return TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight || BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix || BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight;
                case 79:
                    return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
                case 80:
                    return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
                case 81:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 82:
                    // The stiffener details from ID 82 on need an I-shaped support and a location
                    // other than None. Full depth (ID 83) also needs an opposite connection and
                    // IsFullDepth, while the length Ls (ID 84) applies only when IsFullDepth is
                    // false.
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 83:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                case 84:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None && !IsFullDepth;
                case 85:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 86:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 87:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 88:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 89:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 90:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
                case 91:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Groove;
                case 92:
                    // Unlike ID 91, the stiffener weld size (ID 92) checks only the stiffener
                    // location and the groove weld type, without the support shape test.
                    return TransverseStiffenersLocation!=TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Groove;
                case 93:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 94:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 95:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 96:
                    // DoublersExtensionLength (ID 96) is active only for non-flush doublers. With
                    // DoublersFlush true, its value is neither compared nor read back.
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
                case 97:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 98:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None;
                case 99:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 100:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 101:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None;
                case 102:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None;
                case 103:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Groove;
                case 104:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Groove;
            }
            // IDs without their own case, such as 1, 6, 7, 8, 10, 54 and 62, get the base class
            // answer.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections are equal when every input that is active on this instance matches.
        /// Activity is judged on this object only, so inputs hidden here, for example haunch data
        /// of a Default beam, do not affect the result even if the other object uses them.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A different connection type is never equal, which also covers a null Other.
            if (!(Other is BoltedEndPlateBCF)) return false;
            BoltedEndPlateBCF other = Other as BoltedEndPlateBCF;
            // Each test is skipped when this instance reports the ID inactive. An input that
            // matters on Other but not here is therefore not compared.
            if (IsActive(2))
                if (other.FrameStability != FrameStability) return false;
            if (IsActive(3))
                if (other.SeismicProvisions != SeismicProvisions) return false;
            if (IsActive(4))
                if (other.SeismicLoadResistingSystem != SeismicLoadResistingSystem) return false;
            if (IsActive(5))
                if (other.SnugTightBolts != SnugTightBolts) return false;
            if (IsActive(6))
                if (other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(7))
                if (other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(8))
                if (other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(9))
                if (other.ContactSurfaceClass != ContactSurfaceClass) return false;
            if (IsActive(10))
                if (other.HasOppositeConnection != HasOppositeConnection) return false;
            if (IsActive(11))
                if (other.CenteredBeamMembers != CenteredBeamMembers) return false;
            if (IsActive(12))
                if (other.BeamType != BeamType) return false;
            // Names are compared ordinally and ignore case, so "W310x39" and "w310X39" count as
            // the same section. The other object's string must be non-null when the ID is active,
            // since Equals is called on it.
            if (IsActive(13))
                if (!other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14))
                if (!other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Angles are compared with the MathEx.ZERO tolerance rather than exact equality, so
            // tiny floating differences from unit conversion do not break equality.
            if (IsActive(15))
                if (Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(16))
                if (Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(17))
                if (other.BeamFlangePosition != BeamFlangePosition) return false;
            // Quantities are compared with the Quantity inequality operator, whatever comparison
            // that type defines.
            if (IsActive(18))
                if (other.LengthBetweenSupports != LengthBetweenSupports) return false;
            if (IsActive(19))
                if (!other.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20))
                if (other.HaunchInitialDepth != HaunchInitialDepth) return false;
            if (IsActive(21))
                if (other.HaunchFinalDepth != HaunchFinalDepth) return false;
            if (IsActive(22))
                if (other.HaunchLength != HaunchLength) return false;
            if (IsActive(23))
                if (other.GravityPlasticHingeShear != GravityPlasticHingeShear) return false;
            if (IsActive(24))
                if (other.LeftBeamType != LeftBeamType) return false;
            if (IsActive(25))
                if (!other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26))
                if (!other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27))
                if (Math.Abs(other.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO) return false;
            if (IsActive(28))
                if (Math.Abs(other.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(29))
                if (other.LeftBeamConnectorType != LeftBeamConnectorType) return false;
            if (IsActive(30))
                if (!other.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31))
                if (other.LeftHaunchInitialDepth != LeftHaunchInitialDepth) return false;
            if (IsActive(32))
                if (other.LeftHaunchFinalDepth != LeftHaunchFinalDepth) return false;
            if (IsActive(33))
                if (other.LeftHaunchLength != LeftHaunchLength) return false;
            if (IsActive(34))
                if (!other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35))
                if (!other.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(36))
                if (other.ColumnEnd != ColumnEnd) return false;
            if (IsActive(37))
                if (other.ColumnEndDistance != ColumnEndDistance) return false;
            if (IsActive(38))
                if (other.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(39))
                if (!other.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(40))
                if (other.Tp != Tp) return false;
            if (IsActive(41))
                if (!other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42))
                if (other.IncludeStitchBolts != IncludeStitchBolts) return false;
            if (IsActive(43))
                if (other.BoltColumns != BoltColumns) return false;
            if (IsActive(44))
                if (other.SpaH2 != SpaH2) return false;
            if (IsActive(45))
                if (other.SpaH != SpaH) return false;
            if (IsActive(46))
                if (other.LeV != LeV) return false;
            if (IsActive(47))
                if (other.LeH != LeH) return false;
            if (IsActive(48))
                if (other.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT) return false;
            if (IsActive(49))
                if (other.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot) return false;

            // Only the configuration active for this object's SeismicProvisions value is compared,
            // so two objects can differ in the unused configuration and still be equal.
            if (IsActive(50))
                if (other.TopBoltConfiguration != TopBoltConfiguration) return false;
            if (IsActive(51))
                if (other.TopBoltConfigurationSeismic != TopBoltConfigurationSeismic) return false;
            if (IsActive(52))
                if (other.TopBoltSpaV != TopBoltSpaV) return false;
            if (IsActive(53))
                if (other.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance) return false;
            if (IsActive(54))
                if (other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(55))
                if (other.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
            if (IsActive(56))
                if (!other.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(57))
                if (other.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize) return false;
            if (IsActive(58))
                if (other.BottomBoltConfiguration != BottomBoltConfiguration) return false;
            if (IsActive(59))
                if (other.BottomBoltConfigurationSeismic != BottomBoltConfigurationSeismic) return false;
            if (IsActive(60))
                if (other.BottomBoltSpaV != BottomBoltSpaV) return false;
            if (IsActive(61))
                if (other.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance) return false;
            if (IsActive(62))
                if (other.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance) return false;
            if (IsActive(63))
                if (other.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
            if (IsActive(64))
                if (!other.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(65))
                if (other.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize) return false;
            if (IsActive(66))
                if (other.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
            if (IsActive(67))
                if (!other.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(68))
                if (other.HaunchFlangeWeldSize != HaunchFlangeWeldSize) return false;
            if (IsActive(69))
                if (!other.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(70))
                if (other.WebShearWeldSize != WebShearWeldSize) return false;
            if (IsActive(71))
                if (other.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT) return false;
            if (IsActive(72))
                if (other.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot) return false;
            if (IsActive(73))
                if (other.ThicknessOfStiffener != ThicknessOfStiffener) return false;
            if (IsActive(74))
                if (other.BeamStiffenerWeldType != BeamStiffenerWeldType) return false;
            if (IsActive(75))
                if (!other.BeamStiffenerWeld.Equals(BeamStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(76))
                if (other.BeamStiffenerWeldSize != BeamStiffenerWeldSize) return false;
            if (IsActive(77))
                if (!other.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(78))
                if (other.ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation) return false;
            if (IsActive(79))
                if (other.ColumnFlangeDoublerThickness != ColumnFlangeDoublerThickness) return false;
            if (IsActive(80))
                if (!other.ColumnFlangeDoublerMaterial.Equals(ColumnFlangeDoublerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(81))
                if (other.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
            if (IsActive(82))
                if (other.IsFullDepth != IsFullDepth) return false;
            if (IsActive(83))
                if (other.IsSloped != IsSloped) return false;
            if (IsActive(84))
                if (other.Ls != Ls) return false;
            if (IsActive(85))
                if (other.Bs != Bs) return false;
            if (IsActive(86))
                if (other.CcLength != CcLength) return false;
            if (IsActive(87))
                if (other.CcWidth != CcWidth) return false;
            if (IsActive(88))
                if (other.Ts != Ts) return false;
            if (IsActive(89))
                if (!other.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(90))
                if (other.StiffenerWeldType != StiffenerWeldType) return false;
            if (IsActive(91))
                if (!other.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(92))
                if (other.StiffenersWeldSize != StiffenersWeldSize) return false;
            if (IsActive(93))
                if (other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
            if (IsActive(94))
                if (other.DoublerLocation != DoublerLocation) return false;
            if (IsActive(95))
                if (other.DoublersFlush != DoublersFlush) return false;
            if (IsActive(96))
                if (other.DoublersExtensionLength != DoublersExtensionLength) return false;
            if (IsActive(97))
                if (other.WebStiffenerWidth != WebStiffenerWidth) return false;
            if (IsActive(98))
                if (other.WebStiffenerTp != WebStiffenerTp) return false;
            if (IsActive(99))
                if (other.WebStiffenerCcLength != WebStiffenerCcLength) return false;
            if (IsActive(100))
                if (other.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
            if (IsActive(101))
                if (!other.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(102))
                if (other.WebStiffenerWeldType != WebStiffenerWeldType) return false;
            if (IsActive(103))
                if (!other.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(104))
                if (other.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
            // Reached only when no active input differed.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint and design parameters, and then asks the joint
        /// to recompute. Joint is cast without a null check and must be a BoltedEndPlateJoint.
        /// DesignParameters may be any object: values bound for it are written only when it is a
        /// DesignParametersCSA.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            BoltedEndPlateJoint Jt = Joint as BoltedEndPlateJoint;
            DesignParametersCSA Dp = DesignParameters as DesignParametersCSA;
            // Each write to Dp is guarded separately, so a missing or different parameter object
            // still lets every joint assignment below run.
            if (Dp!=null) Dp.FrameStability = FrameStability;
            if (Dp != null) Dp.SeismicProvisions = SeismicProvisions;
            // SeismicProvisions goes to the joint even without design parameters, because the
            // joint itself needs it, for example to choose between the two bolt configurations
            // passed later.
            Jt.SeismicProvisions = SeismicProvisions;
            if (Dp != null) Dp.FramingSystem = SeismicLoadResistingSystem;
            if (Dp != null) Dp.SnugTightBolts = SnugTightBolts;
            if (Dp != null) Dp.ShearedEdges = ShearedEdges;
            if (Dp != null) Dp.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (Dp != null) Dp.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (Dp != null) Dp.ContactSurfaceClass = ContactSurfaceClass;
            if (Dp != null) Dp.HasOppositeConnection = HasOppositeConnection;
            Jt.HasOppositeBeam = HasOppositeConnection;
            Jt.CenteredBeamMembers = CenteredBeamMembers;
            Jt.BeamType = BeamType;
            // Names become database objects here. A name the database does not know gives whatever
            // the indexer returns, which HasError reports as code 1 beforehand.
            Jt.BeamSection = mDatabase.Sections[BeamSection];
            Jt.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            Jt.SkewAngle = SkewAngle;
            Jt.SlopeAngle = SlopeAngle;
            Jt.BeamFlangePosition = BeamFlangePosition;
            if (Dp != null) Dp.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
            Jt.HaunchSection = mDatabase.Sections[HaunchSection];
            Jt.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            Jt.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            Jt.HaunchLength = HaunchLength.ToDouble();
            if (Dp != null) Dp.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();
            Jt.LeftBeamType = LeftBeamType;
            Jt.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            Jt.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            Jt.LeftBeamSkewAngle = LeftBeamSkewAngle;
            Jt.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            Jt.LeftBeamConnectorType = LeftBeamConnectorType;
            Jt.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            Jt.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            Jt.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            Jt.LeftHaunchLength = LeftHaunchLength.ToDouble();
            Jt.SupportSection = mDatabase.Sections[SupportSection];
            Jt.SupportMaterial = mDatabase.Materials[SupportMaterial];
            if (Dp != null) Dp.IsColumnEnd = ColumnEnd;
            Jt.IsColumnEnd = ColumnEnd;
            Jt.ColumnEndDistance = ColumnEndDistance.ToDouble();
            Jt.SupportFlangePosition = SupportFlangePosition;
            Jt.Material = mDatabase.Materials[EndplateMaterial];
            Jt.PlateThickness = Tp.ToDouble();
            Jt.BoltsSupport = mDatabase.Bolts[Bolt];
            Jt.IncludeStitchBolts = IncludeStitchBolts;
            Jt.BoltColumns = BoltColumns;
            Jt.SupportSpaH2 = SpaH2.ToDouble();
            Jt.SupportSpaH = SpaH.ToDouble();
            Jt.PlateLeV = LeV.ToDouble();
            Jt.PlateLeH = LeH.ToDouble();
            Jt.PlateHoleType = EndPlateBoltsBoltHT;
            Jt.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            // Both top configurations are handed over together with SeismicProvisions, and the
            // joint receives the pair rather than the single value from TopBoltConfigurationValue.
            Jt.TopBoltConfiguration = TopBoltConfiguration;
            Jt.TopBoltConfigurationSeismic = TopBoltConfigurationSeismic;
            Jt.TopBoltSpaV = TopBoltSpaV.ToDouble();
            Jt.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            Jt.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            Jt.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            Jt.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            Jt.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            Jt.BottomBoltConfiguration = BottomBoltConfiguration;
            Jt.BottomBoltConfigurationSeismic = BottomBoltConfigurationSeismic;
            Jt.BottomBoltSpaV = BottomBoltSpaV.ToDouble();
            Jt.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
            Jt.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            Jt.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            Jt.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            Jt.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            Jt.HaunchFlangeWeldType = HaunchFlangeWeldType;
            Jt.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            Jt.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            // The web shear weld is stored on the joint as the beam web weld. AcquireData reads it
            // back from BeamWebWeld under ID 69.
            Jt.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            Jt.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            Jt.SupportHoleType = ColumnPlateBoltsBoltHT;
            Jt.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            Jt.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
            Jt.BeamStiffenerWeldType = BeamStiffenerWeldType;
            Jt.BeamStiffenerWeld = mDatabase.Welds[BeamStiffenerWeld];
            Jt.BeamStiffenerWeldSize = BeamStiffenerWeldSize.ToDouble();
            Jt.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
            Jt.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
            Jt.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness.ToDouble();
            Jt.ColumnFlangeDoublerMaterial = mDatabase.Materials[ColumnFlangeDoublerMaterial];
            Jt.TransverseStiffenersLocation = TransverseStiffenersLocation;
            Jt.IsStiffenersFullDepth = IsFullDepth;
            Jt.IsStiffenersSloped = IsSloped;
            Jt.StiffenersLength = Ls.ToDouble();
            Jt.StiffenersWidth = Bs.ToDouble();
            Jt.StiffenersCornerClipLength = CcLength.ToDouble();
            Jt.StiffenersCornerClipWidth = CcWidth.ToDouble();
            Jt.StiffenersTp = Ts.ToDouble();
            Jt.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            Jt.StiffenerWeldType = StiffenerWeldType;
            Jt.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            Jt.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            Jt.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            Jt.DoublerLocation = DoublerLocation;
            Jt.DoublersFlush = DoublersFlush;
            Jt.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            Jt.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            Jt.WebStiffenerTp = WebStiffenerTp.ToDouble();
            Jt.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            Jt.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            Jt.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            Jt.WebStiffenerWeldType = WebStiffenerWeldType;
            Jt.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            Jt.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();

            // IMPORTANT: Set all the data that cannot be selected in this connection
            Jt.SupportPositionType = JointType.BeamToColumnFlange;
            // These joint options are fixed for this connection and have no matching input
            // property. They are reapplied on every call, overriding whatever the joint held
            // before.
            Jt.PlateBehaviour = SteelFrameConnectionElements.MEPConnectionDesignType.FreeStanding;
            Jt.IncludeMiniHaunch = false;
            Jt.WebStiffenerWebWeldType = WeldTypeDraw.Groove;
            Jt.UseDoublerPlateExtendedLength = true;
            Jt.ConsiderDoublerTopBottomWelds = false;

            // Recalculation runs only after every input and fixed option is set. Moving any
            // assignment below this call would leave the joint computed from stale data.
            Jt.UpdateData();

        }

        /// <summary>
        /// Reads values the joint may have changed back into the inputs. Only IDs active at the
        /// moment of each test are taken. IDs 2 to 10, 18, 23 and 36 are never read back, so
        /// design-parameter inputs and ColumnEnd stay as the user set them.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // The cast has no null check, so Joint must be a BoltedEndPlateJoint or the first read
            // throws.
            var Jt = Joint as BoltedEndPlateJoint;
            if (IsActive(11)) CenteredBeamMembers = Jt.CenteredBeamMembers;
            // Order matters here because IsActive reads current properties. BeamType is updated at
            // ID 12 before IDs 15 and 19 to 22 are tested, so a joint that switched the beam to
            // Haunched has its haunch values read in the same pass.
            if (IsActive(12)) BeamType = Jt.BeamType;
            // A null section on the joint leaves the stored name unchanged rather than clearing
            // it. Each name-based input below follows the same rule.
            if (IsActive(13)) if (Jt.BeamSection != null) BeamSection = Jt.BeamSection.Name;
            if (IsActive(14)) if (Jt.BeamMaterial != null) BeamPlateMaterial = Jt.BeamMaterial.Name;
            if (IsActive(15)) SkewAngle = Jt.SkewAngle;
            if (IsActive(16)) SlopeAngle = Jt.SlopeAngle;
            // Never runs, since IsActive(17) is always false, so BeamFlangePosition keeps its
            // stored value.
            if (IsActive(17)) BeamFlangePosition = Jt.BeamFlangePosition;
            if (IsActive(19)) if (Jt.HaunchSection != null) HaunchSection = Jt.HaunchSection.Name;
            // Quantity.FromSample turns the joint's plain number back into a Quantity, using the
            // current property as the sample argument.
            if (IsActive(20)) HaunchInitialDepth = Quantity.FromSample(Jt.HaunchInitialDepth, HaunchInitialDepth);
            if (IsActive(21)) HaunchFinalDepth = Quantity.FromSample(Jt.HaunchFinalDepth, HaunchFinalDepth);
            if (IsActive(22)) HaunchLength = Quantity.FromSample(Jt.HaunchLength, HaunchLength);
            if (IsActive(24)) LeftBeamType = Jt.LeftBeamType;
            if (IsActive(25)) if (Jt.LeftBeamSection != null) LeftBeamSection = Jt.LeftBeamSection.Name;
            if (IsActive(26)) if (Jt.LeftBeamMaterial != null) LeftBeamMaterial = Jt.LeftBeamMaterial.Name;
            if (IsActive(27)) LeftBeamSkewAngle = Jt.LeftBeamSkewAngle;
            if (IsActive(28)) LeftBeamSlopeAngle = Jt.LeftBeamSlopeAngle;
            if (IsActive(29)) LeftBeamConnectorType = Jt.LeftBeamConnectorType;
            if (IsActive(30)) if (Jt.LeftHaunchSection != null) LeftHaunchSection = Jt.LeftHaunchSection.Name;
            if (IsActive(31)) LeftHaunchInitialDepth = Quantity.FromSample(Jt.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            if (IsActive(32)) LeftHaunchFinalDepth = Quantity.FromSample(Jt.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            if (IsActive(33)) LeftHaunchLength = Quantity.FromSample(Jt.LeftHaunchLength, LeftHaunchLength);
            if (IsActive(34)) if (Jt.SupportSection != null) SupportSection = Jt.SupportSection.Name;
            if (IsActive(35)) if (Jt.SupportMaterial != null) SupportMaterial = Jt.SupportMaterial.Name;
            if (IsActive(37)) ColumnEndDistance = Quantity.FromSample(Jt.ColumnEndDistance, ColumnEndDistance);
            if (IsActive(38)) SupportFlangePosition = Jt.SupportFlangePosition;
            if (IsActive(39)) if (Jt.Material != null) EndplateMaterial = Jt.Material.Name;
            if (IsActive(40)) Tp = Quantity.FromSample(Jt.PlateThickness, Tp);
            if (IsActive(41)) if (Jt.BoltsSupport != null) Bolt = Jt.BoltsSupport.Name;
            if (IsActive(42)) IncludeStitchBolts = Jt.IncludeStitchBolts;
            if (IsActive(43)) BoltColumns = Jt.BoltColumns;
            if (IsActive(44)) SpaH2 = Quantity.FromSample(Jt.SupportSpaH2, SpaH2);
            if (IsActive(45)) SpaH = Quantity.FromSample(Jt.SupportSpaH, SpaH);
            if (IsActive(46)) LeV = Quantity.FromSample(Jt.PlateLeV, LeV);
            if (IsActive(47)) LeH = Quantity.FromSample(Jt.PlateLeH, LeH);
            if (IsActive(48)) EndPlateBoltsBoltHT = Jt.PlateHoleType;
            if (IsActive(49)) EndPlateBoltsBoltVertSlot = Jt.PlateVertSlot;

            // The configurations are read before IDs 52 to 54 are tested. A change of
            // configuration by the joint therefore decides whether the spacing and flange
            // distances are read back.
            if (IsActive(50)) TopBoltConfiguration = Jt.TopBoltConfiguration;
            if (IsActive(51)) TopBoltConfigurationSeismic = Jt.TopBoltConfigurationSeismic;
            if (IsActive(52)) TopBoltSpaV = Quantity.FromSample(Jt.TopBoltSpaV, TopBoltSpaV);
            if (IsActive(53)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Jt.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            if (IsActive(54)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Jt.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(55)) BeamTopFlangeWeldType = Jt.BeamTopFlangeWeldType;
            if (IsActive(56)) if (Jt.BeamTopFlangeWeld != null) BeamTopFlangeWeld = Jt.BeamTopFlangeWeld.Name;
            if (IsActive(57)) BeamTopFlangeWeldSize = Quantity.FromSample(Jt.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);

            if (IsActive(58)) BottomBoltConfiguration = Jt.BottomBoltConfiguration;
            if (IsActive(59)) BottomBoltConfigurationSeismic = Jt.BottomBoltConfigurationSeismic;
            if (IsActive(60)) BottomBoltSpaV = Quantity.FromSample(Jt.BottomBoltSpaV, BottomBoltSpaV);
            if (IsActive(61)) OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(Jt.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
            if (IsActive(62)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Jt.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            if (IsActive(63)) BeamBottomFlangeWeldType = Jt.BeamBottomFlangeWeldType;
            if (IsActive(64)) if (Jt.BeamBottomFlangeWeld != null) BeamBottomFlangeWeld = Jt.BeamBottomFlangeWeld.Name;
            if (IsActive(65)) BeamBottomFlangeWeldSize = Quantity.FromSample(Jt.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
            if (IsActive(66)) HaunchFlangeWeldType = Jt.HaunchFlangeWeldType;
            if (IsActive(67)) if (Jt.HaunchFlangeWeld != null) HaunchFlangeWeld = Jt.HaunchFlangeWeld.Name;
            if (IsActive(68)) HaunchFlangeWeldSize = Quantity.FromSample(Jt.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
            if (IsActive(69)) if (Jt.BeamWebWeld != null) WebShearWeld = Jt.BeamWebWeld.Name;
            if (IsActive(70)) WebShearWeldSize = Quantity.FromSample(Jt.BeamWebWeldSize, WebShearWeldSize);
            if (IsActive(71)) ColumnPlateBoltsBoltHT = Jt.SupportHoleType;
            if (IsActive(72)) ColumnPlateBoltsBoltVertSlot = Jt.SupportVertSlot;
            if (IsActive(73)) ThicknessOfStiffener = Quantity.FromSample(Jt.ThicknessOfStiffener, ThicknessOfStiffener);
            if (IsActive(74)) BeamStiffenerWeldType = Jt.BeamStiffenerWeldType;
            if (IsActive(75)) if (Jt.BeamStiffenerWeld != null) BeamStiffenerWeld = Jt.BeamStiffenerWeld.Name;
            if (IsActive(76)) BeamStiffenerWeldSize = Quantity.FromSample(Jt.BeamStiffenerWeldSize, BeamStiffenerWeldSize);
            if (IsActive(77)) if (Jt.BeamStiffenerMaterial != null) BeamStiffenerMaterial = Jt.BeamStiffenerMaterial.Name;

            // The doubler location is read before IDs 79 and 80 are tested. A joint that removed
            // the doubler (None) leaves the old thickness and material untouched.
            if (IsActive(78)) ColumnFlangeDoublerLocation = Jt.ColumnFlangeDoublerLocation;
            if (IsActive(79)) ColumnFlangeDoublerThickness = Quantity.FromSample(Jt.ColumnFlangeDoublerThickness, ColumnFlangeDoublerThickness);
            if (IsActive(80)) if (Jt.ColumnFlangeDoublerMaterial != null) ColumnFlangeDoublerMaterial = Jt.ColumnFlangeDoublerMaterial.Name;
            // TransverseStiffenersLocation and IsFullDepth are read before IDs 83 and 84 are
            // tested, so the length Ls is taken only if the stiffeners are still partial depth
            // after the update.
            if (IsActive(81)) TransverseStiffenersLocation = Jt.TransverseStiffenersLocation;
            if (IsActive(82)) IsFullDepth = Jt.IsStiffenersFullDepth;
            if (IsActive(83)) IsSloped = Jt.IsStiffenersSloped;
            if (IsActive(84)) Ls = Quantity.FromSample(Jt.StiffenersLength, Ls);
            if (IsActive(85)) Bs = Quantity.FromSample(Jt.StiffenersWidth, Bs);
            if (IsActive(86)) CcLength = Quantity.FromSample(Jt.StiffenersCornerClipLength, CcLength);
            if (IsActive(87)) CcWidth = Quantity.FromSample(Jt.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(88)) Ts = Quantity.FromSample(Jt.StiffenersTp, Ts);
            if (IsActive(89)) if (Jt.StiffenersMaterial != null) StiffenersMaterial = Jt.StiffenersMaterial.Name;
            if (IsActive(90)) StiffenerWeldType = Jt.StiffenerWeldType;
            if (IsActive(91)) if (Jt.StiffenersWeld != null) StiffenersWeld = Jt.StiffenersWeld.Name;
            if (IsActive(92)) StiffenersWeldSize = Quantity.FromSample(Jt.StiffenersWeldSize, StiffenersWeldSize);
            // The panel zone stiffener type is read first. Doubler inputs (IDs 94 to 96) and
            // diagonal inputs (97, 99 and 100) are then read according to the type the joint ended
            // with.
            if (IsActive(93)) WebPanelZoneStiffenersType = Jt.WebPanelZoneStiffenersType;
            if (IsActive(94)) DoublerLocation = Jt.DoublerLocation;
            if (IsActive(95)) DoublersFlush = Jt.DoublersFlush;
            if (IsActive(96)) DoublersExtensionLength = Quantity.FromSample(Jt.DoublersExtensionLength, DoublersExtensionLength);
            if (IsActive(97)) WebStiffenerWidth = Quantity.FromSample(Jt.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(98)) WebStiffenerTp = Quantity.FromSample(Jt.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(99)) WebStiffenerCcLength = Quantity.FromSample(Jt.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(100)) WebStiffenerCcWidth = Quantity.FromSample(Jt.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(101)) if (Jt.WebStiffenerMaterial != null) WebStiffenerMaterial = Jt.WebStiffenerMaterial.Name;
            if (IsActive(102)) WebStiffenerWeldType = Jt.WebStiffenerWeldType;
            if (IsActive(103)) if (Jt.WebStiffenerWeld != null) WebStiffenerWeld = Jt.WebStiffenerWeld.Name;
            if (IsActive(104)) WebStiffenerWeldSize = Quantity.FromSample(Jt.WebStiffenerWeldSize, WebStiffenerWeldSize);
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which runs the base reset itself. Calling
        /// base.ResetToDefaults here as well would repeat that step.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes every input under a fixed key. Load must use the same keys, so renaming a key
        /// stops older saved data from loading that value. Inactive inputs are saved too.
        /// </summary>
        public override void Save(IData Data)
        {
            // Base data is written first and the Loads spreadsheet under the key "Loads" next, the
            // same order Load reads them.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("FrameStability", FrameStability);
            Data.Write("SeismicProvisions", SeismicProvisions);
            // Enums are stored as their integer values. Reordering or renumbering an enum
            // therefore changes what older saved data means when it is read back.
            Data.Write("SeismicLoadResistingSystem", (int) SeismicLoadResistingSystem);
            Data.Write("SnugTightBolts", SnugTightBolts);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ContactSurfaceClass", (int) ContactSurfaceClass);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamType", (int) BeamType);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("BeamFlangePosition", (int) BeamFlangePosition);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, so they are
            // read back with QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "LengthBetweenSupports", LengthBetweenSupports);
            Data.Write("HaunchSection", HaunchSection);
            QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
            QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
            Data.Write("LeftBeamType", (int) LeftBeamType);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            Data.Write("LeftBeamConnectorType", (int) LeftBeamConnectorType);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            QuantityRepositoryTools.Write(Data, "ColumnEndDistance", ColumnEndDistance);
            Data.Write("SupportFlangePosition", (int) SupportFlangePosition);
            Data.Write("EndplateMaterial", EndplateMaterial);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("Bolt", Bolt);
            Data.Write("IncludeStitchBolts", IncludeStitchBolts);
            Data.Write("BoltColumns", BoltColumns);
            QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "LeV", LeV);
            QuantityRepositoryTools.Write(Data, "LeH", LeH);
            Data.Write("EndPlateBoltsBoltHT", (int) EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int) EndPlateBoltsBoltVertSlot);
            // Both ordinary and seismic configurations are saved, so a reload restores whichever
            // one SeismicProvisions later selects.
            Data.Write("TopBoltConfiguration", (int) TopBoltConfiguration);
            Data.Write("TopBoltConfigurationSeismic", (int) TopBoltConfigurationSeismic);
            QuantityRepositoryTools.Write(Data, "TopBoltSpaV", TopBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            Data.Write("BeamTopFlangeWeldType", (int) BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);

            Data.Write("BottomBoltConfiguration", (int)BottomBoltConfiguration);
            Data.Write("BottomBoltConfigurationSeismic", (int)BottomBoltConfigurationSeismic);
            QuantityRepositoryTools.Write(Data, "BottomBoltSpaV", BottomBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);

            Data.Write("HaunchFlangeWeldType", (int) HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
            Data.Write("ColumnPlateBoltsBoltHT", (int) ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (int) ColumnPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
            Data.Write("BeamStiffenerWeldType", (int) BeamStiffenerWeldType);
            Data.Write("BeamStiffenerWeld", BeamStiffenerWeld);
            QuantityRepositoryTools.Write(Data, "BeamStiffenerWeldSize", BeamStiffenerWeldSize);
            Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
            Data.Write("ColumnFlangeDoublerLocation", (int) ColumnFlangeDoublerLocation);
            QuantityRepositoryTools.Write(Data, "ColumnFlangeDoublerThickness", ColumnFlangeDoublerThickness);
            Data.Write("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
            Data.Write("TransverseStiffenersLocation", (int) TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            QuantityRepositoryTools.Write(Data, "Ls", Ls);
            QuantityRepositoryTools.Write(Data, "Bs", Bs);
            QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
            QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int) StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int) WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int) DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int) WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }


        /// <summary>
        /// Reads the inputs back under the keys Save uses. It does not reset to defaults first, so
        /// each property's current value is what gets passed to Read as its fallback.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data and the Loads spreadsheet are read before the scalar inputs, mirroring
            // Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");

            // The current value is passed as the default argument of each Read. Calling
            // ResetToDefaults before Load makes those defaults the constructor values.
            FrameStability = Data.Read("FrameStability", FrameStability);
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            // Enums are read as integers with the current value, cast to int, as the default, and
            // then cast back to the enum type. The cast does not check that the stored integer
            // names a defined member.
            SeismicLoadResistingSystem = (MomentFrameType) Data.Read("SeismicLoadResistingSystem",
                (int) SeismicLoadResistingSystem);
            SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass) Data.Read("ContactSurfaceClass", (int) ContactSurfaceClass);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamType = (MemberSectionType) Data.Read("BeamType", (int) BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            BeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("BeamFlangePosition", (int) BeamFlangePosition);
            LengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LengthBetweenSupports", LengthBetweenSupports);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
            GravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear",
                GravityPlasticHingeShear);
            LeftBeamType = (MemberSectionType) Data.Read("LeftBeamType", (int) LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes) Data.Read("LeftBeamConnectorType", (int) LeftBeamConnectorType);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ColumnEndDistance = QuantityRepositoryTools.Read(Data, "ColumnEndDistance", ColumnEndDistance);
            SupportFlangePosition = (BuiltUpIFlangePosition) Data.Read("SupportFlangePosition",
                (int) SupportFlangePosition);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            Bolt = Data.Read("Bolt", Bolt);
            IncludeStitchBolts = Data.Read("IncludeStitchBolts", IncludeStitchBolts);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            LeV = QuantityRepositoryTools.Read(Data, "LeV", LeV);
            LeH = QuantityRepositoryTools.Read(Data, "LeH", LeH);
            EndPlateBoltsBoltHT = (HoleTypes) Data.Read("EndPlateBoltsBoltHT", (int) EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("EndPlateBoltsBoltVertSlot",
                (int) EndPlateBoltsBoltVertSlot);
            TopBoltConfiguration =
                (BEPBoltConfiguration)Data.Read("TopBoltConfiguration", (int)TopBoltConfiguration);
            TopBoltConfigurationSeismic =
                (BEPBoltConfiguration)
                    Data.Read("TopBoltConfigurationSeismic", (int) TopBoltConfigurationSeismic);
            TopBoltSpaV = QuantityRepositoryTools.Read(Data, "TopBoltSpaV", TopBoltSpaV);
            OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data,
                "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data,
                "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            BeamTopFlangeWeldType = (WeldTypeDraw) Data.Read("BeamTopFlangeWeldType",
                (int) BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize",
                BeamTopFlangeWeldSize);

            BottomBoltConfiguration =
                (BEPBoltConfiguration)Data.Read("BottomBoltConfiguration", (int)BottomBoltConfiguration);
            BottomBoltConfigurationSeismic =
                (BEPBoltConfiguration)
                    Data.Read("BottomBoltConfigurationSeismic", (int)BottomBoltConfigurationSeismic);
            BottomBoltSpaV = QuantityRepositoryTools.Read(Data, "BottomBoltSpaV", BottomBoltSpaV);
            OuterBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data,
                "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data,
                "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType",
                (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize",
                BeamBottomFlangeWeldSize);


            HaunchFlangeWeldType = (WeldTypeDraw) Data.Read("HaunchFlangeWeldType", (int) HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
            ColumnPlateBoltsBoltHT = (HoleTypes) Data.Read("ColumnPlateBoltsBoltHT", (int) ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("ColumnPlateBoltsBoltVertSlot",
                (int) ColumnPlateBoltsBoltVertSlot);
            ThicknessOfStiffener = QuantityRepositoryTools.Read(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
            BeamStiffenerWeldType = (WeldTypeDraw) Data.Read("BeamStiffenerWeldType",
                (int) BeamStiffenerWeldType);
            BeamStiffenerWeld = Data.Read("BeamStiffenerWeld", BeamStiffenerWeld);
            BeamStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "BeamStiffenerWeldSize",
                BeamStiffenerWeldSize);
            BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
            ColumnFlangeDoublerLocation = (ColumnFlangeDoublerLocation) Data.Read("ColumnFlangeDoublerLocation",
                (int) ColumnFlangeDoublerLocation);
            ColumnFlangeDoublerThickness = QuantityRepositoryTools.Read(Data, "ColumnFlangeDoublerThickness",
                ColumnFlangeDoublerThickness);
            ColumnFlangeDoublerMaterial = Data.Read("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
            TransverseStiffenersLocation = (TransverseStiffenerLocation) Data.Read("TransverseStiffenersLocation",
                (int) TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw) Data.Read("StiffenerWeldType", (int) StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType) Data.Read("WebPanelZoneStiffenersType",
                (int) WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation) Data.Read("DoublerLocation", (int) DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength",
                DoublersExtensionLength);
            WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw) Data.Read("WebStiffenerWeldType", (int) WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }


        /// <summary>
        /// Returns the current value of one editable input for external editing. Only Location 0 is
        /// handled. VariableName here is an outer code mapped to this class's ID, so the case label
        /// and the ID passed to EditionVariableData differ. An inactive input gives
        /// CreateAsInvalid, and any unlisted code or location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // For example, outer code 15 maps to ID 13. With a Default or haunched beam it
                    // returns BeamSection as text, and it becomes invalid only when IsActive(13)
                    // is false.
                    case 15:
                        return
                            IsActive(13)
                                ? new EditionVariableData(13, BeamSection)
                                : EditionVariableData.CreateAsInvalid();
                    case 16:
                        return
                            IsActive(14)
                                ? new EditionVariableData(14, BeamPlateMaterial)
                                : EditionVariableData.CreateAsInvalid();
                    case 12:
                        return
                            IsActive(15)
                                ? new EditionVariableData(15, SkewAngle.ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 13:
                        return
                            IsActive(16)
                                ? new EditionVariableData(16, SlopeAngle.ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 105:
                        return
                            IsActive(19)
                                ? new EditionVariableData(19, HaunchSection)
                                : EditionVariableData.CreateAsInvalid();
                    case 101:
                        // Quantities are converted with ToUnitSystem before ToSmartString, so the
                        // text is in the current unit system rather than the unit the value was
                        // stored in.
                        return
                            IsActive(20)
                                ? new EditionVariableData(20, HaunchInitialDepth.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 104:
                        return
                            IsActive(22)
                                ? new EditionVariableData(22, HaunchLength.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 35:
                        return
                            IsActive(34)
                                ? new EditionVariableData(34, SupportSection)
                                : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return
                            IsActive(35)
                                ? new EditionVariableData(35, SupportMaterial)
                                : EditionVariableData.CreateAsInvalid();
                    // Code 54 serves two inputs. The end plate material (ID 39) takes priority
                    // when active, the beam stiffener material (ID 77) is used otherwise, and the
                    // result is invalid when neither is active.
                    case 54:
                        if (IsActive(39))
                            return new EditionVariableData(39, EndplateMaterial);
                        if (IsActive(77))
                            return new EditionVariableData(77, BeamStiffenerMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case 50:
                        return
                            IsActive(40)
                                ? new EditionVariableData(40, Tp.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return
                            IsActive(41)
                                ? new EditionVariableData(41, Bolt)
                                : EditionVariableData.CreateAsInvalid();
                    case 231:
                        return
                            IsActive(44)
                                ? new EditionVariableData(44, SpaH2.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 26:
                        return
                            IsActive(45)
                                ? new EditionVariableData(45, SpaH.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    // Enum inputs are returned as their LanguageReport description rather than the
                    // enum name.
                    case 33:
                        return
                            IsActive(48)
                                ? new EditionVariableData(48, LanguageReport.Description(EndPlateBoltsBoltHT))
                                : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return
                            IsActive(49)
                                ? new EditionVariableData(49, LanguageReport.Description(EndPlateBoltsBoltVertSlot))
                                : EditionVariableData.CreateAsInvalid();
                    case 91:
                        return
                            IsActive(52)
                                ? new EditionVariableData(52, TopBoltSpaV.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 87:
                        return
                            IsActive(53)
                                ? new EditionVariableData(53, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 88:
                        return
                            IsActive(54)
                                ? new EditionVariableData(54, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 41:
                        return
                            IsActive(57)
                                ? new EditionVariableData(57, BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 94:
                        return
                            IsActive(60)
                                ? new EditionVariableData(60, BottomBoltSpaV.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 90:
                        return
                            IsActive(61)
                                ? new EditionVariableData(61, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 89:
                        return
                            IsActive(62)
                                ? new EditionVariableData(62, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 42:
                        return
                            IsActive(65)
                                ? new EditionVariableData(65, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 102:
                        return
                            IsActive(68)
                                ? new EditionVariableData(68, HaunchFlangeWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 43:
                        return
                            IsActive(70)
                                ? new EditionVariableData(70, WebShearWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 31:
                        return
                            IsActive(71)
                                ? new EditionVariableData(71, LanguageReport.Description(ColumnPlateBoltsBoltHT))
                                : EditionVariableData.CreateAsInvalid();
                    case 32:
                        return
                            IsActive(72)
                                ? new EditionVariableData(72, LanguageReport.Description(ColumnPlateBoltsBoltVertSlot))
                                : EditionVariableData.CreateAsInvalid();
                    case 602:
                        return
                            IsActive(76)
                                ? new EditionVariableData(76, BeamStiffenerWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 67:
                        return
                            IsActive(84)
                                ? new EditionVariableData(84, Ls.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 68:
                        return
                            IsActive(85)
                                ? new EditionVariableData(85, Bs.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 69:
                        return
                            IsActive(86)
                                ? new EditionVariableData(86, CcLength.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 66:
                        return
                            IsActive(88)
                                ? new EditionVariableData(88, Ts.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 70:
                        return
                            IsActive(92)
                                ? new EditionVariableData(92, StiffenersWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 72:
                        return
                            IsActive(96)
                                ? new EditionVariableData(96, DoublersExtensionLength.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 71:
                        return
                            IsActive(98)
                                ? new EditionVariableData(98, WebStiffenerTp.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    case 73:
                        return
                            IsActive(104)
                                ? new EditionVariableData(104, WebStiffenerWeldSize.ToUnitSystem().ToSmartString())
                                : EditionVariableData.CreateAsInvalid();
                    // Outer codes not listed above, including codes for inputs that do exist here
                    // such as the left-beam values, throw rather than return an invalid entry.
                    default:
                        throw new ArgumentException();
                }
            }
            // Any location other than 0 throws.
            throw new ArgumentException();
        }


        /// <summary>
        /// Fills the inputs from an analysis model joint. Both casts lack null checks, and Dp is
        /// dereferenced at once, so ModelDesignParameters must be an
        /// IModelJointDesignSupportBeamCSA. The beam, opposite beam and column are each optional: a
        /// missing member leaves its inputs unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters,IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange Jt = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamCSA Dp = ModelDesignParameters as IModelJointDesignSupportBeamCSA;    

            // SeismicProvisions and SeismicLoadResistingSystem come only from the design
            // parameters. The other design-parameter inputs, such as SnugTightBolts or
            // ContactSurfaceClass, are not set here.
            SeismicProvisions = Dp.ConsiderSeismicProvisions;
            SeismicLoadResistingSystem = Dp.MomentFrameType;

            // HasOppositeConnection is copied from the joint even when OppositeBeam is null. The
            // left-beam inputs are then active but keep their previous values.
            HasOppositeConnection = Jt.HasOppositeConnection;
            // Each beam value is guarded separately. A null Beam leaves BeamType, section,
            // material, angles, flange position and span untouched.
            if (Jt.Beam!=null)BeamType = Jt.Beam.MemberType;
            if (Jt.Beam != null) BeamSection = Jt.Beam.Section;
            if (Jt.Beam != null) BeamPlateMaterial = Jt.Beam.Material;
            if (Jt.Beam != null) SkewAngle = Jt.Beam.SkewAngle;
            if (Jt.Beam != null) SlopeAngle = Jt.Beam.SlopeAngle;
            if (Jt.Beam != null) BeamFlangePosition = Jt.Beam.FlangePosition;
            // The member length becomes the span between supports, using the current
            // LengthBetweenSupports as the sample for FromSample.
            if (Jt.Beam != null) LengthBetweenSupports = Quantity.FromSample(Jt.Beam.Length,LengthBetweenSupports);
            // Haunch values are taken only when the beam carries haunch parameters. A Default beam
            // in the model leaves the previous haunch inputs in place.
            if (Jt.Beam != null)  if (Jt.Beam.HaunchMemberParameters != null)HaunchSection = Jt.Beam.HaunchMemberParameters.HaunchSection;            
            if (Jt.Beam != null && Jt.Beam.HaunchMemberParameters != null) HaunchInitialDepth = Quantity.FromSample(Jt.Beam.HaunchMemberParameters.InitialDepth,HaunchInitialDepth);
            if (Jt.Beam != null && Jt.Beam.HaunchMemberParameters != null) HaunchFinalDepth = Quantity.FromSample(Jt.Beam.HaunchMemberParameters.FinalDepth,HaunchFinalDepth);
            if (Jt.Beam != null && Jt.Beam.HaunchMemberParameters != null) HaunchLength = Quantity.FromSample(Jt.Beam.HaunchMemberParameters.Length,HaunchLength);
            // The shear between plastic hinges comes from the design parameters without a guard
            // and is set whatever the beam type.
            GravityPlasticHingeShear = Quantity.FromSample(Dp.ShearBetweenPlasticHingesAtBeam,GravityPlasticHingeShear);
            // LeftBeam connector type could not be assigned
            if (Jt.OppositeBeam!=null) LeftBeamType = Jt.OppositeBeam.MemberType;
            if (Jt.OppositeBeam != null) LeftBeamSection = Jt.OppositeBeam.Section;
            if (Jt.OppositeBeam != null) LeftBeamMaterial = Jt.OppositeBeam.Material;
            if (Jt.OppositeBeam != null) LeftBeamSkewAngle = Jt.OppositeBeam.SkewAngle;
            if (Jt.OppositeBeam != null) LeftBeamSlopeAngle = Jt.OppositeBeam.SlopeAngle;
            if (Jt.OppositeBeam != null && Jt.OppositeBeam.HaunchMemberParameters!=null) LeftHaunchSection = Jt.OppositeBeam.HaunchMemberParameters.HaunchSection;
            if (Jt.OppositeBeam != null && Jt.OppositeBeam.HaunchMemberParameters != null) LeftHaunchInitialDepth = Quantity.FromSample(Jt.OppositeBeam.HaunchMemberParameters.InitialDepth,LeftHaunchInitialDepth);
            if (Jt.OppositeBeam != null && Jt.OppositeBeam.HaunchMemberParameters != null) LeftHaunchFinalDepth = Quantity.FromSample(Jt.OppositeBeam.HaunchMemberParameters.FinalDepth,LeftHaunchFinalDepth);
            if (Jt.OppositeBeam != null && Jt.OppositeBeam.HaunchMemberParameters != null) LeftHaunchLength = Quantity.FromSample(Jt.OppositeBeam.HaunchMemberParameters.Length,LeftHaunchLength);
            // Column values are taken only when the joint has a column. A null column keeps the
            // previous support section, material, column-end flag and flange position.
            if (Jt.Column != null) SupportSection = Jt.Column.Section;
            if (Jt.Column != null) SupportMaterial = Jt.Column.Material;
            // The column's IsTop flag becomes ColumnEnd, which in turn makes ColumnEndDistance (ID
            // 37) active. The distance itself is not read from the model.
            if (Jt.Column != null) ColumnEnd = Jt.Column.IsTop;
            if (Jt.Column != null) SupportFlangePosition = Jt.Column.FlangePosition;
        }

        /// <summary>
        /// The visibility methods from here to CSABEPHaunched4Col_Visible pair a bolt
        /// configuration, tested on either side through the effective values, with two or four bolt
        /// columns. Several can be true at once: a top of Two with a bottom of Four and BoltColumns
        /// 2 makes both CSABEPUnstiffened2Flush_Visible and CSABEPUnstiffened4Flush_Visible true.
        /// </summary>
        public bool CSABEPUnstiffened2Flush_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Two ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Two) && BoltColumns == 2;
        }
        public bool CSABEPUnstiffened4Flush_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Four ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Four) && BoltColumns == 2;
        }
        public bool CSABEPUnstiffened4Extended_Visible()
        {
            // Returns true for the Six configuration with two bolt columns, which is the state a
            // fresh connection starts in.
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Six ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Six) && BoltColumns == 2;
        }
        public bool CSABEPStiffened4Extended_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix) && BoltColumns == 2;
        }
        public bool CSABEPUnstiffened6Extended_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Eight ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Eight) && BoltColumns == 2;
        }
        public bool CSABEPUnstiffened8Extended_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.SeismicEight ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicEight) && BoltColumns == 2;
        }
        public bool CSABEPStiffened8Extended_Visible()
        {
            // StiffenedEight is split by SeismicProvisions. Without seismic provisions this method
            // can be true, and CSABEPStiffened8ExtendedSeismic_Visible is false; with them the
            // roles swap, so at most one of the pair is true.
            if (!SeismicProvisions) return (TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight ||
                                     BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight) && BoltColumns == 2;
            return false;
        }
        public bool CSABEPStiffened8ExtendedSeismic_Visible()
        {
            if (SeismicProvisions) return (TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight ||
                                     BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight) && BoltColumns == 2;
            return false;
        }
        /// <summary>
        /// The haunched figure depends only on the beam type and the column count, not on any bolt
        /// configuration, so it can be visible together with one of the configuration figures.
        /// </summary>
        public bool CSABEPHaunched_Visible()
        {
            return BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }
        public bool CSABEPUnstiffened2Flush4Col_Visible()
        {
            // The four-column variants repeat the two-column tests with BoltColumns == 4. Any
            // other column count, such as 3, matches neither set.
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Two ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Two) && BoltColumns == 4;
        }
        public bool CSABEPUnstiffened4Flush4Col_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Four ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Four) && BoltColumns == 4;
        }
        public bool CSABEPUnstiffened4Extended4Col_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Six ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Six) && BoltColumns == 4;
        }
        public bool CSABEPStiffened4Extended4Col_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.SeismicSix ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicSix) && BoltColumns == 4;
        }
        public bool CSABEPUnstiffened6Extended4Col_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.Eight ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.Eight) && BoltColumns == 4;
        }
        public bool CSABEPUnstiffened8Extended4Col_Visible()
        {
            return (TopBoltConfigurationValue == BEPBoltConfiguration.SeismicEight ||
                   BottomBoltConfigurationValue == BEPBoltConfiguration.SeismicEight) && BoltColumns == 4;
        }
        public bool CSABEPStiffened8Extended4Col_Visible()
        {
            // Same seismic split as the two-column StiffenedEight pair, for four bolt columns.
            if (!SeismicProvisions) return (TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight ||
                                     BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight) && BoltColumns == 4;
            return false;
        }
        public bool CSABEPStiffened8ExtendedSeismic4Col_Visible()
        {
            if (SeismicProvisions) return (TopBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight ||
                                     BottomBoltConfigurationValue == BEPBoltConfiguration.StiffenedEight) && BoltColumns == 4;
            return false;
        }
        public bool CSABEPHaunched4Col_Visible()
        {
            return BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }

        /// <summary>
        /// Depends only on the location, without the support shape test used by
        /// TransStiffenerDescription_Visible below.
        /// </summary>
        public bool cnxTransverseStiffeners_Visible()
        {
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        
        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
        }
        public bool TransStiffenerLength_Visible()
        {
            // The stiffener length is shown only for an I-shaped support with stiffeners, and not
            // when the panel zone uses doublers.
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None && WebPanelZoneStiffenersType!=WebStiffenerType.Doubler;
        }

        public bool cnxDiagonalStiffener_Visible()
        {
            // Diagonal and doubler visibility test only the panel zone stiffener type. The
            // description variants below also require an I-shaped support.
            return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool cnxDoubler_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        public bool PanelZoneStiffenerDescription_Visible()
        {
            // Returns true only for an I-shaped support with doublers.
            // PanelZoneBSDiagonalStiffenerDescription_Visible is the same test for diagonal
            // stiffeners.
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
        }
        
        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Diagonal;
        }

        public bool PanelZoneStiffenerWidth_Visible()
        {
            // Width and length visibility both follow the doubler type alone, so they are always
            // true or false together.
            return WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
        }
        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
        }
        #endregion
        
        #region IModelManager implementation
        /// <summary>
        /// Accepts a model joint only if its column is neither haunched nor built-up. It reports 22
        /// for a haunched column and 17 for a built-up one; both tests are independent, so each
        /// applies on its own. The cast is used without a null check, so the joint must be a
        /// beam-to-column-flange joint. Errors is always set, and is empty
        /// on success.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The cast result is used without a check, so any other joint type throws when
            // Jt.Column is read.
            IModelJointBeamColumnFlange Jt = ModelJoint as IModelJointBeamColumnFlange;
            object Dp = ModelJoint.DesignParameters;

            List<int> Result = new List<int>();
            if (Jt.Column != null && Jt.Column.MemberType == SteelFrameConnectionElements.MemberSectionType.Haunched) Result.Add(022);
            if (Jt.Column != null && Jt.Column.MemberType == SteelFrameConnectionElements.MemberSectionType.BUILT_UP) Result.Add(017);

            Errors = Result.ToArray();

            // Acceptance is simply an empty error list, so a column that is both haunched and
            // built-up would report both codes.
            return Result.Count == 0;
        }


        #endregion

        #region Variable declarations
        // *************************
        // SPREADSHEETS DECLARATIONS
        // *************************
        /// <summary>
        /// Loads
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }
                // ****************************************************
                // CONNECTION VARIABLES THAT ARE NOT EDITED BY THE USER
                // ****************************************************
                // Analysis
                // Input
        /// <summary>
        ///ANALYSIS INPUT - Is the frame unbraced? If frame stability is to be considered, the stability axial load should be applied and the forces noted.
        /// </summary>
        [Descriptor]
        public bool FrameStability { get; set; }

                //-------
                // CONNECTION VARIABLES THAT ARE EDITED BY THE USER: TABPAGE 0: GENERAL
                //-------
                // Parameters 
                // - Analysis
        /// <summary>
        /// Seismic Provisions - If yes, seismic vlaues of the design moments, forces, and all versions of f'c and Fy must be used from now on. Connection will be tested for gravity loads first and then two-sided forces combined with gravity from seismic load effects.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// Seismic load resisting system - Moment fraes are special (Mr), intermediate (Mi), or ordinary (Mo); braced frames are concentric (Bs) or Eccentric (Bd); platework frames are stiffened (Ws) or Unstiffened (Wd).
        /// </summary>
        [Descriptor]
        public MomentFrameType SeismicLoadResistingSystem { get; set; }

        // - Checking
        // - - Bolts in connection components
        /// <summary>
        /// Are bolts snug tight? Is the connection a slip-critical connection?
        /// </summary>
        [Descriptor]
        public bool SnugTightBolts { get; set; }
        /// <summary>
        /// If bolts are snug tight: Are the edges sheared?
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// If bolts are fully tightened and slip is permitted: Are threads included in the shear plane?
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// If the connection qualifies as slip-critical: Does the shear connection of the beam with respect of the wall prevent rotation in its plane?
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Slip resistance factor - Class A: Unpainted steel or class prepared with hot-dipped galvanized coatings over clean mill scale; B: 3x paint over clean mill scale or hot-dipped galvanized coatings over intentionally roughened stulface; C: Painted stell or unpainted steel with hot spray aluminum or zinc coatings.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }

        /// <summary>
        /// Centered Beam Members (=true) or Beam Flange on line Beam end flange or Intersection Column centerline (=false).  If Intersection Column centerline (=false): Gages measured from beam centerline to column centerline
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        /// <summary>
        /// Set which beam will be connected to the column
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }

        /// <summary>
        ///  Section of the connected member
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        ///  Material of the connected member
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SKEW ANGLE - Horizontal angle between the member and the support axis
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// SLOPE ANGLE - Vertical angle between the member and the support axis
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Connected member flange positioned up or down.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        ///  LENGTH BETWEEN SUPPORTS - Span of the member
        /// </summary>
        [Descriptor]
        public Quantity LengthBetweenSupports { get; set; }
        /// <summary>
        /// Section of the haunch
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }
        /// <summary>
        /// Depth of the haunch at column face
        /// </summary>
        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }
        /// <summary>
        /// Depth of the haunch at the end of the mini-haunch
        /// </summary>
        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }
        /// <summary>
        /// Haunch length (from column face to the end of the mini-haunch)
        /// </summary>
        [Descriptor]
        public Quantity HaunchLength { get; set; }
        /// <summary>
        /// Uniformly distribuited load which governs at the column flange
        /// </summary>
        [Descriptor]
        public Quantity GravityPlasticHingeShear { get; set; }

        /// <summary>
        /// Set which beam will be connected to the column
        /// </summary>
        [Descriptor]
        public MemberSectionType LeftBeamType { get; set; }
        /// <summary>
        ///  Section of the connected member 
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        /// <summary>
        ///  Material of the connected member
        /// </summary>
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        /// <summary>
        /// SKEW ANGLE - Horizontal angle between the member and the support axis
        /// </summary>
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        /// <summary>
        /// SLOPE ANGLE - Vertical angle between the member and the support axis
        /// </summary>
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// LeftBeam Connector Type
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        /// <summary>
        /// Section of the haunch
        /// </summary>
        [Descriptor]
        public string LeftHaunchSection { get; set; }
        /// <summary>
        /// Depth of the haunch at column face
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchInitialDepth { get; set; }
        /// <summary>
        /// Depth of the haunch at the end of the mini-haunch
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchFinalDepth { get; set; }
        /// <summary>
        /// Haunch length (from column face to the end of the mini-haunch)
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchLength { get; set; }

        /// <summary>
        /// Column Section description
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        
        /// <summary>
        /// Column Material Description
        /// </summary>
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// Check if the connection is performed in a column end
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// Column End Distance 
        /// </summary>
        [Descriptor]
        public Quantity ColumnEndDistance { get; set; }
        /// <summary>
        /// Is Top if Bottom Flange of the Column face to the connection.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Endplate Material
        /// </summary>
        [Descriptor]
        public string EndplateMaterial { get; set; }
        /// <summary>
        /// Endplate Thickness
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }
        
        /// <summary>
        /// Bolt Name
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Include the stitch bolts required on a column and/or beam flange 
        /// </summary>
        [Descriptor]
        public bool IncludeStitchBolts { get; set; }
        /// <summary>
        /// Column of bolts in the connection
        /// </summary>
        [Descriptor]
        public int BoltColumns { get; set; }
        /// <summary>
        /// Horizontal spaceing at the column
        /// </summary>
        [Descriptor]
        public Quantity SpaH2 { get; set; }
        /// <summary>
        /// Horizontal spaceing at the connected member
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        /// <summary>
        /// End Plate Bolts LeV - Edge distance in the beam between the flanges of the end plate 
        /// </summary>
        [Descriptor]
        public Quantity LeV { get; set; }
        /// <summary>
        /// End Plate Bolts LeH - Edge distance between the bolts and the outer edge of the end plate, approximately one-half the gage g if hot-spun bolt heads are used. 
        /// </summary>
        [Descriptor]
        public Quantity LeH { get; set; }
        /// <summary>
        /// End Plate Bolt Hole Type - Standard: Standard circular holes; Oversize: Oversized circular for bolt sixe 24mm or 7/8 inch and larger; Short Slotted: 2mm larger than the holes in the direction perpendicular to the loading direction; Long Slotted: Longer than short-slotted in the direction perpendicular to the loading with width of 2.5mm larger than the fasteners;
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// End Plate Bolt Slot Direction - Used when the hole type is oversized or short slotted
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        
        /// <summary>
        /// Bolt configuration of the top bolts when seismic provisions are not considered
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration TopBoltConfiguration { get; set; }
        /// <summary>
        /// Bolt configuration of the top bolts when seismic provisions are considered
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
        /// <summary>
        /// Vertical spaceing at the beam face
        /// </summary>
        [Descriptor]
        public Quantity TopBoltSpaV { get; set; }
        /// <summary>
        /// Distance between the upper bolt and the rigde of the beam flange
        /// </summary>
        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Distance between teh second bolt row in the extension surface and the upper flange of the connected beam (for the Extended4, Extended6, and Extended8)
        /// </summary>
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Weld Type at the top flange of the beam
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        /// <summary>
        /// Beam Top Flange Weld
        /// </summary>
        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }
        /// <summary>
        /// Beam Top Flange Weld Size
        /// </summary>
        [Descriptor]
        public Quantity BeamTopFlangeWeldSize { get; set; }


        /// <summary>
        /// Bolt configuration of the bottom bolts when seismic provisions are not considered
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration BottomBoltConfiguration { get; set; }
        /// <summary>
        /// Bolt configuration of the bottom bolts when seismic provisions are considered
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
        /// <summary>
        /// Vertical spaceing at the beam face
        /// </summary>
        [Descriptor]
        public Quantity BottomBoltSpaV { get; set; }
        /// <summary>
        /// Distance between the upper bolt and the rigde of the beam flange
        /// </summary>
        [Descriptor]
        public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Distance between teh second bolt row in the extension surface and the upper flange of the connected beam (for the Extended2, Extended6, and Extended8)
        /// </summary>
        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Weld Type at the top flange of the beam
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        /// <summary>
        /// Beam Bottom Flange Weld
        /// </summary>
        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }
        /// <summary>
        /// Beam Bottom Flange Weld Size
        /// </summary>
        [Descriptor]
        public Quantity BeamBottomFlangeWeldSize { get; set; }


        /// <summary>
        /// Weld Type at the top flange of the haunch
        /// </summary>
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        /// <summary>
        /// Haunch Flange Weld
        /// </summary>
        [Descriptor]
        public string HaunchFlangeWeld { get; set; }
        /// <summary>
        /// Haunch Flange Weld Size
        /// </summary>
        [Descriptor]
        public Quantity HaunchFlangeWeldSize { get; set; }
        /// <summary>
        /// Beam Web Weld
        /// </summary>
        [Descriptor]
        public string WebShearWeld { get; set; }
        /// <summary>
        /// Beam Web Weld Size
        /// </summary>
        [Descriptor]
        public Quantity WebShearWeldSize { get; set; }
        /// <summary>
        /// Column Hole Bolt type. There is no type "LongSlotted" for connections whose second member is another beam.
        /// </summary>
        [Descriptor]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Column Hole Bolt Vertical Slot
        /// </summary>
        [Descriptor]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Thickness of the Stiffener
        /// </summary>
        [Descriptor]
        public Quantity ThicknessOfStiffener { get; set; }
        /// <summary>
        /// Beam Bevel Type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamStiffenerWeldType { get; set; }
        /// <summary>
        /// Beam Stiffener Weld Type Weld with the Beam
        /// </summary>
        [Descriptor]
        public string BeamStiffenerWeld { get; set; }
        /// <summary>
        /// Beam Stiffener Weld Size Weld with the Beam
        /// </summary>
        [Descriptor]
        public Quantity BeamStiffenerWeldSize { get; set; }
        /// <summary>
        /// Beam Stiffener Material
        /// </summary>
        [Descriptor]
        public string BeamStiffenerMaterial { get; set; }

        /// <summary>
        /// Column Doubler Location
        /// </summary>
        [Descriptor]
        public ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }
        /// <summary>
        /// Column Flange Doubler Thickness
        /// </summary>
        [Descriptor]
        public Quantity ColumnFlangeDoublerThickness { get; set; }
        /// <summary>
        /// Column Flange Doubler Material
        /// </summary>
        [Descriptor]
        public string ColumnFlangeDoublerMaterial { get; set; }
        
        /// <summary>
        /// Stiffener Location
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        /// <summary>
        /// Is Stiffener Full Depth
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }
        /// <summary>
        /// Is Stiffener Sloped
        /// </summary>
        [Descriptor]
        public bool IsSloped { get; set; }
        /// <summary>
        /// Stiffener L plate
        /// </summary>
        [Descriptor]
        public Quantity Ls { get; set; }
        /// <summary>
        /// Stiffener B plate
        /// </summary>
        [Descriptor]
        public Quantity Bs { get; set; }
        /// <summary>
        /// Bevel Length
        /// </summary>
        [Descriptor]
        public Quantity CcLength { get; set; }
        /// <summary>
        /// Bevel Width
        /// </summary>
        [Descriptor]
        public Quantity CcWidth { get; set; }
        /// <summary>
        /// Thickness of the Stiffener
        /// </summary>
        [Descriptor]
        public Quantity Ts { get; set; }
        /// <summary>
        /// Stiffener Material
        /// </summary>
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        /// <summary>
        /// Stiffener Weld Type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        /// <summary>
        /// Stiffener Weld Weld with the Columb
        /// </summary>
        [Descriptor]
        public string StiffenersWeld { get; set; }
        /// <summary>
        /// Stiffener Weld Size Weld with the Columb
        /// </summary>
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// Web Stiffener Type
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        /// <summary>
        /// Doubler Location
        /// </summary>
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        /// <summary>
        /// The Doublers are inside the half flange dimension
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }
        /// <summary>
        /// Doubler Extension Length
        /// </summary>
        [Descriptor]
        public Quantity DoublersExtensionLength { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Width
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Thickness
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }
        /// <summary>
        /// Panel Zone Stiffener clip length
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }
        /// <summary>
        /// Panel Zone Stiffener clip width
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Material
        /// </summary>
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Weld Type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Weld Name
        /// </summary>
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        /// <summary>
        /// Panel Zone Stiffener Weld Size
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }
        #endregion
    }
}
