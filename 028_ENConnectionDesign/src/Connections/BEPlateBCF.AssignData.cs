using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using Bentley.Structural.Units;
namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Represents a bolted end plate connection between a beam and a column flange.
    /// </summary>
    public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
    {
        #region methods

        /// <summary>
        /// Joint must be a BoltedEndPlateJoint, because every joint write is unguarded.
        /// DesignParameters may be null or of another type. In that case every design-parameter
        /// write is skipped, but the joint is still filled in and updated.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Cast the given Joint and DesignParameters to the actual types
            BoltedEndPlateJoint joint = Joint as BoltedEndPlateJoint;
            // With as, a type mismatch gives null instead of an exception. Each de write below is
            // therefore guarded one by one. If Joint has the wrong type, the de writes still
            // happen before the first joint assignment fails.
            DesignParametersEN de = DesignParameters as DesignParametersEN;

            // Update the design parameters with data from this object
            if (de != null) de.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            // These three flags and the prying method are copied as they are; nothing here checks
            // their combination.
            if (de != null) de.IsCorrosionExposed = IsCorrosionExposed;
            if (de != null) de.AssumePryingForces = AssumePryingForces;
            if (de != null) de.PryingActionMethod = PryingActionMethod;

            // Update national annex parameters
            if (de != null) de.NationalAnnexParameters.Description = NationalAnnexDescription;
            // The string form is passed as it stands; this method does no parsing or checking of
            // the grade list.
            if (de != null) de.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            // The names differ across the assignment: the joint-side field is
            // EffectiveResistancesOfBoltRows, but its value comes from
            // TriangularLimitCalculationMethod. Search for both names when changing either one.
            if (de != null) de.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (de != null) de.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            // Like the bolt grades, the buckling curve limits go in as a string property and are
            // not read here.
            if (de != null) de.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (de != null) de.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            // Each partial safety factor is copied one by one into the nested
            // PartialSafetyFactorsData. A new factor needs both a property on this class and a
            // line here, or the design object keeps its previous value.
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // Tension and shear each get a selector type and a numeric value. Both are always
            // copied, whatever the selector says, so the value is kept even when the type may not
            // use it.
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;

            // lambda_LT and alpha_LT are two-part values. x1 and x2 are set separately on nested
            // objects that must already exist on de, because nothing here creates them.
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

            // The same HasOppositeConnection value also goes onto the joint as HasOppositeBeam, so
            // the design parameters and the geometry agree on the opposite beam.
            if (de != null) de.HasOppositeConnection = HasOppositeConnection;

            joint.HasOppositeBeam = HasOppositeConnection;
            joint.CenteredBeamMembers = CenteredBeamMembers;
            joint.BeamType = BeamType;
            // Sections, Materials, Welds and Bolts are looked up by the stored key, and the record
            // found is what the joint keeps.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            // The beam material key comes from BeamPlateMaterial. The end plate itself uses
            // EndplateMaterial further down.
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
            // The left beam fields repeat the main beam block: type, section, material, angles,
            // mini haunch and haunch. They are assigned whether or not HasOppositeConnection is
            // set.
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
            // ColumnEnd is written to both objects, like HasOppositeConnection. The de write is
            // guarded; the joint write follows unguarded.
            if (de != null) de.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            joint.ColumnFlangePosition = ColumnFlangePosition;
            joint.BEPlateType = BEPlateType;
            joint.Material = mDatabase.Materials[EndplateMaterial];
            joint.PlateThickness = Tp.ToDouble();
            joint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            joint.BottomFlushExtensionDistance = BottomFlushExtensionDistance.ToDouble();
            joint.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            // Each flange weld is set from three separate properties: the weld type enum, the weld
            // record from mDatabase, and the size as a double.
            joint.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            joint.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            joint.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            joint.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            joint.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            joint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            joint.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            joint.HaunchFlangeWeldType = HaunchFlangeWeldType;
            joint.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            joint.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            joint.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            joint.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
            // The single Bolt key sets BoltsSupport; no separate bolt is assigned to the plate
            // side here.
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.BoltColumns = BoltColumns;
            // The two horizontal spacings, SpaH2 and SpaH, go onto the support side of the joint.
            // The edge distances Lev and Leh go onto the plate.
            joint.SupportSpaH2 = SpaH2.ToDouble();
            joint.SupportSpaH = SpaH.ToDouble();
            joint.PlateLeV = Lev.ToDouble();
            joint.PlateLeH = Leh.ToDouble();
            // Hole type and vertical slot are set separately for each side. The column side takes
            // the ColumnPlateBolts properties and the end plate takes the EndPlateBolts
            // properties.
            joint.SupportHoleType = ColumnPlateBoltsBoltHT;
            joint.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            joint.PlateHoleType = EndPlateBoltsBoltHT;
            joint.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            // Each optional bolt row has an on/off flag plus its flange distance and vertical
            // spacing. The distances are written even when the flag is off.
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
            // The short property names map as follows: Ls to length, Bs to width, Ts to thickness,
            // and CcLength and CcWidth to the corner clip size of the transverse stiffeners.
            joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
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
            joint.RibStiffenersMaterial = mDatabase.Materials[RibMaterial];
            // Each of the five rib stiffener locations is set from its own property. All five
            // share the rib length, width, thickness and weld below.
            joint.RibStiffenerLocation1 = RibStiffenerLocation1;
            joint.RibStiffenerLocation2 = RibStiffenerLocation2;
            joint.RibStiffenerLocation3 = RibStiffenerLocation3;
            joint.RibStiffenerLocation4 = RibStiffenerLocation4;
            joint.RibStiffenerLocation5 = RibStiffenerLocation5;
            joint.IsRibStiffenersFullDepth = IsRibStiffenersFullDepth;
            joint.RibStiffenersLength = RibLength.ToDouble();
            joint.RibStiffenersWidth = RibWidth.ToDouble();
            joint.RibStiffenersCornerClips = RibCornerClips.ToDouble();
            joint.RibStiffenersTp = RibTp.ToDouble();
            joint.RibStiffenerWeldType = RibWeldType;
            joint.RibStiffenersWeld = mDatabase.Welds[RibWeld];
            joint.RibStiffenersWeldSize = RibWeldSize.ToDouble();
            // The panel zone type is set together with the Morris stiffener, doubler and web
            // stiffener fields. All of them are written every time, whichever type is chosen.
            joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            joint.MorrisStiffenerLocation = MorrisStiffenerLocation;
            joint.DoublerLocation = DoublerLocation;
            joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            joint.DoublersFlush = DoublersFlush;
            joint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            joint.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength.ToDouble();
            joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            joint.WebStiffenerWeldType = WebStiffenerWeldType;
            joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            // The support position and the plate behaviour are fixed here rather than taken from
            // user input. This makes the connection always a column flange moment end plate,
            // whatever was set on the joint before.
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            // These two fixed values are assigned after every user value and just before
            // UpdateData, so the refresh always runs with them in place.
            joint.PlateBehaviour = MEPConnectionDesignType.Moment;

            // Apply changes to the joint
            joint.UpdateData();
        }

        #endregion


    }
}
