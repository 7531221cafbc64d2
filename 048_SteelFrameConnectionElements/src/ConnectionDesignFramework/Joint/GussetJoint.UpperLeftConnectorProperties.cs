using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {

        #region Common Use

        #region UpperRightConnectorColumn
        /// <summary>
        /// Get or set bolt used for single plate welded to beam.
        /// </summary>
        protected Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                // This getter only forwards to GetSinglePlateBeamBolt with the UpperRightColumn
                // position and holds no state of its own. The value therefore lives wherever that
                // helper keeps it, keyed by position.
                return GetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The setter does no range or null checking of its own. Whatever rule applies to
                // the bolt is applied, or not, inside SetSinglePlateBeamBolt for UpperRightColumn.
                SetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set hole type for single plate welded to beam.
        /// </summary>
        protected HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                // This reads the hole type stored under UpperRightColumn. Its paired slot
                // direction below only has meaning when this value is a slot type.
                return GetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // Changing the hole type here does not touch the stored slot direction. Callers
                // that switch to or from a slot set the two values separately.
                SetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set slot direction for single plate welded to beam if HoleType is slot.
        /// </summary>
        protected SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                // The slot direction is read through its own helper, separate from the hole type.
                // Both values are keyed by the same UpperRightColumn position, so they stay paired
                // only through that shared key.
                return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // This setter writes only the slot direction for UpperRightColumn. The hole type
                // stays as it was.
                SetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set weld type for single plate welded to support.
        /// </summary>
        protected Weld UpperRightConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                // This returns the support-side weld for the single plate at UpperRightColumn. The
                // diameter and size below are read through separate helpers and are not derived
                // from it here.
                return GetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // Setting the weld type here does not adjust the stored diameter or size. Each of
                // the three support weld values is forwarded on its own.
                SetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set Weld diameter for single plate welded to support if Welds type is FillerPlugWeld.
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                // The diameter is an int, unlike the double weld size. It is forwarded unchanged
                // under UpperRightColumn.
                return GetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The int is forwarded as given. Zero or negative values are not rejected in this
                // property.
                SetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set Weld size for single plate welded to support.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateSupportWeldSize
        {
            get
            {
                // The getter helper is spelled GetSinglePlateSupportWeldsize, with a lower-case
                // "size". The setter calls SetSinglePlateSupportWeldSize, so the pair has
                // different casing.
                return GetSinglePlateSupportWeldsize(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The size is a double and is passed through unchanged under UpperRightColumn.
                SetSinglePlateSupportWeldSize(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set eccentricity for single plate welded to beam.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateEccentricity
        {
            get
            {
                // The eccentricity is stored per position, so the single plate at each position
                // keeps its own value.
                return GetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The value is passed through unchanged. A sign or range is not enforced here.
                SetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set directly welded beam weld.
        /// </summary>
        protected Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                // The directly welded beam weld has its own helpers. It is stored apart from the
                // single plate support weld of the same position.
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // This writes only the directly welded beam weld type. The diameter and size are
                // set through their own properties.
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set weld diameter for directly welded beam.
        /// </summary>
        protected int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                // This reads the diameter under UpperRightColumn, as an int.
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The int is forwarded unchanged.
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Get or set weld size for directly welded beam.
        /// </summary>
        protected double UpperRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get
            {
                // This reads the size under UpperRightColumn, as a double.
                return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                // The double is forwarded unchanged.
                SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightColumn, value);
            }
        }
        #endregion

        #region UpperLeftConnectorBeam
        /// <summary>
        /// Get or set connector type on beam.
        /// </summary>
        protected GussetConnectorType UpperLeftConnectorBeamType
        {
            get
            {
                // The connector type is read from UpperLeftBeam. The clip angle and single plate
                // settings for this position are stored alongside it whichever type is chosen.
                return GetConnectorType(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // Changing the type here only forwards the new type. It does not clear or reset
                // the clip angle or single plate values already stored for UpperLeftBeam.
                SetConnectorType(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set section used for clip angle connection on beam.
        /// </summary>
        protected Section UpperLeftConnectorBeamClipAnglesSection
        {
            get
            {
                // This returns the clip angle section stored under UpperLeftBeam. It is read
                // regardless of the current connector type.
                return GetClipAnglesSection(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The section is forwarded as given. A null value is not checked in this property.
                SetClipAnglesSection(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set material used for clip angle connection on beam.
        /// </summary>
        protected Material UpperLeftConnectorBeamClipAnglesMaterial
        {
            get
            {
                // This reads the clip angle material under UpperLeftBeam. The single plate has its
                // own material through a separate helper.
                return GetClipAnglesMaterial(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // This writes the clip angle material only. The single plate material for the same
                // position is unchanged.
                SetClipAnglesMaterial(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set boolean for clip angles long side on support for beam.
        /// </summary>
        protected bool UpperLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                // This reads the stored flag for which leg of the clip angle sits on the support
                // at UpperLeftBeam.
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // Setting the flag does not swap or recompute gage, spacing or lead values here.
                SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set eccentricity for clip angles of beam.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesEccentricity
        {
            get
            {
                // The clip angle eccentricity is kept apart from the single plate eccentricity of
                // the same position.
                return GetClipAnglesEccentricity(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The value is passed through unchanged.
                SetClipAnglesEccentricity(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set connecion type between connector and support.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                // This returns a ConnectionTypes value for the connector-to-support side. It
                // decides whether the support bolt fields or the support weld fields describe the
                // joint.
                return GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // Both the bolt and weld support fields stay stored after this is set. Only this
                // connection type value changes.
                SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set gage for bolted clip on beam.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesGage
        {
            get
            {
                // This reads the clip angle gage under UpperLeftBeam.
                return GetClipAnglesGage(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The gage is forwarded unchanged.
                SetClipAnglesGage(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per row for single clip angle welded to support.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                // The row count here belongs to the support side. The beam side has its own Nrow
                // through GetClipAnglesBeamNrow.
                return GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded as given. Zero or negative counts are not rejected here.
                SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per column for single clip angle welded to support.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                // This reads the support-side column count, which pairs with the row count. For
                // example, 3 rows by 2 columns describes 6 bolts.
                return GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing horizotally for clip angle support.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                // The horizontal spacing is stored independently of the vertical spacing.
                return GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing vertically for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                // This reads the vertical support spacing for UpperLeftBeam.
                return GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set horizontal lead end distance for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                // This reads the horizontal lead end distance for the support side.
                return GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set vertical lead end distance for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                // This reads the vertical lead end distance for the support side.
                return GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt used for clip angles connection on support.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                // The support bolt is separate from the beam-side bolt of the same clip angle, so
                // the two sides may use different bolts.
                return GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The bolt is forwarded as given. Null is not checked here.
                SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set hole type for clip angles connection on support.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                // This reads the support-side hole type. It is independent of the beam-side hole
                // type.
                return GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // This does not change the support slot direction.
                SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set slot direciton for the short side of the clip angle if HoleType is slot.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                // This reads the slot direction, which only has meaning when the support hole type
                // is a slot.
                return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The value is forwarded unchanged.
                SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld type for clip angle to support.
        /// </summary>
        protected Weld UpperLeftConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                // This returns the support weld type used when the connector is welded to the
                // support.
                return GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The diameter and size are not adjusted here.
                SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld diameter for clip angles support.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                // This reads the weld diameter under UpperLeftBeam, as an int.
                return GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set the weld size for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get
            {
                // This reads the weld size under UpperLeftBeam, as a double.
                return GetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        ///  Get or set the connection type between the connector and beam. 
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                // This shares GetConnectorWeldedToBeam with the single plate. There is one
                // beam-side connection type per position, not one per connector kind.
                return GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // This writes the beam-side connection type for UpperLeftBeam.
                SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per row for Clip angles.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                // This reads the beam-side row count, which is kept apart from the support-side
                // count.
                return GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per column for Clip angles.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                // This reads the beam-side column count.
                return GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing horizotally for Clip angles.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                // This reads the beam-side horizontal spacing.
                return GetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing vertically for Clip angles.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                // This reads the beam-side vertical spacing.
                return GetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set horizontal lead end distance for Clip angles.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                // This reads the beam-side horizontal lead end distance.
                return GetClipAnglesBeamLeH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesBeamLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set vertical lead end distance for Clip angles.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                // This reads the beam-side vertical lead end distance.
                return GetClipAnglesBeamLeV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesBeamLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt used for clip angles connection on beam.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                // This reads the beam-side bolt.
                return GetClipAnglesBeamBolt(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The bolt is forwarded as given.
                SetClipAnglesBeamBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set hole type for clip angles connection on beam.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                // This reads the beam-side hole type. It does not change the slot direction.
                return GetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The value is forwarded unchanged.
                SetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set slot direciton for the short side of the clip angle if HoleType is slot.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                // This reads the beam-side slot direction, which applies only when the hole type
                // is a slot.
                return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The value is forwarded unchanged.
                SetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld type for clip angles.
        /// </summary>
        protected Weld UpperLeftConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                // This reads the beam-side weld type.
                return GetClipAnglesBeamWeld(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The diameter and size are set separately.
                SetClipAnglesBeamWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld diameter for clip angles.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                // This reads the beam-side weld diameter, as an int.
                return GetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set the weld size.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get
            {
                // This reads the beam-side weld size, as a double.
                return GetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set clip angles length.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesLength
        {
            get
            {
                // The length is a stored value read from the helper. It is not computed from bolt
                // rows or spacing here.
                return GetClipAnglesLength(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // Setting the length does not update the spacing or lead values.
                SetClipAnglesLength(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Get or set the thickness of single plate.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlatetp
        {
            get
            {
                // This reads the single plate thickness for UpperLeftBeam.
                return GetSinglePlatetp(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The double is forwarded unchanged.
                SetSinglePlatetp(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set material used for single plate welded to support.
        /// </summary>
        protected Material UpperLeftConnectorBeamSinglePlateMaterial
        {
            get
            {
                // This reads the single plate material, which is separate from the clip angle
                // material.
                return GetSinglePlateMaterial(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // The material is forwarded as given.
                SetSinglePlateMaterial(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per row for single plate welded to beam.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                // This reads the single plate beam-side row count.
                return GetSinglePlateBeamNrow(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per column for single plate welded to beam.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateBeamNcol
        {
            get
            {
                // This reads the single plate beam-side column count.
                return GetSinglePlateBeamNcol(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing horizotally for single plate welded to beam.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing vertically for single plate welded to beam.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set vertical lead end distance for single plate welded to beam.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set horizontal lead end distance for single plate welded to beam.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set the length of the boltless part of the single plate.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlatea
        {
            get
            {
                // This reads the length of the boltless part of the plate. It is stored separately
                // and not derived from the lead or spacing values here.
                return GetSinglePlatea(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                // This setter does not recompute the bolt layout.
                SetSinglePlatea(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set bolt used for single plate welded to beam.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set hole type for single plate welded to beam.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set slot direction for single plate welded to beam if HoleType is slot.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld type for single plate welded to support.
        /// </summary>
        protected Weld UpperLeftConnectorBeamSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set Weld diameter for single plate welded to support if Welds type is FillerPlugWeld.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set Weld size for single plate welded to support.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateSupportWeldSize
        {
            get
            {
                // The getter helper uses the lower-case "Weldsize" spelling, while the setter uses
                // SetSinglePlateSupportWeldSize.
                return GetSinglePlateSupportWeldsize(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateSupportWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set eccentricity for single plate welded to beam.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set directly welded beam weld.
        /// </summary>
        protected Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld diameter for directly welded beam.
        /// </summary>
        protected int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        /// <summary>
        /// Get or set weld size for directly welded beam.
        /// </summary>
        protected double UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get
            {
                return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }
        #endregion

        #region UpperLeftConnectorColumn

        /// <summary>
        /// Get or set connector type on column.
        /// </summary>
        protected GussetConnectorType UpperLeftConnectorColumnType
        {
            get
            {
                // This region repeats the UpperLeftBeam set with UpperLeftColumn. Only the
                // position argument differs, so the two are stored independently.
                return GetConnectorType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                // Changing the column type leaves the UpperLeftBeam settings untouched.
                SetConnectorType(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set section used for clip angle connection on column.
        /// </summary>
        protected Section UpperLeftConnectorColumnClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set material used for clip angle connection on beam.
        /// </summary>
        protected Material UpperLeftConnectorColumnClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set boolean for clip angles long side on support for beam.
        /// </summary>
        protected bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set eccentricity for clip angles of beam.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set connecion type between connector and support.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        {
            get
            {
                // This reads the support connection type under UpperLeftColumn.
                return GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set gage for bolted clip on beam.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per row for single clip angle welded to support.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per column for single clip angle welded to support.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing horizotally for clip angle support.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set bolt spacing vertically for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set horizontal lead end distance for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set vertical lead end distance for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set bolt used for clip angles connection on support.
        /// </summary>
        protected Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set hole type for clip angles connection on support.
        /// </summary>
        protected HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set slot direciton for the short side of the clip angle if HoleType is slot.
        /// </summary>
        protected SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set weld type for clip angle to support.
        /// </summary>
        protected Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set weld diameter for clip angles support.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set the weld size for clip angles support.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportWeldSize
        {
            get
            {
                return GetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        ///  Get or set the connection type between the connector and beam. 
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        {
            get
            {
                // This reads the beam-side connection type under UpperLeftColumn, which is
                // separate from the one under UpperLeftBeam.
                return GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per row for Clip angles.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Get or set number of bolts per column for Clip angles.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                // The int is forwarded unchanged.
                SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        #endregion
        #endregion
    }
}
