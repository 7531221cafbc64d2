/*
 * Redeclares, as overrides on the abstract partial GussetBeamBracesJoint, the connector settings
 * inherited through GussetJointDXF for the right connector, the lower-right column single plate
 * and directly welded beam, the right column end plate, and the left connector. Each getter
 * returns the inherited value through base, and each setter hands the incoming value to the
 * inherited setter. Reading or writing through this class therefore gives exactly the inherited
 * behaviour, with no extra state, checks or conversions. Because base access is a non-virtual
 * call, none of these forwarders can recurse into itself. A subclass that overrides a member again
 * and calls base reaches this layer first and then the inherited implementation.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region RightConnector

        #region LowerRightConnectorColumnSinglePlate
        /// <summary>
        /// Forwards both ways to the inherited member, which is bound non-virtually through base.
        /// Any double reaches the base setter unchanged, including zero, a negative value, NaN or
        /// an infinity, because nothing here tests the range.
        /// </summary>
        public override double LowerRightConnectorColumnSinglePlateSupportWeldSize
        {
            get
            {
                return base.LowerRightConnectorColumnSinglePlateSupportWeldSize;
            }
            set
            {
                base.LowerRightConnectorColumnSinglePlateSupportWeldSize = value;
            }
        }
        /// <summary>
        /// This class keeps no copy of the value. A read right after a write returns whatever the
        /// inherited getter produces, so any rounding or derivation done there stays in effect.
        /// </summary>
        public override double LowerRightConnectorColumnSinglePlateEccentricity
        {
            get
            {
                return base.LowerRightConnectorColumnSinglePlateEccentricity;
            }
            set
            {
                base.LowerRightConnectorColumnSinglePlateEccentricity = value;
            }
        }
        #endregion

        #region LowerRightConnectorColumnDirectlyWeldedBeam
        /// <summary>
        /// The reference or value of the weld goes to the inherited setter exactly as received.
        /// This layer makes no null test, so a null, where the type allows one, is handled only by
        /// the base.
        /// </summary>
        public override Database.Weld LowerRightConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                return base.LowerRightConnectorColumnDirectlyWeldedBeamWeld;
            }
            set
            {
                base.LowerRightConnectorColumnDirectlyWeldedBeamWeld = value;
            }
        }

        /// <summary>
        /// This is an int, unlike the double size below it. A caller that computes it from a double
        /// must convert it first, since the setter here takes and forwards int only.
        /// </summary>
        public override int LowerRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                return base.LowerRightConnectorColumnDirectlyWeldedBeamWeldD;
            }
            set
            {
                base.LowerRightConnectorColumnDirectlyWeldedBeamWeldD = value;
            }
        }

        /// <summary>
        /// This double is passed on as given. The int member above is stored separately by the
        /// base, and nothing in this class keeps the two consistent with each other.
        /// </summary>
        public override double LowerRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get
            {
                return base.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize;
            }
            set
            {
                base.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize = value;
            }
        }
        #endregion
        #region RightConnector
        /// <summary>
        /// Any GussetConnectorType value is forwarded, including an integer cast to the enum that
        /// matches no named member, because C# enums can hold any value of their underlying type.
        /// </summary>
        public override GussetConnectorType RightConnectorType
        {
            get
            {
                return base.RightConnectorType;
            }
            set
            {
                base.RightConnectorType = value;
            }
        }
        #region ClipAngles
        /// <summary>
        /// The section object is forwarded as is. Changing it here does not touch the material,
        /// length or bolt layout members that follow, because each of them forwards on its own to a
        /// separate inherited member.
        /// </summary>
        public override Database.Section RightConnectorClipAnglesSection
        {
            get
            {
                return base.RightConnectorClipAnglesSection;
            }
            set
            {
                base.RightConnectorClipAnglesSection = value;
            }
        }

        /// <summary>
        /// Forwards the material untouched. The right and left connectors use separate members, so
        /// setting this one leaves LeftConnectorClipAnglesMaterial as it was.
        /// </summary>
        public override Database.Material RightConnectorClipAnglesMaterial
        {
            get
            {
                return base.RightConnectorClipAnglesMaterial;
            }
            set
            {
                base.RightConnectorClipAnglesMaterial = value;
            }
        }


        /// <summary>
        /// Both true and false go straight through to the inherited setter. The getter reports
        /// whatever the base currently holds.
        /// </summary>
        public override bool RightConnectorClipAnglesLongSideOnSupport
        {
            get
            {
                return base.RightConnectorClipAnglesLongSideOnSupport;
            }
            set
            {
                base.RightConnectorClipAnglesLongSideOnSupport = value;
            }
        }

        /// <summary>
        /// Pure pass-through of a double. Any sign convention is whatever the inherited
        /// implementation applies, since this override adds none.
        /// </summary>
        public override double RightConnectorClipAnglesEccentricity
        {
            get
            {
                return base.RightConnectorClipAnglesEccentricity;
            }
            set
            {
                base.RightConnectorClipAnglesEccentricity = value;
            }
        }


        /// <summary>
        /// Forwards a ConnectionTypes value for the support side. The beam-side counterpart,
        /// RightConnectorWeldedToBeam, is a separate inherited member, so setting one never changes
        /// the other here.
        /// </summary>
        public override ConnectionTypes RightConnectorWeldedToSupport
        {
            get
            {
                return base.RightConnectorWeldedToSupport;
            }
            set
            {
                base.RightConnectorWeldedToSupport = value;
            }
        }

        /// <summary>
        /// The gage double is handed to the base unchanged. No relationship to the spacing or edge
        /// members is enforced in this class.
        /// </summary>
        public override double RightConnectorClipAnglesGage
        {
            get
            {
                return base.RightConnectorClipAnglesGage;
            }
            set
            {
                base.RightConnectorClipAnglesGage = value;
            }
        }


        /// <summary>
        /// An int forwarded without bounds, so zero or a negative count reaches the base setter
        /// exactly as given.
        /// </summary>
        public override int RightConnectorClipAnglesSupportNrow
        {
            get
            {
                return base.RightConnectorClipAnglesSupportNrow;
            }
            set
            {
                base.RightConnectorClipAnglesSupportNrow = value;
            }
        }

        /// <summary>
        /// Paired by name with the row count above. Each forwards on its own, so the order in which
        /// a caller sets them makes no difference at this layer.
        /// </summary>
        public override int RightConnectorClipAnglesSupportNcol
        {
            get
            {
                return base.RightConnectorClipAnglesSupportNcol;
            }
            set
            {
                base.RightConnectorClipAnglesSupportNcol = value;
            }
        }

        /// <summary>
        /// A double handed through unchanged. Any use together with the int counts above happens
        /// only in the inherited code.
        /// </summary>
        public override double RightConnectorClipAnglesSupportSpaH
        {
            get
            {
                return base.RightConnectorClipAnglesSupportSpaH;
            }
            set
            {
                base.RightConnectorClipAnglesSupportSpaH = value;
            }
        }

        /// <summary>
        /// Same pass-through as the horizontal member above. Setting one leaves the other unchanged
        /// here.
        /// </summary>
        public override double RightConnectorClipAnglesSupportSpaV
        {
            get
            {
                return base.RightConnectorClipAnglesSupportSpaV;
            }
            set
            {
                base.RightConnectorClipAnglesSupportSpaV = value;
            }
        }

        /// <summary>
        /// Forwards a double to the base unchanged; this layer applies no minimum.
        /// </summary>
        public override double RightConnectorClipAnglesSupportLeH
        {
            get
            {
                return base.RightConnectorClipAnglesSupportLeH;
            }
            set
            {
                base.RightConnectorClipAnglesSupportLeH = value;
            }
        }

        /// <summary>
        /// Forwards the vertical counterpart of the member above. Each of the two is set on its
        /// own.
        /// </summary>
        public override double RightConnectorClipAnglesSupportLeV
        {
            get
            {
                return base.RightConnectorClipAnglesSupportLeV;
            }
            set
            {
                base.RightConnectorClipAnglesSupportLeV = value;
            }
        }

        /// <summary>
        /// The bolt object is forwarded as received. This class does not copy it, so whether the
        /// base keeps the same instance is up to the base.
        /// </summary>
        public override Database.Bolt RightConnectorClipAnglesSupportBolt
        {
            get
            {
                return base.RightConnectorClipAnglesSupportBolt;
            }
            set
            {
                base.RightConnectorClipAnglesSupportBolt = value;
            }
        }

        /// <summary>
        /// An enum pass-through; values outside the named HoleTypes members still reach the base
        /// setter.
        /// </summary>
        public override HoleTypes RightConnectorClipAnglesSupportHoleType
        {
            get
            {
                return base.RightConnectorClipAnglesSupportHoleType;
            }
            set
            {
                base.RightConnectorClipAnglesSupportHoleType = value;
            }
        }

        /// <summary>
        /// SlotDirection is forwarded separately from the hole type above. This layer does not
        /// clear or reset one when the other changes.
        /// </summary>
        public override SlotDirection RightConnectorClipAnglesSupportVertSlot
        {
            get
            {
                return base.RightConnectorClipAnglesSupportVertSlot;
            }
            set
            {
                base.RightConnectorClipAnglesSupportVertSlot = value;
            }
        }

        /// <summary>
        /// The support-side weld object is forwarded without a null check.
        /// </summary>
        public override Database.Weld RightConnectorClipAnglesSupportWeld
        {
            get
            {
                return base.RightConnectorClipAnglesSupportWeld;
            }
            set
            {
                base.RightConnectorClipAnglesSupportWeld = value;
            }
        }

        /// <summary>
        /// The int companion of the support weld is forwarded without conversion or limits.
        /// </summary>
        public override int RightConnectorClipAnglesSupportWeldD
        {
            get
            {
                return base.RightConnectorClipAnglesSupportWeldD;
            }
            set
            {
                base.RightConnectorClipAnglesSupportWeldD = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged. The weld object and the int member above are held apart by
        /// the base, not here.
        /// </summary>
        public override double RightConnectorClipAnglesSupportWeldSize
        {
            get
            {
                return base.RightConnectorClipAnglesSupportWeldSize;
            }
            set
            {
                base.RightConnectorClipAnglesSupportWeldSize = value;
            }
        }
        /// <summary>
        /// The beam-side ConnectionTypes value is forwarded. It mirrors
        /// RightConnectorWeldedToSupport but is stored in its own inherited member.
        /// </summary>
        public override ConnectionTypes RightConnectorWeldedToBeam
        {
            get
            {
                return base.RightConnectorWeldedToBeam;
            }
            set
            {
                base.RightConnectorWeldedToBeam = value;
            }
        }

        /// <summary>
        /// The beam-side row count is an int forwarded unchanged, separate from
        /// RightConnectorClipAnglesSupportNrow.
        /// </summary>
        public override int RightConnectorClipAnglesBeamNrow
        {
            get
            {
                return base.RightConnectorClipAnglesBeamNrow;
            }
            set
            {
                base.RightConnectorClipAnglesBeamNrow = value;
            }
        }

        /// <summary>
        /// The beam-side column count is forwarded. Zero or negative values are not rejected here.
        /// </summary>
        public override int RightConnectorClipAnglesBeamNcol
        {
            get
            {
                return base.RightConnectorClipAnglesBeamNcol;
            }
            set
            {
                base.RightConnectorClipAnglesBeamNcol = value;
            }
        }

        /// <summary>
        /// Beam-side horizontal double, passed through unchanged.
        /// </summary>
        public override double RightConnectorClipAnglesBeamSpaH
        {
            get
            {
                return base.RightConnectorClipAnglesBeamSpaH;
            }
            set
            {
                base.RightConnectorClipAnglesBeamSpaH = value;
            }
        }

        /// <summary>
        /// Beam-side vertical double, passed through unchanged.
        /// </summary>
        public override double RightConnectorClipAnglesBeamSpaV
        {
            get
            {
                return base.RightConnectorClipAnglesBeamSpaV;
            }
            set
            {
                base.RightConnectorClipAnglesBeamSpaV = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side double; nothing here relates it to the support-side member of the
        /// same suffix.
        /// </summary>
        public override double RightConnectorClipAnglesBeamLeH
        {
            get
            {
                return base.RightConnectorClipAnglesBeamLeH;
            }
            set
            {
                base.RightConnectorClipAnglesBeamLeH = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side vertical double unchanged.
        /// </summary>
        public override double RightConnectorClipAnglesBeamLeV
        {
            get
            {
                return base.RightConnectorClipAnglesBeamLeV;
            }
            set
            {
                base.RightConnectorClipAnglesBeamLeV = value;
            }
        }

        /// <summary>
        /// The beam bolt object is forwarded on its own, so it can differ from
        /// RightConnectorClipAnglesSupportBolt without any check here.
        /// </summary>
        public override Database.Bolt RightConnectorClipAnglesBeamBolt
        {
            get
            {
                return base.RightConnectorClipAnglesBeamBolt;
            }
            set
            {
                base.RightConnectorClipAnglesBeamBolt = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side HoleTypes value, including unnamed enum values.
        /// </summary>
        public override HoleTypes RightConnectorClipAnglesBeamHoleType
        {
            get
            {
                return base.RightConnectorClipAnglesBeamHoleType;
            }
            set
            {
                base.RightConnectorClipAnglesBeamHoleType = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side SlotDirection value unchanged.
        /// </summary>
        public override SlotDirection RightConnectorClipAnglesBeamVertSlot
        {
            get
            {
                return base.RightConnectorClipAnglesBeamVertSlot;
            }
            set
            {
                base.RightConnectorClipAnglesBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The beam-side weld object goes straight to the base, with no null test here.
        /// </summary>
        public override Database.Weld RightConnectorClipAnglesBeamWeld
        {
            get
            {
                return base.RightConnectorClipAnglesBeamWeld;
            }
            set
            {
                base.RightConnectorClipAnglesBeamWeld = value;
            }
        }

        /// <summary>
        /// An int forwarded as is, distinct from the double size that follows.
        /// </summary>
        public override int RightConnectorClipAnglesBeamWeldD
        {
            get
            {
                return base.RightConnectorClipAnglesBeamWeldD;
            }
            set
            {
                base.RightConnectorClipAnglesBeamWeldD = value;
            }
        }

        /// <summary>
        /// A double forwarded as is; the base alone pairs it with the weld object.
        /// </summary>
        public override double RightConnectorClipAnglesBeamWeldSize
        {
            get
            {
                return base.RightConnectorClipAnglesBeamWeldSize;
            }
            set
            {
                base.RightConnectorClipAnglesBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The length double is forwarded without clamping, so zero or negative values reach the
        /// base.
        /// </summary>
        public override double RightConnectorClipAnglesLength
        {
            get
            {
                return base.RightConnectorClipAnglesLength;
            }
            set
            {
                base.RightConnectorClipAnglesLength = value;
            }
        }
        #endregion
        #region SinglePlate
        /// <summary>
        /// This name is kept as it stands. The getter and setter forward a double unchanged, with
        /// no thickness limits applied here.
        /// </summary>
        public override double RightConnectorSinglePlatetp
        {
            get
            {
                return base.RightConnectorSinglePlatetp;
            }
            set
            {
                base.RightConnectorSinglePlatetp = value;
            }
        }

        /// <summary>
        /// The single-plate material is forwarded separately from the clip-angle material, so each
        /// connector kind keeps its own inherited setting.
        /// </summary>
        public override Database.Material RightConnectorSinglePlateMaterial
        {
            get
            {
                return base.RightConnectorSinglePlateMaterial;
            }
            set
            {
                base.RightConnectorSinglePlateMaterial = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged. It is distinct from RightConnectorClipAnglesBeamNrow even
        /// though the suffix matches.
        /// </summary>
        public override int RightConnectorSinglePlateBeamNrow
        {
            get
            {
                return base.RightConnectorSinglePlateBeamNrow;
            }
            set
            {
                base.RightConnectorSinglePlateBeamNrow = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged. No check against the row count above is made.
        /// </summary>
        public override int RightConnectorSinglePlateBeamNcol
        {
            get
            {
                return base.RightConnectorSinglePlateBeamNcol;
            }
            set
            {
                base.RightConnectorSinglePlateBeamNcol = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged to the inherited single-plate member.
        /// </summary>
        public override double RightConnectorSinglePlateBeamSpaH
        {
            get
            {
                return base.RightConnectorSinglePlateBeamSpaH;
            }
            set
            {
                base.RightConnectorSinglePlateBeamSpaH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged; this layer does not check it against the horizontal
        /// member.
        /// </summary>
        public override double RightConnectorSinglePlateBeamSpaV
        {
            get
            {
                return base.RightConnectorSinglePlateBeamSpaV;
            }
            set
            {
                base.RightConnectorSinglePlateBeamSpaV = value;
            }
        }

        /// <summary>
        /// Forwards a double. Note that LeV is declared before LeH here, which has no effect on
        /// behaviour, since each property is independent.
        /// </summary>
        public override double RightConnectorSinglePlateBeamLeV
        {
            get
            {
                return base.RightConnectorSinglePlateBeamLeV;
            }
            set
            {
                base.RightConnectorSinglePlateBeamLeV = value;
            }
        }

        /// <summary>
        /// Forwards a double unchanged to the base.
        /// </summary>
        public override double RightConnectorSinglePlateBeamLeH
        {
            get
            {
                return base.RightConnectorSinglePlateBeamLeH;
            }
            set
            {
                base.RightConnectorSinglePlateBeamLeH = value;
            }
        }

        /// <summary>
        /// This name is kept as it stands. Its double is passed in both directions without any
        /// change here.
        /// </summary>
        public override double RightConnectorSinglePlatea
        {
            get
            {
                return base.RightConnectorSinglePlatea;
            }
            set
            {
                base.RightConnectorSinglePlatea = value;
            }
        }

        /// <summary>
        /// The single-plate bolt object is forwarded as received, with no copy made in this class.
        /// </summary>
        public override Database.Bolt RightConnectorSinglePlateBeamBolt
        {
            get
            {
                return base.RightConnectorSinglePlateBeamBolt;
            }
            set
            {
                base.RightConnectorSinglePlateBeamBolt = value;
            }
        }

        /// <summary>
        /// Forwards any HoleTypes value, named or not.
        /// </summary>
        public override HoleTypes RightConnectorSinglePlateBeamHoleType
        {
            get
            {
                return base.RightConnectorSinglePlateBeamHoleType;
            }
            set
            {
                base.RightConnectorSinglePlateBeamHoleType = value;
            }
        }

        /// <summary>
        /// Forwards any SlotDirection value unchanged.
        /// </summary>
        public override SlotDirection RightConnectorSinglePlateBeamVertSlot
        {
            get
            {
                return base.RightConnectorSinglePlateBeamVertSlot;
            }
            set
            {
                base.RightConnectorSinglePlateBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The support weld object is forwarded with no null check in this layer.
        /// </summary>
        public override Database.Weld RightConnectorSinglePlateSupportWeld
        {
            get
            {
                return base.RightConnectorSinglePlateSupportWeld;
            }
            set
            {
                base.RightConnectorSinglePlateSupportWeld = value;
            }
        }

        /// <summary>
        /// An int forwarded as is; no conversion from the double size below is made here.
        /// </summary>
        public override int RightConnectorSinglePlateSupportWeldD
        {
            get
            {
                return base.RightConnectorSinglePlateSupportWeldD;
            }
            set
            {
                base.RightConnectorSinglePlateSupportWeldD = value;
            }
        }

        /// <summary>
        /// A double forwarded as is, kept apart from the lower-right column single-plate weld size
        /// in the inherited members.
        /// </summary>
        public override double RightConnectorSinglePlateSupportWeldSize
        {
            get
            {
                return base.RightConnectorSinglePlateSupportWeldSize;
            }
            set
            {
                base.RightConnectorSinglePlateSupportWeldSize = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged. It is a separate member from
        /// LowerRightConnectorColumnSinglePlateEccentricity.
        /// </summary>
        public override double RightConnectorSinglePlateEccentricity
        {
            get
            {
                return base.RightConnectorSinglePlateEccentricity;
            }
            set
            {
                base.RightConnectorSinglePlateEccentricity = value;
            }
        }
        #endregion
        #region BPR:BreakTheEnd

        /// <summary>
        /// An ExtendedPlateConfiguration value is forwarded. Out-of-range enum values are passed on
        /// rather than rejected.
        /// </summary>
        public override ExtendedPlateConfiguration RightColumnBEPlateType
        {
            get
            {
                return base.RightColumnBEPlateType;
            }
            set
            {
                base.RightColumnBEPlateType = value;
            }
        }

        /// <summary>
        /// The end plate material object is forwarded without a null check.
        /// </summary>
        public override Database.Material RightColumnEndPlateMaterial
        {
            get
            {
                return base.RightColumnEndPlateMaterial;
            }
            set
            {
                base.RightColumnEndPlateMaterial = value;
            }
        }

        /// <summary>
        /// Forwards a double with no range check, so zero or a negative thickness reaches the base.
        /// </summary>
        public override double RightColumnEndPlateThickness
        {
            get
            {
                return base.RightColumnEndPlateThickness;
            }
            set
            {
                base.RightColumnEndPlateThickness = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged. It is independent of the bottom member that follows.
        /// </summary>
        public override double RightColumnFlushExtensionDistance
        {
            get
            {
                return base.RightColumnFlushExtensionDistance;
            }
            set
            {
                base.RightColumnFlushExtensionDistance = value;
            }
        }
        /// <summary>
        /// Forwards its own double; setting it leaves RightColumnFlushExtensionDistance unchanged
        /// here.
        /// </summary>
        public override double RightColumnBottomFlushExtensionDistance
        {
            get
            {
                return base.RightColumnBottomFlushExtensionDistance;
            }
            set
            {
                base.RightColumnBottomFlushExtensionDistance = value;
            }
        }

        /// <summary>
        /// A WeldTypeDraw enum value is forwarded as is. Choosing a type here does not change the
        /// weld object or size members below.
        /// </summary>
        public override WeldTypeDraw RightColumnBeamTopFlangeWeldType
        {
            get
            {
                return base.RightColumnBeamTopFlangeWeldType;
            }
            set
            {
                base.RightColumnBeamTopFlangeWeldType = value;
            }
        }

        /// <summary>
        /// The top flange weld object is forwarded with no null check.
        /// </summary>
        public override Database.Weld RightColumnBeamTopFlangeWeld
        {
            get
            {
                return base.RightColumnBeamTopFlangeWeld;
            }
            set
            {
                base.RightColumnBeamTopFlangeWeld = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged; the base alone relates it to the weld object.
        /// </summary>
        public override double RightColumnBeamTopFlangeWeldSize
        {
            get
            {
                return base.RightColumnBeamTopFlangeWeldSize;
            }
            set
            {
                base.RightColumnBeamTopFlangeWeldSize = value;
            }
        }

        /// <summary>
        /// The int companion of the top flange weld is forwarded without conversion.
        /// </summary>
        public override int RightColumnBeamTopFlangeWeldD
        {
            get
            {
                return base.RightColumnBeamTopFlangeWeldD;
            }
            set
            {
                base.RightColumnBeamTopFlangeWeldD = value;
            }
        }

        /// <summary>
        /// The bottom flange enum is forwarded separately from the top one, so the two may differ
        /// without any check here.
        /// </summary>
        public override WeldTypeDraw RightColumnBeamBottomFlangeWeldType
        {
            get
            {
                return base.RightColumnBeamBottomFlangeWeldType;
            }
            set
            {
                base.RightColumnBeamBottomFlangeWeldType = value;
            }
        }

        /// <summary>
        /// The bottom flange weld object goes straight to the base.
        /// </summary>
        public override Database.Weld RightColumnBeamBottomFlangeWeld
        {
            get
            {
                return base.RightColumnBeamBottomFlangeWeld;
            }
            set
            {
                base.RightColumnBeamBottomFlangeWeld = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnBeamBottomFlangeWeldSize
        {
            get
            {
                return base.RightColumnBeamBottomFlangeWeldSize;
            }
            set
            {
                base.RightColumnBeamBottomFlangeWeldSize = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int RightColumnBeamBottomFlangeWeldD
        {
            get
            {
                return base.RightColumnBeamBottomFlangeWeldD;
            }
            set
            {
                base.RightColumnBeamBottomFlangeWeldD = value;
            }
        }

        /// <summary>
        /// The web weld object is forwarded with no null check.
        /// </summary>
        public override Database.Weld RightColumnBeamWebWeld
        {
            get
            {
                return base.RightColumnBeamWebWeld;
            }
            set
            {
                base.RightColumnBeamWebWeld = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnBeamWebWeldSize
        {
            get
            {
                return base.RightColumnBeamWebWeldSize;
            }
            set
            {
                base.RightColumnBeamWebWeldSize = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int RightColumnBeamWebWeldD
        {
            get
            {
                return base.RightColumnBeamWebWeldD;
            }
            set
            {
                base.RightColumnBeamWebWeldD = value;
            }
        }

        /// <summary>
        /// The support bolt object is forwarded as received.
        /// </summary>
        public override Database.Bolt RightColumnBoltsSupport
        {
            get
            {
                return base.RightColumnBoltsSupport;
            }
            set
            {
                base.RightColumnBoltsSupport = value;
            }
        }

        /// <summary>
        /// The support hole type is forwarded. It is a separate member from
        /// RightColumnPlateHoleType below, so the two are not synchronised here.
        /// </summary>
        public override HoleTypes RightColumnSupportHoleType
        {
            get
            {
                return base.RightColumnSupportHoleType;
            }
            set
            {
                base.RightColumnSupportHoleType = value;
            }
        }

        /// <summary>
        /// Forwards SlotDirection for the support side unchanged.
        /// </summary>
        public override SlotDirection RightColumnSupportVertSlot
        {
            get
            {
                return base.RightColumnSupportVertSlot;
            }
            set
            {
                base.RightColumnSupportVertSlot = value;
            }
        }

        /// <summary>
        /// Forwards the plate-side HoleTypes value, independent of the support-side one.
        /// </summary>
        public override HoleTypes RightColumnPlateHoleType
        {
            get
            {
                return base.RightColumnPlateHoleType;
            }
            set
            {
                base.RightColumnPlateHoleType = value;
            }
        }

        /// <summary>
        /// Forwards the plate-side SlotDirection value unchanged.
        /// </summary>
        public override SlotDirection RightColumnPlateVertSlot
        {
            get
            {
                return base.RightColumnPlateVertSlot;
            }
            set
            {
                base.RightColumnPlateVertSlot = value;
            }
        }

        /// <summary>
        /// A double forwarded without limits.
        /// </summary>
        public override double RightColumnSupportSpaH
        {
            get
            {
                return base.RightColumnSupportSpaH;
            }
            set
            {
                base.RightColumnSupportSpaH = value;
            }
        }

        /// <summary>
        /// A double forwarded without limits.
        /// </summary>
        public override double RightColumnPlateLeV
        {
            get
            {
                return base.RightColumnPlateLeV;
            }
            set
            {
                base.RightColumnPlateLeV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged. Nothing in this class ties it to the LeH or LeV members
        /// around it.
        /// </summary>
        public override double RightColumnEdgeDistance
        {
            get
            {
                return base.RightColumnEdgeDistance;
            }
            set
            {
                base.RightColumnEdgeDistance = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnPlateLeH
        {
            get
            {
                return base.RightColumnPlateLeH;
            }
            set
            {
                base.RightColumnPlateLeH = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged, so zero or negative counts are not blocked at this layer.
        /// </summary>
        public override int RightColumnOuterTopBoltRow
        {
            get
            {
                return base.RightColumnOuterTopBoltRow;
            }
            set
            {
                base.RightColumnOuterTopBoltRow = value;
            }
        }

        /// <summary>
        /// A double forwarded without a check against the row count above.
        /// </summary>
        public override double RightColumnOuterTopBoltSpaV
        {
            get
            {
                return base.RightColumnOuterTopBoltSpaV;
            }
            set
            {
                base.RightColumnOuterTopBoltSpaV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnOuterTopBoltBeamFlangeDistance
        {
            get
            {
                return base.RightColumnOuterTopBoltBeamFlangeDistance;
            }
            set
            {
                base.RightColumnOuterTopBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged, kept apart from the outer top member.
        /// </summary>
        public override int RightColumnInnerTopBoltRow
        {
            get
            {
                return base.RightColumnInnerTopBoltRow;
            }
            set
            {
                base.RightColumnInnerTopBoltRow = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnInnerTopBoltBeamFlangeDistance
        {
            get
            {
                return base.RightColumnInnerTopBoltBeamFlangeDistance;
            }
            set
            {
                base.RightColumnInnerTopBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnInnerTopBoltSpaV
        {
            get
            {
                return base.RightColumnInnerTopBoltSpaV;
            }
            set
            {
                base.RightColumnInnerTopBoltSpaV = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int RightColumnInnerBottomBoltRow
        {
            get
            {
                return base.RightColumnInnerBottomBoltRow;
            }
            set
            {
                base.RightColumnInnerBottomBoltRow = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnInnerBottomBoltBeamFlangeDistance
        {
            get
            {
                return base.RightColumnInnerBottomBoltBeamFlangeDistance;
            }
            set
            {
                base.RightColumnInnerBottomBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnInnerBottomBoltSpaV
        {
            get
            {
                return base.RightColumnInnerBottomBoltSpaV;
            }
            set
            {
                base.RightColumnInnerBottomBoltSpaV = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int RightColumnOuterBottomBoltRow
        {
            get
            {
                return base.RightColumnOuterBottomBoltRow;
            }
            set
            {
                base.RightColumnOuterBottomBoltRow = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double RightColumnOuterBottomBoltSpaV
        {
            get
            {
                return base.RightColumnOuterBottomBoltSpaV;
            }
            set
            {
                base.RightColumnOuterBottomBoltSpaV = value;
            }
        }

        /// <summary>
        /// The name lacks the Bolt word used by its siblings, but it still forwards a double to the
        /// inherited member of exactly this name.
        /// </summary>
        public override double RightColumnOuterBottomBeamFlangeDistance
        {
            get
            {
                return base.RightColumnOuterBottomBeamFlangeDistance;
            }
            set
            {
                base.RightColumnOuterBottomBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// Both bool values are forwarded. The getter reports whatever the base holds.
        /// </summary>
        public override bool RightColumnEndPlateConnectedToGusset
        {
            get
            {
                return base.RightColumnEndPlateConnectedToGusset;
            }
            set
            {
                base.RightColumnEndPlateConnectedToGusset = value;
            }
        }
        #endregion
        #endregion
        #endregion
        #region LeftConnector
        /// <summary>
        /// Any GussetConnectorType value is forwarded for the left side, separately from
        /// RightConnectorType, so the two sides may hold different types.
        /// </summary>
        public override GussetConnectorType LeftConnectorType
        {
            get
            {
                return base.LeftConnectorType;
            }
            set
            {
                base.LeftConnectorType = value;
            }
        }
        #region ClipAngles
        /// <summary>
        /// The left clip-angle section is forwarded as is.
        /// </summary>
        public override Database.Section LeftConnectorClipAnglesSection
        {
            get
            {
                return base.LeftConnectorClipAnglesSection;
            }
            set
            {
                base.LeftConnectorClipAnglesSection = value;
            }
        }

        /// <summary>
        /// The left material is forwarded without a null check.
        /// </summary>
        public override Database.Material LeftConnectorClipAnglesMaterial
        {
            get
            {
                return base.LeftConnectorClipAnglesMaterial;
            }
            set
            {
                base.LeftConnectorClipAnglesMaterial = value;
            }
        }


        /// <summary>
        /// Both bool values pass straight through.
        /// </summary>
        public override bool LeftConnectorClipAnglesLongSideOnSupport
        {
            get
            {
                return base.LeftConnectorClipAnglesLongSideOnSupport;
            }
            set
            {
                base.LeftConnectorClipAnglesLongSideOnSupport = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged; no sign convention is added here.
        /// </summary>
        public override double LeftConnectorClipAnglesEccentricity
        {
            get
            {
                return base.LeftConnectorClipAnglesEccentricity;
            }
            set
            {
                base.LeftConnectorClipAnglesEccentricity = value;
            }
        }


        /// <summary>
        /// The left support-side ConnectionTypes value is forwarded.
        /// </summary>
        public override ConnectionTypes LeftConnectorWeldedToSupport
        {
            get
            {
                return base.LeftConnectorWeldedToSupport;
            }
            set
            {
                base.LeftConnectorWeldedToSupport = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesGage
        {
            get
            {
                return base.LeftConnectorClipAnglesGage;
            }
            set
            {
                base.LeftConnectorClipAnglesGage = value;
            }
        }


        /// <summary>
        /// An int forwarded with no bounds check.
        /// </summary>
        public override int LeftConnectorClipAnglesSupportNrow
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportNrow;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportNrow = value;
            }
        }

        /// <summary>
        /// An int forwarded with no bounds check.
        /// </summary>
        public override int LeftConnectorClipAnglesSupportNcol
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportNcol;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportNcol = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesSupportSpaH
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportSpaH;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportSpaH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesSupportSpaV
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportSpaV;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportSpaV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesSupportLeH
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportLeH;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportLeH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesSupportLeV
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportLeV;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportLeV = value;
            }
        }

        /// <summary>
        /// The left support bolt object is forwarded as received.
        /// </summary>
        public override Database.Bolt LeftConnectorClipAnglesSupportBolt
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportBolt;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportBolt = value;
            }
        }

        /// <summary>
        /// Forwards any HoleTypes value, named or not.
        /// </summary>
        public override HoleTypes LeftConnectorClipAnglesSupportHoleType
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportHoleType;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportHoleType = value;
            }
        }

        /// <summary>
        /// Forwards any SlotDirection value unchanged.
        /// </summary>
        public override SlotDirection LeftConnectorClipAnglesSupportVertSlot
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportVertSlot;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportVertSlot = value;
            }
        }

        /// <summary>
        /// The left support weld object goes to the base with no null test.
        /// </summary>
        public override Database.Weld LeftConnectorClipAnglesSupportWeld
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportWeld;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportWeld = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorClipAnglesSupportWeldD
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportWeldD;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportWeldD = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesSupportWeldSize
        {
            get
            {
                return base.LeftConnectorClipAnglesSupportWeldSize;
            }
            set
            {
                base.LeftConnectorClipAnglesSupportWeldSize = value;
            }
        }
        /// <summary>
        /// The left beam-side ConnectionTypes value is forwarded separately from the support-side
        /// one.
        /// </summary>
        public override ConnectionTypes LeftConnectorWeldedToBeam
        {
            get
            {
                return base.LeftConnectorWeldedToBeam;
            }
            set
            {
                base.LeftConnectorWeldedToBeam = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorClipAnglesBeamNrow
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamNrow;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamNrow = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorClipAnglesBeamNcol
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamNcol;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamNcol = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesBeamSpaH
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamSpaH;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamSpaH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesBeamSpaV
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamSpaV;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamSpaV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesBeamLeH
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamLeH;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamLeH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesBeamLeV
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamLeV;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamLeV = value;
            }
        }

        /// <summary>
        /// The left beam bolt object is forwarded as received.
        /// </summary>
        public override Database.Bolt LeftConnectorClipAnglesBeamBolt
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamBolt;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamBolt = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side HoleTypes value.
        /// </summary>
        public override HoleTypes LeftConnectorClipAnglesBeamHoleType
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamHoleType;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamHoleType = value;
            }
        }

        /// <summary>
        /// Forwards the beam-side SlotDirection value.
        /// </summary>
        public override SlotDirection LeftConnectorClipAnglesBeamVertSlot
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamVertSlot;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The left beam weld object is forwarded with no null check.
        /// </summary>
        public override Database.Weld LeftConnectorClipAnglesBeamWeld
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamWeld;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamWeld = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorClipAnglesBeamWeldD
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamWeldD;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamWeldD = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorClipAnglesBeamWeldSize
        {
            get
            {
                return base.LeftConnectorClipAnglesBeamWeldSize;
            }
            set
            {
                base.LeftConnectorClipAnglesBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The length double is forwarded without clamping.
        /// </summary>
        public override double LeftConnectorClipAnglesLength
        {
            get
            {
                return base.LeftConnectorClipAnglesLength;
            }
            set
            {
                base.LeftConnectorClipAnglesLength = value;
            }
        }
        #endregion
        #region SinglePlate
        /// <summary>
        /// This name is kept as it stands. It forwards a double unchanged, independent of
        /// RightConnectorSinglePlatetp.
        /// </summary>
        public override double LeftConnectorSinglePlatetp
        {
            get
            {
                return base.LeftConnectorSinglePlatetp;
            }
            set
            {
                base.LeftConnectorSinglePlatetp = value;
            }
        }

        /// <summary>
        /// The left single-plate material is forwarded as received.
        /// </summary>
        public override Database.Material LeftConnectorSinglePlateMaterial
        {
            get
            {
                return base.LeftConnectorSinglePlateMaterial;
            }
            set
            {
                base.LeftConnectorSinglePlateMaterial = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorSinglePlateBeamNrow
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamNrow;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamNrow = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        public override int LeftConnectorSinglePlateBeamNcol
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamNcol;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamNcol = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorSinglePlateBeamSpaH
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamSpaH;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamSpaH = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorSinglePlateBeamSpaV
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamSpaV;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamSpaV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorSinglePlateBeamLeV
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamLeV;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamLeV = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        public override double LeftConnectorSinglePlateBeamLeH
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamLeH;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamLeH = value;
            }
        }

        /// <summary>
        /// This name is kept as it stands. It forwards a double in both directions.
        /// </summary>
        public override double LeftConnectorSinglePlatea
        {
            get
            {
                return base.LeftConnectorSinglePlatea;
            }
            set
            {
                base.LeftConnectorSinglePlatea = value;
            }
        }

        /// <summary>
        /// The left single-plate bolt object is forwarded as received.
        /// </summary>
        public override Database.Bolt LeftConnectorSinglePlateBeamBolt
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamBolt;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamBolt = value;
            }
        }

        /// <summary>
        /// Forwards any HoleTypes value.
        /// </summary>
        public override HoleTypes LeftConnectorSinglePlateBeamHoleType
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamHoleType;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamHoleType = value;
            }
        }

        /// <summary>
        /// Forwards any SlotDirection value.
        /// </summary>
        public override SlotDirection LeftConnectorSinglePlateBeamVertSlot
        {
            get
            {
                return base.LeftConnectorSinglePlateBeamVertSlot;
            }
            set
            {
                base.LeftConnectorSinglePlateBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The left single-plate support weld object is forwarded with no null check.
        /// </summary>
        public override Database.Weld LeftConnectorSinglePlateSupportWeld
        {
            get
            {
                return base.LeftConnectorSinglePlateSupportWeld;
            }
            set
            {
                base.LeftConnectorSinglePlateSupportWeld = value;
            }
        }

        /// <summary>
        /// An int forwarded unchanged; like every member in this file, it stores nothing locally
        /// and relies entirely on the inherited getter and setter.
        /// </summary>
        public override int LeftConnectorSinglePlateSupportWeldD
        {
            get
            {
                return base.LeftConnectorSinglePlateSupportWeldD;
            }
            set
            {
                base.LeftConnectorSinglePlateSupportWeldD = value;
            }
        }
        #endregion
        #endregion
    }
}
