/*
 * Holds all inputs of a bolted moment end plate that joins a beam to a column flange, with an
 * optional opposite beam, haunches and stiffeners, and moves those inputs between the framework,
 * the design joint, storage and the model. The constructor fills defaults from the connection
 * database and creates the Loads table. IsActive decides, per numbered input, whether that input
 * applies to the current values; EqualData, AcquireData and ObtainEditionVariableData consult it,
 * while CopyDataTo, AssingData, Save and Load ignore it. AssingData resolves stored names through
 * the database and hands doubles to a BoltedEndPlateJoint, and AcquireData reads them back.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using ISConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Moment end plate of a beam on a column flange. ID 1 is the load table, 2-10 the design
    /// parameters and 11-104 the geometry, as the input report reads them.
    /// </summary>
    [Connection("Bentley.IS.MEPlateBCF", "MEP", "MEPlateBCFIS.html", "")]
    [ISConnection("Combined", "BeamToColumnFlange", "Moment bolted plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(BoltedEndPlateJoint), typeof(DesignParametersIS))]
    public class MEPlateBCF : SteelConnection, IConnection
    {
        /// <summary>
        /// Kept for resolving names. AssignDefaultVariablesValue reads default section, material,
        /// weld and bolt names from it, and AssingData turns each stored name back into a section,
        /// material, weld or bolt object through its indexers. It is the same object that is passed
        /// to the base constructor.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Builds a connection in its default state: it stores the database, gives each input its
        /// default value, then creates an empty Loads table named "Loads".
        /// </summary>
        public MEPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, because that method reads
            // mDatabase.Sections, Materials, Welds and Bolts. If the two calls were swapped, the
            // field would still be null and the first default lookup would throw.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // The table is created only here and its setter is private, so CopySpreadsheetsTo and
            // Load fill this same instance rather than replacing it.
            Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Copies the rows of this connection's Loads into the target's own Loads object through
        /// CopyDataTo, leaving the target's reference unchanged. CopyDataTo calls it last, after
        /// all scalar inputs have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(MEPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Resets the base state with base.ResetToDefaults, then gives each property of this class
        /// a starting value. Section, material, weld and bolt names come from the database defaults
        /// at construction time. Lengths are parsed from persistence strings that carry their own
        /// unit. Load later passes these values as the second argument of each Read.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            //Analysis
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            // 0.48 is a plain double with no unit. IsActive returns ConsiderSlipResistanceAtBeam
            // for IDs 8 and 9, and that flag defaults to false just above, so EqualData skips both
            // the slip limit state and this coefficient until slip resistance is switched on.
            FrictionCoefficient = 0.48;
            AssumePryingForces = true;
            PryingActionMethod = PryingMethod.Method2;

            //GeometryControl
            // Geometry control Tab Preview
            HasOppositeConnection = false;
            // Geometry control Tab Beam
            CenteredBeamMembers = false;
            // BeamType drives much of IsActive. Prismatic enables the mini-haunch inputs 19 to 21
            // once IncludeMiniHaunch is set, and Haunched enables the haunch inputs 22, 23 and 25.
            // Starting as Prismatic without a mini haunch leaves both groups inactive.
            BeamType = MemberSectionType.Prismatic;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Skew and slope angles are plain doubles. They go to the joint unchanged, and
            // EqualData compares them within MathEx.ZERO.
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            IncludeMiniHaunch = false;
            BeamFlangePosition = BuiltUpIFlangePosition.OutSet;
            // Geometry control Tab Mini Haunch
            MiniHaunchSection = mDatabase.Sections.DefaultI.Name;
            // The mini-haunch and haunch dimensions are filled even though no haunch is active by
            // default, so switching BeamType or IncludeMiniHaunch later finds these values already
            // set.
            MiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            MiniHaunchLength = Quantity.ParsePersistenceString("300 mm");
            // Geometry control Tab Haunch
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Quantity.ParsePersistenceString("300 mm");
            //Geometry control Tab "Left beam"
            LeftBeamType = MemberSectionType.Prismatic;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;
            IncludeLeftMiniHaunch = false;
            LeftBeamConnectorType = MomentConnectorTypes.Fillet;
            //Geometry control Tab "Left Mini Haunch"
            LeftMiniHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftMiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            LeftMiniHaunchLength = Quantity.ParsePersistenceString("300 mm");
            // Geometry control Tab "Left Haunch"
            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");
            // Geometry control Tab Support
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Geometry control Tab Extended Plate
            ColumnEnd = false;
            ColumnFlangePosition = BuiltUpIFlangePosition.OutSet;
            // With the Flush default, IsActive enables IDs 47 and 48 and disables 66 and 72, which
            // need any other plate type.
            BEPlateType = ExtendedPlateConfiguration.Flush;
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Tp = Quantity.ParsePersistenceString("20 mm");
            FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            BottomFlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");

            //Connections Definition 
            // Connections Definition Tab Weld Control 
            //Beam Weld 
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");
            //Haunch Weld
            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
            //FC Weld
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");

            // Connections Definition Tab Bolt Control 
            Bolt = mDatabase.Bolts.Default.Name;
            // BoltColumns is a count. The _Visible helpers at the end of the class compare it only
            // with 2 and 4, so with any other count only the haunched helpers'
            // Prismatic-with-mini-haunch branch can still return true.
            BoltColumns = 2;
            SpaH2 = Quantity.ParsePersistenceString("2 in"); // The second gauge
            SpaH = Quantity.ParsePersistenceString("90 mm");
            Lev = Quantity.ParsePersistenceString("50 mm");
            Leh = Quantity.ParsePersistenceString("55 mm");
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // Inner bolt row counts feed IsActive directly. With InnerTopBoltRow at 2, ID 75
            // (InnerTopBoltSpaV) is active because 2 > 1; setting the count to 1 disables that
            // spacing.
            InnerTopBoltRow = 2;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");

            // With InnerBottomBoltRow at 1, ID 77 is enabled (1 > 0) but ID 78 is not (it needs
            // more than 1). A count of 0 disables both, and 2 or more enables both.
            InnerBottomBoltRow = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            //Haunch Bolt
            InnerHaunchBoltRow = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("90 mm");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            //Connections Definition Tab Model Option
            //Transverse Stiffeners
            TransverseStiffenersLocation = TransverseStiffenerLocation.Tension;
            IsFullDepth = false;
            IsSloped = false;
            IsCapPlate = false;
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // All five rib stiffener locations start off, so no ribs are placed until one is
            // switched on.
            //Web Panel Zone Stiffeners
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            // DoublerLocation is copied, saved and handed to the joint, and EqualData and
            // AcquireData pair it with ID 98, so it is compared only under the Single panel-zone
            // type.
            DoublerLocation = WebDoublerLocation.Continual;
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

        /// <summary>
        /// Reports 105 inputs. This is one more than 104, the highest ID used by VariableName,
        /// IsActive, EqualData and AcquireData.
        /// </summary>
        protected override int GetDataCount()
        {
            return 105;
        }

        /// <summary>
        /// Maps an input ID to its localized label from ISStrings. Several IDs share one label. IDs
        /// 12, 13, 15, 20, 32, 63 and 73 have no case, so they fall to the default and get an empty
        /// string, as does any ID outside 1 to 104.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010;
                case 2: return ISStrings.LABEL_SER_00000071;
                case 3: return ISStrings.LABEL_SER_00000072;
                case 4: return ISStrings.LABEL_SER_00000073;
                case 5: return ISStrings.LABEL_SER_00000074;
                case 6: return ISStrings.LABEL_SER_00000075;
                case 7: return ISStrings.LABEL_SER_00000076;
                case 8: return ISStrings.LABEL_SER_00000077;
                case 9: return ISStrings.LABEL_SER_00000078;
                case 10: return ISStrings.LABEL_SER_000000B3;
                case 11: return ISStrings.LABEL_SER_000000B4;
                case 14: return ISStrings.LABEL_SER_00000022;
                case 16: return ISStrings.LABEL_SER_00000079;
                case 17: return ISStrings.LABEL_SER_0000007D;
                case 18: return ISStrings.LABEL_SER_000000B6;
                case 19: return ISStrings.LABEL_SER_00000021;
                case 21: return ISStrings.LABEL_SER_0000007F;
                case 22: return ISStrings.LABEL_SER_00000021;
                case 23: return ISStrings.LABEL_SER_0000007E;
                case 24: return ISStrings.LABEL_SER_00000080;
                case 25: return ISStrings.LABEL_SER_0000007F;
                case 26: return ISStrings.LABEL_SER_000000B5;
                case 27: return ISStrings.LABEL_SER_00000021;
                case 28: return ISStrings.LABEL_SER_00000022;
                case 29: return ISStrings.LABEL_SER_000000B7;
                case 30: return ISStrings.LABEL_SER_00000079;
                case 31: return ISStrings.LABEL_SER_0000007D;
                case 33: return ISStrings.LABEL_SER_00000021;
                case 34: return ISStrings.LABEL_SER_0000007E;
                case 35: return ISStrings.LABEL_SER_0000007F;
                case 36: return ISStrings.LABEL_SER_00000021;
                case 37: return ISStrings.LABEL_SER_0000007E;
                case 38: return ISStrings.LABEL_SER_00000080;
                case 39: return ISStrings.LABEL_SER_0000007F;
                case 40: return ISStrings.LABEL_SER_00000021;
                case 41: return ISStrings.LABEL_SER_00000022;
                case 42: return ISStrings.LABEL_SER_000000B9;
                case 43: return ISStrings.LABEL_SER_000000BA;
                case 44: return ISStrings.LABEL_SER_00000081;
                case 45: return ISStrings.LABEL_SER_00000083;
                case 46: return ISStrings.LABEL_SER_00000082;
                case 47: return ISStrings.LABEL_SER_00000084;
                case 48: return ISStrings.LABEL_SER_00000085;
                case 49: return ISStrings.LABEL_SER_00000086;
                case 50: return ISStrings.LABEL_SER_00000087;
                case 51: return ISStrings.LABEL_SER_00000088;
                case 52: return ISStrings.LABEL_SER_00000089;
                case 53: return ISStrings.LABEL_SER_0000008A;
                case 54: return ISStrings.LABEL_SER_0000008B;
                case 55: return ISStrings.LABEL_SER_0000008C;
                case 56: return ISStrings.LABEL_SER_0000008D;
                case 57: return ISStrings.LABEL_SER_0000008E;
                case 58: return ISStrings.LABEL_SER_0000008F;
                case 59: return ISStrings.LABEL_SER_00000090;
                case 60: return ISStrings.LABEL_SER_00000091;
                case 61: return ISStrings.LABEL_SER_00000092;
                case 62: return ISStrings.LABEL_SER_00000093;
                case 64: return ISStrings.LABEL_MAR_00000003;
                case 65: return ISStrings.LABEL_SER_00000096;
                case 66: return ISStrings.LABEL_SER_00000097;
                case 67: return ISStrings.LABEL_SER_00000098;
                case 68: return ISStrings.LABEL_SER_000000BB;
                case 69: return ISStrings.LABEL_SER_000000BC;
                case 70: return ISStrings.LABEL_SER_00000094;
                case 71: return ISStrings.LABEL_SER_00000095;
                case 72: return ISStrings.LABEL_SER_000000BD;
                case 74: return ISStrings.LABEL_SER_0000009B;
                case 75: return ISStrings.LABEL_SER_0000009C;
                case 76: return ISStrings.LABEL_SER_0000009D;
                case 77: return ISStrings.LABEL_SER_0000009E;
                case 78: return ISStrings.LABEL_SER_0000009F;
                case 79: return ISStrings.LABEL_SER_000000A0;
                case 80: return ISStrings.LABEL_SER_000000A1;
                case 81: return ISStrings.LABEL_SER_000000A2;
                case 82: return ISStrings.LABEL_SER_000000A3;
                case 83: return ISStrings.LABEL_SER_000000A4;
                case 84: return ISStrings.LABEL_SER_000000BE;
                case 85: return ISStrings.LABEL_SER_000000BF;
                case 86: return ISStrings.LABEL_SER_000000C0;
                case 87: return ISStrings.LABEL_SER_000000C1;
                case 88: return ISStrings.LABEL_SER_000000C2;
                case 89: return ISStrings.LABEL_SER_000000C3;
                case 90: return ISStrings.LABEL_SER_000000C4;
                case 91: return ISStrings.LABEL_SER_000000C5;
                case 92: return ISStrings.LABEL_SER_000000C6;
                case 93: return ISStrings.LABEL_SER_00000022;
                case 94: return ISStrings.LABEL_SER_00000037;
                case 95: return ISStrings.LABEL_SER_000000C7;
                case 96: return ISStrings.LABEL_SER_000000C8;
                case 97: return ISStrings.LABEL_SER_000000C9;
                case 98: return ISStrings.LABEL_SER_000000BE;
                case 99: return ISStrings.LABEL_SER_000000C6;
                case 100: return ISStrings.LABEL_SER_000000CA;
                case 101: return ISStrings.LABEL_SER_000000CB;
                case 102: return ISStrings.LABEL_SER_00000022;
                case 103: return ISStrings.LABEL_SER_000000C7;
                case 104: return ISStrings.LABEL_SER_000000C8;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Copies inputs to Target regardless of IsActive, unlike EqualData, which looks only at
        /// active ones. The base copy runs first, and the Loads rows are copied last through
        /// CopySpreadsheetsTo. Only the properties written here travel with the copy, so a new
        /// property has to be added here as well as to Save, Load and EqualData.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // The as cast gives null when Target is not an MEPlateBCF, and the first assignment
            // below would then throw NullReferenceException. Callers must pass a connection of
            // this class.
            var trg = Target as MEPlateBCF;

            //Flags
            trg.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            trg.IsCorrosionExposed = this.IsCorrosionExposed;

            //Advanced properties
            trg.AssumePryingForces = this.AssumePryingForces;
            trg.PryingActionMethod = this.PryingActionMethod;
            trg.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
            trg.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            trg.SlipLimitState = this.SlipLimitState;
            trg.FrictionCoefficient = this.FrictionCoefficient;
            // connections hold the same instance afterwards, and a later change made through one
            // of them is seen by the other.
            // connections share the same instance afterwards.


            // context selection
            trg.HasOppositeConnection = this.HasOppositeConnection;
            trg.CenteredBeamMembers = this.CenteredBeamMembers;

            //beam selection
            trg.BeamType = this.BeamType;
            // Section, material and angles are copied together with BeamType. Otherwise the
            // target's Prismatic or Haunched switch would enable inputs whose values came from a
            // different beam.
            trg.BeamSection = this.BeamSection;
            trg.BeamPlateMaterial = this.BeamPlateMaterial;
            trg.SkewAngle = this.SkewAngle;
            trg.SlopeAngle = this.SlopeAngle;
            trg.IncludeMiniHaunch = this.IncludeMiniHaunch;
            trg.BeamFlangePosition = this.BeamFlangePosition;

            // bottom haunch selector
            trg.MiniHaunchSection = this.MiniHaunchSection;
            trg.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth;
            trg.MiniHaunchLength = this.MiniHaunchLength;

            //beam haunch selector
            trg.HaunchSection = this.HaunchSection;
            trg.HaunchInitialDepth = this.HaunchInitialDepth;
            trg.HaunchFinalDepth = this.HaunchFinalDepth;
            trg.HaunchLength = this.HaunchLength;

            //left beam selection
            trg.LeftBeamType = this.LeftBeamType;
            trg.LeftBeamSection = this.LeftBeamSection;
            trg.LeftBeamMaterial = this.LeftBeamMaterial;
            trg.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            trg.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            trg.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;
            trg.LeftBeamConnectorType = this.LeftBeamConnectorType;

            // left bottom haunch selector
            trg.LeftMiniHaunchSection = this.LeftMiniHaunchSection;
            trg.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth;
            trg.LeftMiniHaunchLength = this.LeftMiniHaunchLength;

            //left beam haunch selector
            trg.LeftHaunchSection = this.LeftHaunchSection;
            trg.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth;
            trg.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth;
            trg.LeftHaunchLength = this.LeftHaunchLength;

            //support beam selection
            trg.SupportSection = this.SupportSection;
            trg.SupportMaterial = this.SupportMaterial;

            //plate selection
            trg.ColumnEnd = this.ColumnEnd;
            trg.ColumnFlangePosition = this.ColumnFlangePosition;
            trg.BEPlateType = this.BEPlateType;
            trg.EndplateMaterial = this.EndplateMaterial;
            trg.Tp = this.Tp;
            trg.FlushExtensionDistance = this.FlushExtensionDistance;
            trg.BottomFlushExtensionDistance = this.BottomFlushExtensionDistance;

            //bottom haunch welds
            trg.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            trg.BeamTopFlangeWeld = this.BeamTopFlangeWeld;
            trg.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize;
            trg.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            trg.BeamBottomFlangeWeld = this.BeamBottomFlangeWeld;
            trg.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize;
            trg.WebShearWeld = this.WebShearWeld;
            trg.WebShearWeldSize = this.WebShearWeldSize;

            //beam haunch welds
            trg.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            trg.HaunchFlangeWeld = this.HaunchFlangeWeld;
            trg.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize;
            trg.HaunchToBeamWeld = this.HaunchToBeamWeld;
            trg.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize;

            //bolt selection table
            trg.Bolt = this.Bolt;
            trg.BoltColumns = this.BoltColumns;
            trg.SpaH2 = this.SpaH2;
            trg.SpaH = this.SpaH;
            trg.Lev = this.Lev;
            trg.Leh = this.Leh;
            trg.ColumnPlateBoltsBoltHT = this.ColumnPlateBoltsBoltHT;
            trg.ColumnPlateBoltsBoltVertSlot = this.ColumnPlateBoltsBoltVertSlot;

            //End Plate bolt selection table
            trg.EndPlateBoltsBoltHT = this.EndPlateBoltsBoltHT;
            trg.EndPlateBoltsBoltVertSlot = this.EndPlateBoltsBoltVertSlot;

            //bolt spacing table
            trg.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance;
            trg.InnerTopBoltRow = this.InnerTopBoltRow;
            trg.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            trg.InnerTopBoltSpaV = this.InnerTopBoltSpaV;
            trg.InnerBottomBoltRow = this.InnerBottomBoltRow;
            trg.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance;
            trg.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV;
            trg.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance;
            trg.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            trg.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance;
            trg.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV;
            trg.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance;

            //stiffeners location
            trg.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            trg.IsFullDepth = this.IsFullDepth;
            trg.IsSloped = this.IsSloped;
            trg.IsCapPlate = this.IsCapPlate;
            trg.Ls = this.Ls;
            trg.Bs = this.Bs;
            trg.CcLength = this.CcLength;
            trg.CcWidth = this.CcWidth;
            trg.Ts = this.Ts;

            //stiffeners welds
            trg.StiffenersMaterial = this.StiffenersMaterial;
            trg.StiffenerWeldType = this.StiffenerWeldType;
            trg.StiffenersWeld = this.StiffenersWeld;
            trg.StiffenersWeldSize = this.StiffenersWeldSize;

            //continuity plates location

            //continuity plates to support column web welds

            //web panel zone stiffeners location
            trg.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            trg.DoublerLocation = this.DoublerLocation;
            trg.WebStiffenerTp = this.WebStiffenerTp;
            trg.DoublersFlush = this.DoublersFlush;
            trg.DoublersExtensionLength = this.DoublersExtensionLength;

            //web panel zone stiffeners welds
            trg.WebStiffenerMaterial = this.WebStiffenerMaterial;
            trg.WebStiffenerWeld = this.WebStiffenerWeld;
            trg.WebStiffenerWeldSize = this.WebStiffenerWeldSize;

            CopySpreadsheetsTo(trg);
        }

        /// <summary>
        /// Decides whether input ID applies to the current values, reading this object's live
        /// properties on each call. IDs 8 and 9 are settled before the switch, IDs listed in the
        /// switch follow their own rule, and any other ID falls through to base.IsActive.
        /// EqualData, AcquireData and ObtainEditionVariableData call this with fixed IDs, so
        /// changing a rule here changes which fields they compare, read back or offer for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // The slip limit state and the friction coefficient matter only when slip resistance
            // at the beam is considered. Returning here keeps these two IDs out of the switch.
            if (ID == 8 || ID == 9)
                return ConsiderSlipResistanceAtBeam;
            switch (ID)
            {
                // tension specific
                case 11:
                    // EqualData and AcquireData pair ID 11 with CenteredBeamMembers, so that flag
                    // is compared and read back only when an opposite beam exists.
                    return HasOppositeConnection;

                // supporting column section left
                case 15:
                    return MatchesShape(SupportSection, SectionShapes.I) && BeamType == MemberSectionType.Prismatic;
                // beam section 
                case 17:
                    // EqualData and AcquireData pair ID 17 with IncludeMiniHaunch, so the
                    // mini-haunch flag is compared and read back only on Prismatic beams.
                    return BeamType == MemberSectionType.Prismatic;
                // beam plate material
                case 18:
                    // Constant false, so whatever field another method pairs with ID 18 is skipped
                    // there. EqualData and AcquireData pair it with BeamFlangePosition.
                    return false;
                // include mini haunch
                case 19:
                    // The check of BeamType comes first. While the beam is Haunched, the
                    // IncludeMiniHaunch flag has no effect on this field.
                    return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
                // mini haunch section
                case 20:
                // mini haunch initial depth
                case 21:
                    // Case 20 has no body and falls into this one, so IDs 20 and 21 share the
                    // rule: a Prismatic beam with IncludeMiniHaunch set. A Haunched beam gives
                    // false even if IncludeMiniHaunch is still true.
                    return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
                // uniform thickness
                case 22:
                    // Cases 50, 51 and 53 are enabled only for Haunched beams. This is the opposite
                    // of cases 45 to 49, which need a Prismatic beam.
                    return BeamType == MemberSectionType.Haunched;
                case 23:
                    return BeamType == MemberSectionType.Haunched;
                // plate material
                case 24:
                    return false;
                case 25:
                    // IDs 22, 23 and 25 follow Haunched, while 24 between them is constant false.
                    // EqualData and AcquireData pair 24 with HaunchFinalDepth.
                    return BeamType == MemberSectionType.Haunched;

                // left beam section
                case 26:
                    // Cases 54 to 58 need an opposite connection on an I-shaped support section.
                    // Case 57 additionally needs the left beam to be Prismatic.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam section select
                case 27:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam slope angle (in DialogSectionLeft.xaml)
                case 28:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left lff angle
                case 29:
                    // Adds a Prismatic left beam to the opposite-connection and I-support test. ID
                    // 29 pairs with LeftBeamSkewAngle in EqualData and AcquireData.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Prismatic;
                // left beam endplate thickness
                case 30:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam typology
                case 31:
                    // Unlike IDs 26 to 30, this rule does not check the support shape: an opposite
                    // connection with a Prismatic left beam is enough, even on a support that is
                    // not I-shaped.
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic;
                // left beam plate material
                case 32:
                    // Constant false, so EqualData and AcquireData skip LeftBeamConnectorType,
                    // which they pair with ID 32.
                    return false;
                // left beam include mini haunch
                case 33:
                    // Cases 61 to 63 apply the same three conditions, Prismatic, opposite connection
                    // and mini haunch, to the left beam.
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam mini haunch section
                case 34:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam mini haunch initial depth
                case 35:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam uniform thickness
                case 36:
                    // IDs 36, 37 and 39 need an opposite connection with a Haunched left beam. ID
                    // 38, constant false, pairs with LeftHaunchFinalDepth in EqualData and
                    // AcquireData.
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                case 37:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
                //beam left material
                case 38:
                    return false;
                case 39:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;

                // supporting column material
                case 43:
                    // Enabled for an I-shaped support whose section IsBuiltUpSectionSymmetric
                    // reports as not symmetric. ID 43 pairs with ColumnFlangePosition in EqualData
                    // and AcquireData.
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                // plate thickness
                case 47:
                    // ID 47 needs a Flush plate, while ID 48 below also accepts
                    // FlushCompressionRow; with ExtendedTop, for example, both are false.
                    // EqualData pairs 47 and 48 with FlushExtensionDistance and
                    // BottomFlushExtensionDistance.
                    return BEPlateType == ExtendedPlateConfiguration.Flush;
                // flush distance
                case 48:
                    return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.FlushCompressionRow;
                // Top flange weld leg size
                case 50:
                    // IDs 50 and 51 both follow the top flange weld type, and IDs 53 and 54 below
                    // follow the bottom one. Any type but FlangesOnly enables them.
                    return BeamTopFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Bottom flange weld leg size
                case 51:
                    return BeamTopFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Top flange weld leg size
                case 53:
                    return BeamBottomFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Bottom flange weld leg size
                case 54:
                    return BeamBottomFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Haunch web weld type
                case 57:
                    // "Has a haunch" means the beam is Haunched, or it is Prismatic with a mini haunch.
                    // Cases 85 to 89 and 108 to 111 all repeat this test.
                    return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Web weld leg size
                case 58:
                    // Needs both an All haunch flange weld type and a haunch. A Haunched beam with
                    // a Fillet haunch weld type gives false, for example, and so does an All type
                    // on a Prismatic beam with no mini haunch.
                    return HaunchFlangeWeldType == WeldTypeDraw.All && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
                // Haunch weld size (disabled if welded radces are not considered)
                case 59:
                    return HaunchFlangeWeldType == WeldTypeDraw.All && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
                // Haunch web weld type
                case 60:
                    return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Web weld leg size
                case 61:
                    return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Bolt table
                case 66:
                    // Any plate type other than Flush enables IDs 66 and, further down, 72.
                    // EqualData pairs 66 with Lev and 72 with OuterTopBoltBeamFlangeDistance.
                    return BEPlateType != ExtendedPlateConfiguration.Flush;
                // Edge distance
                case 69:
                    // IDs 69 and 71 follow the end-plate hole type: Slotted or OverSlotted enables
                    // them, and Standard, the default, does not. EqualData pairs them with
                    // ColumnPlateBoltsBoltVertSlot and EndPlateBoltsBoltVertSlot.
                    return EndPlateBoltsBoltHT == HoleTypes.Slotted || EndPlateBoltsBoltHT == HoleTypes.OverSlotted;
                // Slot angle parallel
                case 71:
                    return EndPlateBoltsBoltHT == HoleTypes.Slotted || EndPlateBoltsBoltHT == HoleTypes.OverSlotted;
                // Slot angle flush bottom
                case 72:
                    return BEPlateType != ExtendedPlateConfiguration.Flush;
                // Edge distance bottom
                case 73:
                    // IDs 73, 74 and 76 return true here and so never reach base.IsActive.
                    return true;
                // Edge distance bottom
                case 74:
                    return true;
                //row2 cell
                case 75:
                    // ID 75, paired with InnerTopBoltSpaV, needs at least two inner top rows: a
                    // count of 1 gives false and 2 gives true.
                    return InnerTopBoltRow > 1;
                // Spacing bottom
                case 76:
                    return true;
                //row2 cell
                case 77:
                    // The bottom thresholds differ by one: ID 77 needs at least one inner bottom
                    // row and ID 78 at least two, so with exactly 1 row only 77 is active.
                    return InnerBottomBoltRow > 0;
                //row3 cell
                case 78:
                    return InnerBottomBoltRow > 1;
                // flush to bottom (extension to compression flange)
                case 79:
                    // Enabled only for an EPS plate on a beam without a haunch. In other words,
                    // the beam must be Prismatic without a mini haunch, or of any type other than
                    // Haunched or Prismatic.
                    return BEPlateType == ExtendedPlateConfiguration.EPS && BeamType != MemberSectionType.Haunched && !(BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // slot angle haunch /parallel
                case 80:
                    return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // edge distance haunch /perpendicular
                case 81:
                    return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // x spacing row 2
                case 82:
                    // The haunch test of ID 80 plus more than one inner haunch row. With the
                    // default of 1 row this is false even on a haunched beam.
                    return (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)) && InnerHaunchBoltRow > 1;
                // spacing outer haunch
                case 83:
                    // Needs an EPS plate and a haunch, so a Haunched beam with a Flush plate gives
                    // false.
                    return BEPlateType == ExtendedPlateConfiguration.EPS && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));

                // Stiffeners top flange outer bevel angle
                case 84:
                    return MatchesShape(SupportSection, SectionShapes.I);
                // Stiffener Welds weld leg size
                case 85:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Stiffeners web flush distance (only if web stiffeners (doublers) are flush with column web)
                case 86:
                    // Besides stiffeners being present, this needs an opposite connection and
                    // full-depth stiffeners.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                // Stiffeners web flush distance (only if web stiffeners (doublers) are flush with column web)
                case 87:
                    // The same as 86, but tied to ColumnEnd instead of the opposite connection.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
                // Web stiffeners distance below sloped bottom flange
                case 88:
                    // Active only when stiffeners are present and not full depth, so toggling
                    // IsFullDepth moves the active input between 88 on one side and 86 or 87 on
                    // the other.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                //height
                case 89:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                //width
                case 90:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // cc horizontal
                case 91:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // cc vertical
                case 92:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // horizontal offset from flange
                case 93:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // tp
                case 94:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Web stiffener weld leg size
                case 95:
                    // Needs an All stiffener weld type, so with the Fillet default ID 95 stays off
                    // even when stiffeners are present. EqualData pairs 95 with StiffenersWeld.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.All;
                // Tp weld size
                case 97:
                    return MatchesShape(SupportSection, SectionShapes.I);
                // Flush to flanges offset
                case 98:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single;
                // Doublers offset from near bolt lines
                case 99:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // "Doublers offset from bolt lines
                case 100:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single;
                //flush selection
                case 101:
                    // Adds DoublersFlush being false to the Single rule, so marking doublers flush
                    // disables ID 101, which EqualData pairs with DoublersExtensionLength.
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single && !DoublersFlush;
                // Doublers extension length
                case 102:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // Flush to top bolt rows offset
                case 103:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // Doublers weld type
                case 104:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
            }

            // IDs 1 to 7, 10, 12 to 14, 16, 40 to 42, 44 to 46, 49, 52, 55, 56, 62 to 65, 67, 68,
            // 70 and 96 have no case above and get the base answer here, as do IDs outside the
            // table.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares two connections input by input and skips any input whose ID is inactive
        /// according to this instance, not Other. Two connections that differ only in disabled
        /// inputs are therefore equal. This method does not look at Loads. Example: with
        /// ConsiderSlipResistanceAtBeam false on this side, IDs 8 and 9 are inactive, so a
        /// different FrictionCoefficient in Other does not matter.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other, or one of another class, makes the is test false, so the method
            // returns false before any cast.
            if (Other is MEPlateBCF == false) return false;

            MEPlateBCF O = Other as MEPlateBCF;

            // Each check pairs a fixed IsActive index with one field; names ignore case, and
            // doubles compare within MathEx.ZERO.
            if (IsActive(2) && O.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(3) && O.BoltsBearingStrengthReductionForNonStandardHoles != this.BoltsBearingStrengthReductionForNonStandardHoles) return false;
            if (IsActive(4) && O.IsCorrosionExposed != this.IsCorrosionExposed) return false;
            if (IsActive(5) && O.AssumePryingForces != this.AssumePryingForces) return false;
            if (IsActive(6) && O.PryingActionMethod != this.PryingActionMethod) return false;
            if (IsActive(7) && O.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(8) && O.SlipLimitState != this.SlipLimitState) return false;
            // Doubles count as equal when they differ by no more than MathEx.ZERO. The Quantity
            // comparisons below use the type's own != operator, and no tolerance is added here.
            if (IsActive(9) && Math.Abs(O.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO) return false;
            if (IsActive(10) && O.HasOppositeConnection != this.HasOppositeConnection) return false;
            if (IsActive(11) && O.CenteredBeamMembers != this.CenteredBeamMembers) return false;
            if (IsActive(12) && O.BeamType != this.BeamType) return false;
            // Equals is called on Other's name, so Other's string properties must not be null.
            // Case is ignored, so names that differ only in letter case match.
            if (IsActive(13) && !O.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && !O.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && Math.Abs(O.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(16) && Math.Abs(O.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(17) && O.IncludeMiniHaunch != this.IncludeMiniHaunch) return false;
            if (IsActive(18) && O.BeamFlangePosition != this.BeamFlangePosition) return false;
            if (IsActive(19) && !O.MiniHaunchSection.Equals(this.MiniHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && O.MiniHaunchInitialDepth != this.MiniHaunchInitialDepth) return false;
            if (IsActive(21) && O.MiniHaunchLength != this.MiniHaunchLength) return false;
            if (IsActive(22) && !O.HaunchSection.Equals(this.HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && O.HaunchInitialDepth != this.HaunchInitialDepth) return false;
            if (IsActive(24) && O.HaunchFinalDepth != this.HaunchFinalDepth) return false;
            if (IsActive(25) && O.HaunchLength != this.HaunchLength) return false;
            if (IsActive(26) && O.LeftBeamType != this.LeftBeamType) return false;
            if (IsActive(27) && !O.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && !O.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && Math.Abs(O.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathEx.ZERO) return false;
            if (IsActive(30) && Math.Abs(O.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(31) && O.IncludeLeftMiniHaunch != this.IncludeLeftMiniHaunch) return false;
            if (IsActive(32) && O.LeftBeamConnectorType != this.LeftBeamConnectorType) return false;
            if (IsActive(33) && !O.LeftMiniHaunchSection.Equals(this.LeftMiniHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && O.LeftMiniHaunchInitialDepth != this.LeftMiniHaunchInitialDepth) return false;
            if (IsActive(35) && O.LeftMiniHaunchLength != this.LeftMiniHaunchLength) return false;
            if (IsActive(36) && !O.LeftHaunchSection.Equals(this.LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(37) && O.LeftHaunchInitialDepth != this.LeftHaunchInitialDepth) return false;
            if (IsActive(38) && O.LeftHaunchFinalDepth != this.LeftHaunchFinalDepth) return false;
            if (IsActive(39) && O.LeftHaunchLength != this.LeftHaunchLength) return false;
            if (IsActive(40) && !O.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41) && !O.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && O.ColumnEnd != this.ColumnEnd) return false;
            if (IsActive(43) && O.ColumnFlangePosition != this.ColumnFlangePosition) return false;
            if (IsActive(44) && O.BEPlateType != this.BEPlateType) return false;
            if (IsActive(45) && !O.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(46) && O.Tp != this.Tp) return false;
            if (IsActive(47) && O.FlushExtensionDistance != this.FlushExtensionDistance) return false;
            if (IsActive(48) && O.BottomFlushExtensionDistance != this.BottomFlushExtensionDistance) return false;
            if (IsActive(49) && O.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType) return false;
            if (IsActive(50) && !O.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(51) && O.BeamTopFlangeWeldSize != this.BeamTopFlangeWeldSize) return false;
            if (IsActive(52) && O.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType) return false;
            if (IsActive(53) && !O.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(54) && O.BeamBottomFlangeWeldSize != this.BeamBottomFlangeWeldSize) return false;
            if (IsActive(55) && !O.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(56) && O.WebShearWeldSize != this.WebShearWeldSize) return false;
            if (IsActive(57) && O.HaunchFlangeWeldType != this.HaunchFlangeWeldType) return false;
            if (IsActive(58) && !O.HaunchFlangeWeld.Equals(this.HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(59) && O.HaunchFlangeWeldSize != this.HaunchFlangeWeldSize) return false;
            if (IsActive(60) && !O.HaunchToBeamWeld.Equals(this.HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(61) && O.HaunchToBeamWeldSize != this.HaunchToBeamWeldSize) return false;
            if (IsActive(62) && !O.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(63) && O.BoltColumns != this.BoltColumns) return false;
            if (IsActive(64) && O.SpaH2 != this.SpaH2) return false;
            if (IsActive(65) && O.SpaH != this.SpaH) return false;
            if (IsActive(66) && O.Lev != this.Lev) return false;
            if (IsActive(67) && O.Leh != this.Leh) return false;
            if (IsActive(68) && O.ColumnPlateBoltsBoltHT != this.ColumnPlateBoltsBoltHT) return false;
            if (IsActive(69) && O.ColumnPlateBoltsBoltVertSlot != this.ColumnPlateBoltsBoltVertSlot) return false;
            if (IsActive(70) && O.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT) return false;
            if (IsActive(71) && O.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot) return false;
            if (IsActive(72) && O.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance) return false;
            if (IsActive(73) && O.InnerTopBoltRow != this.InnerTopBoltRow) return false;
            if (IsActive(74) && O.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(75) && O.InnerTopBoltSpaV != this.InnerTopBoltSpaV) return false;
            if (IsActive(76) && O.InnerBottomBoltRow != this.InnerBottomBoltRow) return false;
            if (IsActive(77) && O.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance) return false;
            if (IsActive(78) && O.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV) return false;
            if (IsActive(79) && O.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance) return false;
            if (IsActive(80) && O.InnerHaunchBoltRow != this.InnerHaunchBoltRow) return false;
            if (IsActive(81) && O.InnerHaunchBoltBeamFlangeDistance != this.InnerHaunchBoltBeamFlangeDistance) return false;
            if (IsActive(82) && O.InnerHaunchBoltSpaV != this.InnerHaunchBoltSpaV) return false;
            if (IsActive(83) && O.OuterHaunchBoltBeamFlangeDistance != this.OuterHaunchBoltBeamFlangeDistance) return false;
            if (IsActive(84) && O.TransverseStiffenersLocation != this.TransverseStiffenersLocation) return false;
            if (IsActive(85) && O.IsFullDepth != this.IsFullDepth) return false;
            if (IsActive(86) && O.IsSloped != this.IsSloped) return false;
            if (IsActive(87) && O.IsCapPlate != this.IsCapPlate) return false;
            if (IsActive(88) && O.Ls != this.Ls) return false;
            if (IsActive(89) && O.Bs != this.Bs) return false;
            if (IsActive(90) && O.CcLength != this.CcLength) return false;
            if (IsActive(91) && O.CcWidth != this.CcWidth) return false;
            if (IsActive(92) && O.Ts != this.Ts) return false;
            if (IsActive(93) && !O.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(94) && O.StiffenerWeldType != this.StiffenerWeldType) return false;
            if (IsActive(95) && !O.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(96) && O.StiffenersWeldSize != this.StiffenersWeldSize) return false;
            // The five rib stiffener locations are compared one by one in fixed positions. The
            // same set of locations in a different order counts as different.
            // fields, but it does not suppress them. Those fields still count whenever their own
            // index is active.
            if (IsActive(97) && O.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType) return false;
            if (IsActive(98) && O.DoublerLocation != this.DoublerLocation) return false;
            if (IsActive(99) && O.WebStiffenerTp != this.WebStiffenerTp) return false;
            if (IsActive(100) && O.DoublersFlush != this.DoublersFlush) return false;
            if (IsActive(101) && O.DoublersExtensionLength != this.DoublersExtensionLength) return false;
            if (IsActive(102) && !O.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(103) && !O.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(104) && O.WebStiffenerWeldSize != this.WebStiffenerWeldSize) return false;

            // Reached only when every active input has matched. If no input is active at all, any
            // two MEPlateBCF instances compare as equal.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Cast the given Joint and DesignParameters to the actual types
            BoltedEndPlateJoint joint = Joint as BoltedEndPlateJoint;
            // Either cast may give null. Every write to de is guarded, so other kinds of design
            // parameters are tolerated, but joint is used without a check and must be a
            // BoltedEndPlateJoint.
            DesignParametersIS de = DesignParameters as DesignParametersIS;

            // Update the design parameters with data from this object
            if (de != null) de.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (de != null) de.IsCorrosionExposed = IsCorrosionExposed;
            if (de != null) de.AssumePryingForces = AssumePryingForces;
            if (de != null) de.PryingActionMethod = PryingActionMethod;
            if (de != null) de.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (de != null) de.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            if (de != null) de.SlipLimitState = SlipLimitState;
            if (de != null) de.FrictionCoefficient = FrictionCoefficient;



            // The opposite-connection flag goes to both objects: HasOppositeConnection on the
            // parameters and HasOppositeBeam on the joint. ColumnEnd below likewise goes to both.
            if (de != null) de.HasOppositeConnection = HasOppositeConnection;

            joint.HasOppositeBeam = HasOppositeConnection;
            joint.CenteredBeamMembers = CenteredBeamMembers;
            joint.BeamType = BeamType;
            // Each name is looked up through an indexer on the database collection. What happens
            // for a name the collection lacks is decided by that collection, not here.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.IncludeMiniHaunch = IncludeMiniHaunch;
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.MiniHaunchSection = mDatabase.Sections[MiniHaunchSection];
            joint.MiniHaunchInitialDepth = MiniHaunchInitialDepth.ToDouble();
            joint.MiniHaunchLength = MiniHaunchLength.ToDouble();
            joint.HaunchSection = mDatabase.Sections[HaunchSection];
            joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            joint.HaunchLength = HaunchLength.ToDouble();
            joint.LeftBeamType = LeftBeamType;
            joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            joint.IncludeLeftMiniHaunch = IncludeLeftMiniHaunch;
            joint.LeftBeamConnectorType = LeftBeamConnectorType;
            joint.LeftMiniHaunchSection = mDatabase.Sections[LeftMiniHaunchSection];
            joint.LeftMiniHaunchInitialDepth = LeftMiniHaunchInitialDepth.ToDouble();
            joint.LeftMiniHaunchLength = LeftMiniHaunchLength.ToDouble();
            joint.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            joint.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            joint.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            joint.LeftHaunchLength = LeftHaunchLength.ToDouble();
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            if (de != null) de.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            joint.ColumnFlangePosition = ColumnFlangePosition;
            joint.BEPlateType = BEPlateType;
            // The end plate's material and thickness go to the joint's generic Material and
            // PlateThickness members, and AcquireData reads EndplateMaterial back from
            // joint.Material.
            joint.Material = mDatabase.Materials[EndplateMaterial];
            joint.PlateThickness = Tp.ToDouble();
            joint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            joint.BottomFlushExtensionDistance = BottomFlushExtensionDistance.ToDouble();
            joint.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            joint.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            joint.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            joint.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            joint.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            joint.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            // WebShearWeld and its size go to the joint as BeamWebWeld and BeamWebWeldSize, and
            // AcquireData reads them back from those same members.
            joint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            joint.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            joint.HaunchFlangeWeldType = HaunchFlangeWeldType;
            joint.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            joint.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            joint.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            joint.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
            // Bolt names change across this boundary: Bolt becomes BoltsSupport, SpaH and SpaH2
            // become SupportSpaH and SupportSpaH2, and Lev and Leh become PlateLeV and PlateLeH.
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.BoltColumns = BoltColumns;
            joint.SupportSpaH2 = SpaH2.ToDouble();
            joint.SupportSpaH = SpaH.ToDouble();
            joint.PlateLeV = Lev.ToDouble();
            joint.PlateLeH = Leh.ToDouble();
            // Column-plate hole settings map to the joint's Support members, and end-plate hole
            // settings map to its Plate members.
            joint.SupportHoleType = ColumnPlateBoltsBoltHT;
            joint.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            joint.PlateHoleType = EndPlateBoltsBoltHT;
            joint.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltRow = InnerTopBoltRow;
            joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            joint.InnerBottomBoltRow = InnerBottomBoltRow;
            joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            joint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            joint.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltRow = InnerHaunchBoltRow;
            joint.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
            joint.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
            joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            // Stiffener flags and sizes take Stiffeners-prefixed names on the joint: Ls becomes
            // StiffenersLength, Bs becomes StiffenersWidth, the Cc pair becomes the corner-clip
            // length and width, and Ts becomes StiffenersTp.
            joint.IsStiffenersFullDepth = IsFullDepth;
            joint.IsStiffenersSloped = IsSloped;
            joint.IsStiffenerCapPlate = IsCapPlate;
            joint.StiffenersLength = Ls.ToDouble();
            joint.StiffenersWidth = Bs.ToDouble();
            joint.StiffenersCornerClipLength = CcLength.ToDouble();
            joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            joint.StiffenersTp = Ts.ToDouble();
            joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            joint.StiffenerWeldType = StiffenerWeldType;
            joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            joint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            joint.DoublerLocation = DoublerLocation;
            joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            joint.DoublersFlush = DoublersFlush;
            joint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            joint.SupportPositionType = JointType.Combined;
            // The joint type and plate behaviour are fixed for this connection and do not come
            // from any input. UpdateData follows once all members are set.
            joint.PlateBehaviour = MEPConnectionDesignType.Moment;

            // Apply changes to the joint
            joint.UpdateData();
        }

        /// <summary>
        /// Reads geometry back from the joint, field by field, each guarded by IsActive with the
        /// same ID pairing as EqualData. Only IDs 11 to 104 are read, and 42 (ColumnEnd) is
        /// skipped, so the analysis flags and HasOppositeConnection keep their values. IsActive
        /// reads live properties, so a value read early, such as BeamType, decides which later
        /// blocks run, and reordering the blocks changes the result.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Joint must be a BoltedEndPlateJoint. A failed cast leaves null, and the first active
            // block would then throw.
            var joint = Joint as BoltedEndPlateJoint;

            // ID 11 is active only with an opposite connection, so CenteredBeamMembers is left
            // unchanged when HasOppositeConnection is false.
            if (IsActive(11))
            {
                CenteredBeamMembers = joint.CenteredBeamMembers;
            }

            if (IsActive(12))
            {
                // Example of the ordering rule. If this connection was Prismatic and the joint is
                // Haunched, BeamType becomes Haunched here. IsActive(22) then passes and
                // HaunchSection is read below, while IsActive(17) and IsActive(19) fail, so
                // IncludeMiniHaunch and MiniHaunchSection keep their values.
                BeamType = joint.BeamType;
            }
            // Object-valued members are read by Name only when they are non-null. A null on the
            // joint leaves the stored name unchanged.
            if (IsActive(13) && joint.BeamSection != null)
            {
                BeamSection = joint.BeamSection.Name;
            }
            if (IsActive(14) && joint.BeamMaterial != null)
            {
                BeamPlateMaterial = joint.BeamMaterial.Name;
            }
            if (IsActive(15))
            {
                SkewAngle = joint.SkewAngle;
            }
            if (IsActive(16))
            {
                SlopeAngle = joint.SlopeAngle;
            }
            if (IsActive(17))
            {
                IncludeMiniHaunch = joint.IncludeMiniHaunch;
            }
            if (IsActive(18))
            {
                BeamFlangePosition = joint.BeamFlangePosition;
            }
            if (IsActive(19) && joint.MiniHaunchSection != null)
            {
                MiniHaunchSection = joint.MiniHaunchSection.Name;
            }
            if (IsActive(20))
            {
                MiniHaunchInitialDepth = Quantity.FromSample(joint.MiniHaunchInitialDepth, MiniHaunchInitialDepth);
            }
            if (IsActive(21))
            {
                MiniHaunchLength = Quantity.FromSample(joint.MiniHaunchLength, MiniHaunchLength);
            }
            if (IsActive(22) && joint.HaunchSection != null)
            {
                HaunchSection = joint.HaunchSection.Name;
            }
            if (IsActive(23))
            {
                HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
            }
            if (IsActive(24))
            {
                HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
            }
            if (IsActive(25))
            {
                HaunchLength = Quantity.FromSample(joint.HaunchLength, HaunchLength);
            }
            if (IsActive(26))
            {
                LeftBeamType = joint.LeftBeamType;
            }
            if (IsActive(27) && joint.LeftBeamSection != null)
            {
                LeftBeamSection = joint.LeftBeamSection.Name;
            }
            if (IsActive(28) && joint.LeftBeamMaterial != null)
            {
                LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            }
            if (IsActive(29))
            {
                LeftBeamSkewAngle = joint.LeftBeamSkewAngle;
            }
            if (IsActive(30))
            {
                LeftBeamSlopeAngle = joint.LeftBeamSlopeAngle;
            }
            if (IsActive(31))
            {
                IncludeLeftMiniHaunch = joint.IncludeLeftMiniHaunch;
            }
            if (IsActive(32))
            {
                LeftBeamConnectorType = joint.LeftBeamConnectorType;
            }
            if (IsActive(33) && joint.LeftMiniHaunchSection != null)
            {
                LeftMiniHaunchSection = joint.LeftMiniHaunchSection.Name;
            }
            if (IsActive(34))
            {
                LeftMiniHaunchInitialDepth = Quantity.FromSample(joint.LeftMiniHaunchInitialDepth, LeftMiniHaunchInitialDepth);
            }
            if (IsActive(35))
            {
                LeftMiniHaunchLength = Quantity.FromSample(joint.LeftMiniHaunchLength, LeftMiniHaunchLength);
            }
            if (IsActive(36) && joint.LeftHaunchSection != null)
            {
                LeftHaunchSection = joint.LeftHaunchSection.Name;
            }
            if (IsActive(37))
            {
                LeftHaunchInitialDepth = Quantity.FromSample(joint.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            }
            if (IsActive(38))
            {
                LeftHaunchFinalDepth = Quantity.FromSample(joint.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            }
            if (IsActive(39))
            {
                LeftHaunchLength = Quantity.FromSample(joint.LeftHaunchLength, LeftHaunchLength);
            }
            if (IsActive(40) && joint.SupportSection != null)
            {
                // SupportSection is set before IDs 43, 84 and 97 to 104 are checked, and those IDs
                // test its shape, so a new support section read here already decides them.
                SupportSection = joint.SupportSection.Name;
            }
            if (IsActive(41) && joint.SupportMaterial != null)
            {
                SupportMaterial = joint.SupportMaterial.Name;
            }
            // ID 43 is tested against the support section just read, so ColumnFlangePosition is
            // taken only for an I-shaped support that is not symmetric.
            if (IsActive(43))
            {
                ColumnFlangePosition = joint.ColumnFlangePosition;
            }
            if (IsActive(44))
            {
                // The BEPlateType read here feeds IDs 47, 48, 66, 72, 79 and 83, which are checked
                // later in this method.
                BEPlateType = joint.BEPlateType;
            }
            if (IsActive(45) && joint.Material != null)
            {
                EndplateMaterial = joint.Material.Name;
            }
            if (IsActive(46))
            {
                Tp = Quantity.FromSample(joint.PlateThickness, Tp);
            }
            if (IsActive(47))
            {
                FlushExtensionDistance = Quantity.FromSample(joint.FlushExtensionDistance, FlushExtensionDistance);
            }
            if (IsActive(48))
            {
                BottomFlushExtensionDistance = Quantity.FromSample(joint.BottomFlushExtensionDistance, BottomFlushExtensionDistance);
            }
            if (IsActive(49))
            {
                BeamTopFlangeWeldType = joint.BeamTopFlangeWeldType;
            }
            if (IsActive(50) && joint.BeamTopFlangeWeld != null)
            {
                BeamTopFlangeWeld = joint.BeamTopFlangeWeld.Name;
            }
            if (IsActive(51))
            {
                BeamTopFlangeWeldSize = Quantity.FromSample(joint.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
            }
            if (IsActive(52))
            {
                BeamBottomFlangeWeldType = joint.BeamBottomFlangeWeldType;
            }
            if (IsActive(53) && joint.BeamBottomFlangeWeld != null)
            {
                BeamBottomFlangeWeld = joint.BeamBottomFlangeWeld.Name;
            }
            if (IsActive(54))
            {
                BeamBottomFlangeWeldSize = Quantity.FromSample(joint.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
            }
            if (IsActive(55) && joint.BeamWebWeld != null)
            {
                WebShearWeld = joint.BeamWebWeld.Name;
            }
            if (IsActive(56))
            {
                WebShearWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, WebShearWeldSize);
            }
            if (IsActive(57))
            {
                HaunchFlangeWeldType = joint.HaunchFlangeWeldType;
            }
            if (IsActive(58) && joint.HaunchFlangeWeld != null)
            {
                HaunchFlangeWeld = joint.HaunchFlangeWeld.Name;
            }
            if (IsActive(59))
            {
                HaunchFlangeWeldSize = Quantity.FromSample(joint.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
            }
            if (IsActive(60) && joint.HaunchToBeamWeld != null)
            {
                HaunchToBeamWeld = joint.HaunchToBeamWeld.Name;
            }
            if (IsActive(61))
            {
                HaunchToBeamWeldSize = Quantity.FromSample(joint.HaunchToBeamWeldSize, HaunchToBeamWeldSize);
            }
            if (IsActive(62) && joint.BoltsSupport != null)
            {
                Bolt = joint.BoltsSupport.Name;
            }
            if (IsActive(63))
            {
                BoltColumns = joint.BoltColumns;
            }
            if (IsActive(64))
            {
                SpaH2 = Quantity.FromSample(joint.SupportSpaH2, SpaH2);
            }
            if (IsActive(65))
            {
                SpaH = Quantity.FromSample(joint.SupportSpaH, SpaH);
            }
            if (IsActive(66))
            {
                Lev = Quantity.FromSample(joint.PlateLeV, Lev);
            }
            if (IsActive(67))
            {
                Leh = Quantity.FromSample(joint.PlateLeH, Leh);
            }
            if (IsActive(68))
            {
                ColumnPlateBoltsBoltHT = joint.SupportHoleType;
            }
            if (IsActive(69))
            {
                ColumnPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            }
            if (IsActive(70))
            {
                EndPlateBoltsBoltHT = joint.PlateHoleType;
            }
            if (IsActive(71))
            {
                EndPlateBoltsBoltVertSlot = joint.PlateVertSlot;
            }
            if (IsActive(72))
            {
                OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            }
            if (IsActive(73))
            {
                // The inner row counts read in this group take part in deciding IDs 75, 77, 78 and
                // 82, which are checked right after them.
                InnerTopBoltRow = joint.InnerTopBoltRow;
            }
            if (IsActive(74))
            {
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            }
            if (IsActive(75))
            {
                InnerTopBoltSpaV = Quantity.FromSample(joint.InnerTopBoltSpaV, InnerTopBoltSpaV);
            }
            if (IsActive(76))
            {
                InnerBottomBoltRow = joint.InnerBottomBoltRow;
            }
            if (IsActive(77))
            {
                InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            }
            if (IsActive(78))
            {
                InnerBottomBoltSpaV = Quantity.FromSample(joint.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
            }
            if (IsActive(79))
            {
                OuterBottomBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
            }
            if (IsActive(80))
            {
                InnerHaunchBoltRow = joint.InnerHaunchBoltRow;
            }
            if (IsActive(81))
            {
                InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
            }
            if (IsActive(82))
            {
                InnerHaunchBoltSpaV = Quantity.FromSample(joint.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
            }
            if (IsActive(83))
            {
                OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
            }
            if (IsActive(84))
            {
                // The stiffener location read here decides IDs 85 to 95 that follow. IsFullDepth,
                // read next, then also decides 86 to 88.
                TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
            }
            if (IsActive(85))
            {
                IsFullDepth = joint.IsStiffenersFullDepth;
            }
            if (IsActive(86))
            {
                IsSloped = joint.IsStiffenersSloped;
            }
            if (IsActive(87))
            {
                IsCapPlate = joint.IsStiffenerCapPlate;
            }
            if (IsActive(88))
            {
                Ls = Quantity.FromSample(joint.StiffenersLength, Ls);
            }
            if (IsActive(89))
            {
                Bs = Quantity.FromSample(joint.StiffenersWidth, Bs);
            }
            if (IsActive(90))
            {
                CcLength = Quantity.FromSample(joint.StiffenersCornerClipLength, CcLength);
            }
            if (IsActive(91))
            {
                CcWidth = Quantity.FromSample(joint.StiffenersCornerClipWidth, CcWidth);
            }
            if (IsActive(92))
            {
                Ts = Quantity.FromSample(joint.StiffenersTp, Ts);
            }
            if (IsActive(93) && joint.StiffenersMaterial != null)
            {
                StiffenersMaterial = joint.StiffenersMaterial.Name;
            }
            if (IsActive(94))
            {
                StiffenerWeldType = joint.StiffenerWeldType;
            }
            if (IsActive(95) && joint.StiffenersWeld != null)
            {
                StiffenersWeld = joint.StiffenersWeld.Name;
            }
            if (IsActive(96))
            {
                StiffenersWeldSize = Quantity.FromSample(joint.StiffenersWeldSize, StiffenersWeldSize);
            }
            // The five rib locations are copied independently, each on its own flag, so any subset
            // may change.
            // the dimensions. Since each block is independent, though, the dimensions do not
            // depend on the type being set first.
            if (IsActive(97))
            {
                // This type is read first in its group and decides IDs 98 to 104 checked after it.
                // DoublersFlush, read further down, decides ID 101 only after ID 101's check has
                // already run.
                WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
            }
            if (IsActive(98))
            {
                DoublerLocation = joint.DoublerLocation;
            }
            if (IsActive(99))
            {
                WebStiffenerTp = Quantity.FromSample(joint.WebStiffenerTp, WebStiffenerTp);
            }
            if (IsActive(100))
            {
                DoublersFlush = joint.DoublersFlush;
            }
            if (IsActive(101))
            {
                DoublersExtensionLength = Quantity.FromSample(joint.DoublersExtensionLength, DoublersExtensionLength);
            }
            if (IsActive(102) && joint.WebStiffenerMaterial != null)
            {
                WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
            }
            if (IsActive(103) && joint.WebStiffenerWeld != null)
            {
                WebStiffenerWeld = joint.WebStiffenerWeld.Name;
            }
            if (IsActive(104))
            {
                WebStiffenerWeldSize = Quantity.FromSample(joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
            }
        }

		/// <summary>
		/// Writes the base state, then the Loads table under the key "Loads", then each property
		/// under a key equal to its name. Enums are written as ints, so renumbering an enum's
		/// members would change what stored data means. Quantities go through
		/// QuantityRepositoryTools. Load reads the same keys, so a key renamed here must be renamed
		/// there too.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("AssumePryingForces", AssumePryingForces);
			Data.Write("PryingActionMethod", (int)PryingActionMethod);
			Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			Data.Write("SlipLimitState", (int)SlipLimitState);
			Data.Write("FrictionCoefficient", FrictionCoefficient);
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("CenteredBeamMembers", CenteredBeamMembers);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("IncludeMiniHaunch", IncludeMiniHaunch);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("MiniHaunchSection", MiniHaunchSection);
			QuantityRepositoryTools.Write(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "MiniHaunchLength", MiniHaunchLength);
			Data.Write("HaunchSection", HaunchSection);
			QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
			Data.Write("LeftBeamType", (int)LeftBeamType);
			Data.Write("LeftBeamSection", LeftBeamSection);
			Data.Write("LeftBeamMaterial", LeftBeamMaterial);
			Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
			Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
			Data.Write("IncludeLeftMiniHaunch", IncludeLeftMiniHaunch);
			Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			Data.Write("LeftMiniHaunchSection", LeftMiniHaunchSection);
			QuantityRepositoryTools.Write(Data, "LeftMiniHaunchInitialDepth", LeftMiniHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "LeftMiniHaunchLength", LeftMiniHaunchLength);
			Data.Write("LeftHaunchSection", LeftHaunchSection);
			QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("ColumnFlangePosition", (int)ColumnFlangePosition);
			Data.Write("BEPlateType", (int)BEPlateType);
			Data.Write("EndplateMaterial", EndplateMaterial);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
			QuantityRepositoryTools.Write(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);
			Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			Data.Write("WebShearWeld", WebShearWeld);
			QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
			Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
			Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
			QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
			QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltRow", InnerTopBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
			Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
			Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			Data.Write("IsFullDepth", IsFullDepth);
			Data.Write("IsSloped", IsSloped);
			Data.Write("IsCapPlate", IsCapPlate);
			QuantityRepositoryTools.Write(Data, "Ls", Ls);
			QuantityRepositoryTools.Write(Data, "Bs", Bs);
			QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
			QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
			QuantityRepositoryTools.Write(Data, "Ts", Ts);
			Data.Write("StiffenersMaterial", StiffenersMaterial);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenersWeld", StiffenersWeld);
			QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
			// The five rib stiffener locations are written as separate numbered keys.
			// stiffener and doubler alike, whichever type is selected.
			Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			Data.Write("DoublerLocation", (int)DoublerLocation);
			QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
			Data.Write("DoublersFlush", DoublersFlush);
			QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
			Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
			Data.Write("WebStiffenerWeld", WebStiffenerWeld);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
		}
        /// <summary>
        /// Reads in the same order as Save, and each Read gets the property's current value as its
        /// second argument. Enum values come back as ints and are cast without a range check, so an
        /// int with no matching member still becomes a value of that enum type.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Loads is filled in place; it is the instance the constructor created.
            Loads.ReadFromRepository(Data, "Loads");
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            AssumePryingForces = Data.Read("AssumePryingForces", AssumePryingForces);
            PryingActionMethod = (PryingMethod)Data.Read("PryingActionMethod", (int)PryingActionMethod);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IncludeMiniHaunch = Data.Read("IncludeMiniHaunch", IncludeMiniHaunch);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            MiniHaunchSection = Data.Read("MiniHaunchSection", MiniHaunchSection);
            MiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
            MiniHaunchLength = QuantityRepositoryTools.Read(Data, "MiniHaunchLength", MiniHaunchLength);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            IncludeLeftMiniHaunch = Data.Read("IncludeLeftMiniHaunch", IncludeLeftMiniHaunch);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftMiniHaunchSection = Data.Read("LeftMiniHaunchSection", LeftMiniHaunchSection);
            LeftMiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchInitialDepth", LeftMiniHaunchInitialDepth);
            LeftMiniHaunchLength = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchLength", LeftMiniHaunchLength);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)ColumnFlangePosition);
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            BottomFlushExtensionDistance = QuantityRepositoryTools.Read(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
            Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }

        /// <summary>
        /// Maps an edition number, which is numbered separately from the input IDs, to an input ID
        /// and its current value as text, but only when that input is active. Location must be 0
        /// and VariableName must be one of the listed cases, or ArgumentException is thrown. A
        /// listed case whose inputs are all inactive falls to the invalid result at the end.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Example: edition 15 returns input 13 with BeamSection when IsActive(13),
                    // which the base class answers, is true. Otherwise the case breaks and the
                    // result is invalid.
                    case 15:
                        if (this.IsActive(13)) { return new EditionVariableData(13, this.BeamSection); } break;
                    case 16:
                        if (this.IsActive(14)) { return new EditionVariableData(14, this.BeamPlateMaterial); }
                        break;
                    case 13:
                        if (this.IsActive(16)) { return new EditionVariableData(16, this.SlopeAngle.ToSmartString()); }
                        break;
                    case 12:
                        if (this.IsActive(17)) { return new EditionVariableData(17, this.IncludeMiniHaunch.ToString()); }
                        break;
                    // Cases 105, 101, 104 and 95 try two inputs in turn and return the first
                    // active one. With a Prismatic beam and a mini haunch, 105 gives input 19 with
                    // MiniHaunchSection; with a Haunched beam it gives 22 with HaunchSection; with
                    // neither it is invalid.
                    case 105:
                        if (this.IsActive(19)) { return new EditionVariableData(19, this.MiniHaunchSection); }
                        if (this.IsActive(22)) { return new EditionVariableData(22, this.HaunchSection); }
                        break;
                    case 101:
                        // Quantities are converted to the current unit system with ToUnitSystem
                        // before ToSmartString, whereas SlopeAngle above is a double and uses
                        // ToSmartString directly.
                        if (this.IsActive(20)) { return new EditionVariableData(20, this.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString()); }
                        if (this.IsActive(23)) { return new EditionVariableData(23, this.HaunchInitialDepth.ToUnitSystem().ToSmartString()); }
                        break;
                    case 104:
                        if (this.IsActive(21)) { return new EditionVariableData(21, this.MiniHaunchLength.ToUnitSystem().ToSmartString()); };
                        if (this.IsActive(25)) { return new EditionVariableData(25, this.HaunchLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 35:
                        if (this.IsActive(40)) { return new EditionVariableData(40, this.SupportSection); }
                        break;
                    case 36:
                        if (this.IsActive(41)) { return new EditionVariableData(41, this.SupportMaterial); }
                        break;
                    case 54:
                        if (this.IsActive(45)) { return new EditionVariableData(45, this.EndplateMaterial); }
                        break;
                    case 50:
                        if (this.IsActive(46)) { return new EditionVariableData(46, this.Tp.ToUnitSystem().ToSmartString()); }
                        break;
                    case 95:
                        if (this.IsActive(47)) { return new EditionVariableData(47, this.FlushExtensionDistance.ToUnitSystem().ToSmartString()); }
                        // Under a Flush plate both 47 and 48 are active, so edition 95 returns the
                        // top flush distance. Under FlushCompressionRow only 48 is active and the
                        // bottom one is returned.
                        if (this.IsActive(48)) { return new EditionVariableData(48, this.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 41:
                        // Weld leg sizes pass a third argument, "z", to EditionVariableData; the
                        // other lengths pass none.
                        if (this.IsActive(51)) { return new EditionVariableData(51, this.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 42:
                        if (this.IsActive(54)) { return new EditionVariableData(54, this.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 43:
                        if (this.IsActive(56)) { return new EditionVariableData(56, this.WebShearWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 102:
                        if (this.IsActive(59)) { return new EditionVariableData(59, this.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 103:
                        if (this.IsActive(61)) { return new EditionVariableData(61, this.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 30:
                        if (this.IsActive(62)) { return new EditionVariableData(62, this.Bolt); }
                        break;
                    case 231:
                        if (this.IsActive(64)) { return new EditionVariableData(64, this.SpaH2.ToUnitSystem().ToSmartString()); }
                        break;
                    case 26:
                        if (this.IsActive(65)) { return new EditionVariableData(65, this.SpaH.ToUnitSystem().ToSmartString()); }
                        break;
                    case 28:
                        if (this.IsActive(66)) { return new EditionVariableData(66, this.Lev.ToUnitSystem().ToSmartString()); }
                        break;
                    case 29:
                        if (this.IsActive(67)) { return new EditionVariableData(67, this.Leh.ToUnitSystem().ToSmartString()); }
                        break;
                    case 31:
                        // Enum inputs are shown through LanguageReport.Description rather than as
                        // their raw member names.
                        if (this.IsActive(68)) { return new EditionVariableData(68, LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltHT)); }
                        break;
                    case 32:
                        if (this.IsActive(69)) { return new EditionVariableData(69, LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltVertSlot)); }
                        break;
                    case 33:
                        if (this.IsActive(70)) { return new EditionVariableData(70, LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltHT)); }
                        break;
                    case 34:
                        if (this.IsActive(71)) { return new EditionVariableData(71, LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltVertSlot)); }
                        break;
                    case 87:
                        if (this.IsActive(72)) { return new EditionVariableData(72, this.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 88:
                        if (this.IsActive(74)) { return new EditionVariableData(74, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 92:
                        if (this.IsActive(75)) { return new EditionVariableData(75, this.InnerTopBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 89:
                        if (this.IsActive(77)) { return new EditionVariableData(77, this.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 93:
                        if (this.IsActive(78)) { return new EditionVariableData(78, this.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 90:
                        if (this.IsActive(79)) { return new EditionVariableData(79, this.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 97:
                        if (this.IsActive(81)) { return new EditionVariableData(81, this.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 99:
                        if (this.IsActive(82)) { return new EditionVariableData(82, this.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 98:
                        if (this.IsActive(83)) { return new EditionVariableData(83, this.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 67:
                        if (this.IsActive(88)) { return new EditionVariableData(88, this.Ls.ToUnitSystem().ToSmartString()); }
                        break;
                    case 68:
                        if (this.IsActive(89)) { return new EditionVariableData(89, this.Bs.ToUnitSystem().ToSmartString()); }
                        break;
                    case 69:
                        if (this.IsActive(90)) { return new EditionVariableData(90, this.CcLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 66:
                        if (this.IsActive(92)) { return new EditionVariableData(92, this.Ts.ToUnitSystem().ToSmartString()); }
                        break;
                    case 70:
                        if (this.IsActive(96)) { return new EditionVariableData(96, this.StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 71:
             if (this.IsActive(99)) { return new EditionVariableData(99, this.WebStiffenerTp.ToUnitSystem().ToSmartString()); }
                        break;
                    case 72:
             if (this.IsActive(101)) { return new EditionVariableData(101, this.DoublersExtensionLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 73:
             if (this.IsActive(104)) { return new EditionVariableData(104, this.WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    default:
                        // An edition number without a case throws. A known number whose inputs are
                        // inactive returns the invalid result instead.
                        throw new ArgumentException();

                }
            }
            else
            {
                throw new ArgumentException();
            }
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies what the model knows about the beam, the opposite beam and the column into this
        /// connection's inputs. HasOppositeConnection is set unconditionally. Each other group is
        /// set only when its model object, and for haunches its HaunchMemberParameters, is
        /// non-null, so missing members leave the current values. Mini-haunch, plate, weld, bolt
        /// and stiffener inputs are not touched here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // and ModelObject is read unconditionally below, so callers must pass objects of these
            // interfaces.
            var ModelObject = ModelJoint as IModelJointBeamColumnFlange;


            // Taken from the model's own flag, independently of whether OppositeBeam below is
            // null.
            this.HasOppositeConnection = ModelObject.HasOppositeConnection;

            // Each beam value is guarded separately by the same null test. Together they copy the
            // member type, section and material names, both angles and the flange position.
            if (ModelObject.Beam != null)
            {
                this.BeamType = ModelObject.Beam.MemberType;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamSection = ModelObject.Beam.Section;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamPlateMaterial = ModelObject.Beam.Material;
            }
            if (ModelObject.Beam != null) { this.SkewAngle = ModelObject.Beam.SkewAngle; }
            if (ModelObject.Beam != null)
            {
                this.SlopeAngle = ModelObject.Beam.SlopeAngle;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamFlangePosition = ModelObject.Beam.FlangePosition;
            }
            // Haunch values also need HaunchMemberParameters. Its depths and length are doubles,
            // turned into Quantities with the current values as samples.
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchSection = ModelObject.Beam.HaunchMemberParameters.HaunchSection; }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchInitialDepth = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.InitialDepth, this.HaunchInitialDepth); }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchFinalDepth = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.FinalDepth, this.HaunchFinalDepth); }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchLength = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.Length, this.HaunchLength); }

            // The opposite beam fills the Left* inputs with its type, section, material and
            // angles, and its haunch parameters fill the LeftHaunch inputs.
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamType = ModelObject.OppositeBeam.MemberType;
            }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamSection = ModelObject.OppositeBeam.Section;
            }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamMaterial = ModelObject.OppositeBeam.Material;
            }
            if (ModelObject.OppositeBeam != null) { this.LeftBeamSkewAngle = ModelObject.OppositeBeam.SkewAngle; }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamSlopeAngle = ModelObject.OppositeBeam.SlopeAngle;
            }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchSection = ModelObject.OppositeBeam.HaunchMemberParameters.HaunchSection; }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchInitialDepth = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.InitialDepth, this.LeftHaunchInitialDepth); }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchFinalDepth = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.FinalDepth, this.LeftHaunchFinalDepth); }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchLength = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.Length, this.LeftHaunchLength); }

            // The column fills the support section and material. Its IsTop and FlangePosition
            // become ColumnEnd and ColumnFlangePosition.
            if (ModelObject.Column != null)
            {
                this.SupportSection = ModelObject.Column.Section;
            }
            if (ModelObject.Column != null)
            {
                this.SupportMaterial = ModelObject.Column.Material;
            }
            if (ModelObject.Column != null)
            {
                // ColumnEnd, taken from IsTop, gates IsActive(87) and goes to IsColumnEnd in
                // AssingData.
                this.ColumnEnd = ModelObject.Column.IsTop;
            }
            if (ModelObject.Column != null)
            {
                this.ColumnFlangePosition = ModelObject.Column.FlangePosition;
            }
        }

        /// <summary>
        /// Each _Visible helper selects one image or group by plate type, beam type and bolt column
        /// count. They use the non-short-circuit &amp; and |, which give the same result on bools
        /// as &amp;&amp; and || but evaluate every operand. Example: FullDepth, Prismatic and 2
        /// columns make this true; with 4 columns ENExtEPlateFullDepth4Col_Visible is true instead,
        /// and with 3 neither is.
        /// </summary>
        public bool ENExtEPlateFullDepth_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }

        public bool EnExtEPlateOneWayTop_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }

        public bool ENExtEPlateBothWay_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }

        /// <summary>
        /// A Haunched beam needs 2 bolt columns here, but the Prismatic-with-mini-haunch branch
        /// does not test BoltColumns. So FullDepth, Prismatic with a mini haunch and 2 columns
        /// makes this, ENExtEPlateFullDepth_Visible and ENMEPHaunchedFullDepth4Col_Visible all
        /// true.
        /// </summary>
        public bool ENMEPHaunchedFullDepth_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 2));
        }

        public bool ENMEPHaunchedOneWayTop_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 2));
        }

        public bool ENMEPHaunchedBothWay_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 2));
        }

        public bool ENExtEPlateFullDepth4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }

        public bool EnExtEPlateOneWayTop4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }

        public bool ENExtEPlateBothWay4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }

        /// <summary>
        /// &amp; binds tighter than ||, so this reads as (FullDepth and Prismatic and mini haunch)
        /// or (FullDepth and Haunched and 4 columns). The 4-column count applies only to the
        /// Haunched branch.
        /// </summary>
        public bool ENMEPHaunchedFullDepth4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 4);
        }

        public bool ENMEPHaunchedOneWayTop4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                  (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 4);
        }

        public bool ENMEPHaunchedBothWay4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched) & (this.BoltColumns == 4);
        }

        public bool ENTransverseStiffeners_Visible()
        {
            return this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, new ConnectionDesignFramework.Database.SectionShapes[] { ConnectionDesignFramework.Database.SectionShapes.I }) &&
                this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None;
        }

        /// <summary>
        /// &amp; binds tighter than &amp;&amp;, so this is an I-shaped support and also, evaluated
        /// together, stiffeners not None and a panel-zone type other than BePlate.
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
            return this.MatchesShape(this.SupportSection, new ConnectionDesignFramework.Database.SectionShapes[] { ConnectionDesignFramework.Database.SectionShapes.I }) &&
                this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None
                & this.WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.BePlate;
        }

        public bool ENDoubler_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, new SectionShapes[1]) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, new SectionShapes[1]) && this.WebPanelZoneStiffenersType == WebStiffenerType.US_WDS;
        }

        /// <summary>
        /// Collects error codes for model members this connection cannot take: 21 for a Deck beam
        /// and 22 for a Deck column. Returns true only when the list is empty. Example: a Deck beam
        /// on an I-section column gives Errors {21} and false.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange Model = ModelJoint as IModelJointBeamColumnFlange;
            List<int> err = new List<int>();

            // The beam test is skipped when Beam is null, whereas Column below is read without a
            // null test.
            if (Model.Beam != null && Model.Beam.MemberType == MemberSectionType.Deck)
                err.Add(21);
            if (Model.Column.MemberType == MemberSectionType.Deck)
                err.Add(22);

            Errors = err.ToArray();
            return err.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor. Because the setter is private, other code fills this
        /// instance, as CopySpreadsheetsTo and Load do, instead of replacing it.
        /// </summary>
        [Descriptor] public LoadsStiffenerE Loads { get; private set; }
        [Descriptor] public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor] public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool AssumePryingForces { get; set; }
        [Descriptor] public PryingMethod PryingActionMethod { get; set; }
        [Descriptor] public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor] public SlipResistanceLimitState SlipLimitState { get; set; }
        [Descriptor] public double FrictionCoefficient { get; set; }
        [Descriptor] public bool HasOppositeConnection { get; set; }
        [Descriptor] public bool CenteredBeamMembers { get; set; }
        [Descriptor] public MemberSectionType BeamType { get; set; }
        /// <summary>
        /// Sections, materials, welds and the bolt are stored as names and become database objects
        /// only in AssingData; EqualData compares the names ignoring case.
        /// </summary>
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        [Descriptor] public double SkewAngle { get; set; }
        [Descriptor] public double SlopeAngle { get; set; }
        [Descriptor] public bool IncludeMiniHaunch { get; set; }
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor] public string MiniHaunchSection { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity MiniHaunchInitialDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity MiniHaunchLength { get; set; }
        [Descriptor] public string HaunchSection { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity HaunchInitialDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity HaunchFinalDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity HaunchLength { get; set; }
        [Descriptor] public MemberSectionType LeftBeamType { get; set; }
        [Descriptor] public string LeftBeamSection { get; set; }
        [Descriptor] public string LeftBeamMaterial { get; set; }
        [Descriptor] public double LeftBeamSkewAngle { get; set; }
        [Descriptor] public double LeftBeamSlopeAngle { get; set; }
        [Descriptor] public bool IncludeLeftMiniHaunch { get; set; }
        [Descriptor] public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor] public string LeftMiniHaunchSection { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity LeftMiniHaunchInitialDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity LeftMiniHaunchLength { get; set; }
        [Descriptor] public string LeftHaunchSection { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity LeftHaunchInitialDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity LeftHaunchFinalDepth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity LeftHaunchLength { get; set; }
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportMaterial { get; set; }
        [Descriptor] public bool ColumnEnd { get; set; }
        [Descriptor] public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        [Descriptor] public ExtendedPlateConfiguration BEPlateType { get; set; }
        [Descriptor] public string EndplateMaterial { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Tp { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity FlushExtensionDistance { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity BottomFlushExtensionDistance { get; set; }
        [Descriptor] public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        [Descriptor] public string BeamTopFlangeWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity BeamTopFlangeWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        [Descriptor] public string BeamBottomFlangeWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity BeamBottomFlangeWeldSize { get; set; }
        [Descriptor] public string WebShearWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity WebShearWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        [Descriptor] public string HaunchFlangeWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity HaunchFlangeWeldSize { get; set; }
        [Descriptor] public string HaunchToBeamWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity HaunchToBeamWeldSize { get; set; }
        [Descriptor] public string Bolt { get; set; }
        [Descriptor] public int BoltColumns { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity SpaH2 { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity SpaH { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Lev { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Leh { get; set; }
        [Descriptor] public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes EndPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Row counts are ints. IsActive compares them with 0 and 1 to enable spacing and distance
        /// inputs, and AssingData passes them to the joint unchanged.
        /// </summary>
        [Descriptor] public int InnerTopBoltRow { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerTopBoltSpaV { get; set; }
        [Descriptor] public int InnerBottomBoltRow { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerBottomBoltSpaV { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity OuterBottomBeamFlangeDistance { get; set; }
        [Descriptor] public int InnerHaunchBoltRow { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity InnerHaunchBoltSpaV { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        [Descriptor] public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor] public bool IsFullDepth { get; set; }
        [Descriptor] public bool IsSloped { get; set; }
        [Descriptor] public bool IsCapPlate { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Ls { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Bs { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity CcLength { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity CcWidth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity Ts { get; set; }
        [Descriptor] public string StiffenersMaterial { get; set; }
        [Descriptor] public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor] public string StiffenersWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }
        [Descriptor] public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor] public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }
        [Descriptor] public bool DoublersFlush { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }
        [Descriptor] public string WebStiffenerMaterial { get; set; }
        [Descriptor] public string WebStiffenerWeld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }
    }
}
