/*
 * Works out the geometry and connector settings for a joint where a column meets beams on its left
 * and right and braces attach through gusset plates at four corners. A side with an upper and a
 * lower brace but no beam is treated as a K side. On a K side the two gussets share one six-point
 * outline, the upper column connector spans both braces, and the plate thickness, column setback
 * and material are copied between the braces. Continuous clip-angle connectors on the column are
 * sized from the vertical span of their upper and lower neighbours. The Update* methods push
 * lengths, offsets, setbacks and stiffener values into the members and connectors.
 */
using System;
using System.Collections;

using Bentley.GeometryNET;

using MathExtensions.XYZ;

using General.Data;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;


using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
	{
        /// <summary>
        /// Builds the six-point outline of a K side. Three points come from one gusset (vertexes 4,
        /// 3, 2) and three from the other (vertexes 2, 3, 4). On the right side the lower brace
        /// comes first, and on the left side the upper brace comes first. Both braces on the chosen
        /// side and their gusset plates must exist. Any position other than Right or Left returns
        /// the array without filling it.
        /// </summary>
        protected xyz[] GetKBraceVertexes(BeamPosition Position)
        {
            xyz[] vertexes = new xyz[6];
            if (Position == BeamPosition.Right)
            {
                for (int i = 0; i <= 2; i++)
                    vertexes[i] = LowerRightBrace.GussetPlate.Vertexes[4 - i];
                for (int i = 0; i <= 2; i++)
                    vertexes[i + 3] = UpperRightBrace.GussetPlate.Vertexes[i + 2];

                // With manual geometry, the two end points are replaced by extremes computed from
                // the higher of the two vertex-4 y values, the lower of the two vertex-0 y values,
                // and the upper plate's LV and vertex-0 x.
                if (ManualGeometry.IsManualMethod())
                {
                    CalculateExtremeVertexesForManualGeometry(Math.Max(UpperRightBrace.GussetPlate.Vertexes[4].y, LowerRightBrace.GussetPlate.Vertexes[4].y),
                        Math.Min(UpperRightBrace.GussetPlate.Vertexes[0].y, LowerRightBrace.GussetPlate.Vertexes[0].y),
                        UpperRightBrace.GussetPlate.LV,
                        UpperRightBrace.GussetPlate.Vertexes[0].x,
                        out var upper, out var lower);
                    // On the right side, index 0 belongs to the lower plate's run, yet it gets the
                    // computed upper point here; the left branch below assigns them the other way
                    // round.
                    vertexes[0] = upper;
                    vertexes[5] = lower;

                }
            }
            else if (Position == BeamPosition.Left)
            {
                for (int i = 0; i <= 2; i++)
                    vertexes[i] = UpperLeftBrace.GussetPlate.Vertexes[4 - i];
                for (int i = 0; i <= 2; i++)
                    vertexes[i + 3] = LowerLeftBrace.GussetPlate.Vertexes[i + 2];

                if (ManualGeometry.IsManualMethod())
                {
                    CalculateExtremeVertexesForManualGeometry(Math.Max(UpperLeftBrace.GussetPlate.Vertexes[4].y, LowerLeftBrace.GussetPlate.Vertexes[4].y),
                        Math.Min(UpperLeftBrace.GussetPlate.Vertexes[0].y, LowerLeftBrace.GussetPlate.Vertexes[0].y),
                        UpperLeftBrace.GussetPlate.LV,
                        UpperLeftBrace.GussetPlate.Vertexes[0].x,
                        out var upper, out var lower);
                    vertexes[5] = upper;
                    vertexes[0] = lower;
                }
            }
            return vertexes;
        }
 
        #region Connector methods

        /// <summary>
        /// Maps the combined RightColumn or LeftColumn position to the column connector above it.
        /// Every other position maps to itself, so callers that test the result for null end up
        /// testing the connector itself.
        /// </summary>
        protected ConnectorPosition GetUpperConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.UpperRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.UpperLeftColumn;
                default:
                    return Index;
            }
        }

        /// <summary>
        /// Lower counterpart of GetUpperConnectorIndex. It maps RightColumn or LeftColumn to the
        /// connector below and returns any other position unchanged.
        /// </summary>
        protected ConnectorPosition GetLowerConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.LowerRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.LowerLeftColumn;
                default:
                    return Index;
            }
        }

        /// <summary>
        /// Finds the total vertical span of a continuous connector together with its neighbours. It
        /// starts from the connector's own top and bottom y. It then takes the top from the upper
        /// neighbour and the bottom from the lower neighbour when those exist. Example: own span 10
        /// to 2, upper neighbour top 20, no lower neighbour, giving 20 - 2 = 18.
        /// </summary>
        protected double GetContinuousGlobalLength(ConnectorPosition Index)
        {
            GetContinuousConnectorY(Index, out var upper, out var lower);

            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetUpperConnectorIndex(Index), out upper, out _);
            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetLowerConnectorIndex(Index), out _, out lower);

            return upper - lower;
        }

        /// <summary>
        /// Returns the midpoint of the same combined span used by GetContinuousGlobalLength. For
        /// RightColumn the connector's VerticalEccentricity is then subtracted, and for LeftColumn
        /// it is added. Example: span 18 to 2 gives a midpoint of 10; RightColumn with an
        /// eccentricity of 1 gives 9. For those two positions the connector at Index must exist.
        /// </summary>
        protected double GetContinuousEccentricity(ConnectorPosition Index)
        {
            GetContinuousConnectorY(Index, out var upper, out var lower);

            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetUpperConnectorIndex(Index), out upper, out _);
            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetLowerConnectorIndex(Index), out _, out lower);

            var res = (upper + lower) / 2;

            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    res -= GetConnector(Index).VerticalEccentricity;
                    break;
                case ConnectorPosition.LeftColumn:
                    res += GetConnector(Index).VerticalEccentricity;
                    break;
            }
            return res;
        }

        #endregion

        #region TJoint methods

        protected override TSupport GetSupport()
        {
            return m_column;
        }


        /// <summary>
        /// After the base update, copies the gusset thickness to the connectors that touch this
        /// brace. A bolted end plate on the column side gets it as its top stiffener thickness for
        /// an upper brace or its bottom stiffener thickness for a lower brace, and that stiffener
        /// is switched on. Directly welded connectors on the beam and column sides take it as their
        /// plate thickness.
        /// </summary>
        protected override void SetBraceGussetPlatet(BracePosition index, double value)
        {
            base.SetBraceGussetPlatet(index, value);
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
            {
                switch (index)
                {
                    case BracePosition.UpperLeft:
                    case BracePosition.UpperRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).TopStiffenerThickness = value;
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).HasTopStiffener = true;
                        break;
                    case BracePosition.LowerLeft:
                    case BracePosition.LowerRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).BottomStiffenerThickness = value;
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).HasBottomStiffener = true;
                        break;
                    default:
                        throw new ArgumentException("Invalid brace position");
                }
            }

            if (GetDirectlyWelded(GetConnectorToBeamIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToBeamIndex(index)).Thickness = value;

            if (GetDirectlyWelded(GetConnectorToColumnIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToColumnIndex(index)).Thickness = value;
        }

        /// <summary>
        /// Passes a new gusset material on in the same way as SetBraceGussetPlatet. The stiffener
        /// flags are left unchanged here, so a stiffener that is not yet switched on only gets its
        /// material recorded.
        /// </summary>
        protected override void SetBraceGussetPlateMaterial(BracePosition index, Material value)
        {
            base.SetBraceGussetPlateMaterial(index, value);
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
            {
                switch (index)
                {
                    case BracePosition.UpperLeft:
                    case BracePosition.UpperRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).TopStiffenerMaterial = value;
                        break;
                    case BracePosition.LowerLeft:
                    case BracePosition.LowerRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).BottomStiffenerMaterial = value;
                        break;
                    default:
                        throw new ArgumentException("Invalid brace position");
                }
            }

            if (GetDirectlyWelded(GetConnectorToBeamIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToBeamIndex(index)).PlateMaterial = value;

            if (GetDirectlyWelded(GetConnectorToColumnIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToColumnIndex(index)).PlateMaterial = value;
        }

        /// <summary>
        /// Mirrors the beam weld onto a bolted end plate found at the same position. Upper
        /// positions get it as the top stiffener weld and lower ones as the bottom stiffener weld.
        /// RightColumn, LeftColumn or any other position that holds a bolted end plate throws.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Weld Value)
        {
            base.SetDirectlyWeldedBeamWeld(Index, Value);
            if (GetBoltedEndPlate(Index) != null)
            {
                switch (Index)
                {
                    case ConnectorPosition.UpperLeftBeam:
                    case ConnectorPosition.UpperRightBeam:
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.UpperRightColumn:
                        GetBoltedEndPlate(Index).TopStiffenerWeld = Value;
                        break;
                    case ConnectorPosition.LowerRightBeam:
                    case ConnectorPosition.LowerLeftBeam:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        GetBoltedEndPlate(Index).BottomStiffenerWeld = Value;
                        break;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Same routing as SetDirectlyWeldedBeamWeld, applied to the weld size.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeldSize(ConnectorPosition index, double value)
        {
            base.SetDirectlyWeldedBeamWeldSize(index, value);
            if (GetBoltedEndPlate(index) != null)
            {
                switch (index)
                {
                    case ConnectorPosition.UpperLeftBeam:
                    case ConnectorPosition.UpperRightBeam:
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.UpperRightColumn:
                        GetBoltedEndPlate(index).TopStiffenerWeldSize = value;
                        break;
                    case ConnectorPosition.LowerRightBeam:
                    case ConnectorPosition.LowerLeftBeam:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        GetBoltedEndPlate(index).BottomStiffenerWeldSize = value;
                        break;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Same routing again. The integer D value is converted with WeldTools.WeldDToWeldSize
        /// before it is stored, so the stiffener holds a size, not a D.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeldD(ConnectorPosition index, int value)
        {
            base.SetDirectlyWeldedBeamWeldD(index, value);
            if (GetBoltedEndPlate(index) != null)
            {
                switch (index)
                {
                    case ConnectorPosition.UpperLeftBeam:
                    case ConnectorPosition.UpperRightBeam:
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.UpperRightColumn:
                        GetBoltedEndPlate(index).TopStiffenerWeldSize = WeldTools.WeldDToWeldSize(value);
                        break;
                    case ConnectorPosition.LowerRightBeam:
                    case ConnectorPosition.LowerLeftBeam:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        GetBoltedEndPlate(index).BottomStiffenerWeldSize = WeldTools.WeldDToWeldSize(value);
                        break;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        protected override void SetBraceGussetPlateVerLength(BracePosition index, double value)
        {
            base.SetBraceGussetPlateVerLength(index, value);
        }

        /// <summary>
        /// A side counts as K only when both of its braces exist and it has no beam. A position
        /// other than Right or Left is never a K side.
        /// </summary>
        protected override bool IsKSide(BeamPosition Position)
        {
            if (Position == BeamPosition.Right)
                return HasUpperRightBrace && HasLowerRightBrace && !HasRightBeam;
            else if (Position == BeamPosition.Left)
                return HasUpperLeftBrace && HasLowerLeftBrace && !HasLeftBeam;

            return false;
        }

        /// <summary>
        /// Looks up the K status of the side a brace is on. Any brace position outside the four
        /// corners returns false.
        /// </summary>
        protected bool IsKBrace(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return IsKSide(BeamPosition.Right);
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return IsKSide(BeamPosition.Left);
                default:
                    return false;
            }
        }
        /// <summary>
        /// A connector is continuous only when continuity is switched on for the joint, the
        /// connector is a TClipAngleGussetConnectorDXF, and it sits at one of the six column
        /// positions. A missing connector fails the type test, so it counts as not continuous.
        /// </summary>
        protected override bool GetContinuous(ConnectorPosition index)
        {
            return m_continuous && GetConnector(index) is TClipAngleGussetConnectorDXF
                && new ArrayList(new ConnectorPosition[] { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(index);
        }

        /// <summary>
        /// Maps a brace to its beam-side connector. Any unlisted brace value falls back to
        /// UpperRightBeam, never to an error.
        /// </summary>
        protected override ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightBeam;
                default:
                    return ConnectorPosition.UpperRightBeam;
            }
        }

        /// <summary>
        /// Maps a brace to its column-side connector, with UpperRightColumn as the fallback for
        /// unlisted values.
        /// </summary>
        protected override ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightColumn;
                default:
                    return ConnectorPosition.UpperRightColumn;
            }
        }

        protected override TBeam GetBeam(BeamPosition Index)
        {
            return m_beams[Index];
        }

        /// <summary>
        /// Finds the drawing length of a beam. It takes the furthest x reached by either gusset on
        /// that side, subtracts half the column depth, and adds the beam's depth. Left-side x
        /// values are negated so that both sides measure outward as positive. Example: gusset x
        /// values 30 and 24, column depth 12, beam depth 18, giving 30 - 6 + 18 = 42. The beam at
        /// Index must exist.
        /// </summary>
        protected double GetBeamLength(BeamPosition Index)
        {
            double length = 0;
            if (Index == BeamPosition.Right)
            {
                GetBraceGussetLimits(BracePosition.UpperRight, out var temp, out var _);
                length = temp.x;
                GetBraceGussetLimits(BracePosition.LowerRight, out temp, out var _);
                length = Math.Max(length, temp.x) - GetColumnLimit();

            }
            else if (Index == BeamPosition.Left)
            {
                GetBraceGussetLimits(BracePosition.UpperLeft, out var temp, out var _);
                length = -temp.x;
                GetBraceGussetLimits(BracePosition.LowerLeft, out temp, out var _);
                length = Math.Max(length, -temp.x) - GetColumnLimit();
            }

            return length + GetBeam(Index).SectionDepth;
        }

        /// <summary>
        /// Sets how far a brace's gusset stays from the beam's centre line. Upper braces get half
        /// the beam depth plus half the alignment difference, and lower braces get half the depth
        /// minus half the difference. Example: depth 20 and difference 4 give 12 above and 8 below.
        /// With no beam, a K brace still keeps half an inch of clearance and any other brace gets
        /// 0.
        /// </summary>
        protected override double GetBeamLimit(BracePosition Index)
        {
            if (new ArrayList(new BracePosition[] { BracePosition.LowerLeft, BracePosition.LowerRight }).Contains(Index) && GetBeam(GetBeamIndex(Index)) != null)
                return GetBeam(GetBeamIndex(Index)).SectionDepth / 2 - GetBeamVerticalDifference(GetBeamIndex(Index)) / 2;
            else if (GetBeam(GetBeamIndex(Index)) != null)
                return GetBeam(GetBeamIndex(Index)).SectionDepth / 2 + GetBeamVerticalDifference(GetBeamIndex(Index)) / 2;

            if (IsKBrace(Index))
                return 0.5 * GlobalUnitSystem.Length.In;
            return 0;
        }

        /// <summary>
        /// Finds the column drawing length: the vertical range covered by all gusset limit points,
        /// plus one column depth above and one below. Because max and min start at 0, the range
        /// always includes y = 0. Example: limits from 15 down to -9 with a depth of 10 give 24 +
        /// 20 = 44.
        /// </summary>
        protected double GetColumnLength()
        {
            double max = 0, min = 0;
            foreach (BracePosition BracePos in Enum.GetValues(typeof(BracePosition)))
            {
                GetBraceGussetLimits(BracePos, out var limit1, out var limit2);
                max = Math.Max(max, Math.Max(limit1.y, limit2.y));
                min = Math.Min(min, Math.Min(limit1.y, limit2.y));
            }
            return max - min + 2 * m_column.SectionDepth;
        }


        protected override double GetColumnLimit()
        {
            return GetColumnDepth() / 2;
        }

        /// <summary>
        /// When beams are aligned and both exist, the shallower beam gets the depth difference and
        /// the deeper beam gets 0. Example: right 24 and left 18 give 6 for Left and 0 for Right.
        /// GetBeamLimit uses this value to shift that beam's gusset limits.
        /// </summary>
        protected override double GetBeamVerticalDifference(BeamPosition Index)
        {
            if (!m_alignBeams || LeftBeam == null || RightBeam == null)
                return 0;

            if (Index == BeamPosition.Left)
                return Math.Max(RightBeam.SectionDepth - LeftBeam.SectionDepth, 0);
            else
                return Math.Max(LeftBeam.SectionDepth - RightBeam.SectionDepth, 0);
        }

        /// <summary>
        /// Each brace's beam offset is its beam's cope plus the beam setback. Upper braces use the
        /// top cope ct and lower braces use the bottom cope cb. These offsets are assigned before
        /// the base update runs.
        /// </summary>
        protected override void UpdateBracesData()
        {

            if (UpperRightBrace != null && RightBeam != null)
                UpperRightBrace.BeamOffset = RightBeam.Coped.ct + RightBeam.Setback;
            if (UpperLeftBrace != null && LeftBeam != null)
                UpperLeftBrace.BeamOffset = LeftBeam.Coped.ct + LeftBeam.Setback;
            if (LowerLeftBrace != null && LeftBeam != null)
                LowerLeftBrace.BeamOffset = LeftBeam.Coped.cb + LeftBeam.Setback;
            if (LowerRightBrace != null && RightBeam != null)
                LowerRightBrace.BeamOffset = RightBeam.Coped.cb + RightBeam.Setback;
            base.UpdateBracesData();

            // After the base update, each column-side bolted end plate takes its stiffener weld
            // length from its brace's VerticalLength. The brace must exist wherever such a plate
            // exists.
            foreach (BracePosition BracePos in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBoltedEndPlate(GetConnectorToColumnIndex(BracePos)) != null)
                {
                    switch (BracePos)
                    {
                        case BracePosition.UpperLeft:
                        case BracePosition.UpperRight:
                            GetBoltedEndPlate(GetConnectorToColumnIndex(BracePos)).TopStiffenerWeldLength = GetBrace(BracePos).VerticalLength;
                            break;
                        case BracePosition.LowerLeft:
                        case BracePosition.LowerRight:
                            GetBoltedEndPlate(GetConnectorToColumnIndex(BracePos)).BottomStiffenerWeldLength = GetBrace(BracePos).VerticalLength;
                            break;
                        default:
                            throw new ArgumentException("Invalid brace position");
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the clip angle section of every connector that exists and is continuous. Other
        /// connectors are left as they are.
        /// </summary>
        protected void UpdateContinuosConnector()
        {
            foreach (ConnectorPosition ConnectorIndex in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(ConnectorIndex) != null && IsContinuous(ConnectorIndex))
                    GetClipAngle(ConnectorIndex).Section = UpdateContinuosConnector_GetContinuosSection(ConnectorIndex);
            }
        }

        /// <summary>
        /// Sets drawing lengths for the column and for each beam that exists. A beam joined by a
        /// bolted end plate gets the plate thickness as its setback.
        /// </summary>
        protected void UpdateMembersData()
        {
            m_column.DrawingLength = GetColumnLength();
            foreach (BeamPosition BeamPos in Enum.GetValues(typeof(BeamPosition)))
            {
                if (GetBeam(BeamPos) != null)
                {
                    GetBeam(BeamPos).DrawingLength = GetBeamLength(BeamPos);
                    if (GetConnector(GetConnectorIndex(BeamPos)) is BoltedEndPlateConnector)
                        GetBeam(BeamPos).Setback = GetBoltedEndPlate(GetConnectorIndex(BeamPos)).Thickness;
                }
            }
        }

        /// <summary>
        /// Runs in this order: the base lengths, then the beam or column interface length with its
        /// gusset setback, then the continuous clip-angle overrides, and last the K-side length.
        /// Each later step overwrites the earlier ones, so an upper column connector on a K side
        /// ends up spanning both braces, not just its own interface. Lower column connectors on a K
        /// side keep their own interface length.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            base.UpdateConnectorLengths(Index);
            if (GetConnector(Index) == null)
                return;

            if (GetBrace(GetBraceIndex(Index)) != null && new ArrayList(new ConnectorPosition[] { ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftBeam, ConnectorPosition.LowerLeftBeam, ConnectorPosition.LowerRightBeam }).Contains(Index))
            {
                if(GetDirectlyWelded(Index) != null)
                    GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackBeam;
            }
            else if (GetBrace(GetBraceIndex(Index)) != null && new ArrayList(new ConnectorPosition[] {
                ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn }).Contains(Index))
            {
                if (GetDirectlyWelded(Index) != null)
                    GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackColumn;
            }

            // A continuous clip angle gets its length from the measured span. It is then fixed as
            // a user length, and the edge distances of both bolt groups are recalculated.
            if (IsContinuous(Index))
            {
                GetClipAngle(Index).UserLength = GetContinuousConnectorLength(Index);
                GetClipAngle(Index).BeamPlate.L = GetClipAngle(Index).UserLength;
                GetClipAngle(Index).BeamPlate.h = GetClipAngle(Index).UserLength;
                GetClipAngle(Index).UseUserLength = IsContinuous(Index);
                GetClipAngle(Index).AngleSupportLeV = GetContinuousSupportLeV(Index);
                GetClipAngle(Index).AngleBeamLeV = GetContinuousBeamLeV(Index);
            }

            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                    if (IsKSide(BeamPosition.Right))
                    {
                        if (GetDirectlyWelded(Index) != null)
                            GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                    }
                    break;
                case ConnectorPosition.UpperLeftColumn:
                    if (IsKSide(BeamPosition.Left))
                    {
                        if (GetDirectlyWelded(Index) != null)
                            GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the weld arrangement and the continuity location, but only for connectors that
        /// exist and are continuous.
        /// </summary>
        protected override void UpdateConnectorWeldLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
                return;

            if (!IsContinuous(Index))
                return;
            GetClipAngle(Index).WeldArrangeType = UpdateConnectorWeldLengths_GetWeldType(Index);
            GetClipAngle(Index).ContinuousAt = UpdateConnectorWeldLengths_GetContinuousAt(Index);
        }

        /// <summary>
        /// Measures the connector's own vertical span with UseUserLength switched off. The flag's
        /// earlier value is restored in the finally block, even when the measurement throws.
        /// </summary>
        protected double GetContinuousConnectorLength(ConnectorPosition Index)
        {
            var value = GetClipAngle(Index).UseUserLength;
            GetClipAngle(Index).UseUserLength = false;
            try
            {
                GetContinuousConnectorY(Index, out var upper, out var lower);
                return upper - lower;
            }
            finally
            {
                GetClipAngle(Index).UseUserLength = value;
            }
        }

        /// <summary>
        /// Returns 0 for a connector that is not continuous. Otherwise it takes the span midpoint
        /// relative to the insertion point and shifts it by the connector's VerticalEccentricity.
        /// Upper column positions subtract it and lower ones add it. RightColumn and LeftColumn add
        /// it when an upper neighbour exists and subtract it otherwise. Example: span 30 to 10 with
        /// insertion y 15 gives 5, and an upper position with eccentricity 2 gives 3.
        /// </summary>
        protected override double GetConnectorEccentricity(ConnectorPosition Index)
        {
            double res = 0;
            if (!IsContinuous(Index))
                return res;

            var value = GetClipAngle(Index).UseUserLength;
            GetClipAngle(Index).UseUserLength = false;

            GetContinuousConnectorY(Index, out var upper, out var lower);
            res = (upper + lower) / 2 - GetConnectorInsertionPoint(Index).y;

            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                    res -= GetConnector(Index).VerticalEccentricity;
                    break;
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    res += GetConnector(Index).VerticalEccentricity;
                    break;
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                        res += GetConnector(Index).VerticalEccentricity;
                    else
                        res -= GetConnector(Index).VerticalEccentricity;
                    break;
            }

            GetClipAngle(Index).UseUserLength = value;
            return res;
        }

        /// <summary>
        /// Changes the support edge distance only for a continuous RightColumn or LeftColumn
        /// connector with connectors both above and below it. In that case the bolt group is
        /// centred at half the beam depth minus the cope dc2, with a floor of one inch. Example:
        /// depth 20, dc2 2, 3 rows at 3 spacing, giving 10 - 2 - 3 = 5.
        /// </summary>
        protected double GetContinuousSupportLeV(ConnectorPosition Index)
        {
            var value = GetClipAngle(Index).AngleSupportLeV;
            if (!IsContinuous(Index))
                return value;
            if (!new ArrayList(new ConnectorPosition[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
                return value;
            if (GetConnector(GetUpperConnectorIndex(Index)) == null || GetConnector(GetLowerConnectorIndex(Index)) == null)
                return value;

            var beam = GetBeam(GetConnectorBeamIndex(Index));
            return Math.Max(1 * GlobalUnitSystem.Length.In, beam.SectionDepth / 2 - beam.Coped.dc2 -
                (GetClipAngle(Index).AngleSupportNrow - 1) * GetClipAngle(Index).AngleSupportSpaV / 2);
        }

        /// <summary>
        /// For a continuous RightColumn or LeftColumn connector, centres the beam-side bolt rows in
        /// the beam depth, with a floor of one inch. Example: depth 18 with 4 rows at 3 spacing
        /// gives (18 - 9) / 2 = 4.5. Unlike the support distance, this does not need neighbouring
        /// connectors.
        /// </summary>
        protected double GetContinuousBeamLeV(ConnectorPosition Index)
        {
            var value = GetClipAngle(Index).AngleBeamLeV;
            if (!IsContinuous(Index))
                return value;
            if (!new ArrayList(new ConnectorPosition[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
                return value;

            var beam = GetBeam(GetConnectorBeamIndex(Index));
            return Math.Max(1 * GlobalUnitSystem.Length.In, 
                (beam.SectionDepth - (GetClipAngle(Index).AngleBeamNrow - 1) * GetClipAngle(Index).AngleBeamSpaV) / 2);
        }

        /// <summary>
        /// Adds 180 to the base angle for a continuous RightColumn or LeftColumn connector that has
        /// a connector above it. The same neighbour test flips the sign of the eccentricity in
        /// GetConnectorEccentricity.
        /// </summary>
        protected override double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            double value = base.GetConnectorRotationAngleAboutX(Index);
            if (!IsContinuous(Index))
                return value;

            if (!new ArrayList(new ConnectorPosition[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
                return value;

            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                value += 180;
            return value;
        }

        /// <summary>
        /// On K sides, each brace copies its gusset thickness, column setback and material from the
        /// brace given by GetGussetPlateIndex. Braces that are not on a K side are left unchanged.
        /// </summary>
        protected void UpdateGussetPlate()
        {
            foreach (BracePosition BracePosition in Enum.GetValues(typeof(BracePosition)))
            {
                if (IsKBrace(BracePosition))
                {
                    GetBrace(BracePosition).GussetPlate.tp = GetBrace(GetGussetPlateIndex(BracePosition)).GussetPlate.tp;
                    GetBrace(BracePosition).GussetPlate.SetBackColumn = GetBrace(GetGussetPlateIndex(BracePosition)).GussetPlate.SetBackColumn;
                    GetBrace(BracePosition).GussetPlate.Material = GetBrace(GetGussetPlateIndex(BracePosition)).GussetPlate.Material;
                }
            }
        }
        #endregion
    }
}
