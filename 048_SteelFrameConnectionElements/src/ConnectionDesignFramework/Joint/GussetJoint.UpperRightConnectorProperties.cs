namespace ConnectionDesignFramework.Joint
{
    using ConnectionDesignFramework.Database;

    public abstract partial class GussetJoint : JointDxf
    {
        #region Properties

        #region ConnectorBeamClipAngleSupportLegProperties

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleNrow value
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesSupportNrow
        {
            // No range check happens here, so zero, negative or very large row counts go straight
            // to SetClipAnglesSupportNrow. Any limit is enforced only where that setter enforces
            // it.
            get { return GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleNcol value
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesSupportNcol
        {
            // The column count goes to the setter unchecked. Together with the row count, it sets
            // how many fasteners the support leg carries. For example, 3 rows by 2 columns gives 6
            // holes.
            get { return GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportSpaH
        {
            // The horizontal spacing is a double passed through unchanged. Its unit is whatever
            // the stored value uses, because no conversion is done in this accessor.
            get { return GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportSpaV
        {
            // The vertical spacing is passed through unchanged. With 3 rows at a spacing of 3.0,
            // the span from the first to the last row is 2 × 3.0 = 6.0.
            get { return GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleLeH value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportLeH
        {
            // The horizontal edge distance for the support leg is stored per position and is not
            // checked against spacing or leg size here.
            get { return GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, support leg's fastener HoleLeV value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportLeV
        {
            // The vertical edge distance for the support leg is stored unchanged. Adding it at
            // both ends of the example bolt span of 6.0 with an edge distance of 1.5 gives 9.0.
            get { return GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Bolt SIZE
        /// </summary>
        protected Bolt UpperRightConnectorBeamClipAnglesSupportBolt
        {
            // The Bolt object reference is handed to the setter as given. A null value reaches
            // SetClipAnglesSupportBolt unchanged, and how null is handled depends on that method.
            get { return GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Hole type
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperRightConnectorBeamClipAnglesSupportHoleType
        {
            // The hole type is stored per position and per leg. The support leg and the beam leg
            // below keep separate hole types.
            get { return GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Slot direction for vertical slot
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperRightConnectorBeamClipAnglesSupportVertSlot
        {
            // The slot direction is stored even when the hole type is not a slot. No check here
            // ties it to the hole type above.
            get { return GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld
        /// </summary>
        protected Weld UpperRightConnectorBeamClipAnglesSupportWeld
        {
            // The support leg weld is stored separately from the beam leg weld, so a welded
            // support leg does not change the beam leg's values.
            get { return GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesSupportWeldD
        {
            // The weld dimension is an int, while the weld size below is a double. They are two
            // separate stored values, and setting one never updates the other.
            get { return GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportWeldSize
        {
            // The weld size is stored as a double for this position's support leg and is passed
            // through without any conversion.
            get { return GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Flag if connector is welded to the beam or to the support
        /// </summary>
        protected SteelFrameConnectionElements.ConnectionTypes UpperRightConnectorBeamClipAnglesWeldedToBeam
        {
            // The welded-to-beam flag is stored per connector position. This beam property and the
            // column one below call the same getter and setter with different keys, so the two
            // flags are independent and changing one leaves the other as it was.
            get { return GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleNrow value
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesBeamNrow
        {
            // The beam leg row count is separate from the support leg row count above. The two
            // legs may hold different fastener patterns for the same connector.
            get { return GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleNcol value
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesBeamNcol
        {
            // The beam leg column count is stored unchecked. Zero passes through to the setter as
            // it is.
            get { return GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamSpaH
        {
            // The beam leg horizontal spacing is stored per position, independent of the support
            // leg spacing.
            get { return GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamSpaV
        {
            // The beam leg vertical spacing is stored per position and passed through without
            // change.
            get { return GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleLeH value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamLeH
        {
            // The beam leg horizontal edge distance is stored unchanged for the UpperRightBeam
            // position.
            get { return GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, beam leg's fastener HoleLeV value
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamLeV
        {
            // The beam leg vertical edge distance is stored unchanged. No check against the leg
            // length is made here.
            get { return GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Bolt SIZE
        /// </summary>
        protected Bolt UpperRightConnectorBeamClipAnglesBeamBolt
        {
            // The beam leg bolt is a separate reference from the support leg bolt. Setting one
            // leaves the other as it was.
            get { return GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Hole type
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperRightConnectorBeamClipAnglesBeamHoleType
        {
            // The beam leg hole type is stored independently of the support leg hole type.
            get { return GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Slot direction for vertical slot
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperRightConnectorBeamClipAnglesBeamVertSlot
        {
            // The beam leg slot direction is stored even if the beam leg hole type is not slotted.
            get { return GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld
        /// </summary>
        protected Weld UpperRightConnectorBeamClipAnglesBeamWeld
        {
            // The beam leg weld is stored separately from the support leg weld for this position.
            get { return GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesBeamWeldD
        {
            // The beam leg weld dimension is an int, kept apart from the double weld size below.
            get { return GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamWeldSize
        {
            // The beam leg weld size is stored as a double and passed through unchanged.
            get { return GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the calculated property - Clip angle length
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesLength
        {
            // This is described as calculated, but the setter writes the stored value directly. A
            // read returns whatever was last stored for this position, whether it was set here or
            // elsewhere.
            get { return GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }


        #endregion

        #region ConnectorBeamSinglePlateProperties

        /// <summary>
        /// The single plate tp value for the beam position is stored under UpperRightBeam, apart
        /// from the column position's tp.
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlatetp
        {
            get { return GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle Plate MATERIAL
        /// </summary>
        protected Material UpperRightConnectorBeamSinglePlateMaterial
        {
            // The single plate material reference is passed to the setter as given, so null
            // reaches it unchanged.
            get { return GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleNrow value
        /// </summary>
        protected int UpperRightConnectorBeamSinglePlateBeamNrow
        {
            // The single plate row count is read through a Beam-named helper and keyed by the
            // UpperRightBeam position. It is not validated here.
            get { return GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleNcol value
        /// </summary>
        protected int UpperRightConnectorBeamSinglePlateBeamNcol
        {
            // The single plate column count is passed through unchecked, so zero or negative
            // values reach the setter.
            get { return GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateBeamSpaH
        {
            // The single plate horizontal spacing is stored per position.
            get { return GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateBeamSpaV
        {
            // The single plate vertical spacing is stored per position. With 4 rows at 3.0, the
            // span from the first to the last bolt is 9.0.
            get { return GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleLeV value
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateBeamLeV
        {
            // The single plate vertical edge distance is stored unchanged. Its accessor comes
            // before the horizontal one here, and that order has no effect because each accessor
            // touches only its own value.
            get { return GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The size of the upper right beam connector, clip angle angle, single plate HoleLeH value
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateBeamLeH
        {
            // The single plate horizontal edge distance is stored unchanged for this position.
            get { return GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle Plate LENGTH
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlatea
        {
            // The single plate "a" value is stored per position and passed through without a
            // check.
            get { return GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Bolt type at beam
        /// </summary>
        protected Bolt UpperRightConnectorBeamSinglePlateBeamBolt
        {
            // The bolt at the beam side of the single plate is stored as a reference, and null is
            // passed on unchanged.
            get { return GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property  - Hole type at beam
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperRightConnectorBeamSinglePlateBeamHoleType
        {
            // The hole type at the beam side of the single plate is stored per position.
            get { return GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property  - Slot direction for Vertical slot at beam
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperRightConnectorBeamSinglePlateBeamVertSlot
        {
            // The slot direction is stored even when the hole type is not a slot.
            get { return GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld type at support
        /// </summary>
        protected Weld UpperRightConnectorBeamSinglePlateSupportWeld
        {
            // The single plate weld at the support is stored per position. There is no beam-side
            // weld accessor for the single plate in this group.
            get { return GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension at support
        /// </summary>
        protected int UpperRightConnectorBeamSinglePlateSupportWeldD
        {
            // The weld dimension at the support is an int and is separate from the double weld
            // size.
            get { return GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size at support
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateSupportWeldSize
        {
            // The weld size at the support is read and written through separately named helpers.
            // Both are keyed by UpperRightBeam.
            get { return GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Eccentricity
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateEccentricity
        {
            // The single plate eccentricity for the beam position is stored unchanged. This is a
            // different stored value from the column clip angle eccentricity.
            get { return GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        #endregion

        #region ConnectorBeamDirectlyWeldedBeamProperties

        /// <summary>
        /// Gets or sets the user defined property - Weld
        /// </summary>
        protected Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld
        {
            // The weld for a directly welded beam is stored per position. It is kept apart from
            // the clip angle and single plate welds at the same position.
            get { return GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension
        /// </summary>
        protected int UpperRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            // The directly welded weld dimension is an int and is kept separately from the weld
            // size.
            get { return GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size
        /// </summary>
        protected double UpperRightConnectorBeamDirectlyWeldedBeamWeldSize
        {
            // The directly welded weld size is a double that is passed through unchanged.
            get { return GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value); }
        }

        #endregion

        #region

        /// <summary>
        /// This selects the connector type stored for the upper right column position. The setters
        /// in this file only pass a position and a value, so the clip angle and single plate values
        /// for UpperRightColumn stay stored whichever type is set here. Reading them does not show
        /// which group the current type uses.
        /// </summary>
        protected SteelFrameConnectionElements.GussetConnectorType UpperRightConnectorColumnType
        {
            // The column region reads by UpperRightColumn and the beam regions read by
            // UpperRightBeam. Swapping these keys would make the column accessors read and write
            // the beam connector's values.
            get { return GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        #endregion

        #region ConnectorColumnClipAngleSupportLegProperties

        /// <summary>
        /// Gets or sets the user defined property - Clip Angle SECTION
        /// </summary>
        protected Section UpperRightConnectorColumnClipAnglesSection
        {
            // The clip angle section for the column position is passed as a reference, so null
            // reaches the setter unchanged.
            get { return GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip Angle MATERIAL
        /// </summary>
        protected Material UpperRightConnectorColumnClipAnglesMaterial
        {
            // The clip angle material for the column position is passed as a reference without a
            // check.
            get { return GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or Sets the user defined propety - Long leg of the angle on the support
        /// </summary>
        protected bool UpperRightConnectorColumnClipAnglesLongSideOnSupport
        {
            // This flag chooses which leg of the angle sits on the support. It is stored per
            // position, and no geometry is recomputed in this accessor.
            get { return GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle ECCENTRICITY
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesEccentricity
        {
            // The column clip angle eccentricity is stored unchanged for UpperRightColumn.
            get { return GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Flag if the connector is welded to the support
        /// </summary>
        protected SteelFrameConnectionElements.ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport
        {
            // The welded-to-support flag for the column position is a separate stored value from
            // the welded-to-beam flag. Both use the ConnectionTypes enum, so code that reads them
            // must pick the right one.
            get { return GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle GAGE
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesGage
        {
            // The gage is stored per position and is not checked against the section's leg size
            // here.
            get { return GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleNrow value
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesSupportNrow
        {
            // The column support leg row count uses the same helper as the beam one and is keyed
            // by UpperRightColumn. The two values are independent.
            get { return GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleNcol value
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesSupportNcol
        {
            // The column support leg column count is passed through unchecked.
            get { return GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesSupportSpaH
        {
            // The column support leg horizontal spacing is stored per position.
            get { return GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesSupportSpaV
        {
            // The column support leg vertical spacing is stored per position.
            get { return GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleLeH value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesSupportLeH
        {
            // The column support leg horizontal edge distance is stored unchanged.
            get { return GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, support leg's fastener HoleLeV value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesSupportLeV
        {
            // The column support leg vertical edge distance is stored unchanged.
            get { return GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Bolt SIZE
        /// </summary>
        protected Bolt UpperRightConnectorColumnClipAnglesSupportBolt
        {
            // The column support leg bolt reference is passed on as given, including null.
            get { return GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Hole type
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType
        {
            // The column support leg hole type is stored independently of the beam leg hole type.
            get { return GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Slot direction for vertical slot
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot
        {
            // The slot direction is stored whatever the hole type is.
            get { return GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld
        /// </summary>
        protected Weld UpperRightConnectorColumnClipAnglesSupportWeld
        {
            // The column support leg weld is kept separately from the beam leg weld.
            get { return GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesSupportWeldD
        {
            // The weld dimension is an int, separate from the double weld size.
            get { return GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesSupportWeldSize
        {
            // The weld size is passed through unchanged for the column position.
            get { return GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Flag if connecor is welded to the beam or to the support
        /// </summary>
        protected SteelFrameConnectionElements.ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam
        {
            // This uses the welded-to-beam helper with the UpperRightColumn key. It is stored
            // apart from the welded-to-support flag above, so setting one of the two never changes
            // the other.
            get { return GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleNrow value
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamNrow
        {
            // The column beam leg row count is independent of the support leg row count.
            get { return GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleNcol value
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamNcol
        {
            // The column beam leg column count is passed through unchecked.
            get { return GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamSpaH
        {
            // The column beam leg horizontal spacing is stored per position.
            get { return GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamSpaV
        {
            // The column beam leg vertical spacing is stored per position.
            get { return GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleLeH value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamLeH
        {
            // The column beam leg horizontal edge distance is stored unchanged.
            get { return GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, beam leg's fastener HoleLeV value
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamLeV
        {
            // The column beam leg vertical edge distance is stored unchanged.
            get { return GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Bolt SIZE
        /// </summary>
        protected Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        {
            // The column beam leg bolt is a separate reference from the column support leg bolt.
            get { return GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Hole type
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        {
            // The column beam leg hole type is stored per position.
            get { return GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Slot direction for vertical slot
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        {
            // The slot direction is stored even if the hole is not slotted.
            get { return GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld
        /// </summary>
        protected Weld UpperRightConnectorColumnClipAnglesBeamWeld
        {
            // The column beam leg weld is kept apart from the column support leg weld.
            get { return GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Dimension
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamWeldD
        {
            // The weld dimension is an int and independent of the weld size.
            get { return GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Weld Size
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamWeldSize
        {
            // The weld size is a double passed through unchanged.
            get { return GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the calculated property - Clip angle length
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesLength
        {
            // As with the beam clip angle length, this is settable even though it is described as
            // calculated. The stored value for the column position is whatever was written last.
            get { return GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }


        #endregion

        #region ConnectorColumnSinglePlateProperties

        /// <summary>
        /// The single plate tp for the column position is separate from the beam position's tp.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlatetp
        {
            get { return GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle Plate MATERIAL
        /// </summary>
        protected Material UpperRightConnectorColumnSinglePlateMaterial
        {
            // The material reference is passed on as given, so null reaches the setter.
            get { return GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleNrow value
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateBeamNrow
        {
            // This uses the Beam-named single plate helper, keyed here by UpperRightColumn, so it
            // does not share a value with the beam position.
            get { return GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleNcol value
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateBeamNcol
        {
            // The column count is passed through unchecked for the column position.
            get { return GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleSpaH value
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamSpaH
        {
            // The horizontal spacing is stored per position.
            get { return GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleSpaV value
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamSpaV
        {
            // The vertical spacing is stored per position.
            get { return GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleLeV value
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamLeV
        {
            // The vertical edge distance is stored unchanged.
            get { return GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// The size of the upper right column connector, clip angle angle, single plate HoleLeH value
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamLeH
        {
            // The horizontal edge distance is stored unchanged.
            get { return GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }

        /// <summary>
        /// Gets or sets the user defined property - Clip angle Plate LENGTH
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlatea
        {
            // The single plate "a" value for the column position is stored without a check.
            get { return GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, value); }
        }
        #endregion
        #endregion
    }
}
