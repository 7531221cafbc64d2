/*
 * Copies the design inputs of an MEPlateBCF connection onto another connection that implements
 * IMEPlateBCF. The base class copies its own data first. Then the target is cast once and each
 * input group is assigned in turn: design code, connection options, opposite connection, right and
 * left beams with their haunches, support, end plate, welds, bolts, stiffeners and gussets, and
 * panel zone doublers. The load spreadsheets go last through CopySpreadsheetsTo. Nothing is
 * computed, validated or converted on the way; each target property takes this connection's value
 * through its setter.
 */
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF
    {
        /// <summary>
        /// Target should implement IMEPlateBCF: the as-cast below yields null for any other
        /// connection, and the first property assignment would then throw NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class handles the data it declares itself; the rest of this method adds
            // only the inputs declared on MEPlateBCF, so a property added to the class must also
            // be added here to survive a copy.
            base.CopyDataTo(Target);

            // The cast is done once and the typed reference is reused for every assignment and for
            // the spreadsheet copy at the end.
            IMEPlateBCF TargetMEPlateBCF = Target as IMEPlateBCF;

            #region Connection general

            TargetMEPlateBCF.DesignCode = DesignCode;

            #endregion

            #region Connection Specific

            // These options are copied as plain values; no dependent input is recomputed when, for
            // example, SeismicProvisions changes on the target.
            TargetMEPlateBCF.PlateBehaviour = PlateBehaviour;

            TargetMEPlateBCF.FrameStability = FrameStability;

            TargetMEPlateBCF.SeismicProvisions = SeismicProvisions;

            TargetMEPlateBCF.SeismicLoadResistingSystem = SeismicLoadResistingSystem;

            TargetMEPlateBCF.SnugTightBolts = SnugTightBolts;

            TargetMEPlateBCF.HoleDef = HoleDef;

            TargetMEPlateBCF.ShearedEdges = ShearedEdges;

            #endregion

            #region Opposite connection

            // Copying is unconditional, so the left beam and left haunch values below also carry
            // over when HasOppositeConnection is false.
            TargetMEPlateBCF.HasOppositeConnection = HasOppositeConnection;

            TargetMEPlateBCF.CenteredBeamMembers = CenteredBeamMembers;

            #endregion

            #region Right beam parameters

            TargetMEPlateBCF.BeamType = BeamType;

            // Both the tapered and the rolled section are copied, along with initial and final
            // depths, whichever one BeamType actually selects.
            TargetMEPlateBCF.BeamSectionTapered = BeamSectionTapered;

            TargetMEPlateBCF.BeamSection = BeamSection;

            TargetMEPlateBCF.BeamPlateMaterial = BeamPlateMaterial;

            TargetMEPlateBCF.BeamInitialDepth = BeamInitialDepth;

            TargetMEPlateBCF.BeamFinalDepth = BeamFinalDepth;

            TargetMEPlateBCF.BeamLength = BeamLength;

            TargetMEPlateBCF.SkewAngle = SkewAngle;

            TargetMEPlateBCF.SlopeAngle = SlopeAngle;

            TargetMEPlateBCF.IncludeStiffener = IncludeStiffener;

            TargetMEPlateBCF.StiffenerThickness = StiffenerThickness;

            TargetMEPlateBCF.BeamFlangePosition = BeamFlangePosition;

            #endregion

            #region Right beam haunch parameters

            // Haunch geometry travels even if the source has no haunch, keeping the target's
            // hidden inputs identical to the source's.
            TargetMEPlateBCF.HaunchSection = HaunchSection;

            TargetMEPlateBCF.HaunchInitialDepth = HaunchInitialDepth;

            TargetMEPlateBCF.HaunchFinalDepth = HaunchFinalDepth;

            TargetMEPlateBCF.HaunchLength = HaunchLength;

            TargetMEPlateBCF.CompressionAtHaunchFlange = CompressionAtHaunchFlange;

            TargetMEPlateBCF.GravityPlasticHingeShear = GravityPlasticHingeShear;

            #endregion

            #region Left beam parameters

            // The left beam mirrors the right beam block, with its own section, material, depths,
            // length and angles.
            TargetMEPlateBCF.LeftBeamType = LeftBeamType;

            TargetMEPlateBCF.LeftBeamSection = LeftBeamSection;

            TargetMEPlateBCF.LeftBeamSectionTapered = LeftBeamSectionTapered;

            TargetMEPlateBCF.LeftBeamMaterial = LeftBeamMaterial;

            TargetMEPlateBCF.LeftBeamInitialDepth = LeftBeamInitialDepth;

            TargetMEPlateBCF.LeftBeamFinalDepth = LeftBeamFinalDepth;

            TargetMEPlateBCF.LeftBeamLength = LeftBeamLength;

            TargetMEPlateBCF.LeftBeamSkewAngle = LeftBeamSkewAngle;

            TargetMEPlateBCF.LeftBeamSlopeAngle = LeftBeamSlopeAngle;

            #endregion

            #region Left beam haunch parameters

            // Besides the left haunch, this region also carries the left connector and the RBS
            // values LeftRBSa, LeftRBSb and LeftRBSc, copied with the hinge distance and gravity
            // shear.
            TargetMEPlateBCF.LeftHaunchSection = LeftHaunchSection;

            TargetMEPlateBCF.LeftHaunchInitialDepth = LeftHaunchInitialDepth;

            TargetMEPlateBCF.LeftHaunchFinalDepth = LeftHaunchFinalDepth;

            TargetMEPlateBCF.LeftHaunchLength = LeftHaunchLength;

            TargetMEPlateBCF.OppositeCompressionAtHaunchFlange = OppositeCompressionAtHaunchFlange;

            TargetMEPlateBCF.LeftBeamConnectorType = LeftBeamConnectorType;

            TargetMEPlateBCF.LeftConnectorThickness = LeftConnectorThickness;

            TargetMEPlateBCF.LeftConnectorWeldD = LeftConnectorWeldD;

            TargetMEPlateBCF.LeftIsRBS = LeftIsRBS;

            TargetMEPlateBCF.LeftRBSa = LeftRBSa;

            TargetMEPlateBCF.LeftRBSb = LeftRBSb;

            TargetMEPlateBCF.LeftRBSc = LeftRBSc;

            TargetMEPlateBCF.LeftHingeLocationDistance = LeftHingeLocationDistance;

            TargetMEPlateBCF.LeftGravityPlasticHingeShear = LeftGravityPlasticHingeShear;

            #endregion

            #region Support

            // Support section, material, column end and flange position describe the member the
            // end plate bolts to.
            TargetMEPlateBCF.SupportSection = SupportSection;

            TargetMEPlateBCF.SupportMaterial = SupportMaterial;

            TargetMEPlateBCF.ColumnEnd = ColumnEnd;

            TargetMEPlateBCF.SupportFlangePosition = SupportFlangePosition;

            #endregion

            #region Endplate

            // The plate type is copied first, and both sub-regions below are copied regardless of
            // which type it selects.
            TargetMEPlateBCF.BEPlateType = BEPlateType;

            #region Extended unstiffened

            TargetMEPlateBCF.FourBoltsEndPlate = FourBoltsEndPlate;

            #endregion

            #region Extended and Flush

            // Plate thickness, material and the hole settings for the end plate bolts are shared
            // by the extended and flush types, hence their own region.
            TargetMEPlateBCF.Tp = Tp;

            TargetMEPlateBCF.EndplateMaterial = EndplateMaterial;

            TargetMEPlateBCF.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;

            TargetMEPlateBCF.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;

            TargetMEPlateBCF.FlushExtensionDistance = FlushExtensionDistance;

            #endregion

            #endregion

            #region Right beam and haunch welds

            // Each weld is copied as a triple of weld type, weld and size D; the web shear weld
            // and the haunch-to-beam weld have no type entry.
            TargetMEPlateBCF.BeamTopFlangeWeldType = BeamTopFlangeWeldType;

            TargetMEPlateBCF.BeamTopFlangeWeld = BeamTopFlangeWeld;

            TargetMEPlateBCF.BeamTopFlangeWeldD = BeamTopFlangeWeldD;

            TargetMEPlateBCF.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;

            TargetMEPlateBCF.BeamBottomFlangeWeld = BeamBottomFlangeWeld;

            TargetMEPlateBCF.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;

            TargetMEPlateBCF.WebShearWeld = WebShearWeld;

            TargetMEPlateBCF.WebShearWeldD = WebShearWeldD;

            TargetMEPlateBCF.HaunchFlangeWeldType = HaunchFlangeWeldType;

            TargetMEPlateBCF.HaunchFlangeWeld = HaunchFlangeWeld;

            TargetMEPlateBCF.HaunchFlangeWeldD = HaunchFlangeWeldD;

            TargetMEPlateBCF.HaunchToBeamWeld = HaunchToBeamWeld;

            TargetMEPlateBCF.HaunchToBeamWeldD = HaunchToBeamWeldD;

            #endregion

            #region Endplate Bolts & Welds

            // Bolt, column count and spacings SpaH2, SpaH and SpaV with edge distances Lev and Leh
            // set the end plate bolt pattern.
            TargetMEPlateBCF.Bolt = Bolt;

            TargetMEPlateBCF.BoltColumns = BoltColumns;

            TargetMEPlateBCF.SpaH2 = SpaH2;

            TargetMEPlateBCF.SpaH = SpaH;

            TargetMEPlateBCF.SpaV = SpaV;

            TargetMEPlateBCF.Lev = Lev;

            TargetMEPlateBCF.Leh = Leh;

            TargetMEPlateBCF.BoltsBeamFlangeDistanceInside = BoltsBeamFlangeDistanceInside;

            TargetMEPlateBCF.BoltsBeamFlangeDistanceOutside = BoltsBeamFlangeDistanceOutside;

            // Column side hole settings and ColEndPlateTp are copied next to the end plate ones,
            // so both plies of the bolted joint match the source.
            TargetMEPlateBCF.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;

            TargetMEPlateBCF.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;

            TargetMEPlateBCF.ColEndPlateTp = ColEndPlateTp;

            TargetMEPlateBCF.ColumnWeld = ColumnWeld;

            TargetMEPlateBCF.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;

            // Each inner bolt row (top, bottom, haunch) is a set of row flag, flushed flag, flange
            // distance and vertical spacing, while the outer rows carry only a flange distance.
            TargetMEPlateBCF.InnerTopBoltRow = InnerTopBoltRow;

            TargetMEPlateBCF.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;

            TargetMEPlateBCF.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;

            TargetMEPlateBCF.InnerTopBoltSpaV = InnerTopBoltSpaV;

            TargetMEPlateBCF.InnerBottomBoltRow = InnerBottomBoltRow;

            TargetMEPlateBCF.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;

            TargetMEPlateBCF.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;

            TargetMEPlateBCF.InnerBottomBoltSpaV = InnerBottomBoltSpaV;

            TargetMEPlateBCF.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;

            TargetMEPlateBCF.InnerHaunchBoltRow = InnerHaunchBoltRow;

            TargetMEPlateBCF.InnerHaunchBoltRowFlushed = InnerHaunchBoltRowFlushed;

            TargetMEPlateBCF.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance;

            TargetMEPlateBCF.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV;

            TargetMEPlateBCF.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance;

            #endregion

            #region Stiffeners & Web Gusset

            #region Top Web Plate

            // Gusset thickness, position and distance are copied even when
            // IncludeInnerTopWebGussetPlate is false.
            TargetMEPlateBCF.IncludeInnerTopWebGussetPlate = IncludeInnerTopWebGussetPlate;

            TargetMEPlateBCF.InnerTopWebGussetPlateThickness = InnerTopWebGussetPlateThickness;

            TargetMEPlateBCF.InnerTopWebGussetPlatePosition = InnerTopWebGussetPlatePosition;

            TargetMEPlateBCF.InnerTopWebGussetPlateDistance = InnerTopWebGussetPlateDistance;

            #endregion

            #region Bottom Web Plate

            // The bottom web gusset uses the same four inputs as the top one.
            TargetMEPlateBCF.IncludeInnerBottomWebGussetPlate = IncludeInnerBottomWebGussetPlate;

            TargetMEPlateBCF.InnerBottomWebGussetPlateThickness = InnerBottomWebGussetPlateThickness;

            TargetMEPlateBCF.InnerBottomWebGussetPlatePosition = InnerBottomWebGussetPlatePosition;

            TargetMEPlateBCF.InnerBottomWebGussetPlateDistance = InnerBottomWebGussetPlateDistance;

            #endregion

            #region Transverse Stiffeners

            // Location, full-depth and sloped flags come before the sizes Ls, Bs, Ts and the
            // corner clip CcLength and CcWidth, followed by material and weld.
            TargetMEPlateBCF.TransverseStiffenersLocation = TransverseStiffenersLocation;

            TargetMEPlateBCF.IsFullDepth = IsFullDepth;

            TargetMEPlateBCF.IsSloped = IsSloped;

            TargetMEPlateBCF.Ls = Ls;

            TargetMEPlateBCF.Bs = Bs;

            TargetMEPlateBCF.CcLength = CcLength;

            TargetMEPlateBCF.CcWidth = CcWidth;

            TargetMEPlateBCF.Ts = Ts;

            TargetMEPlateBCF.StiffenersMaterial = StiffenersMaterial;

            TargetMEPlateBCF.StiffenerWeldType = StiffenerWeldType;

            TargetMEPlateBCF.StiffenersWeld = StiffenersWeld;

            TargetMEPlateBCF.StiffenersWeldD = StiffenersWeldD;

            #endregion

            #endregion

            #region Panel Zone Web Doubler Stiffeners

            // The doubler type and location are copied with the web stiffener sizes, material and
            // weld, independent of the transverse stiffeners above.
            TargetMEPlateBCF.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;

            TargetMEPlateBCF.DoublerLocation = DoublerLocation;

            TargetMEPlateBCF.DoublersFlush = DoublersFlush;

            TargetMEPlateBCF.WebStiffenerWidth = WebStiffenerWidth;

            TargetMEPlateBCF.WebStiffenerTp = WebStiffenerTp;

            TargetMEPlateBCF.WebStiffenerCcLength = WebStiffenerCcLength;

            TargetMEPlateBCF.WebStiffenerCcWidth = WebStiffenerCcWidth;

            TargetMEPlateBCF.WebStiffenerMaterial = WebStiffenerMaterial;

            TargetMEPlateBCF.WebStiffenerWeldType = WebStiffenerWeldType;

            TargetMEPlateBCF.WebStiffenerWeld = WebStiffenerWeld;

            TargetMEPlateBCF.WebStiffenerWeldD = WebStiffenerWeldD;

            #endregion

            // The spreadsheets are copied last, after every scalar input on the target has been
            // set, using the same typed reference as the assignments.
            CopySpreadsheetsTo(TargetMEPlateBCF);
        }
    }
}
