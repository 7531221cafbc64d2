/*
 * Copies design inputs from a bolted end-plate joint into a BEPlateBCF connection, and offers a
 * reset entry point. AcquireData casts the framework's Joint to BoltedEndPlateJoint. For each
 * field that IsActive reports as active, it writes the joint's value into the matching property
 * and leaves every inactive field's property as it was. Section, material, weld and bolt objects
 * are reduced to their Name strings. Measured values are rebuilt through Quantity.FromSample with
 * the property's present value, and the rest are assigned as they are. ResetToDefaults hands all
 * its work to AssignDefaultVariablesValue.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using System.Linq.Expressions;
using EndPlate = SteelConnectionElements.SteelConnection;

namespace ENConnectionDesign.Connections
{
    public partial class BEPlateBCF : EndPlate, IBEPlateBCF
    {
        #region Acquire Data

        /// <summary>
        /// Each block reads one joint member and writes one property, and no block reads a property
        /// another block writes. So blocks can be reordered or added without affecting each other.
        /// A property is touched only when its field is active, and for named objects also only
        /// when the joint's object is non-null. In either skipped case the property keeps whatever
        /// value it held before the call. DesignParameters is not read here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // The as cast yields null instead of throwing when Joint is another type. So callers
            // must pass a BoltedEndPlateJoint; otherwise the first active field's block
            // dereferences a null joint and throws NullReferenceException.
            var joint = Joint as BoltedEndPlateJoint;

            // The gate is the BoltedEndPlateJointField key passed to IsActive, not the property
            // name. A new property is filled only once it has its own block checking its own key.
            if (IsActive(BoltedEndPlateJointField.CenteredBeamMembers))
            {
                CenteredBeamMembers = joint.CenteredBeamMembers;
            }

            if (IsActive(BoltedEndPlateJointField.BeamType))
            {
                BeamType = joint.BeamType;
            }
            // Named members are guarded twice: the field must be active and the joint object must
            // exist, because only its Name is copied. For example, an active BeamSection_Name with
            // a null BeamSection leaves BeamSection unchanged rather than clearing it.
            if (IsActive(BoltedEndPlateJointField.BeamSection_Name) && joint.BeamSection != null)
            {
                BeamSection = joint.BeamSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.BeamMaterial_Name) && joint.BeamMaterial != null)
            {
                // The joint's BeamMaterial lands in BeamPlateMaterial. This is one of several
                // places where the property name differs from the joint member name, so trace a
                // value by its field key rather than by the property.
                BeamPlateMaterial = joint.BeamMaterial.Name;
            }
            // Skew and slope angles are assigned directly rather than through FromSample, unlike
            // the lengths further down.
            if (IsActive(BoltedEndPlateJointField.SkewAngle))
            {
                SkewAngle = joint.SkewAngle;
            }
            if (IsActive(BoltedEndPlateJointField.SlopeAngle))
            {
                SlopeAngle = joint.SlopeAngle;
            }
            if (IsActive(BoltedEndPlateJointField.IncludeMiniHaunch))
            {
                // IncludeMiniHaunch is gated by its own key, separately from the mini-haunch
                // section and dimensions. Those values are therefore copied whenever their own
                // fields are active, even when the include flag is false.
                IncludeMiniHaunch = joint.IncludeMiniHaunch;
            }
            if (IsActive(BoltedEndPlateJointField.BeamFlangePosition))
            {
                BeamFlangePosition = joint.BeamFlangePosition;
            }
            if (IsActive(BoltedEndPlateJointField.MiniHaunchSection_Name) && joint.MiniHaunchSection != null)
            {
                MiniHaunchSection = joint.MiniHaunchSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.MiniHaunchInitialDepth))
            {
                // FromSample receives the joint's raw value together with MiniHaunchInitialDepth's
                // current value, so the property's existing value takes part in building its new
                // one. Every measured property below follows this same self-referencing pattern.
                MiniHaunchInitialDepth = Quantity.FromSample(joint.MiniHaunchInitialDepth, MiniHaunchInitialDepth);
            }
            if (IsActive(BoltedEndPlateJointField.MiniHaunchLength))
            {
                MiniHaunchLength = Quantity.FromSample(joint.MiniHaunchLength, MiniHaunchLength);
            }
            if (IsActive(BoltedEndPlateJointField.HaunchSection_Name) && joint.HaunchSection != null)
            {
                HaunchSection = joint.HaunchSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.HaunchInitialDepth))
            {
                HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
            }
            if (IsActive(BoltedEndPlateJointField.HaunchFinalDepth))
            {
                HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
            }
            if (IsActive(BoltedEndPlateJointField.HaunchLength))
            {
                HaunchLength = Quantity.FromSample(joint.HaunchLength, HaunchLength);
            }
            // The Left-prefixed fields repeat the beam, mini-haunch and haunch set above, each
            // copied from its own Left joint member under its own field key. BeamFlangePosition
            // has no Left counterpart here, and LeftBeamConnectorType has none in the first set.
            if (IsActive(BoltedEndPlateJointField.LeftBeamType))
            {
                LeftBeamType = joint.LeftBeamType;
            }
            if (IsActive(BoltedEndPlateJointField.LeftBeamSection_Name) && joint.LeftBeamSection != null)
            {
                LeftBeamSection = joint.LeftBeamSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.LeftBeamMaterial_Name) && joint.LeftBeamMaterial != null)
            {
                LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            }
            if (IsActive(BoltedEndPlateJointField.LeftBeamSkewAngle))
            {
                LeftBeamSkewAngle = joint.LeftBeamSkewAngle;
            }
            if (IsActive(BoltedEndPlateJointField.LeftBeamSlopeAngle))
            {
                LeftBeamSlopeAngle = joint.LeftBeamSlopeAngle;
            }
            if (IsActive(BoltedEndPlateJointField.IncludeLeftMiniHaunch))
            {
                IncludeLeftMiniHaunch = joint.IncludeLeftMiniHaunch;
            }
            if (IsActive(BoltedEndPlateJointField.LeftBeamConnectorType))
            {
                LeftBeamConnectorType = joint.LeftBeamConnectorType;
            }
            if (IsActive(BoltedEndPlateJointField.LeftMiniHaunchSection_Name) && joint.LeftMiniHaunchSection != null)
            {
                LeftMiniHaunchSection = joint.LeftMiniHaunchSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.LeftMiniHaunchInitialDepth))
            {
                LeftMiniHaunchInitialDepth = Quantity.FromSample(joint.LeftMiniHaunchInitialDepth, LeftMiniHaunchInitialDepth);
            }
            if (IsActive(BoltedEndPlateJointField.LeftMiniHaunchLength))
            {
                LeftMiniHaunchLength = Quantity.FromSample(joint.LeftMiniHaunchLength, LeftMiniHaunchLength);
            }
            if (IsActive(BoltedEndPlateJointField.LeftHaunchSection_Name) && joint.LeftHaunchSection != null)
            {
                LeftHaunchSection = joint.LeftHaunchSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.LeftHaunchInitialDepth))
            {
                LeftHaunchInitialDepth = Quantity.FromSample(joint.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            }
            if (IsActive(BoltedEndPlateJointField.LeftHaunchFinalDepth))
            {
                LeftHaunchFinalDepth = Quantity.FromSample(joint.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            }
            if (IsActive(BoltedEndPlateJointField.LeftHaunchLength))
            {
                LeftHaunchLength = Quantity.FromSample(joint.LeftHaunchLength, LeftHaunchLength);
            }
            if (IsActive(BoltedEndPlateJointField.SupportSection_Name) && joint.SupportSection != null)
            {
                SupportSection = joint.SupportSection.Name;
            }
            if (IsActive(BoltedEndPlateJointField.SupportMaterial_Name) && joint.SupportMaterial != null)
            {
                SupportMaterial = joint.SupportMaterial.Name;
            }
            if (IsActive(BoltedEndPlateJointField.ColumnFlangePosition))
            {
                ColumnFlangePosition = joint.ColumnFlangePosition;
            }
            if (IsActive(BoltedEndPlateJointField.BEPlateType))
            {
                BEPlateType = joint.BEPlateType;
            }
            // The joint's unprefixed Material member is stored in EndplateMaterial, and its
            // PlateThickness goes into Tp just below.
            if (IsActive(BoltedEndPlateJointField.Material_Name) && joint.Material != null)
            {
                EndplateMaterial = joint.Material.Name;
            }
            if (IsActive(BoltedEndPlateJointField.PlateThickness))
            {
                Tp = Quantity.FromSample(joint.PlateThickness, Tp);
            }
            if (IsActive(BoltedEndPlateJointField.FlushExtensionDistance))
            {
                FlushExtensionDistance = Quantity.FromSample(joint.FlushExtensionDistance, FlushExtensionDistance);
            }
            if (IsActive(BoltedEndPlateJointField.BottomFlushExtensionDistance))
            {
                BottomFlushExtensionDistance = Quantity.FromSample(joint.BottomFlushExtensionDistance, BottomFlushExtensionDistance);
            }
            // Each weld group follows a pattern of a weld type assigned directly, a weld object
            // reduced to its Name, and a size rebuilt with FromSample. The beam web weld and the
            // haunch-to-beam weld have no type field. The beam web weld's values land in
            // WebShearWeld and WebShearWeldSize.
            if (IsActive(BoltedEndPlateJointField.BeamTopFlangeWeldType))
            {
                BeamTopFlangeWeldType = joint.BeamTopFlangeWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.BeamTopFlangeWeld_Name) && joint.BeamTopFlangeWeld != null)
            {
                BeamTopFlangeWeld = joint.BeamTopFlangeWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.BeamTopFlangeWeldSize))
            {
                BeamTopFlangeWeldSize = Quantity.FromSample(joint.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
            }
            if (IsActive(BoltedEndPlateJointField.BeamBottomFlangeWeldType))
            {
                BeamBottomFlangeWeldType = joint.BeamBottomFlangeWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.BeamBottomFlangeWeld_Name) && joint.BeamBottomFlangeWeld != null)
            {
                BeamBottomFlangeWeld = joint.BeamBottomFlangeWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.BeamBottomFlangeWeldSize))
            {
                BeamBottomFlangeWeldSize = Quantity.FromSample(joint.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
            }
            if (IsActive(BoltedEndPlateJointField.BeamWebWeld_Name) && joint.BeamWebWeld != null)
            {
                WebShearWeld = joint.BeamWebWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.BeamWebWeldSize))
            {
                WebShearWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, WebShearWeldSize);
            }
            if (IsActive(BoltedEndPlateJointField.HaunchFlangeWeldType))
            {
                HaunchFlangeWeldType = joint.HaunchFlangeWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.HaunchFlangeWeld_Name) && joint.HaunchFlangeWeld != null)
            {
                HaunchFlangeWeld = joint.HaunchFlangeWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.HaunchFlangeWeldSize))
            {
                HaunchFlangeWeldSize = Quantity.FromSample(joint.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
            }
            if (IsActive(BoltedEndPlateJointField.HaunchToBeamWeld_Name) && joint.HaunchToBeamWeld != null)
            {
                HaunchToBeamWeld = joint.HaunchToBeamWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.HaunchToBeamWeldSize))
            {
                HaunchToBeamWeldSize = Quantity.FromSample(joint.HaunchToBeamWeldSize, HaunchToBeamWeldSize);
            }
            // The joint's BoltsSupport object supplies the single Bolt name, and BoltColumns is
            // then copied as it is.
            if (IsActive(BoltedEndPlateJointField.BoltsSupport_Name) && joint.BoltsSupport != null)
            {
                Bolt = joint.BoltsSupport.Name;
            }
            if (IsActive(BoltedEndPlateJointField.BoltColumns))
            {
                BoltColumns = joint.BoltColumns;
            }
            // SpaH2 and SpaH come from the Support-prefixed spacing members, while Lev and Leh
            // come from the Plate-prefixed edge members. Spacings and edge distances are thus read
            // from differently prefixed joint members.
            if (IsActive(BoltedEndPlateJointField.SupportSpaH2))
            {
                SpaH2 = Quantity.FromSample(joint.SupportSpaH2, SpaH2);
            }
            if (IsActive(BoltedEndPlateJointField.SupportSpaH))
            {
                SpaH = Quantity.FromSample(joint.SupportSpaH, SpaH);
            }
            if (IsActive(BoltedEndPlateJointField.PlateLeV))
            {
                Lev = Quantity.FromSample(joint.PlateLeV, Lev);
            }
            if (IsActive(BoltedEndPlateJointField.PlateLeH))
            {
                Leh = Quantity.FromSample(joint.PlateLeH, Leh);
            }
            // Hole type and vertical slot come in two pairs. The Support members fill the
            // ColumnPlateBolts properties and the Plate members fill the EndPlateBolts properties;
            // exchanging them would apply one plate's hole settings to the other.
            if (IsActive(BoltedEndPlateJointField.SupportHoleType))
            {
                ColumnPlateBoltsBoltHT = joint.SupportHoleType;
            }
            if (IsActive(BoltedEndPlateJointField.SupportVertSlot))
            {
                ColumnPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            }
            if (IsActive(BoltedEndPlateJointField.PlateHoleType))
            {
                EndPlateBoltsBoltHT = joint.PlateHoleType;
            }
            if (IsActive(BoltedEndPlateJointField.PlateVertSlot))
            {
                EndPlateBoltsBoltVertSlot = joint.PlateVertSlot;
            }
            // Bolt row settings are grouped by position: outer top, inner top, inner bottom, outer
            // bottom, inner haunch and outer haunch. Each inner group carries a row value, a
            // flange distance and a vertical spacing. Each outer group carries only a flange
            // distance.
            if (IsActive(BoltedEndPlateJointField.OuterTopBoltBeamFlangeDistance))
            {
                OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            }
            if (IsActive(BoltedEndPlateJointField.InnerTopBoltRow))
            {
                InnerTopBoltRow = joint.InnerTopBoltRow;
            }
            if (IsActive(BoltedEndPlateJointField.InnerTopBoltBeamFlangeDistance))
            {
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            }
            if (IsActive(BoltedEndPlateJointField.InnerTopBoltSpaV))
            {
                InnerTopBoltSpaV = Quantity.FromSample(joint.InnerTopBoltSpaV, InnerTopBoltSpaV);
            }
            if (IsActive(BoltedEndPlateJointField.InnerBottomBoltRow))
            {
                InnerBottomBoltRow = joint.InnerBottomBoltRow;
            }
            if (IsActive(BoltedEndPlateJointField.InnerBottomBoltBeamFlangeDistance))
            {
                InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            }
            if (IsActive(BoltedEndPlateJointField.InnerBottomBoltSpaV))
            {
                InnerBottomBoltSpaV = Quantity.FromSample(joint.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
            }
            // OuterBottomBeamFlangeDistance is the one outer distance whose field key and joint
            // member both lack the word Bolt.
            if (IsActive(BoltedEndPlateJointField.OuterBottomBeamFlangeDistance))
            {
                OuterBottomBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
            }
            if (IsActive(BoltedEndPlateJointField.InnerHaunchBoltRow))
            {
                InnerHaunchBoltRow = joint.InnerHaunchBoltRow;
            }
            if (IsActive(BoltedEndPlateJointField.InnerHaunchBoltBeamFlangeDistance))
            {
                InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
            }
            if (IsActive(BoltedEndPlateJointField.InnerHaunchBoltSpaV))
            {
                InnerHaunchBoltSpaV = Quantity.FromSample(joint.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
            }
            if (IsActive(BoltedEndPlateJointField.OuterHaunchBoltBeamFlangeDistance))
            {
                OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
            }
            // The transverse stiffener flags IsStiffenersFullDepth, IsStiffenersSloped and
            // IsStiffenerCapPlate fill IsFullDepth, IsSloped and IsCapPlate. The length, width,
            // corner clips and thickness then go to Ls, Bs, CcLength, CcWidth and Ts.
            if (IsActive(BoltedEndPlateJointField.TransverseStiffenersLocation))
            {
                TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
            }
            if (IsActive(BoltedEndPlateJointField.IsStiffenersFullDepth))
            {
                IsFullDepth = joint.IsStiffenersFullDepth;
            }
            if (IsActive(BoltedEndPlateJointField.IsStiffenersSloped))
            {
                IsSloped = joint.IsStiffenersSloped;
            }
            if (IsActive(BoltedEndPlateJointField.IsStiffenerCapPlate))
            {
                IsCapPlate = joint.IsStiffenerCapPlate;
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersLength))
            {
                Ls = Quantity.FromSample(joint.StiffenersLength, Ls);
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersWidth))
            {
                Bs = Quantity.FromSample(joint.StiffenersWidth, Bs);
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersCornerClipLength))
            {
                CcLength = Quantity.FromSample(joint.StiffenersCornerClipLength, CcLength);
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersCornerClipWidth))
            {
                CcWidth = Quantity.FromSample(joint.StiffenersCornerClipWidth, CcWidth);
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersTp))
            {
                Ts = Quantity.FromSample(joint.StiffenersTp, Ts);
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersMaterial_Name) && joint.StiffenersMaterial != null)
            {
                StiffenersMaterial = joint.StiffenersMaterial.Name;
            }
            if (IsActive(BoltedEndPlateJointField.StiffenerWeldType))
            {
                StiffenerWeldType = joint.StiffenerWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersWeld_Name) && joint.StiffenersWeld != null)
            {
                StiffenersWeld = joint.StiffenersWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.StiffenersWeldSize))
            {
                StiffenersWeldSize = Quantity.FromSample(joint.StiffenersWeldSize, StiffenersWeldSize);
            }
            // Rib stiffener material is stored in RibMaterial. The rib weld type, weld name and
            // size below follow the usual weld pattern but land in RibWeldType, RibWeld and
            // RibWeldSize.
            if (IsActive(BoltedEndPlateJointField.RibStiffenersMaterial_Name) && joint.RibStiffenersMaterial != null)
            {
                RibMaterial = joint.RibStiffenersMaterial.Name;
            }
            // The five rib stiffener locations are separate properties with separate field keys,
            // so each can be active or inactive on its own.
            if (IsActive(BoltedEndPlateJointField.RibStiffenerLocation1))
            {
                RibStiffenerLocation1 = joint.RibStiffenerLocation1;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenerLocation2))
            {
                RibStiffenerLocation2 = joint.RibStiffenerLocation2;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenerLocation3))
            {
                RibStiffenerLocation3 = joint.RibStiffenerLocation3;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenerLocation4))
            {
                RibStiffenerLocation4 = joint.RibStiffenerLocation4;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenerLocation5))
            {
                RibStiffenerLocation5 = joint.RibStiffenerLocation5;
            }
            if (IsActive(BoltedEndPlateJointField.IsRibStiffenersFullDepth))
            {
                IsRibStiffenersFullDepth = joint.IsRibStiffenersFullDepth;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenersLength))
            {
                RibLength = Quantity.FromSample(joint.RibStiffenersLength, RibLength);
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenersWidth))
            {
                RibWidth = Quantity.FromSample(joint.RibStiffenersWidth, RibWidth);
            }
            // RibStiffenersCornerClips is a single measured value fed to RibCornerClips. The
            // transverse stiffeners above, by contrast, take separate corner clip length and
            // width.
            if (IsActive(BoltedEndPlateJointField.RibStiffenersCornerClips))
            {
                RibCornerClips = Quantity.FromSample(joint.RibStiffenersCornerClips, RibCornerClips);
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenersTp))
            {
                RibTp = Quantity.FromSample(joint.RibStiffenersTp, RibTp);
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenerWeldType))
            {
                RibWeldType = joint.RibStiffenerWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenersWeld_Name) && joint.RibStiffenersWeld != null)
            {
                RibWeld = joint.RibStiffenersWeld.Name;
            }
            if (IsActive(BoltedEndPlateJointField.RibStiffenersWeldSize))
            {
                RibWeldSize = Quantity.FromSample(joint.RibStiffenersWeldSize, RibWeldSize);
            }
            // In the web panel zone group, the stiffener type and the Morris stiffener and doubler
            // locations are assigned directly. Widths, thicknesses, corner clips and lengths pass
            // through FromSample into the WebStiffener, Doublers and MorrisStiffener properties.
            if (IsActive(BoltedEndPlateJointField.WebPanelZoneStiffenersType))
            {
                WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
            }
            if (IsActive(BoltedEndPlateJointField.MorrisStiffenerLocation))
            {
                MorrisStiffenerLocation = joint.MorrisStiffenerLocation;
            }
            if (IsActive(BoltedEndPlateJointField.DoublerLocation))
            {
                DoublerLocation = joint.DoublerLocation;
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerWidth))
            {
                WebStiffenerWidth = Quantity.FromSample(joint.WebStiffenerWidth, WebStiffenerWidth);
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerTp))
            {
                WebStiffenerTp = Quantity.FromSample(joint.WebStiffenerTp, WebStiffenerTp);
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerCornerClipLength))
            {
                WebStiffenerCcLength = Quantity.FromSample(joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerCornerClipWidth))
            {
                WebStiffenerCcWidth = Quantity.FromSample(joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            }
            // DoublersFlush and DoublersExtensionLength are gated independently, so this method
            // copies the extension length even when the flush flag is set.
            if (IsActive(BoltedEndPlateJointField.DoublersFlush))
            {
                DoublersFlush = joint.DoublersFlush;
            }
            if (IsActive(BoltedEndPlateJointField.DoublersExtensionLength))
            {
                DoublersExtensionLength = Quantity.FromSample(joint.DoublersExtensionLength, DoublersExtensionLength);
            }
            if (IsActive(BoltedEndPlateJointField.MorrisStiffenerHorizontalLength))
            {
                MorrisStiffenerHorizontalLength = Quantity.FromSample(joint.MorrisStiffenerHorizontalLength, MorrisStiffenerHorizontalLength);
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerMaterial_Name) && joint.WebStiffenerMaterial != null)
            {
                WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerWeldType))
            {
                WebStiffenerWeldType = joint.WebStiffenerWeldType;
            }
            if (IsActive(BoltedEndPlateJointField.WebStiffenerWeld_Name) && joint.WebStiffenerWeld != null)
            {
                WebStiffenerWeld = joint.WebStiffenerWeld.Name;
            }
            // After the web stiffener weld size, the method returns without checking that the
            // acquired values agree with one another.
            if (IsActive(BoltedEndPlateJointField.WebStiffenerWeldSize))
            {
                WebStiffenerWeldSize = Quantity.FromSample(joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
            }
        }
        #endregion

        #region Reset to Defaults
        /// <summary>
        /// The override only calls AssignDefaultVariablesValue, so the default values are defined
        /// there and not in this file. A property that AcquireData later skips keeps whatever value
        /// it held, including one set by this reset if it ran first.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        #endregion

    }
}
