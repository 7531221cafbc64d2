using System;
using System.Linq;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// This class is used for the development of the detail configuration where a member can be AISC T-Shapes or Built-Up I. There is no restriction on the number and position of the beams.
    /// </summary>
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region "Properties"

        /// <summary>
        /// Gusset Weld Size.
        /// </summary>
        public double LeftConnectorSinglePlateSupportWeldSize
        {
            get
            {
                return base.LeftConnectorSinglePlateSupportWeldSize;
            }
            set
            {
                base.LeftConnectorSinglePlateSupportWeldSize = value;
            }
        }

        /// <summary>
        /// EccentricDist.
        /// </summary>
        public double LeftConnectorSinglePlateEccentricity
        {
            get
            {
                return base.LeftConnectorSinglePlateEccentricity;
            }
            set
            {
                base.LeftConnectorSinglePlateEccentricity = value;
            }
        }

        /// <summary>
        /// Get or sets the left column beam end plate configuration.
        /// </summary>
        public ExtendedPlateConfiguration LeftColumnBEPlateType
        {
            get
            {
                return base.LeftColumnBEPlateType;
            }
            set
            {
                base.LeftColumnBEPlateType = value;
            }
        }

        /// <summary>
        /// Get or sets the left column end plate materials.
        /// </summary>
        public ConnectionDesignFramework.Database.Material LeftColumnEndPlateMaterial
        {
            get
            {
                return base.LeftColumnEndPlateMaterial;
            }
            set
            {
                base.LeftColumnEndPlateMaterial = value;
            }
        }

        /// <summary>
        /// Get or sets the left column end plate thickness.
        /// </summary>
        public double LeftColumnEndPlateThickness
        {
            get
            {
                return base.LeftColumnEndPlateThickness;
            }
            set
            {
                base.LeftColumnEndPlateThickness = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column flush extension distance.
        /// </summary>
        public double LeftColumnFlushExtensionDistance
        {
            get
            {
                return base.LeftColumnFlushExtensionDistance;
            }
            set
            {
                base.LeftColumnFlushExtensionDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column bottom flush extension distance.
        /// </summary>
        public double LeftColumnBottomFlushExtensionDistance
        {
            get
            {
                return base.LeftColumnBottomFlushExtensionDistance;
            }
            set
            {
                base.LeftColumnBottomFlushExtensionDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam top flange weld type.
        /// </summary>
        public WeldTypeDraw LeftColumnBeamTopFlangeWeldType
        {
            get
            {
                return base.LeftColumnBeamTopFlangeWeldType;
            }
            set
            {
                base.LeftColumnBeamTopFlangeWeldType = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam top flange weld.
        /// </summary>
        public ConnectionDesignFramework.Database.Weld LeftColumnBeamTopFlangeWeld
        {
            get
            {
                return base.LeftColumnBeamTopFlangeWeld;
            }
            set
            {
                base.LeftColumnBeamTopFlangeWeld = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam top flange weld size.
        /// </summary>
        public double LeftColumnBeamTopFlangeWeldSize
        {
            get
            {
                return base.LeftColumnBeamTopFlangeWeldSize;
            }
            set
            {
                base.LeftColumnBeamTopFlangeWeldSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the discount percentage in the repeating movement for top flange VEE-PP weld.
        /// </summary>
        public int LeftColumnBeamTopFlangeWeldD
        {
            get
            {
                return base.LeftColumnBeamTopFlangeWeldD;
            }
            set
            {
                base.LeftColumnBeamTopFlangeWeldD = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam bottom flange weld type.
        /// </summary>
        public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType
        {
            get
            {
                return base.LeftColumnBeamBottomFlangeWeldType;
            }
            set
            {
                base.LeftColumnBeamBottomFlangeWeldType = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam bottom flange weld.
        /// </summary>
        public ConnectionDesignFramework.Database.Weld LeftColumnBeamBottomFlangeWeld
        {
            get
            {
                return base.LeftColumnBeamBottomFlangeWeld;
            }
            set
            {
                base.LeftColumnBeamBottomFlangeWeld = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam bottom flange weld size.
        /// </summary>
        public double LeftColumnBeamBottomFlangeWeldSize
        {
            get
            {
                return base.LeftColumnBeamBottomFlangeWeldSize;
            }
            set
            {
                base.LeftColumnBeamBottomFlangeWeldSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the discount percentage in the repeating movement for bottom flange VEE-PP weld.
        /// </summary>
        public int LeftColumnBeamBottomFlangeWeldD
        {
            get
            {
                return base.LeftColumnBeamBottomFlangeWeldD;
            }
            set
            {
                base.LeftColumnBeamBottomFlangeWeldD = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam beam web weld.
        /// </summary>
        public ConnectionDesignFramework.Database.Weld LeftColumnBeamWebWeld
        {
            get
            {
                return base.LeftColumnBeamWebWeld;
            }
            set
            {
                base.LeftColumnBeamWebWeld = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column beam beam web weld size.
        /// </summary>
        public double LeftColumnBeamWebWeldSize
        {
            get
            {
                return base.LeftColumnBeamWebWeldSize;
            }
            set
            {
                base.LeftColumnBeamWebWeldSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the discount percentage in the repeating movement for web  weld.
        /// </summary>
        public int LeftColumnBeamWebWeldD
        {
            get
            {
                return base.LeftColumnBeamWebWeldD;
            }
            set
            {
                base.LeftColumnBeamWebWeldD = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column support or plate bolts.
        /// </summary>
        public ConnectionDesignFramework.Database.Bolt LeftColumnBoltsSupport
        {
            get
            {
                return base.LeftColumnBoltsSupport;
            }
            set
            {
                base.LeftColumnBoltsSupport = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column support hole type.
        /// </summary>
        public HoleTypes LeftColumnSupportHoleType
        {
            get
            {
                return base.LeftColumnSupportHoleType;
            }
            set
            {
                base.LeftColumnSupportHoleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column support vertical slot direction.
        /// </summary>
        public SlotDirection LeftColumnSupportVertSlot
        {
            get
            {
                return base.LeftColumnSupportVertSlot;
            }
            set
            {
                base.LeftColumnSupportVertSlot = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column plate hole type.
        /// </summary>
        public HoleTypes LeftColumnPlateHoleType
        {
            get
            {
                return base.LeftColumnPlateHoleType;
            }
            set
            {
                base.LeftColumnPlateHoleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column plate vertical slot direction.
        /// </summary>
        public SlotDirection LeftColumnPlateVertSlot
        {
            get
            {
                return base.LeftColumnPlateVertSlot;
            }
            set
            {
                base.LeftColumnPlateVertSlot = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column horizontal bolt column spacing.
        /// </summary>
        public double LeftColumnSupportSpaH
        {
            get
            {
                return base.LeftColumnSupportSpaH;
            }
            set
            {
                base.LeftColumnSupportSpaH = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column plate edge distance.
        /// </summary>
        public double LeftColumnPlateLeV
        {
            get
            {
                return base.LeftColumnPlateLeV;
            }
            set
            {
                base.LeftColumnPlateLeV = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column plate horizontal edge distance.
        /// </summary>
        public double LeftColumnPlateLeH
        {
            get
            {
                return base.LeftColumnPlateLeH;
            }
            set
            {
                base.LeftColumnPlateLeH = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of left column outer top bolt row.
        /// </summary>
        public int LeftColumnOuterTopBoltRow
        {
            get
            {
                return base.LeftColumnOuterTopBoltRow;
            }
            set
            {
                base.LeftColumnOuterTopBoltRow = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column outer top bolt row vertical spacing.
        /// </summary>
        public double LeftColumnOuterTopBoltSpaV
        {
            get
            {
                return base.LeftColumnOuterTopBoltSpaV;
            }
            set
            {
                base.LeftColumnOuterTopBoltSpaV = value;
            }
        }

        /// <summary>
        /// Gets the left column outer top beam flange distance.
        /// </summary>
        public double LeftColumnOuterTopBoltBeamFlangeDistance
        {
            get
            {
                return base.LeftColumnOuterTopBoltBeamFlangeDistance;
            }
            set
            {
                base.LeftColumnOuterTopBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of left column inner top bolt row.
        /// </summary>
        public int LeftColumnInnerTopBoltRow
        {
            get
            {
                return base.LeftColumnInnerTopBoltRow;
            }
            set
            {
                base.LeftColumnInnerTopBoltRow = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column inner top beam flange distance.
        /// </summary>
        public double LeftColumnInnerTopBoltBeamFlangeDistance
        {
            get
            {
                return base.LeftColumnInnerTopBoltBeamFlangeDistance;
            }
            set
            {
                base.LeftColumnInnerTopBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column inner top bolt row vertical spacing.
        /// </summary>
        public double LeftColumnInnerTopBoltSpaV
        {
            get
            {
                return base.LeftColumnInnerTopBoltSpaV;
            }
            set
            {
                base.LeftColumnInnerTopBoltSpaV = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of left column inner bottom bolt row.
        /// </summary>
        public int LeftColumnInnerBottomBoltRow
        {
            get
            {
                return base.LeftColumnInnerBottomBoltRow;
            }
            set
            {
                base.LeftColumnInnerBottomBoltRow = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column inner bottom beam flange distance.
        /// </summary>
        public double LeftColumnInnerBottomBoltBeamFlangeDistance
        {
            get
            {
                return base.LeftColumnInnerBottomBoltBeamFlangeDistance;
            }
            set
            {
                base.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column inner bottom bolt row vertical spacing.
        /// </summary>
        public double LeftColumnInnerBottomBoltSpaV
        {
            get
            {
                return base.LeftColumnInnerBottomBoltSpaV;
            }
            set
            {
                base.LeftColumnInnerBottomBoltSpaV = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of left column outer bottom bolt row.
        /// </summary>
        public int LeftColumnOuterBottomBoltRow
        {
            get
            {
                return base.LeftColumnOuterBottomBoltRow;
            }
            set
            {
                base.LeftColumnOuterBottomBoltRow = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column outer bottom bolt row vertical spacing.
        /// </summary>
        public double LeftColumnOuterBottomBoltSpaV
        {
            get
            {
                return base.LeftColumnOuterBottomBoltSpaV;
            }
            set
            {
                base.LeftColumnOuterBottomBoltSpaV = value;
            }
        }

        /// <summary>
        /// Gets or sets the left column outer bottom beam flange distance.
        /// </summary>
        public double LeftColumnOuterBottomBeamFlangeDistance
        {
            get
            {
                return base.LeftColumnOuterBottomBeamFlangeDistance;
            }
            set
            {
                base.LeftColumnOuterBottomBeamFlangeDistance = value;
            }
        }


        /// <summary>
        /// This flag is passed straight through to the base, like the other left column settings in
        /// this region.
        /// </summary>
        public bool LeftColumnEndPlateConnectedToGusset
        {
            get
            {
                return base.LeftColumnEndPlateConnectedToGusset;
            }
            set
            {
                base.LeftColumnEndPlateConnectedToGusset = value;
            }
        }

        /// <summary>
        /// Continuous connection flag. If true, the column pass throw.
        /// </summary>
        public bool Continuous
        {
            // Continuous is held in m_continuous. IsContinuous reads it first and answers false
            // for every position when it is off.
            get
            {
                return m_continuous;
            }
            set
            {
                m_continuous = value;
            }
        }

        /// <summary>
        /// MomentProvidedBy is stored in m_momentProvidedBy and is not read elsewhere in this
        /// class.
        /// </summary>
        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            get
            {
                return m_momentProvidedBy;
            }

            set
            {
                m_momentProvidedBy = value;
            }
        }

        /// <summary>
        /// This method returns true if the connection is K type.
        /// </summary>
        public override bool IsKJoint()
        {

            // A side that IsKSide already reports as K makes the whole joint K, whatever the other
            // side holds.
            if (IsKSide(BeamPosition.Right) || IsKSide(BeamPosition.Left))
                return true;

            // A side with no beam and exactly one of its two braces also makes the joint K. A side
            // with both braces, or with neither, and no beam does not trigger this rule.
            if ((HasUpperRightBrace && !HasLowerRightBrace && !HasRightBeam)
                || (!HasUpperRightBrace && HasLowerRightBrace && !HasRightBeam)
                || (!HasUpperLeftBrace && HasLowerLeftBrace && !HasLeftBeam)
                || (HasUpperLeftBrace && !HasLowerLeftBrace && !HasLeftBeam))
                return true;

            // Neither side met either rule, so the joint is not K.
            return false;
        }


        /// <summary>
        /// This method returns true if the connector is a K-connector
        /// </summary>
        public override bool IsKConnector(ConnectorPosition ConnectorIndex)
        {
            // Only the two upper column positions can be K connectors; each follows the K state of
            // its own side. Every other position, including the lower column ones, always returns
            // false.
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightColumn:
                    return IsKSide(BeamPosition.Right);
                case ConnectorPosition.UpperLeftColumn:
                    return IsKSide(BeamPosition.Left);
                default:
                    return false;
            }
        }

        /// <summary>
        /// This method returns true if the connector at the given position is continuous.
        /// </summary>
        public override bool IsContinuous(ConnectorPosition Index)
        {
            // When the joint-wide Continuous flag is off, no position is continuous, whatever
            // members are present.
            if (!m_continuous)
                return false;

            // With the flag on, a position is continuous only if the member it would connect
            // exists on that side.
            switch (Index)
            {
                // Upper and lower column positions on the right both depend only on the right beam
                // being present.
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerRightColumn:
                    return HasRightBeam;
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                    return HasLeftBeam;
                // The plain column positions depend on braces instead: either brace on that side
                // is enough.
                case ConnectorPosition.RightColumn:
                    return (HasUpperRightBrace || HasLowerRightBrace);
                case ConnectorPosition.LeftColumn:
                    return (HasUpperLeftBrace || HasLowerLeftBrace);
                // Any position not listed here is never continuous.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the Bounding box limits in the drawing 3D coordinate space.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The base limits come first and are only widened below, never shrunk. If the base
            // reports no limits, the method returns false and leaves the out values as the base
            // set them.
            if (!base.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz))
                return false;

            // Member data is refreshed before the member sizes below are read, so the limits match
            // the current geometry.
            UpdateMembersData();

            // The column is centred on x = 0, so it spans plus and minus half its depth. For
            // example, a depth of 14 keeps x within at least -7 to 7.
            Amaxx = Math.Max(Amaxx, GetColumnDepth() / 2);

            Aminx = Math.Min(Aminx, -GetColumnDepth() / 2);

            // A right beam pushes maxX out by its drawing length and setback past the column face.
            // For example, a depth of 14, a length of 60 and a setback of 0.5 give 7 + 60 + 0.5 =
            // 67.5.
            if (RightBeam != null)
                Amaxx = Math.Max(Amaxx, GetColumnDepth() / 2 + RightBeam.DrawingLength + RightBeam.Setback);

            // The left beam mirrors the right one on the negative x side. With no left beam, minX
            // stays at the column face.
            if (LeftBeam != null)
                Aminx = Math.Min(Aminx, -GetColumnDepth() / 2 - LeftBeam.DrawingLength - LeftBeam.Setback);

            // The column spans its length centred on the column difference offset. For example, a
            // length of 100 and a difference of 5 give y from -45 to 55.
            Amaxy = Math.Max(Amaxy, GetColumnLength() / 2 + GetColumnDifference());
            Aminy = Math.Min(Aminy, -GetColumnLength() / 2 + GetColumnDifference());

            // z covers the column half-width and the value returned by GetBeamWidth for each side.
            // Both beams are checked even when absent, so the result relies on what GetBeamWidth
            // returns in that case.
            Amaxz = Math.Max(Math.Max(Math.Max(Amaxz, GetColumnWidth() / 2), GetBeamWidth(BeamPosition.Right)), GetBeamWidth(BeamPosition.Left));
            Aminz = Math.Min(Math.Min(Math.Min(Aminz, -GetColumnWidth() / 2), -GetBeamWidth(BeamPosition.Right)), -GetBeamWidth(BeamPosition.Left));

            return true;
        }

        /// <summary>
        /// The steps run in a fixed order. The gusset plate and the continuous connector are
        /// refreshed before the base update, and the plate vertexes are adjusted only after it.
        /// </summary>
        public override void UpdateData()
        {
            // The gusset plate is updated first, before the continuous connector.
            UpdateGussetPlate();
            UpdateContinuosConnector();
            // The base update runs between the local refreshes and the vertex change, so it sees
            // the refreshed plate and connector.
            base.UpdateData();
            // The plate vertexes are modified last, so this step works on the state the base
            // update left.
            ModifyGussetPlateVertexes();
        }

        /// <summary>
        /// The supporting member flange position is stored on the column itself, so reading or
        /// writing it here changes m_column.
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get { return m_column.SupportFlangePosition; }
            set { m_column.SupportFlangePosition = value; }
        }

        /// <summary>
        /// This property hides the base member with 'new'. Access through a base-typed reference
        /// binds to the base property, but both read and write the same value.
        /// </summary>
        public new BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get
            {
                return base.RightBeamFlangePosition;
            }

            set
            {
                base.RightBeamFlangePosition = value;
            }
        }

        /// <summary>
        /// This property also hides its base member with 'new' and passes straight through to it.
        /// </summary>
        public new BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get
            {
                return base.LeftBeamFlangePosition;
            }

            set
            {
                base.LeftBeamFlangePosition = value;
            }
        }

        /// <summary>
        /// This property hides its base member with 'new'; the stored value stays on the base.
        /// </summary>
        public new PlateComponentType RightColumnEndPlateComponentType
        {
            get
            {
                return base.RightColumnEndPlateComponentType;
            }

            set
            {
                base.RightColumnEndPlateComponentType = value;
            }
        }

        /// <summary>
        /// This property hides its base member with 'new'; the stored value stays on the base.
        /// </summary>
        public new PlateComponentType LeftColumnEndPlateComponentType
        {
            get
            {
                return base.LeftColumnEndPlateComponentType;
            }

            set
            {
                base.LeftColumnEndPlateComponentType = value;
            }
        }
        #endregion
    }
}
