/*
 * Keeps per-position brace settings for a gusset joint in enum-keyed dictionaries. It exposes
 * named properties that forward to position-keyed getters and setters for the upper braces' gusset
 * plates and for the connector at the left column. The constructor marks every brace position as
 * present. AdjustGeometry switches ManualGeometry to Automatic and calls UpdateData, then copies
 * each existing brace's lengths into its gusset plate and re-applies each bolted end plate
 * configuration before restoring the caller's mode. GetConnectorInsertionPoint maps each connector
 * position to a point, taken from a brace or built from the column limit.
 */
using System;
using ConnectionDesignFramework.Database;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using Vec = MathExtensions.XYZ.xyz;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Brace object per position, created with MissingValueOption.ReturnDefaultValue, the same
        /// option used by every brace dictionary here. m_connectors is the only one built with
        /// ThrowException.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces = new EnumDictionary<BracePosition, TBraceDXF>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Whether each brace position holds a brace. The constructor stores true for every
        /// position, so a position reads false only after code explicitly sets it to false.
        /// </summary>
        readonly EnumDictionary<BracePosition, bool> m_hasBraces = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Connector objects keyed by connector position. Unlike the brace dictionaries it uses
        /// MissingValueOption.ThrowException, so a position must be stored before it is read.
        /// </summary>
        readonly EnumDictionary<ConnectorPosition, ConnectorObjects> m_connectors = new EnumDictionary<ConnectorPosition, ConnectorObjects>(MissingValueOption.ThrowException);
        /// <summary>
        /// Rotation angle per brace position. This and the three flag dictionaries below are keyed
        /// by BracePosition and share the ReturnDefaultValue option.
        /// </summary>
        readonly EnumDictionary<BracePosition, BraceRotationAngle> m_bracesRotation = new EnumDictionary<BracePosition, BraceRotationAngle>(MissingValueOption.ReturnDefaultValue);
        readonly EnumDictionary<BracePosition, bool> m_bracesDoubleSection = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefaultValue);
        readonly EnumDictionary<BracePosition, bool> m_bracesLongSideOverGusset = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefaultValue);
        readonly EnumDictionary<BracePosition, bool> m_bracesOSLonBeamSide = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefaultValue);



        /// <summary>
        /// Starts every brace position as present. Other members set per-position values afterwards
        /// through the position-keyed accessors.
        /// </summary>
        public GussetJoint()
        {
            // Enum.GetValues yields every declared BracePosition, so each enum value receives an
            // entry without being listed by hand.
            foreach (BracePosition pos in Enum.GetValues(typeof(BracePosition)))
            {
                m_hasBraces[pos] = true;
            }
        }

        /// <summary>
        /// Recomputes geometry in Automatic mode whatever mode the caller had chosen. Afterwards,
        /// the gusset plate lengths and end plate types hold values derived from the braces and
        /// connectors, not values the caller set by hand.
        /// </summary>
        public override void AdjustGeometry()
        {
            // Saved so the caller's setting can be put back in the finally block, even if
            // UpdateData or one of the setters below throws.
            GussetDimensionCalculationMethod backupManualGeometry = ManualGeometry;
            try
            {
                // UpdateData and every setter in both loops run with Automatic in force. The
                // caller's value is visible again only after the finally block.
                ManualGeometry = GussetDimensionCalculationMethod.Automatic;

                // Runs before both loops, so the brace lengths and end plate configurations read
                // next are whatever UpdateData leaves behind.
                UpdateData();

                // First pass covers the brace positions; the second pass below covers the
                // connector positions. The two passes are independent of each other.
                foreach (BracePosition iPos in Enum.GetValues(typeof(BracePosition)))
                {
                    // Positions with no brace are skipped. GetBrace is called again on each of the
                    // following lines, so it must return the same brace throughout one pass.
                    if (GetBrace(iPos) != null)
                    {
                        // Plate lengths are taken straight from the brace. For example, a brace
                        // with VerticalLength 300 and HorizontalLength 450 sets this position's
                        // plate to 300 vertically and 450 horizontally.
                        SetBraceGussetPlateVerLength(iPos, GetBrace(iPos).VerticalLength);
                        SetBraceGussetPlateHorLength(iPos, GetBrace(iPos).HorizontalLength);
                    }
                }
                // Only connector positions that return a bolted end plate are touched. The rest
                // keep whatever type they already had.
                foreach (ConnectorPosition iIndex in Enum.GetValues(typeof(ConnectorPosition)))
                {
                    if (GetBoltedEndPlate(iIndex) != null)
                    {
                        // Writes back the configuration reported for this position under Automatic
                        // mode. The stored type then matches GetBoltedEndPlateConfiguration for
                        // that position.
                        SetBoltedEndPlateType(iIndex, GetBoltedEndPlateConfiguration(iIndex));
                    }
                }
            }
            finally
            {
                // Restored in finally so an exception inside the try block cannot leave the joint
                // stuck in Automatic mode.
                ManualGeometry = backupManualGeometry;
            }
        }

        #region Virtual methods

        /// <summary>
        /// Returns the insertion point for a connector. Beam-side connectors and most column-side
        /// connectors come from the matching brace. The upper column connectors on a K side, and
        /// the two plain column positions, are built from the column limit, with positive x on the
        /// right and negative x on the left.
        /// </summary>
        public virtual Vec GetConnectorInsertionPoint(ConnectorPosition Index)
        {
            switch (Index)
            {
                // Beam-side connectors in every corner take the brace's
                // ConnectorToBeamInsertionPoint with no K-side check.
                case ConnectorPosition.UpperRightBeam:
                    return UpperRightBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.UpperRightColumn:
                    // On a K side, the upper right column connector is placed at the column limit
                    // instead of at the upper brace's own point. Its y comes from the helper given
                    // both right-side brace positions.
                    if (IsKSide(BeamPosition.Right))
                    {
                        return new Vec(GetColumnLimit(), GetConnectorInsertionPoint_GetCenterY(BracePosition.UpperRight, BracePosition.LowerRight));
                    }
                    else
                    {
                        return UpperRightBrace.ConnectorToColumnInsertionPoint;
                    }
                case ConnectorPosition.UpperLeftBeam:
                    return UpperLeftBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.UpperLeftColumn:
                    if (IsKSide(BeamPosition.Left))
                    {
                        // Mirror of the right K-side case. The same y helper is used with the left
                        // braces, and x is negated so the point lies at the same distance on the
                        // left of the origin.
                        return new Vec(-GetColumnLimit(), GetConnectorInsertionPoint_GetCenterY(BracePosition.UpperLeft, BracePosition.LowerLeft));
                    }
                    else
                    {
                        return UpperLeftBrace.ConnectorToColumnInsertionPoint;
                    }
                case ConnectorPosition.LowerLeftBeam:
                    return LowerLeftBrace.ConnectorToBeamInsertionPoint;
                // The lower column connectors have no K-side branch and always take the lower
                // brace's ConnectorToColumnInsertionPoint.
                case ConnectorPosition.LowerLeftColumn:
                    return LowerLeftBrace.ConnectorToColumnInsertionPoint;
                case ConnectorPosition.LowerRightBeam:
                    return LowerRightBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.LowerRightColumn:
                    return LowerRightBrace.ConnectorToColumnInsertionPoint;
                // The two plain column positions use no brace; x is the column limit and y depends
                // only on that side's beam.
                case ConnectorPosition.RightColumn:
                    // y is half the right beam's vertical difference. For example, a difference of
                    // 200 gives y = 100, and a difference of 0 puts the point at y = 0.
                    return new Vec(GetColumnLimit(), GetBeamVerticalDifference(BeamPosition.Right) / 2);
                case ConnectorPosition.LeftColumn:
                    // Same rule on the left, with x negated. For example, a difference of -150
                    // gives y = -75.
                    return new Vec(-GetColumnLimit(), GetBeamVerticalDifference(BeamPosition.Left) / 2);
                // Any ConnectorPosition not listed above falls back to the origin rather than
                // throwing.
                default:
                    return Vec.ZERO;
            }
        }

        #endregion

        #region Braces
        /// <summary>
        /// Named wrappers for the upper right brace. Each getter and setter passes
        /// BracePosition.UpperRight to the position-keyed accessor, so these properties hold no
        /// state of their own.
        /// </summary>
        public double UpperRightBraceGussetPlateLe
        {
            get
            {
                return GetBraceGussetPlateLe(BracePosition.UpperRight);
            }
            set
            {
                SetBraceGussetPlateLe(BracePosition.UpperRight, value);
            }
        }
        public double UpperRightBraceGussetPlateL1
        {
            get
            {
                return GetBraceGussetPlateL1(BracePosition.UpperRight);
            }
            set
            {
                SetBraceGussetPlateL1(BracePosition.UpperRight, value);
            }
        }
        public double UpperRightBraceGussetPlateL2
        {
            get
            {
                return GetBraceGussetPlateL2(BracePosition.UpperRight);
            }
            set
            {
                SetBraceGussetPlateL2(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Goes through the same setter that AdjustGeometry calls with the brace's
        /// HorizontalLength. When a brace exists at this position, a value set here is passed over
        /// again on the next AdjustGeometry run.
        /// </summary>
        public double UpperRightBraceGussetPlateHorLength
        {
            get
            {
                return GetBraceGussetPlateHorLength(BracePosition.UpperRight);
            }
            set
            {
                SetBraceGussetPlateHorLength(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Vertical counterpart of the property above. AdjustGeometry calls the same setter with
        /// the brace's VerticalLength.
        /// </summary>
        public double UpperRightBraceGussetPlateVerLength
        {
            get
            {
                return GetBraceGussetPlateVerLength(BracePosition.UpperRight);
            }
            set
            {
                SetBraceGussetPlateVerLength(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Set-back goes through the gusset plate set-back accessors rather than the brace gusset
        /// plate ones, but is still keyed by UpperRight.
        /// </summary>
        public double UpperRightBraceGussetPlateSetBackToBeam
        {
            get
            {
                return GetGussetPlateSetBackToBeam(BracePosition.UpperRight);
            }
            set
            {
                SetGussetPlateSetBackToBeam(BracePosition.UpperRight, value);
            }
        }


        /// <summary>
        /// For the upper left brace, only Le, L1 and L2 get named wrappers here, each passing
        /// BracePosition.UpperLeft.
        /// </summary>
        public double UpperLeftBraceGussetPlateLe
        {
            get
            {
                return GetBraceGussetPlateLe(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceGussetPlateLe(BracePosition.UpperLeft, value);
            }
        }
        public double UpperLeftBraceGussetPlateL1
        {
            get
            {
                return GetBraceGussetPlateL1(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceGussetPlateL1(BracePosition.UpperLeft, value);
            }
        }
        public double UpperLeftBraceGussetPlateL2
        {
            get
            {
                return GetBraceGussetPlateL2(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceGussetPlateL2(BracePosition.UpperLeft, value);
            }
        }
        #endregion

        #region gusset connectors properties
        #region left column
        /// <summary>
        /// Left column connector wrappers start here. Every property below passes
        /// ConnectorPosition.LeftColumn, so clip angle, single plate and end plate values all go to
        /// the accessors for that one connector position. The public ones are virtual, so a derived
        /// joint can redirect them.
        /// </summary>
        public virtual double LeftConnectorClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual Database.Bolt LeftConnectorClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual HoleTypes LeftConnectorClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual SlotDirection LeftConnectorClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual Weld LeftConnectorClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// WeldD is an int while WeldSize below is a double; each goes to its own accessor.
        /// </summary>
        public virtual int LeftConnectorClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorClipAnglesBeamWeldSize
        {
            get
            {
                return GetClipAnglesBeamWeldSize(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeldSize(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Single plate wrappers begin here, keyed by the same LeftColumn position as the clip
        /// angle wrappers above.
        /// </summary>
        public virtual double LeftConnectorSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual Material LeftConnectorSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Row and column counts are ints; the spacings SpaH and SpaV below are doubles set through
        /// separate accessors.
        /// </summary>
        public virtual int LeftConnectorSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual int LeftConnectorSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual double LeftConnectorSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual Database.Bolt LeftConnectorSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual HoleTypes LeftConnectorSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual SlotDirection LeftConnectorSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual Weld LeftConnectorSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Unlike its public neighbours, this wrapper is protected and non-virtual. Derived joints
        /// can use it but cannot override it.
        /// </summary>
        protected double LeftConnectorSinglePlateSupportWeldSize
        {
            get
            {
                return GetSinglePlateSupportWeldsize(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeldSize(ConnectorPosition.LeftColumn, value);
            }
        }

        public virtual int LeftConnectorSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Eccentricity is exposed only as a protected, non-virtual wrapper, like the support weld
        /// size above.
        /// </summary>
        protected double LeftConnectorSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.LeftColumn, value);
            }
        }
        #region left column end plate
        /// <summary>
        /// End plate wrappers are all protected and non-virtual. This type is the same value
        /// AdjustGeometry resets from GetBoltedEndPlateConfiguration when a bolted end plate exists
        /// at LeftColumn.
        /// </summary>
        protected ExtendedPlateConfiguration LeftColumnBEPlateType
        {
            get
            {
                return GetBoltedEndPlateType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateType(ConnectorPosition.LeftColumn, value);
            }
        }
        protected Material LeftColumnEndPlateMaterial
        {
            get
            {
                return GetBoltedEndPlateMaterial(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateMaterial(ConnectorPosition.LeftColumn, value);
            }
        }
        /// <summary>
        /// Thickness is a double, stored for LeftColumn through the bolted end plate accessors.
        /// </summary>
        protected double LeftColumnEndPlateThickness
        {
            get
            {
                return GetBoltedEndPlateThickness(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateThickness(ConnectorPosition.LeftColumn, value);
            }
        }
        /// <summary>
        /// Top and bottom flush extension distances go to separate accessors, so each side is set
        /// on its own.
        /// </summary>
        protected double LeftColumnFlushExtensionDistance
        {
            get
            {
                return GetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnBottomFlushExtensionDistance
        {
            get
            {
                return GetBoltedEndPlateBottomFlushExtensionDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlushExtensionDistance(ConnectorPosition.LeftColumn, value);
            }
        }
        /// <summary>
        /// Top flange weld group: type, weld, size and D each have their own accessor. The bottom
        /// flange group below follows the same pattern, and the web weld group has no type entry.
        /// </summary>
        protected WeldTypeDraw LeftColumnBeamTopFlangeWeldType
        {
            get
            {
                return GetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.LeftColumn, value);
            }
        }

        protected Weld LeftColumnBeamTopFlangeWeld
        {
            get
            {
                return GetBoltedEndPlateTopFlangeWeld(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeld(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnBeamTopFlangeWeldSize
        {
            get
            {
                return GetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.LeftColumn, value);
            }
        }
        protected int LeftColumnBeamTopFlangeWeldD
        {
            get
            {
                return GetBoltedEndPlateTopFlangeWeldD(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateTopFlangeWeldD(ConnectorPosition.LeftColumn, value);
            }
        }
        protected WeldTypeDraw LeftColumnBeamBottomFlangeWeldType
        {
            get
            {
                return GetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.LeftColumn, value);
            }
        }

        protected Weld LeftColumnBeamBottomFlangeWeld
        {
            get
            {
                return GetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnBeamBottomFlangeWeldSize
        {
            get
            {
                return GetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.LeftColumn, value);
            }
        }
        protected int LeftColumnBeamBottomFlangeWeldD
        {
            get
            {
                return GetBoltedEndPlateBottomFlangeWeldD(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBottomFlangeWeldD(ConnectorPosition.LeftColumn, value);
            }
        }

        protected Weld LeftColumnBeamWebWeld
        {
            get
            {
                return GetBoltedEndPlateWebWeld(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateWebWeld(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnBeamWebWeldSize
        {
            get
            {
                return GetBoltedEndPlateWebWeldSize(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateWebWeldSize(ConnectorPosition.LeftColumn, value);
            }
        }
        protected int LeftColumnBeamWebWeldD
        {
            get
            {
                return GetBoltedEndPlateWebWeldD(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateWebWeldD(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Bolt and hole settings split into a support side and a plate side. The Support and Plate
        /// properties use different accessors for hole type and slot direction.
        /// </summary>
        protected Bolt LeftColumnBoltsSupport
        {
            get
            {
                return GetBoltedEndPlateBolts(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateBolts(ConnectorPosition.LeftColumn, value);
            }
        }
        protected HoleTypes LeftColumnSupportHoleType
        {
            get
            {
                return GetBoltedEndPlateSupportHoleType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateSupportHoleType(ConnectorPosition.LeftColumn, value);
            }
        }
        protected SlotDirection LeftColumnSupportVertSlot
        {
            get
            {
                return GetBoltedEndPlateSupportSlotDirection(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateSupportSlotDirection(ConnectorPosition.LeftColumn, value);
            }
        }

        protected HoleTypes LeftColumnPlateHoleType
        {
            get
            {
                return GetBoltedEndPlateHoleType(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateHoleType(ConnectorPosition.LeftColumn, value);
            }
        }
        protected SlotDirection LeftColumnPlateVertSlot
        {
            get
            {
                return GetBoltedEndPlateSlotDirection(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateSlotDirection(ConnectorPosition.LeftColumn, value);
            }
        }
        /// <summary>
        /// Only a horizontal support spacing is exposed here; vertical spacing is set per bolt-row
        /// group further down.
        /// </summary>
        protected double LeftColumnSupportSpaH
        {
            get
            {
                return GetBoltedEndPlateSpaH(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateSpaH(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnPlateLeV
        {
            get
            {
                return GetBoltedEndPlateLeV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateLeV(ConnectorPosition.LeftColumn, value);
            }
        }
        /// <summary>
        /// Auto-property: unlike its neighbours, it is stored on the joint itself and not through
        /// the LeftColumn connector accessors.
        /// </summary>
        protected double LeftColumnEdgeDistance { get; set; }
        protected double LeftColumnPlateLeH
        {
            get
            {
                return GetBoltedEndPlateLeH(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateLeH(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Bolt rows come in four groups: outer top, inner top, inner bottom and outer bottom. Each
        /// group has a row count, a vertical spacing and a distance to the beam flange, all keyed
        /// by LeftColumn.
        /// </summary>
        protected int LeftColumnOuterTopBoltRow
        {
            get
            {
                return GetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnOuterTopBoltSpaV
        {
            get
            {
                return GetBoltedEndPlateOuterTopBoltSpaV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltSpav(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnOuterTopBoltBeamFlangeDistance
        {
            get
            {
                return GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value);
            }
        }

        protected int LeftColumnInnerTopBoltRow
        {
            get
            {
                return GetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnInnerTopBoltBeamFlangeDistance
        {
            get
            {
                return GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnInnerTopBoltSpaV
        {
            get
            {
                return GetBoltedEndPlateInnerTopBoltSpaV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerTopBoltSpav(ConnectorPosition.LeftColumn, value);
            }
        }

        protected int LeftColumnInnerBottomBoltRow
        {
            get
            {
                return GetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnInnerBottomBoltBeamFlangeDistance
        {
            get
            {
                return GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnInnerBottomBoltSpaV
        {
            get
            {
                return GetBoltedEndPlateInnerBottomBoltSpaV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateInnerBottomBoltSpav(ConnectorPosition.LeftColumn, value);
            }
        }

        protected int LeftColumnOuterBottomBoltRow
        {
            get
            {
                return GetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnOuterBottomBoltSpaV
        {
            get
            {
                return GetBoltedEndPlateOuterBottomBoltSpaV(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltSpav(ConnectorPosition.LeftColumn, value);
            }
        }
        protected double LeftColumnOuterBottomBeamFlangeDistance
        {
            get
            {
                return GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value);
            }
        }

        /// <summary>
        /// Auto-property held on the joint itself, like LeftColumnEdgeDistance, rather than in
        /// connector storage.
        /// </summary>
        protected BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        /// <summary>
        /// Whether the left column end plate is attached to the gusset, stored through the
        /// LeftColumn connector like the other end plate values.
        /// </summary>
        protected bool LeftColumnEndPlateConnectedToGusset
        {
            get
            {
                return GetBoltedEndPlateConnectedToGusset(ConnectorPosition.LeftColumn);
            }
            set
            {
                SetBoltedEndPlateConnectedToGusset(ConnectorPosition.LeftColumn, value);
            }
        }
        #endregion
        #endregion
        #endregion
        #region Refactored Drawing methods

        /// <summary>
        /// Draws the joint with false passed to DrawGussetJoint, then the interface connectors,
        /// then the gussets, in that order.
        /// </summary>
        protected void DrawInterfaceConnectorsAndGussests(Id3d d3d)
        {
            DrawGussetJoint(d3d, false);
            DrawIntefacesConnectors(d3d);
            DrawGussets(d3d);
        }

        /// <summary>
        /// Same three steps in the same order as DrawInterfaceConnectorsAndGussests, except that
        /// DrawGussetJoint receives true.
        /// </summary>
        protected void DrawInterfaceConnectorsGussestsAndMembers(Id3d d3d)
        {
            DrawGussetJoint(d3d, true);
            DrawIntefacesConnectors(d3d);
            DrawGussets(d3d);
        }
        #endregion
    }
}
