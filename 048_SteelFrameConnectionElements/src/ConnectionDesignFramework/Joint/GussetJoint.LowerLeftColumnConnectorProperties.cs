/*
 * Exposes the settings of two gusset-joint connectors as named properties: the lower-left column
 * connector and the lower-right beam connector. No accessor holds a value of its own. Each getter
 * calls a shared Get helper and each setter a shared Set helper, passing a fixed
 * ConnectorPosition, so all state lives wherever those helpers keep it for that position. Both
 * groups reach the same helpers and differ only in the position argument. On the lower-left column
 * side, properties up to the single-plate material are protected and non-virtual; every property
 * after that is public virtual.
 */
using ConnectionDesignFramework.Database;
using System.Management.Instrumentation;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Gusset Joint
    /// </summary>
    /// <remarks><img src="joint-gusset.png" align="top"/>Gusset Joint</remarks>
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Clip-angle settings for the lower-left column connector begin here. This property and
        /// the following lower-left ones up to the single-plate material are protected and
        /// non-virtual. Only GussetJoint and its subclasses can use them, and none can be
        /// overridden, so every read and write reaches the helper keyed by
        /// ConnectorPosition.LowerLeftColumn.
        /// </summary>
        protected bool LowerLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                // Nothing is cached in the property, so each read calls the helper again and
                // returns whatever it holds for LowerLeftColumn at that moment.
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                // Writes to the same position the getter reads. If a different ConnectorPosition
                // were passed here, reads and writes of this property would land on two different
                // connectors.
                SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Eccentricity is passed through as given. Negative, zero or NaN values reach
        /// SetClipAnglesEccentricity unchanged, so any range rule belongs to that helper.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Typed as ConnectionTypes rather than bool, so despite the name it carries a member of
        /// that enum. It goes through the connector-level GetConnectorWeldedToSupport and
        /// SetConnectorWeldedToSupport, not through the ClipAngles-prefixed helpers its neighbours
        /// use.
        /// </summary>
        protected ConnectionTypes LowerLeftConnectorColumnConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Gage is a double handed straight to the clip-angle helpers for LowerLeftColumn, with no
        /// conversion or rounding in between.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The support-side bolt pattern starts here. Nrow, Ncol, SpaH, SpaV, LeH and LeV each map
        /// to their own GetClipAnglesSupport and SetClipAnglesSupport pair. The beam-side block
        /// further down mirrors them through the ClipAnglesBeam helpers, so the two legs' patterns
        /// are stored apart.
        /// </summary>
        protected int LowerLeftConnectorColumnClipAnglesSupportNrow
        {
            get
            {
                // Counts are plain int. Zero or negative values reach the helper unchanged, so any
                // minimum of one row is enforced there, if at all, and not here.
                return GetClipAnglesSupportNrow(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// Nrow and Ncol are written independently. Code that changes the bolt count must set both,
        /// and anything reading between the two writes sees the new row count with the old column
        /// count.
        /// </summary>
        protected int LowerLeftConnectorColumnClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The horizontal and vertical values call separate helpers, so each axis is stored on its
        /// own. Swapping SpaH and SpaV in a caller would silently transpose the pattern rather than
        /// fail.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The V counterpart of SpaH. It is kept under the same LowerLeftColumn key but through
        /// GetClipAnglesSupportSpaV, so writing one axis never changes the other.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// LeH and LeV follow the same split as the spacings: two independent doubles per position,
        /// passed through without checks.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The full ConnectionDesignFramework.Database.Bolt name pins the type to the Database
        /// namespace, keeping the reference unambiguous next to the other imported namespaces. A
        /// null assigned here is handed to the helper as is.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// HoleType and VertSlot are separate enums, HoleTypes and SlotDirection. Setting one does
        /// not adjust the other in this property, so a caller changing hole type must set the slot
        /// direction as well if it matters.
        /// </summary>
        protected HoleTypes LowerLeftConnectorColumnClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected SlotDirection LowerLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The support weld is described by three independent values: a Weld object, the int WeldD
        /// and the double WeldSize. Each goes through its own helper pair, so updating one leaves
        /// the other two as they were.
        /// </summary>
        protected Weld LowerLeftConnectorColumnClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// WeldD is an int while WeldSize is a double. Mixing them up in a caller would either fail
        /// to compile or truncate, depending on direction.
        /// </summary>
        protected int LowerLeftConnectorColumnClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesSupportWeldSize
        {
            get
            {
                return GetClipAnglesSupportWeldSize(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldSize(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Like its support-side twin, this is a ConnectionTypes value. It goes through the
        /// connector-level GetConnectorWeldedToBeam and SetConnectorWeldedToBeam, even though the
        /// property name carries the ClipAngles prefix.
        /// </summary>
        protected ConnectionTypes LowerLeftConnectorColumnClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The beam-side pattern mirrors the support side member for member. It calls the
        /// ClipAnglesBeam helpers, so the support and beam legs of the same connector can hold
        /// different row and column counts.
        /// </summary>
        protected int LowerLeftConnectorColumnClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected int LowerLeftConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// Beam-side spacings and edge values are kept apart from the support-side ones under the
        /// same LowerLeftColumn key, so a support-side write never changes them.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Bolt, hole type and slot direction for the beam leg are separate from the support leg's.
        /// A connector can therefore carry different bolts on its two faces.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected HoleTypes LowerLeftConnectorColumnClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected SlotDirection LowerLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The beam-side weld trio matches the support-side one. It uses GetClipAnglesBeamWeld,
        /// WeldD and WeldSize helpers, each read and written on its own.
        /// </summary>
        protected Weld LowerLeftConnectorColumnClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected int LowerLeftConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        protected double LowerLeftConnectorColumnClipAnglesBeamWeldSize
        {
            get
            {
                return GetClipAnglesBeamWeldSize(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeldSize(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The clip-angle length is one value per position, shared by both legs, unlike the per-leg
        /// bolt and weld values above.
        /// </summary>
        protected double LowerLeftConnectorColumnClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Single-plate settings for the lower-left column start here. tp and material are still
        /// protected and non-virtual, like the clip-angle members before them.
        /// </summary>
        protected double LowerLeftConnectorColumnSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The material is again fully qualified to the Database namespace. Its value is the
        /// reference the helper returns for LowerLeftColumn.
        /// </summary>
        protected ConnectionDesignFramework.Database.Material LowerLeftConnectorColumnSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// From here on the lower-left properties are public virtual. Callers outside the hierarchy
        /// can read and set them, and a subclass may override any of them. An override that skips
        /// base no longer reaches the helper, so its value can differ from what a direct
        /// GetSinglePlateBeamNrow(ConnectorPosition.LowerLeftColumn) call returns.
        /// </summary>
        public virtual int LowerLeftConnectorColumnSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// Row and column counts of the single-plate bolt group are set independently, just as for
        /// the clip angles. A change to the bolt count needs both writes.
        /// </summary>
        public virtual int LowerLeftConnectorColumnSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The single-plate spacings call the SinglePlate helpers, so they are stored apart from
        /// the clip-angle spacings of the same position.
        /// </summary>
        public virtual double LowerLeftConnectorColumnSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual double LowerLeftConnectorColumnSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// LeV is declared before LeH here, the reverse of the clip-angle blocks. The order has no
        /// effect, because each property calls its own helper.
        /// </summary>
        public virtual double LowerLeftConnectorColumnSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual double LowerLeftConnectorColumnSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The name a is used as it stands. It maps to GetSinglePlatea and SetSinglePlatea for
        /// LowerLeftColumn and, like the others, stores nothing locally.
        /// </summary>
        public virtual double LowerLeftConnectorColumnSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The single-plate bolt, hole type and slot direction cover only the beam side. On the
        /// support side this connector is described by the weld properties that follow.
        /// </summary>
        public virtual ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual HoleTypes LowerLeftConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual SlotDirection LowerLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// For the single plate the support side is a weld: a Weld object plus the separate WeldD
        /// and WeldSize values, each behind its own helper.
        /// </summary>
        public virtual Weld LowerLeftConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual int LowerLeftConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The getter calls GetSinglePlateSupportWeldsize, while the setter calls
        /// SetSinglePlateSupportWeldSize. The two names differ in case, so a text search or rename
        /// for one will not match the other.
        /// </summary>
        public virtual double LowerLeftConnectorColumnSinglePlateSupportWeldSize
        {
            get
            {
                return GetSinglePlateSupportWeldsize(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeldSize(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// The single-plate eccentricity is stored apart from the clip-angle eccentricity under the
        /// same position. Setting one leaves the other unchanged.
        /// </summary>
        public virtual double LowerLeftConnectorColumnSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.LowerLeftColumn, value);
            }
        }

        /// <summary>
        /// Directly welded settings hold only weld values, a Weld object, WeldD and WeldSize, with
        /// no bolt pattern, since this kind has no separate connector part to bolt.
        /// </summary>
        public virtual Weld LowerLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        public virtual int LowerLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// This is the last lower-left member. Every property after it is keyed by
        /// ConnectorPosition.LowerRightBeam instead.
        /// </summary>
        public virtual double LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get
            {
                return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerLeftColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerLeftColumn, value);
            }
        }
        /// <summary>
        /// The lower-right beam connector begins with its connector type, section and material. The
        /// clip-angle members after them call the same helpers in the same order as the lower-left
        /// block, with LowerRightBeam in place of LowerLeftColumn. All of them are public virtual.
        /// </summary>
        public virtual GussetConnectorType LowerRightConnectorBeamType
        {
            get
            {
                // The type is stored through GetConnectorType and SetConnectorType for
                // LowerRightBeam. Nothing in this property clears or resets the clip-angle or
                // single-plate values kept for the same position when the type changes.
                return GetConnectorType(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetConnectorType(ConnectorPosition.LowerRightBeam, value);
            }
        }
        /// <summary>
        /// Section is fully qualified to the Database namespace, like Bolt and Material, and is
        /// passed to the helper unchanged, null included.
        /// </summary>
        public virtual ConnectionDesignFramework.Database.Section LowerRightConnectorBeamClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual ConnectionDesignFramework.Database.Material LowerRightConnectorBeamClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.LowerRightBeam, value);
            }
        }
        /// <summary>
        /// A bool flag for LowerRightBeam, read and written through the same helpers as the
        /// protected lower-left version but open to outside callers and overrides.
        /// </summary>
        public virtual bool LowerRightConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerRightBeam, value);
            }
        }

        public virtual double LowerRightConnectorBeamClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// A ConnectionTypes value, not a bool. It goes through the connector-level helper shared
        /// with the lower-left property; only the position argument keeps the two connectors apart.
        /// </summary>
        public virtual ConnectionTypes LowerRightConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.LowerRightBeam, value);
            }
        }

        public virtual double LowerRightConnectorBeamClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The support-side pattern for LowerRightBeam. Its counts, spacings and edge values are
        /// independent of the lower-left ones, even though both use the same helpers.
        /// </summary>
        public virtual int LowerRightConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual int LowerRightConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The support bolt reference for the right connector is passed to the helper as given. Two
        /// connectors may hold different bolts because each position has its own entry.
        /// </summary>
        public virtual ConnectionDesignFramework.Database.Bolt LowerRightConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual HoleTypes LowerRightConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual SlotDirection LowerRightConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The support-side weld trio for LowerRightBeam. Weld, WeldD and WeldSize are read and
        /// written separately.
        /// </summary>
        public virtual Weld LowerRightConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual int LowerRightConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesSupportWeldSize
        {
            get
            {
                return GetClipAnglesSupportWeldSize(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesSupportWeldSize(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The beam-side welding choice for LowerRightBeam, again a ConnectionTypes value read
        /// through the connector-level helper.
        /// </summary>
        public virtual ConnectionTypes LowerRightConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The beam-side bolt pattern for LowerRightBeam mirrors the lower-left beam block. Rows
        /// and columns still have to be written separately.
        /// </summary>
        public virtual int LowerRightConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual int LowerRightConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The beam bolt, hole type and slot direction for the right connector sit under the
        /// LowerRightBeam key, so changing them leaves the lower-left column connector untouched.
        /// </summary>
        public virtual ConnectionDesignFramework.Database.Bolt LowerRightConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual HoleTypes LowerRightConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual SlotDirection LowerRightConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// The beam-side weld values for LowerRightBeam: the Weld object, WeldD and WeldSize, each
        /// behind its own helper pair.
        /// </summary>
        public virtual Weld LowerRightConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual int LowerRightConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual double LowerRightConnectorBeamClipAnglesBeamWeldSize
        {
            get
            {
                return GetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// One length per position. This value belongs to LowerRightBeam only and is not shared
        /// with the lower-left connector's length.
        /// </summary>
        public virtual double LowerRightConnectorBeamClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.LowerRightBeam, value);
            }
        }

        /// <summary>
        /// Single-plate values for LowerRightBeam start here. They are public virtual, unlike the
        /// protected lower-left tp and material.
        /// </summary>
        public virtual double LowerRightConnectorBeamSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.LowerRightBeam, value);
            }
        }
        public virtual ConnectionDesignFramework.Database.Material LowerRightConnectorBeamSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.LowerRightBeam, value);
            }
        }
        /// <summary>
        /// The single-plate beam row count for LowerRightBeam is written on its own through
        /// SetSinglePlateBeamNrow. Nothing else changes with it in this property.
        /// </summary>
        public virtual int LowerRightConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.LowerRightBeam);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.LowerRightBeam, value);
            }
        }
    }
}
