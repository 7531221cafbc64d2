using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF : SteelConnection, IMEPlateBCF
    {
        /// <summary>
        /// Joint must be a MomentEndPlateJointObsolete, because the as-cast gives null for any
        /// other type and the first joint assignment would then throw a NullReferenceException.
        /// DesignParameters may be null or of another type; in that case only the joint is filled.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            MomentEndPlateJointObsolete _MomentEndPlateJoint = Joint as MomentEndPlateJointObsolete;
            // aParam is null unless DesignParameters is a DesignParametersAISC. Each write to
            // aParam below is guarded separately, so a missing parameter object never stops the
            // joint from receiving its values.
            DesignParametersAISC aParam = DesignParameters as DesignParametersAISC;
            _MomentEndPlateJoint.PlateBehaviour = PlateBehaviour;
            // Section, bolt, weld and material inputs hold keys. The matching mDatabase collection
            // is indexed with that key, so the joint stores the looked-up object rather than the
            // name.
            _MomentEndPlateJoint.BeamSection = mDatabase.Sections[BeamSection];
            _MomentEndPlateJoint.SupportSection = mDatabase.Sections[SupportSection];
            _MomentEndPlateJoint.FourBoltsEndPlate = FourBoltsEndPlate;
            _MomentEndPlateJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            _MomentEndPlateJoint.IncludeStiffener = IncludeStiffener;
            _MomentEndPlateJoint.StiffenerThickness = StiffenerThickness.ToDouble();
            // ColumnEnd goes to both targets so the parameters and the joint agree. BeamLength and
            // HasOppositeConnection further down follow the same two-target pattern.
            if (aParam != null) aParam.IsColumnEnd = ColumnEnd;
            _MomentEndPlateJoint.IsColumnEnd = ColumnEnd;
            _MomentEndPlateJoint.BEPlateType = BEPlateType;
            // The support position is always the column flange for this connection, whatever the inputs say.
            _MomentEndPlateJoint.SupportPositionType = JointType.BeamToColumnFlange;
            // Like the support position above, the mini-haunch flag is forced to false no matter
            // what the inputs hold.
            _MomentEndPlateJoint.IncludeMiniHaunch = false;
            // Seismic provisions and the framing system are stored only on the design parameters;
            // the joint never receives them here.
            if (aParam != null) aParam.SeismicProvisions = SeismicProvisions;
            if (aParam != null) aParam.FramingSystem = SeismicLoadResistingSystem;
            _MomentEndPlateJoint.BeamType = BeamType;
            // The tapered section, depths and haunch data are assigned whatever BeamType says. The
            // joint therefore always carries both prismatic and tapered inputs.
            _MomentEndPlateJoint.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];
            _MomentEndPlateJoint.BeamInitialDepth = BeamInitialDepth.ToDouble();
            _MomentEndPlateJoint.BeamFinalDepth = BeamFinalDepth.ToDouble();
            if (aParam != null) aParam.LengthBetweenSupports = BeamLength.ToDouble();
            // BeamLength is converted a second time for the joint. It holds the same number as
            // LengthBetweenSupports when aParam exists.
            _MomentEndPlateJoint.BeamLength = BeamLength.ToDouble();
            // The beam material is read from the BeamPlateMaterial key.
            _MomentEndPlateJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            _MomentEndPlateJoint.HaunchSection = mDatabase.Sections[HaunchSection];
            _MomentEndPlateJoint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            _MomentEndPlateJoint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            _MomentEndPlateJoint.HaunchLength = HaunchLength.ToDouble();
            _MomentEndPlateJoint.SkewAngle = SkewAngle;
            _MomentEndPlateJoint.SlopeAngle = SlopeAngle;
            if (aParam != null) aParam.HasOppositeConnection = HasOppositeConnection;
            // The connection's HasOppositeConnection flag appears on the joint under the name
            // HasOppositeBeam.
            _MomentEndPlateJoint.HasOppositeBeam = HasOppositeConnection;
            _MomentEndPlateJoint.CenteredBeamMembers = CenteredBeamMembers;
            _MomentEndPlateJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            // Hole deformation, sheared edges, frame stability and gravity plastic-hinge shear are
            // design-parameter settings only.
            if (aParam != null) aParam.HoleDeformation = HoleDef;
            if (aParam != null) aParam.ShearedEdges = ShearedEdges;
            if (aParam != null) aParam.FrameStability = FrameStability;
            if (aParam != null) aParam.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();
            // Each weld group receives three values: a type, a weld object from mDatabase.Welds,
            // and a size D that is copied without conversion.
            _MomentEndPlateJoint.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            _MomentEndPlateJoint.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            _MomentEndPlateJoint.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
            _MomentEndPlateJoint.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            _MomentEndPlateJoint.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            _MomentEndPlateJoint.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
            // The joint's beam web weld comes from the WebShearWeld inputs.
            _MomentEndPlateJoint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            _MomentEndPlateJoint.BeamWebWeldD = WebShearWeldD;
            _MomentEndPlateJoint.HaunchFlangeWeldType = HaunchFlangeWeldType;
            _MomentEndPlateJoint.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            _MomentEndPlateJoint.HaunchFlangeWeldD = HaunchFlangeWeldD;
            _MomentEndPlateJoint.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            _MomentEndPlateJoint.HaunchToBeamWeldD = HaunchToBeamWeldD;
            if (aParam != null) aParam.SnugTightBolts = SnugTightBolts;
            // The column-side inputs land on the joint's support-named properties. SpaH becomes
            // SupportSpaH, ColEndPlateTp becomes ConnectionPlateThickness, and ColumnWeld becomes
            // HSSSupportWeld.
            _MomentEndPlateJoint.SupportSpaH = SpaH.ToDouble();
            _MomentEndPlateJoint.ConnectionPlateThickness = ColEndPlateTp.ToDouble();
            _MomentEndPlateJoint.HSSSupportWeld = mDatabase.Welds[ColumnWeld];
            _MomentEndPlateJoint.SupportHoleType = ColumnPlateBoltsBoltHT;
            _MomentEndPlateJoint.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            // The end plate takes its thickness from Tp and its material from the EndplateMaterial
            // key.
            _MomentEndPlateJoint.PlateThickness = Tp.ToDouble();
            _MomentEndPlateJoint.Material = mDatabase.Materials[EndplateMaterial];
            _MomentEndPlateJoint.PlateHoleType = EndPlateBoltsBoltHT;
            _MomentEndPlateJoint.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            _MomentEndPlateJoint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            _MomentEndPlateJoint.PlateLeV = Lev.ToDouble();
            _MomentEndPlateJoint.PlateLeH = Leh.ToDouble();
            _MomentEndPlateJoint.BoltsBeamFlangeDistanceInside = BoltsBeamFlangeDistanceInside.ToDouble();
            _MomentEndPlateJoint.BoltsBeamFlangeDistanceOutside = BoltsBeamFlangeDistanceOutside.ToDouble();
            _MomentEndPlateJoint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            // The inner top bolt row block sets the row flag, its flush flag, distances, vertical
            // spacing and an optional web gusset plate. The inner bottom block that follows
            // mirrors it field for field.
            _MomentEndPlateJoint.InnerTopBoltRow = InnerTopBoltRow;
            _MomentEndPlateJoint.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            _MomentEndPlateJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            _MomentEndPlateJoint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            _MomentEndPlateJoint.IncludeInnerTopWebGussetPlate = IncludeInnerTopWebGussetPlate;
            _MomentEndPlateJoint.InnerTopWebGussetPlateThickness = InnerTopWebGussetPlateThickness.ToDouble();
            _MomentEndPlateJoint.InnerTopWebGussetPlatePosition = InnerTopWebGussetPlatePosition;
            _MomentEndPlateJoint.InnerTopWebGussetPlateDistance = InnerTopWebGussetPlateDistance.ToDouble();
            _MomentEndPlateJoint.InnerBottomBoltRow = InnerBottomBoltRow;
            _MomentEndPlateJoint.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            _MomentEndPlateJoint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            _MomentEndPlateJoint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            _MomentEndPlateJoint.IncludeInnerBottomWebGussetPlate = IncludeInnerBottomWebGussetPlate;
            _MomentEndPlateJoint.InnerBottomWebGussetPlateThickness = InnerBottomWebGussetPlateThickness.ToDouble();
            _MomentEndPlateJoint.InnerBottomWebGussetPlatePosition = InnerBottomWebGussetPlatePosition;
            _MomentEndPlateJoint.InnerBottomWebGussetPlateDistance = InnerBottomWebGussetPlateDistance.ToDouble();
            _MomentEndPlateJoint.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
            // The haunch bolt row has no gusset plate settings. Its flush flag is assigned further
            // down, next to the bolt columns.
            _MomentEndPlateJoint.InnerHaunchBoltRow = InnerHaunchBoltRow;
            _MomentEndPlateJoint.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
            _MomentEndPlateJoint.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
            _MomentEndPlateJoint.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
            // SpaV is written as SupportSpaV, separately from the per-row vertical spacings above.
            _MomentEndPlateJoint.SupportSpaV = SpaV.ToDouble();
            // The Left-prefixed inputs describe the beam on the other side of the support. They
            // are copied even when HasOppositeConnection is false.
            _MomentEndPlateJoint.LeftBeamType = LeftBeamType;
            _MomentEndPlateJoint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            _MomentEndPlateJoint.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];
            _MomentEndPlateJoint.LeftBeamInitialDepth = LeftBeamInitialDepth.ToDouble();
            _MomentEndPlateJoint.LeftBeamFinalDepth = LeftBeamFinalDepth.ToDouble();
            _MomentEndPlateJoint.LeftBeamLength = LeftBeamLength.ToDouble();
            _MomentEndPlateJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            _MomentEndPlateJoint.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            _MomentEndPlateJoint.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            _MomentEndPlateJoint.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            _MomentEndPlateJoint.LeftHaunchLength = LeftHaunchLength.ToDouble();
            _MomentEndPlateJoint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            _MomentEndPlateJoint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            _MomentEndPlateJoint.LeftBeamConnectorType = LeftBeamConnectorType;
            _MomentEndPlateJoint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            _MomentEndPlateJoint.LeftConnectorWeldD = LeftConnectorWeldD;
            // The reduced-beam-section flag and its three dimensions LeftRBSa, LeftRBSb and
            // LeftRBSc are copied as given.
            _MomentEndPlateJoint.LeftIsRBS = LeftIsRBS;
            _MomentEndPlateJoint.LeftRBSa = LeftRBSa.ToDouble();
            _MomentEndPlateJoint.LeftRBSb = LeftRBSb.ToDouble();
            _MomentEndPlateJoint.LeftRBSc = LeftRBSc.ToDouble();
            // The left beam's hinge location distance and gravity shear go to the design
            // parameters under Opposite-prefixed names.
            if (aParam != null) aParam.OppositeHingeLocationDistance = LeftHingeLocationDistance.ToDouble();
            if (aParam != null) aParam.OppositeGravityPlasticHingeShear = LeftGravityPlasticHingeShear.ToDouble();
            _MomentEndPlateJoint.InnerHaunchBoltRowFlushed = InnerHaunchBoltRowFlushed;
            _MomentEndPlateJoint.BoltColumns = BoltColumns;
            // SpaH2 is stored as SupportSpaH2, right after BoltColumns.
            _MomentEndPlateJoint.SupportSpaH2 = SpaH2.ToDouble();
            // DesignCode lives only on the design parameters.
            if (aParam != null) aParam.DesignCode = DesignCode;
            _MomentEndPlateJoint.BeamFlangePosition = BeamFlangePosition;
            // Haunch-flange compression is set for this beam and, separately, for the opposite
            // beam.
            _MomentEndPlateJoint.CompressionAtHaunchFlange = CompressionAtHaunchFlange;
            _MomentEndPlateJoint.OppositeCompressionAtHaunchFlange = OppositeCompressionAtHaunchFlange;
            _MomentEndPlateJoint.SupportFlangePosition = SupportFlangePosition;
            // In the transverse stiffener block, Ls, Bs, CcLength, CcWidth and Ts become the
            // stiffener length, width, corner-clip length, corner-clip width and thickness.
            _MomentEndPlateJoint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            _MomentEndPlateJoint.IsStiffenersFullDepth = IsFullDepth;
            _MomentEndPlateJoint.IsStiffenersSloped = IsSloped;
            _MomentEndPlateJoint.StiffenersLength = Ls.ToDouble();
            _MomentEndPlateJoint.StiffenersWidth = Bs.ToDouble();
            _MomentEndPlateJoint.StiffenersCornerClipLength = CcLength.ToDouble();
            _MomentEndPlateJoint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            _MomentEndPlateJoint.StiffenersTp = Ts.ToDouble();
            _MomentEndPlateJoint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            _MomentEndPlateJoint.StiffenerWeldType = StiffenerWeldType;
            _MomentEndPlateJoint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            _MomentEndPlateJoint.StiffenersWeldD = StiffenersWeldD;
            // The panel-zone block sets the web stiffener type, doubler location and flush flag.
            // It also sets web stiffener dimensions, material and weld, each converted or looked
            // up like the inputs above.
            _MomentEndPlateJoint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            _MomentEndPlateJoint.DoublerLocation = DoublerLocation;
            _MomentEndPlateJoint.DoublersFlush = DoublersFlush;
            _MomentEndPlateJoint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            _MomentEndPlateJoint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            _MomentEndPlateJoint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            _MomentEndPlateJoint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            _MomentEndPlateJoint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            _MomentEndPlateJoint.WebStiffenerWeldType = WebStiffenerWeldType;
            _MomentEndPlateJoint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            _MomentEndPlateJoint.WebStiffenerWeldD = WebStiffenerWeldD;
            // UpdateData is placed after every assignment so that it works from the complete set
            // of values. Any new assignment belongs above this call.
            _MomentEndPlateJoint.UpdateData();
        }

    }
}
