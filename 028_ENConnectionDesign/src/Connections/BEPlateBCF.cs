/*
 * Holds the connection database reference and the routine that puts this partial class's design
 * inputs back to starting values. AssignDefaultVariablesValue first runs the base reset and then
 * assigns analysis options, geometry for the beams, haunches and support, and the weld, bolt and
 * stiffener inputs. Section, material, weld and bolt names are read from the database defaults, so
 * mDatabase must be set before the reset runs. Lengths are built from unit-bearing persistence
 * strings. CopySpreadsheetsTo hands the Loads data to another IBEPlateBCF, and GetDataCount
 * reports a fixed count to the SteelConnection base.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
    {
        #region Fields

        /// <summary>
        /// Supplies the default section, material, weld and bolt names used during reset. Because
        /// it is readonly, it can only be assigned at construction. If it is null,
        /// AssignDefaultVariablesValue throws at its first database lookup, the beam section.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Methods

        #region Initialize Data

        /// <summary>
        /// Only Loads is passed along here, into the target's own Loads object, so no other
        /// property of this connection reaches the target through this method. Target must be
        /// non-null.
        /// </summary>
        private void CopySpreadsheetsTo(IBEPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, so any property it shares with the assignments below ends
            // up with the value set here, because the later assignment wins.
            base.ResetToDefaults();

            //Analysis
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            AssumePryingForces = true;
            PryingActionMethod = PryingMethod.Method2;
            NationalAnnexDescription = "General national annex";
            // Bolt grades are kept as one semicolon-separated string rather than a list, running
            // from Class 4.6 up to Class 10.9 in seven entries.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Holds two values in one semicolon-separated string, both 2.0 by default.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // The partial safety factors are plain unitless doubles. Most start at 1.0, with
            // higher values for M2, M3, M3Ser, M7, M2Section, Mc, Mu, Msre and Mp.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1.0;
            PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // Both fastener factor types use the Equation mode and are paired with explicit 1.0
            // factors on the following lines. The alpha LT factor below uses the Table mode
            // instead.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;

            //GeometryControl
            // Geometry control Tab Preview
            HasOppositeConnection = false;
            // Geometry control Tab Beam
            CenteredBeamMembers = false;
            BeamType = MemberSectionType.Prismatic;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            IncludeMiniHaunch = false;
            BeamFlangePosition = BuiltUpIFlangePosition.OutSet;
            // Geometry control Tab Mini Haunch
            MiniHaunchSection = mDatabase.Sections.DefaultI.Name;
            // Each Quantity is parsed from text that carries its own unit. Here the mini haunch
            // starts 80 mm deep and 300 mm long, and the haunch and left-side members below use
            // the same figures.
            MiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            MiniHaunchLength = Quantity.ParsePersistenceString("300 mm");
            // Geometry control Tab Haunch
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            // The haunch runs from an 80 mm initial depth to a 0 mm final depth over 300 mm.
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
            // The end plate starts as the Flush configuration, 20 mm thick, with 15 mm extension
            // distances at both the top and the bottom.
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
            // Two bolt columns are used, with the horizontal spacing and edge distances set on the
            // following lines.
            BoltColumns = 2;
            // This value is given in inches while its neighbours use millimetres. Because a
            // Quantity keeps its own unit, 2 in stays 50.8 mm wherever it is compared with the
            // millimetre values.
            SpaH2 = Quantity.ParsePersistenceString("2 in"); // The second gauge
            SpaH = Quantity.ParsePersistenceString("90 mm");
            Lev = Quantity.ParsePersistenceString("50 mm");
            Leh = Quantity.ParsePersistenceString("55 mm");
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
            // Row counts are integers. The default layout has two inner top rows at 90 mm spacing
            // and one inner bottom row, with 40 mm outer and 60 mm inner distances from the beam
            // flange.
            InnerTopBoltRow = 2;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
            InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");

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
            // The stiffener, rib and web stiffener fillet welds all default to 3 mm, smaller than
            // the 10 mm beam flange welds and the 8 mm haunch welds.
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            //Ribs
            RibMaterial = mDatabase.Materials.DefaultSteel.Name;
            // All five rib location flags start false. The rib dimensions below are still given
            // values, so they are ready if a location is switched on.
            RibStiffenerLocation1 = false;
            RibStiffenerLocation2 = false;
            RibStiffenerLocation3 = false;
            RibStiffenerLocation4 = false;
            RibStiffenerLocation5 = false;
            IsRibStiffenersFullDepth = false;
            RibLength = Quantity.ParsePersistenceString("100 mm");
            RibWidth = Quantity.ParsePersistenceString("75 mm");
            RibCornerClips = Quantity.ParsePersistenceString("25 mm");
            RibTp = Quantity.ParsePersistenceString("10 mm");
            RibWeldType = WeldTypeDraw.Fillet;
            RibWeld = mDatabase.Welds.Default.Name;
            RibWeldSize = Quantity.ParsePersistenceString("3 mm");
            //Web Panel Zone Stiffeners
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            MorrisStiffenerLocation = StiffenerLocation.LeftClear;
            DoublerLocation = WebDoublerLocation.Continual;
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            MorrisStiffenerHorizontalLength = Quantity.ParsePersistenceString("100 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

        #region Overriden Methods
        /// <summary>
        /// Returns a constant rather than counting properties, so adding or removing inputs in the
        /// reset above does not change what the base receives.
        /// </summary>
        protected override int GetDataCount()
        {
            return 153;
        }
        #endregion

        #endregion
        #endregion
    }
}
