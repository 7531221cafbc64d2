/*
 * Exposes the connector settings of a gusset joint as protected properties, one for each setting
 * and connector position, for use inside the abstract GussetJoint and the classes derived from it.
 * No property keeps storage of its own. Its getter and setter call a shared Get/Set method and
 * pass a fixed ConnectorPosition value (UpperLeftColumn, LowerLeftBeam or LowerLeftColumn) as the
 * key. The values therefore live wherever those shared methods keep them, and each property only
 * decides which position it acts on. The upper-left column block covers beam-side clip-angle,
 * single-plate and directly welded settings. The lower-left beam block adds connector type and
 * support-side settings, and the lower-left column block holds only type, section and material.
 */
namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region UpperLeftConnectorColumn
        /// <summary>
        /// Reads and writes the beam-side clip-angle SpaH of the upper-left column connector. Like
        /// every property here it is a pure pass-through: an assigned value goes straight to
        /// SetClipAnglesBeamSpaH with UpperLeftColumn, and any checking or storing is left to that
        /// method.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesBeamSpaH
        {
            // The position argument is the only thing that separates this getter from the
            // LowerLeftBeam property further down, which calls the same GetClipAnglesBeamSpaH.
            // When a block is copied for another position, every ConnectorPosition value must be
            // changed, because a missed one silently reads or writes another connector's data.
            get { return (GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// For example, assigning 3.0 here calls
        /// SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn, 3.0), and reading calls
        /// GetClipAnglesBeamSpaV with the same key. A compound assignment such as += runs the
        /// getter and then the setter, both with UpperLeftColumn.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesBeamSpaV
        {
            get { return (GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Beam-side LeH for the upper-left column. It is read and written on its own, so changing
        /// it does not call any of the spacing setters above.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesBeamLeH
        {
            get { return (GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamLeV
        {
            get { return (GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Returns whatever Database.Bolt object GetClipAnglesBeamBolt hands back. Assigning a new
        /// Bolt through this setter is the path that calls SetClipAnglesBeamBolt; changing the
        /// returned object in place does not go through the setter.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt UpperLeftConnectorColumnClipAnglesBeamBolt
        {
            get { return (GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// The hole type is kept apart from the SlotDirection value below. Setting either one calls
        /// only its own setter, so any rule that links the two is left to the shared methods.
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType
        {
            get { return (GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected SteelFrameConnectionElements.SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get { return (GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// The beam-side weld is exposed as three separate properties: a Weld object, an integer
        /// WeldD and a double WeldSize. Each has its own getter and setter, so assigning one here
        /// does not call the setters of the other two.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld UpperLeftConnectorColumnClipAnglesBeamWeld
        {
            get { return (GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Integer companion of the weld above. Any int, including zero or a negative value, is
        /// passed unchanged to SetClipAnglesBeamWeldD.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesBeamWeldD
        {
            get { return (GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamWeldSize
        {
            get { return (GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Clip-angle length for the upper-left column. It is the last clip-angle setting for this
        /// position in this block before the single-plate group starts.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesLength
        {
            get { return (GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// From here the upper-left column block switches to single-plate settings under the same
        /// UpperLeftColumn key. These properties do not check the connector type before they read
        /// or write either the clip-angle or the single-plate set, so both sets stay reachable
        /// whatever type is chosen.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlatetp
        {
            get { return (GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Returns the Database.Material that GetSinglePlateMaterial gives for this position.
        /// Replacing the material means assigning a new object through the setter.
        /// </summary>
        protected ConnectionDesignFramework.Database.Material UpperLeftConnectorColumnSinglePlateMaterial
        {
            get { return (GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Integer count passed to SetSinglePlateBeamNrow with no checking here. Zero or negative
        /// values reach the shared method as given.
        /// </summary>
        protected int UpperLeftConnectorColumnSinglePlateBeamNrow
        {
            get { return (GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Set on its own, independent of Nrow. Changing one count does not update the other
        /// through these properties.
        /// </summary>
        protected int UpperLeftConnectorColumnSinglePlateBeamNcol
        {
            get { return (GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Single-plate SpaH and SpaV for the upper-left column use the SinglePlate methods, not
        /// the ClipAngles ones, so they stay separate from the clip-angle spacings above even for
        /// the same position.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlateBeamSpaH
        {
            get { return (GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnSinglePlateBeamSpaV
        {
            get { return (GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// In the single-plate group LeV comes before LeH, the opposite order from the clip-angle
        /// group. The two are independent properties, so the order has no effect on their values.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlateBeamLeV
        {
            get { return (GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnSinglePlateBeamLeH
        {
            get { return (GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Single-plate a for the upper-left column, forwarded to GetSinglePlatea and
        /// SetSinglePlatea with no conversion.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlatea
        {
            get { return (GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Single-plate beam bolt, distinct from the clip-angle beam bolt above. Each goes through
        /// its own method pair, so the two can hold different Bolt values for the same position.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt UpperLeftConnectorColumnSinglePlateBeamBolt
        {
            get { return (GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected SteelFrameConnectionElements.HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType
        {
            get { return (GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// SlotDirection value for the single-plate beam holes, separate from the clip-angle
        /// VertSlot of this position.
        /// </summary>
        protected SteelFrameConnectionElements.SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get { return (GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Support-side weld of the single plate, exposed as Weld, WeldD and WeldSize with
        /// independent setters.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld UpperLeftConnectorColumnSinglePlateSupportWeld
        {
            get { return (GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected int UpperLeftConnectorColumnSinglePlateSupportWeldD
        {
            get { return (GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnSinglePlateSupportWeldSize
        {
            // The getter calls GetSinglePlateSupportWeldsize, spelled with a lowercase s, while
            // the setter calls SetSinglePlateSupportWeldSize. A rename or search must cover both
            // spellings. The same pairing appears again in the LowerLeftBeam block.
            get { return (GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Single-plate eccentricity of the upper-left column. It is a separate entry from the
        /// clip-angle eccentricity used by the LowerLeftBeam block.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlateEccentricity
        {
            get { return (GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        /// <summary>
        /// Directly welded beam settings, the last group for the upper-left column here. As with
        /// the other welds, Weld, WeldD and WeldSize are each read and written on their own.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            get { return (GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get { return (GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        protected double UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get { return (GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn)); }
            set { SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, value); }
        }
        #endregion
        #region LowerLeftConnectorBeam
        /// <summary>
        /// Begins the lower-left beam connector, which has the full set here: connector type,
        /// clip-angle section, material and support-side layout, beam-side layout, single-plate
        /// settings and directly welded settings. The type is a GussetConnectorType read through
        /// GetConnectorType, and none of the other properties in this block reads it.
        /// </summary>
        protected SteelFrameConnectionElements.GussetConnectorType LowerLeftConnectorBeamType
        {
            get { return (GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Database.Section of the clip angles at the lower-left beam. Replacing the section means
        /// assigning through this setter, which forwards to SetClipAnglesSection.
        /// </summary>
        protected ConnectionDesignFramework.Database.Section LowerLeftConnectorBeamClipAnglesSection
        {
            get { return (GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected ConnectionDesignFramework.Database.Material LowerLeftConnectorBeamClipAnglesMaterial
        {
            get { return (GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Boolean flag passed unchanged to SetClipAnglesLongSideOnSupport. Flipping it does not
        /// touch any gage or spacing property here.
        /// </summary>
        protected bool LowerLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            get { return (GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Clip-angle eccentricity for the lower-left beam, stored through its own method pair and
        /// apart from the single-plate eccentricity further down.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesEccentricity
        {
            get { return (GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Typed as ConnectionTypes rather than bool, so it holds an enum value. It goes through
        /// the connector-level GetConnectorWeldedToSupport instead of a ClipAngles-prefixed method.
        /// </summary>
        protected SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorBeamConnectorWeldedToSupport
        {
            get { return (GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Clip-angle gage for the lower-left beam, forwarded as a double with no checking in this
        /// property.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesGage
        {
            get { return (GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Support-side Nrow and Ncol are integers set one at a time. Neither setter calls the
        /// other, and any value, including zero, is passed through.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesSupportNrow
        {
            get { return (GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamClipAnglesSupportNcol
        {
            get { return (GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Support-side spacings and LeH/LeV use the ClipAnglesSupport methods. They stay separate
        /// from the ClipAnglesBeam spacings of the same position further down.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesSupportSpaH
        {
            get { return (GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportSpaV
        {
            get { return (GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportLeH
        {
            get { return (GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportLeV
        {
            get { return (GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Support-side bolt, separate from LowerLeftConnectorBeamClipAnglesBeamBolt. The two use
        /// different method pairs and can hold different Bolt values.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorBeamClipAnglesSupportBolt
        {
            get { return (GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Support-side hole type and slot direction are set independently of each other and of
        /// their beam-side counterparts.
        /// </summary>
        protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamClipAnglesSupportHoleType
        {
            get { return (GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get { return (GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Support-side weld of the clip angles, exposed as Weld, WeldD and WeldSize, each with its
        /// own getter and setter.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorBeamClipAnglesSupportWeld
        {
            get { return (GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamClipAnglesSupportWeldD
        {
            get { return (GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get { return (GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Despite ClipAngles in its name, this property calls GetConnectorWeldedToBeam and
        /// SetConnectorWeldedToBeam, the connector-level pair that matches WeldedToSupport above,
        /// and it returns a ConnectionTypes value.
        /// </summary>
        protected SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorBeamClipAnglesWeldedToBeam
        {
            get { return (GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// From here the beam-side clip-angle layout of the lower-left beam follows. It uses the
        /// same methods as the upper-left column block and differs only in the LowerLeftBeam key.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesBeamNrow
        {
            get { return (GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamClipAnglesBeamNcol
        {
            get { return (GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamSpaH
        {
            get { return (GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamSpaV
        {
            get { return (GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamLeH
        {
            get { return (GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamLeV
        {
            get { return (GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Beam-side clip-angle bolt for the lower-left beam. It is independent of the support-side
        /// bolt above.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorBeamClipAnglesBeamBolt
        {
            get { return (GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamClipAnglesBeamHoleType
        {
            get { return (GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get { return (GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Beam-side clip-angle weld, again split into Weld, WeldD and WeldSize with separate
        /// setters.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorBeamClipAnglesBeamWeld
        {
            get { return (GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamClipAnglesBeamWeldD
        {
            get { return (GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get { return (GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Clip-angle length for the lower-left beam, shared by neither the support side nor the
        /// beam side as a separate entry: one value for the position.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesLength
        {
            get { return (GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Single-plate settings for the lower-left beam, under the same LowerLeftBeam key as the
        /// clip-angle settings above. Nothing here stops both sets from being written.
        /// </summary>
        protected double LowerLeftConnectorBeamSinglePlatetp
        {
            get { return (GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected ConnectionDesignFramework.Database.Material LowerLeftConnectorBeamSinglePlateMaterial
        {
            get { return (GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Integer Nrow and Ncol for the lower-left beam's single plate, each passed through
        /// without checking.
        /// </summary>
        protected int LowerLeftConnectorBeamSinglePlateBeamNrow
        {
            get { return (GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamSinglePlateBeamNcol
        {
            get { return (GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlateBeamSpaH
        {
            get { return (GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlateBeamSpaV
        {
            get { return (GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlateBeamLeV
        {
            get { return (GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlateBeamLeH
        {
            get { return (GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlatea
        {
            get { return (GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Single-plate beam bolt for the lower-left beam, separate from both clip-angle bolts of
        /// this position.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorBeamSinglePlateBeamBolt
        {
            get { return (GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamSinglePlateBeamHoleType
        {
            get { return (GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamSinglePlateBeamVertSlot
        {
            get { return (GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorBeamSinglePlateSupportWeld
        {
            get { return (GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamSinglePlateSupportWeldD
        {
            get { return (GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamSinglePlateSupportWeldSize
        {
            // As in the upper-left column block, the getter uses GetSinglePlateSupportWeldsize
            // with a lowercase s and the setter uses SetSinglePlateSupportWeldSize.
            get { return (GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Single-plate eccentricity for the lower-left beam, kept apart from
        /// LowerLeftConnectorBeamClipAnglesEccentricity.
        /// </summary>
        protected double LowerLeftConnectorBeamSinglePlateEccentricity
        {
            get { return (GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        /// <summary>
        /// Directly welded beam weld settings for the lower-left beam, the last group of this
        /// position. Weld, WeldD and WeldSize are set independently.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            get { return (GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected int LowerLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return (GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        protected double LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get { return (GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam)); }
            set { SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value); }
        }
        #endregion
        #region LowerLeftConnectorColumn
        /// <summary>
        /// The lower-left column connector is given only its type, clip-angle section and material
        /// in this block. Its other settings have no property here, though the shared Get/Set
        /// methods take ConnectorPosition.LowerLeftColumn as their key like any other position.
        /// </summary>
        protected SteelFrameConnectionElements.GussetConnectorType LowerLeftConnectorColumnType
        {
            get { return (GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn)); }
            set { SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value); }
        }
        /// <summary>
        /// Database.Section of the lower-left column clip angles, forwarded to GetClipAnglesSection
        /// and SetClipAnglesSection with LowerLeftColumn.
        /// </summary>
        protected ConnectionDesignFramework.Database.Section LowerLeftConnectorColumnClipAnglesSection
        {
            get { return (GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn)); }
            set { SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value); }
        }
        /// <summary>
        /// Clip-angle material of the lower-left column. It is a separate entry from the lower-left
        /// beam's clip-angle material, which the same methods reach with a different key.
        /// </summary>
        protected ConnectionDesignFramework.Database.Material LowerLeftConnectorColumnClipAnglesMaterial
        {
            get { return (GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn)); }
            set { SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value); }
        }
        #endregion
    }
}
