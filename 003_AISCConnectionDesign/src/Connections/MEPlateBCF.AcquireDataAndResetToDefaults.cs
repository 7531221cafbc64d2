/*
 * Copies the design inputs of a moment end-plate joint into this connection's own properties and
 * resets those properties to defaults. AcquireData casts the framework joint to
 * MomentEndPlateJointObsolete and then works through a long series of guarded assignments. Each
 * assignment runs only when IsActive returns true for its fixed index, so inactive inputs keep
 * whatever value the property already had. Section, material, weld and bolt references are stored
 * by their Name, while dimensional values go through BentleyQuantity.FromSample. ResetToDefaults
 * does no copying of its own and hands the work to AssignDefaultVariablesValue.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements;
using BentleyQuantity = Bentley.Structural.Units.Quantity;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF : SteelConnection, IMEPlateBCF
    {
        /// <summary>
        /// Reads from Joint only. Every assignment is independent of the others, so the order below
        /// only groups related inputs and does not feed one value into the next.
        /// </summary>
        public override void AcquireData(
            ConnectionDesignFramework.Framework.Joint Joint,
            object DesignParameters)
        {
            // The as cast gives null when Joint is some other joint type. In that case the first
            // active branch dereferences joint and throws a NullReferenceException, so callers
            // must pass a MomentEndPlateJointObsolete.
            ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete joint =
                Joint as ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete;

            // Get Variables
            if (IsActive(3)) PlateBehaviour = joint.PlateBehaviour;
            // The IsActive indices are not consecutive. For example, 1, 2, 4 to 10, 18, 29, 51, 52
            // and 55 are never checked here, so no input tied to those indices is copied by this
            // method.
            if (IsActive(11)) CenteredBeamMembers = joint.CenteredBeamMembers;
            if (IsActive(12)) BeamType = joint.BeamType;
            // This line needs two conditions: the index must be active and the joint's reference
            // must be non-null. For example, if IsActive(13) is true but joint.BeamSectionTapered
            // is null, BeamSectionTapered keeps its earlier string instead of being cleared.
            if (IsActive(13)) if (joint.BeamSectionTapered != null) BeamSectionTapered = joint.BeamSectionTapered.Name;
            if (IsActive(14)) if (joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(15)) if (joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // FromSample takes the joint's value and the property's current value as the sample,
            // and its result replaces the property. The property therefore has to hold a usable
            // quantity before this method runs.
            if (IsActive(16)) BeamInitialDepth = BentleyQuantity.FromSample(joint.BeamInitialDepth, BeamInitialDepth);
            if (IsActive(17)) BeamFinalDepth = BentleyQuantity.FromSample(joint.BeamFinalDepth, BeamFinalDepth);
            // Angles and flags such as SkewAngle, SlopeAngle and IncludeStiffener are copied
            // directly, without FromSample.
            if (IsActive(19)) SkewAngle = joint.SkewAngle;
            if (IsActive(20)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(21)) IncludeStiffener = joint.IncludeStiffener;
            if (IsActive(22)) StiffenerThickness = BentleyQuantity.FromSample(joint.StiffenerThickness, StiffenerThickness);
            if (IsActive(23)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(24)) if (joint.HaunchSection != null) HaunchSection = joint.HaunchSection.Name;
            if (IsActive(25)) HaunchInitialDepth = BentleyQuantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
            if (IsActive(26)) HaunchFinalDepth = BentleyQuantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
            if (IsActive(27)) HaunchLength = BentleyQuantity.FromSample(joint.HaunchLength, HaunchLength);
            if (IsActive(28)) CompressionAtHaunchFlange = joint.CompressionAtHaunchFlange;

            // Get Parameters
            if (IsActive(30)) LeftBeamType = joint.LeftBeamType;
            // The left beam inputs repeat the main beam pattern in separate properties. Null
            // section or material references on the left side also leave the earlier names in
            // place.
            if (IsActive(31)) if (joint.LeftBeamSection != null) LeftBeamSection = joint.LeftBeamSection.Name;
            if (IsActive(32))
                if (joint.LeftBeamSectionTapered != null) LeftBeamSectionTapered = joint.LeftBeamSectionTapered.Name;
            if (IsActive(33)) if (joint.LeftBeamMaterial != null) LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(34))
                LeftBeamInitialDepth = BentleyQuantity.FromSample(joint.LeftBeamInitialDepth, LeftBeamInitialDepth);
            if (IsActive(35))
                LeftBeamFinalDepth = BentleyQuantity.FromSample(joint.LeftBeamFinalDepth, LeftBeamFinalDepth);
            // LeftBeamLength has no counterpart in the main beam group above and is read only for
            // the left side.
            if (IsActive(36)) LeftBeamLength = BentleyQuantity.FromSample(joint.LeftBeamLength, LeftBeamLength);
            if (IsActive(37)) LeftBeamSkewAngle = joint.LeftBeamSkewAngle;
            if (IsActive(38)) LeftBeamSlopeAngle = joint.LeftBeamSlopeAngle;

            if (IsActive(39)) if (joint.LeftHaunchSection != null) LeftHaunchSection = joint.LeftHaunchSection.Name;
            if (IsActive(40))
                LeftHaunchInitialDepth = BentleyQuantity.FromSample(joint.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            if (IsActive(41))
                LeftHaunchFinalDepth = BentleyQuantity.FromSample(joint.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            if (IsActive(42))
                LeftHaunchLength = BentleyQuantity.FromSample(joint.LeftHaunchLength, LeftHaunchLength);
            // OppositeCompressionAtHaunchFlange is the left-side partner of
            // CompressionAtHaunchFlange, which is read at index 28.
            if (IsActive(43))
                OppositeCompressionAtHaunchFlange = joint.OppositeCompressionAtHaunchFlange;

            if (IsActive(44))
                LeftBeamConnectorType = joint.LeftBeamConnectorType;
            if (IsActive(45))
                LeftConnectorThickness = BentleyQuantity.FromSample(joint.LeftConnectorThickness, LeftConnectorThickness);
            if (IsActive(46))
                LeftConnectorWeldD = joint.LeftConnectorWeldD;
            if (IsActive(47))
                LeftIsRBS = joint.LeftIsRBS;
            // The three reduced-beam-section dimensions are read whenever their own indices are
            // active, whatever the value of LeftIsRBS.
            if (IsActive(48))
                LeftRBSa = BentleyQuantity.FromSample(joint.LeftRBSa, LeftRBSa);
            if (IsActive(49))
                LeftRBSb = BentleyQuantity.FromSample(joint.LeftRBSb, LeftRBSb);
            if (IsActive(50))
                LeftRBSc = BentleyQuantity.FromSample(joint.LeftRBSc, LeftRBSc);

            // From here on, several property names differ from the joint members they come from.
            // Keep those pairs together when either side is renamed.
            if (IsActive(53)) if (joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(54)) if (joint.SupportMaterial != null) SupportMaterial = joint.SupportMaterial.Name;
            if (IsActive(56)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(57)) BEPlateType = joint.BEPlateType;
            if (IsActive(58)) FourBoltsEndPlate = joint.FourBoltsEndPlate;
            // Tp takes its value from joint.PlateThickness, and the end-plate hole type and
            // vertical slot come from PlateHoleType and PlateVertSlot.
            if (IsActive(59)) Tp = BentleyQuantity.FromSample(joint.PlateThickness, Tp);
            if (IsActive(60)) if (joint.Material != null) EndplateMaterial = joint.Material.Name;
            if (IsActive(61)) EndPlateBoltsBoltHT = joint.PlateHoleType;
            if (IsActive(62)) EndPlateBoltsBoltVertSlot = joint.PlateVertSlot;
            if (IsActive(63)) FlushExtensionDistance = BentleyQuantity.FromSample(joint.FlushExtensionDistance, FlushExtensionDistance);

            // Flange weld types and weld sizes are copied directly. The weld itself is stored by
            // Name and only when the joint holds a non-null reference.
            if (IsActive(64)) BeamTopFlangeWeldType = joint.BeamTopFlangeWeldType;
            if (IsActive(65)) if (joint.BeamTopFlangeWeld != null) BeamTopFlangeWeld = joint.BeamTopFlangeWeld.Name;
            if (IsActive(66)) BeamTopFlangeWeldD = joint.BeamTopFlangeWeldD;
            if (IsActive(67)) BeamBottomFlangeWeldType = joint.BeamBottomFlangeWeldType;
            if (IsActive(68)) if (joint.BeamBottomFlangeWeld != null) BeamBottomFlangeWeld = joint.BeamBottomFlangeWeld.Name;
            if (IsActive(69)) BeamBottomFlangeWeldD = joint.BeamBottomFlangeWeldD;
            // WebShearWeld and WebShearWeldD come from the joint's BeamWebWeld and BeamWebWeldD
            // members.
            if (IsActive(70)) if (joint.BeamWebWeld != null) WebShearWeld = joint.BeamWebWeld.Name;
            if (IsActive(71)) WebShearWeldD = joint.BeamWebWeldD;

            if (IsActive(72)) HaunchFlangeWeldType = joint.HaunchFlangeWeldType;
            if (IsActive(73)) if (joint.HaunchFlangeWeld != null) HaunchFlangeWeld = joint.HaunchFlangeWeld.Name;
            if (IsActive(74)) HaunchFlangeWeldD = joint.HaunchFlangeWeldD;
            if (IsActive(75)) if (joint.HaunchToBeamWeld != null) HaunchToBeamWeld = joint.HaunchToBeamWeld.Name;
            if (IsActive(76)) HaunchToBeamWeldD = joint.HaunchToBeamWeldD;

            // Bolt is filled from joint.BoltsSupport. The spacings SpaH2, SpaH and SpaV come from
            // the Support-prefixed members, and the edge distances Lev and Leh come from PlateLeV
            // and PlateLeH.
            if (IsActive(77)) if (joint.BoltsSupport != null) Bolt = joint.BoltsSupport.Name;
            if (IsActive(78)) BoltColumns = joint.BoltColumns;
            if (IsActive(79)) SpaH2 = BentleyQuantity.FromSample(joint.SupportSpaH2, SpaH2);
            if (IsActive(80)) SpaH = BentleyQuantity.FromSample(joint.SupportSpaH, SpaH);
            if (IsActive(81)) SpaV = BentleyQuantity.FromSample(joint.SupportSpaV, SpaV);
            if (IsActive(82)) Lev = BentleyQuantity.FromSample(joint.PlateLeV, Lev);
            if (IsActive(83)) Leh = BentleyQuantity.FromSample(joint.PlateLeH, Leh);
            if (IsActive(84)) BoltsBeamFlangeDistanceInside = BentleyQuantity.FromSample(joint.BoltsBeamFlangeDistanceInside, BoltsBeamFlangeDistanceInside);
            if (IsActive(85)) BoltsBeamFlangeDistanceOutside = BentleyQuantity.FromSample(joint.BoltsBeamFlangeDistanceOutside, BoltsBeamFlangeDistanceOutside);
            // Column-side hole settings come from SupportHoleType and SupportVertSlot, which are
            // separate from the end-plate hole settings read at indices 61 and 62.
            if (IsActive(86)) ColumnPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(87)) ColumnPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            // ColEndPlateTp reads ConnectionPlateThickness, not PlateThickness. Tp and
            // ColEndPlateTp are two different thicknesses.
            if (IsActive(88)) ColEndPlateTp = BentleyQuantity.FromSample(joint.ConnectionPlateThickness, ColEndPlateTp);
            if (IsActive(89)) if (joint.HSSSupportWeld != null) ColumnWeld = joint.HSSSupportWeld.Name;

            // The bolt row layout for the outer top, inner top, inner bottom and outer bottom rows
            // is copied field by field. Each inner row has its own row, flushed, flange distance
            // and vertical spacing inputs.
            if (IsActive(90)) OuterTopBoltBeamFlangeDistance = BentleyQuantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            if (IsActive(91)) InnerTopBoltRow = joint.InnerTopBoltRow;
            if (IsActive(92)) InnerTopBoltRowFlushed = joint.InnerTopBoltRowFlushed;
            if (IsActive(93)) InnerTopBoltBeamFlangeDistance = BentleyQuantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(94)) InnerTopBoltSpaV = BentleyQuantity.FromSample(joint.InnerTopBoltSpaV, InnerTopBoltSpaV);
            if (IsActive(95)) InnerBottomBoltRow = joint.InnerBottomBoltRow;
            if (IsActive(96)) InnerBottomBoltRowFlushed = joint.InnerBottomBoltRowFlushed;
            if (IsActive(97)) InnerBottomBoltBeamFlangeDistance = BentleyQuantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            if (IsActive(98)) InnerBottomBoltSpaV = BentleyQuantity.FromSample(joint.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
            if (IsActive(99)) OuterBottomBeamFlangeDistance = BentleyQuantity.FromSample(joint.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);

            // The haunch bolt rows follow the same pattern as the beam bolt rows above. They are
            // read whenever their indices are active, whatever the haunch inputs read earlier
            // hold.
            if (IsActive(100)) InnerHaunchBoltRow = joint.InnerHaunchBoltRow;
            if (IsActive(101)) InnerHaunchBoltRowFlushed = joint.InnerHaunchBoltRowFlushed;
            if (IsActive(102)) InnerHaunchBoltBeamFlangeDistance = BentleyQuantity.FromSample(joint.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
            if (IsActive(103)) InnerHaunchBoltSpaV = BentleyQuantity.FromSample(joint.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
            if (IsActive(104)) OuterHaunchBoltBeamFlangeDistance = BentleyQuantity.FromSample(joint.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
            
            // web gusset plates

            if (IsActive(105)) IncludeInnerTopWebGussetPlate = joint.IncludeInnerTopWebGussetPlate;
            // The top and bottom web gusset plates each have four inputs: include flag, thickness,
            // position and distance. Thickness and distance go through FromSample, while the flag
            // and position are copied directly.
            if (IsActive(106)) InnerTopWebGussetPlateThickness = BentleyQuantity.FromSample(joint.InnerTopWebGussetPlateThickness, InnerTopWebGussetPlateThickness);
            if (IsActive(107)) InnerTopWebGussetPlatePosition = joint.InnerTopWebGussetPlatePosition;
            if (IsActive(108)) InnerTopWebGussetPlateDistance = BentleyQuantity.FromSample(joint.InnerTopWebGussetPlateDistance, InnerTopWebGussetPlateDistance);

            if (IsActive(109)) IncludeInnerBottomWebGussetPlate = joint.IncludeInnerBottomWebGussetPlate;
            if (IsActive(110)) InnerBottomWebGussetPlateThickness = BentleyQuantity.FromSample(joint.InnerBottomWebGussetPlateThickness, InnerBottomWebGussetPlateThickness);
            if (IsActive(111)) InnerBottomWebGussetPlatePosition = joint.InnerBottomWebGussetPlatePosition;
            if (IsActive(112)) InnerBottomWebGussetPlateDistance = BentleyQuantity.FromSample(joint.InnerBottomWebGussetPlateDistance, InnerBottomWebGussetPlateDistance);

            // stiffeners

            if (IsActive(113)) TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
            // The stiffener properties have short names that map to longer joint members.
            // IsFullDepth and IsSloped come from IsStiffenersFullDepth and IsStiffenersSloped, and
            // Ls, Bs and Ts come from StiffenersLength, StiffenersWidth and StiffenersTp.
            if (IsActive(114)) IsFullDepth = joint.IsStiffenersFullDepth;
            if (IsActive(115)) IsSloped = joint.IsStiffenersSloped;
            if (IsActive(116)) Ls = BentleyQuantity.FromSample(joint.StiffenersLength, Ls);
            if (IsActive(117)) Bs = BentleyQuantity.FromSample(joint.StiffenersWidth, Bs);
            // CcLength and CcWidth come from the stiffener corner clip members.
            if (IsActive(118)) CcLength = BentleyQuantity.FromSample(joint.StiffenersCornerClipLength, CcLength);
            if (IsActive(119)) CcWidth = BentleyQuantity.FromSample(joint.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(120)) Ts = BentleyQuantity.FromSample(joint.StiffenersTp, Ts);
            if (IsActive(121)) if (joint.StiffenersMaterial != null) StiffenersMaterial = joint.StiffenersMaterial.Name;
            // StiffenerWeldType has no plural s, unlike StiffenersWeld and StiffenersWeldD, which
            // come from the matching joint members.
            if (IsActive(122)) StiffenerWeldType = joint.StiffenerWeldType;
            if (IsActive(123)) if (joint.StiffenersWeld != null) StiffenersWeld = joint.StiffenersWeld.Name;
            if (IsActive(124)) StiffenersWeldD = joint.StiffenersWeldD;

            // web panel zone stiffeners
            if (IsActive(125)) WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
            // The web panel zone inputs cover the stiffener type, doubler location and flush
            // setting, and the web stiffener size, clip, material and weld.
            if (IsActive(126)) DoublerLocation = joint.DoublerLocation;
            if (IsActive(127)) DoublersFlush = joint.DoublersFlush;
            // The web stiffener corner clip values come from WebStiffenerCornerClipLength and
            // WebStiffenerCornerClipWidth, and they are separate from CcLength and CcWidth above.
            if (IsActive(128)) WebStiffenerWidth = BentleyQuantity.FromSample(joint.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(129)) WebStiffenerTp = BentleyQuantity.FromSample(joint.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(130)) WebStiffenerCcLength = BentleyQuantity.FromSample(joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(131)) WebStiffenerCcWidth = BentleyQuantity.FromSample(joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(132)) if (joint.WebStiffenerMaterial != null) WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
            if (IsActive(133)) WebStiffenerWeldType = joint.WebStiffenerWeldType;
            if (IsActive(134)) if (joint.WebStiffenerWeld != null) WebStiffenerWeld = joint.WebStiffenerWeld.Name;
            if (IsActive(135)) WebStiffenerWeldD = joint.WebStiffenerWeldD;
        }

        //setting defaults for Variables and Parameters
        public override void ResetToDefaults()
        {
            // Nothing is read from a joint here, and the IsActive checks do not apply. The
            // defaults come entirely from AssignDefaultVariablesValue.
            AssignDefaultVariablesValue();
        }
    }
}
