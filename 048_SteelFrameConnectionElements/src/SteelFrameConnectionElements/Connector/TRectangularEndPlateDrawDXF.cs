/*
 * Draws one rectangular end plate connection into a DXF drawing for a single view: the plate
 * outline, its dimensions, the bolt groups with their dimensions, and the weld callouts. DrawDxf
 * is the entry point and runs these steps in that fixed order, skipping any step that has nothing
 * to draw. The constructor turns each bolt group's distance to the beam flange into a signed
 * distance and a reference ordinate, which the bolt dimension code reads later.
 * AssignHaunchFlangeDimDistance must be called before DrawDxf for haunch welds and haunch offsets
 * to appear. Every step saves and restores the DXF attribute or matrix state, so no step changes
 * the style or origin of the next.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    public class TRectangularEndPlateDrawDXF
    {
        /// <summary>
        /// Drawing target shared by every step. Each step pushes state onto it before changing it
        /// and pops that state afterwards.
        /// </summary>
        private readonly IDxf mDxf;

        //Structures
        private RPlateDrawingInfo FPlateDrawingInfo;
        /// <summary>
        /// Bolt groups in group-index order (0 and 1 top flange, 2 and 3 bottom flange, 4 and 5
        /// haunch), as the variable-ID switches below assume.
        /// </summary>
        private readonly RBoltsGroup[] FBoltGroups;
        /// <summary>
        /// Weld types read by GetWeldGroupDimsWeldType at indexes 0 to 3. An empty array turns off
        /// all weld dimensions in DrawDxf.
        /// </summary>
        private readonly WeldTypeDraw[] FWeldType;

        //dimensions
        private readonly TOnDxfVariable FOnDXFVariable;

        /// <summary>
        /// Built once in the constructor with the end-plate front X/front Y variable set and passed
        /// to the plate dimension drawer.
        /// </summary>
        private readonly TDxfDrawVariables FDxfVar;

        /// <summary>
        /// Overwritten on every DrawDxf call. It decides whether GetBoltsGroupsBeamFlangeDistance
        /// adds or subtracts flange thicknesses.
        /// </summary>
        private bool FConsiderDimOffsetByCode;

        /// <summary>
        /// One entry per bolt group, filled in the constructor from the flange distances passed in
        /// and each group's rows.
        /// </summary>
        private readonly RBoltGroupDistances[] FBoltGroupToBeamFlangeDistances;

        /// <summary>
        /// False until AssignHaunchFlangeDimDistance runs. It gates the haunch flange weld in the
        /// front view and the whole lateral weld step.
        /// </summary>
        private bool FHasHaunch;
        /// <summary>
        /// Vertical offset of the haunch flange weld leader, used by
        /// GetWeldDimsOriginLeadersHaunchFlange.
        /// </summary>
        private double FHaunchDistanceForFlangeDim;
        /// <summary>
        /// Subtracted from bolt group 4's flange distance when dimension offsets are on. It stays 0
        /// when no haunch has been assigned.
        /// </summary>
        private double FHaunchFlangeThickness;

        //config
        private bool FEnablePlateDimensions;

        //multi-connectors:
        //connectors's location
        private readonly int FLocation;

        /// <summary>
        /// Offsets a variable ID by this connector's location so that several connectors in one
        /// drawing get different IDs. With FLocation 100, ID 30 becomes 130.
        /// </summary>
        private int GetCompleteVariableID(int VarName)
        {
            return VarName + FLocation;
        }

        /// <summary>
        /// Applies the same location offset to dimension command IDs, for example PfBoltGroup1 plus
        /// FLocation.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + FLocation;
        }

        /// <summary>
        /// When true, GetOnDXFVariable passes no callback for bolt groups 2 to 5, so only groups 0
        /// and 1 report their dimensions.
        /// </summary>
        private readonly bool mIsSymmetrical;

        /// <summary>
        /// Supplies the variable IDs for pitch, vertical spacing and weld dimensions, looked up per
        /// group or per weld.
        /// </summary>
        private readonly EndPlateDXFValiables m_dxfVariables;
        /// <summary>
        /// Changes how bolts are drawn: the top view gets two explicit rows, the lateral view hides
        /// hole graphics, and Draw4ColumnsDimensions adds spacing dimensions.
        /// </summary>
        private readonly bool m_hasFourBoltColumns;
        /// <summary>
        /// Chooses which pair of IDs, offset from MinSpaVBoltGroup, Draw4ColumnsDimensions uses.
        /// </summary>
        private readonly bool m_useOuterSpaVDimension;

        /// <summary>
        /// Callback given to the bolt-information leader. It reports three labelled variables with
        /// location-offset IDs 30, 33 and 34, and ignores its own arguments.
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            // When there is no callback, nothing is reported, but the leader itself is still drawn
            // by DrawBoltsGroupsBoltInfo.
            if (this.FOnDXFVariable == null)
            {
                return;
            }

            this.FOnDXFVariable(FLocation,
                                GetCompleteVariableID(30), LanguageStrings.LanguageDXF.Bolts, string.Empty);
            this.FOnDXFVariable(FLocation,
                                GetCompleteVariableID(33), LanguageStrings.LanguageDXF.ConnectorHoleType, string.Empty);
            this.FOnDXFVariable(FLocation,
                                GetCompleteVariableID(34), LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);
        }

        //Dxf functions:
        private void DXFPlate(ViewType View)
        {
            // Saves the attributes before switching to the connector geometry style, so the plate
            // style does not carry over into the dimension step.
            this.mDxf.PushAttrib();
            this.mDxf.ConnectorGeometry();

            // The plate drawer takes its sizes in the order thickness, width, height.
            var aPlate = new Drawing.Plate.TRectangularPlateDXF(this.mDxf,
                                                        this.FPlateDrawingInfo.Thickness, this.FPlateDrawingInfo.Width,
                                                        this.FPlateDrawingInfo.Height);

            aPlate.Draw(View);

            this.mDxf.PopAttrib();
        }

        private void DXFPlateDims(ViewType View)
        {
            this.mDxf.PushAttrib();
            this.mDxf.ConnectorDimension();

            // Plate dimensions here are not editable and do carry the plate description label.
            var PlateDim =
                new Drawing.Plate.TRectangularEndPlateDimDXF(
                    this.mDxf, this.FOnDXFVariable,
                    this.FLocation,
                    this.FPlateDrawingInfo.Thickness, this.FPlateDrawingInfo.Height,
                    this.FPlateDrawingInfo.Width, this.FDxfVar)
                {
                    EditableDimsEnabled = false,
                    DimPlateDescription = true
                };

            PlateDim.Draw(View);

            this.mDxf.PopAttrib();
        }

        //bolts:
        private void DXFBoltsGroups(ViewType View)
        {
            // The top view draws the bolt-information leader first. It then draws either two
            // explicit bolt rows for four-column plates, or only group index 1. Every other view
            // draws every group through DrawBoltsGroups.
            if (View == ViewType.Top)
            {
                this.DrawBoltsGroupsBoltInfo();

                if (m_hasFourBoltColumns)
                {
                    // Both rows take their length, spacing and diameter from group 0. Only the
                    // second row's position comes from group 1's insertion point.
                    const int groupIndex = 0;

                    //topmost bolts
                    this.mDxf.PushAll();
                    try
                    {
                        TDxfBolted oBolts = new TDxfBolted(this.mDxf);
                        // Centres the bolts on their length and measures the insertion x back from
                        // the plate width, because the top view runs the plate width along the
                        // drawing's Y axis.
                        this.mDxf.Translate(-this.FBoltGroups[groupIndex].BoltLength / 2,
                                            -1 * this.FPlateDrawingInfo.Width + this.FBoltGroups[groupIndex].InsertionPoint.x);
                        oBolts.dxfRectangularBolts(2, this.FBoltGroups[groupIndex].HorizontalSpacing,
                                                   this.FBoltGroups[groupIndex].Diameter,
                                                   this.FBoltGroups[groupIndex].BoltLength);
                    }
                    finally
                    {
                        this.mDxf.PopAll();
                    }

                    //bottom bolts
                    this.mDxf.PushAll();
                    try
                    {
                        TDxfBolted oBolts = new TDxfBolted(this.mDxf);
                        this.mDxf.Translate(-this.FBoltGroups[groupIndex].BoltLength / 2,
                                            -1 * this.FPlateDrawingInfo.Width + this.FBoltGroups[1].InsertionPoint.x);
                        oBolts.dxfRectangularBolts(2, this.FBoltGroups[groupIndex].HorizontalSpacing,
                                                   this.FBoltGroups[groupIndex].Diameter,
                                                   this.FBoltGroups[groupIndex].BoltLength);
                    }
                    finally
                    {
                        this.mDxf.PopAll();
                    }

                    //dim bolts:
                    this.mDxf.PushAll();
                    try
                    {
                        this.mDxf.ConnectorDimension();

                        // Places the dimension line four bolt lengths away from the bolts so it
                        // clears them.
                        var x = 4 * this.FBoltGroups[groupIndex].BoltLength;
                        this.mDxf.Translate(0, -1 * this.FPlateDrawingInfo.Width + this.FBoltGroups[0].InsertionPoint.x);

                        var horizontalSpacing = this.FBoltGroups[0].HorizontalSpacing;
                        // First dimension: the horizontal spacing of group 0, measured from its
                        // insertion point.
                        this.mDxf.cdxfDimensionInY(0, horizontalSpacing, x, this.FOnDXFVariable, this.FLocation,
                                                   (int)TDrawingVariables.MinSpaHBoltGroup);

                        // Moves to the last bolt of group 0. BtoF is the gap from there to group
                        // 1. Example: insertion x 40 and 200 with spacing 100 gives 200 - 100 - 40
                        // = 60.
                        this.mDxf.Translate(0, horizontalSpacing);
                        var BtoF = this.FBoltGroups[1].InsertionPoint.x - horizontalSpacing -
                                   this.FBoltGroups[0].InsertionPoint.x;
                        this.mDxf.cdxfDimensionInY(0, BtoF, x, this.FOnDXFVariable, this.FLocation,
                                                   (int)TDrawingVariables.SpaERear);
                    }
                    finally
                    {
                        this.mDxf.PopAll();
                    }
                }
                else
                {
                    DrawBoltsGroups(1, View);
                }
            }
            else
            {
                // In the front and lateral views every group is drawn, each with its own dimension
                // IDs.
                for (int i = 0; i < FBoltGroups.Length; i++)
                {
                    DrawBoltsGroups(i, View);
                }
            }
        }

        /// <summary>
        /// Front weld callouts are always tried. Lateral ones are tried only with a haunch. Each
        /// callee returns at once when the view does not match.
        /// </summary>
        private void DXFWeldDims(ViewType View)
        {
            this.mDxf.PushAttrib();
            this.mDxf.Welding();

            DrawWeldDimsForFrontView(View);
            if (FHasHaunch)
            {
                DrawWeldDimsLateralView(View);
            }

            this.mDxf.PopAttrib();
        }

        /// <summary>
        /// Draws a leader through the points, then places the butt weld symbol at the last point.
        /// The symbol faces right when the first point's x is less than the last point's x. Weld
        /// types other than full or partial penetration get only the leader.
        /// </summary>
        private void DXFButtWeldBasic(xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            this.mDxf.PushAttrib();
            this.mDxf.Welding();

            this.mDxf.cdxfLeader(Points);

            xyz pt = Points[Points.GetUpperBound(0)];
            bool ToTheRight = Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x;
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    this.mDxf.dxfWeldFullPenetration(pt, ToTheRight);
                    break;

                case WeldTypeDraw.PartialPenetration:
                    // Only partial penetration passes the location and variable ID along with the
                    // callback, so its symbol can report a value.
                    this.mDxf.dxfWeldPartialPenetration(pt, ToTheRight, Location, VarName, this.FOnDXFVariable);
                    break;
            }

            this.mDxf.PopAttrib();
        }


        //bolt groups dim

        private TOnDxfVariable GetOnDXFVariable(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0:
                case 1: return FOnDXFVariable;
                case 2:
                case 3:
                case 4:
                case 5:
                    {
                        if (mIsSymmetrical)
                        {
                            return null;
                        }
                        else
                        {
                            return FOnDXFVariable;
                        }
                    }
                default: return FOnDXFVariable;
            }
        }

        /// <summary>
        /// Maps a group index to its pitch variable ID from m_dxfVariables. Unlike the command IDs,
        /// these are not offset by FLocation here.
        /// </summary>
        private int GetBoltsGroupsVarNamePf(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0: return m_dxfVariables.BeamPfTopOuter;
                case 1: return m_dxfVariables.BeamPfTopInner;
                case 2: return m_dxfVariables.BeamPfBottomInner;
                case 3: return m_dxfVariables.BeamPfBottomOuter;
                case 4: return m_dxfVariables.HaunchPfInner;
                case 5: return m_dxfVariables.HaunchPfOuter;
                default:
                    return (int)TDrawingVariables.MinPfBoltGroup;
            }
        }

        /// <summary>
        /// Groups 0 and 1 share the top inner spacing ID, and groups 2 and 3 share the bottom inner
        /// one. Unknown indexes fall back to the top inner ID.
        /// </summary>
        private int GetBoltsGroupsVarNameSpaV(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0: return m_dxfVariables.BeamSpaVTopInner;
                case 1: return m_dxfVariables.BeamSpaVTopInner;
                case 2: return m_dxfVariables.BeamSpaVBottomInner;
                case 3: return m_dxfVariables.BeamSpaVBottomInner;
                case 4: return m_dxfVariables.HaunchSpaVInner;
                case 5: return m_dxfVariables.HaunchSpaVOuter;
                default:
                    return m_dxfVariables.BeamSpaVTopInner;
            }
        }

        /// <summary>
        /// One location-offset pitch command ID per group. Indexes outside 0 to 5 reuse group 1's
        /// ID.
        /// </summary>
        private int GetBoltsGroupsDimPfId(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup1);
                case 1: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup2);
                case 2: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup3);
                case 3: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup4);
                case 4: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup5);
                case 5: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup6);
                default: return this.GetCompleteCommandID((int)TDrawingVariables.PfBoltGroup1);
            }
        }

        /// <summary>
        /// Group 0 uses MinSpaVBoltGroup rather than a numbered SpaVBoltGroup ID.
        /// </summary>
        private int GetBoltsGroupsDimSpaVId(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0: return this.GetCompleteCommandID((int)TDrawingVariables.MinSpaVBoltGroup);
                case 1: return this.GetCompleteCommandID((int)TDrawingVariables.SpaVBoltGroup2);
                case 2: return this.GetCompleteCommandID((int)TDrawingVariables.SpaVBoltGroup3);
                case 3: return this.GetCompleteCommandID((int)TDrawingVariables.SpaVBoltGroup4);
                case 4: return this.GetCompleteCommandID((int)TDrawingVariables.SpaVBoltGroup5);
                case 5: return this.GetCompleteCommandID((int)TDrawingVariables.SpaVBoltGroup6);
                default:
                    return this.GetCompleteCommandID((int)TDrawingVariables.MinSpaVBoltGroup);
            }
        }

        private int GetBoltsGroupsHorizontalSpacingDimId(int BoltGroup)
        {
            switch (BoltGroup)
            {
                case 0: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup1);
                case 1: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup2);
                case 2: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup3);
                case 3: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup4);
                case 4: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup5);
                case 5: return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup6);
                default:
                    return this.GetCompleteCommandID((int)TDrawingVariables.SpaHBoltGroup1);
            }
        }

        /// <summary>
        /// Returns the signed distance built in the constructor. When dimension offsets are on, it
        /// moves the distance past the flange thickness for groups 1, 2 and 4. Example: group 1 at
        /// 50 with BeamTopTf 12 gives 62. Groups 0, 3 and 5 are never adjusted.
        /// </summary>
        private double GetBoltsGroupsBeamFlangeDistance(int GroupIndex)
        {
            var distance = this.FBoltGroupToBeamFlangeDistances[GroupIndex].BeamFlangeDistance;

            if (!this.FConsiderDimOffsetByCode)
            {
                return distance;
            }

            if (GroupIndex == 1)
            {
                distance += this.FPlateDrawingInfo.BeamTopTf;
            }

            if (GroupIndex == 2)
            {
                distance -= this.FPlateDrawingInfo.BeamBottomTf;
            }

            if (GroupIndex == 4)
            {
                distance -= this.FHaunchFlangeThickness;
            }

            return distance;
        }

        /// <summary>
        /// The leader starts at the top flange level: the beam's bottom position plus the beam
        /// depth. It ends at half the larger of 1.2 times the flange width and the plate width, so
        /// it clears both. Example: Bf 200 and Width 220 give max(240, 220) / 2 = 120.
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersTopFlange()
        {
            var points = new xyz[2];
            points[0] = new xyz(0, -this.FPlateDrawingInfo.Height / 2 + this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder + this.FPlateDrawingInfo.BeamInitialDepth);
            points[1] = new xyz(MathEx.Max(new[] { 1.2 * this.FPlateDrawingInfo.BeamTopBf, this.FPlateDrawingInfo.Width }) / 2, this.FPlateDrawingInfo.BeamInitialDepth / 2 + 0.5 * this.FPlateDrawingInfo.BeamTopBf);

            return points;
        }

        /// <summary>
        /// Same end rule as the top flange, but the leader starts at the beam's bottom position on
        /// the plate.
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersBottomFlange()
        {
            var points = new xyz[2];
            points[0] = new xyz(0, -this.FPlateDrawingInfo.Height / 2 + this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder);
            points[1] = new xyz(MathEx.Max(new[] { 1.2 * this.FPlateDrawingInfo.BeamBottomBf, this.FPlateDrawingInfo.Width }) / 2, -0.5 * this.FPlateDrawingInfo.BeamBottomBf);

            return points;
        }

        /// <summary>
        /// The leader starts below the beam bottom by FHaunchDistanceForFlangeDim. The sign is
        /// flipped because coord is built as a positive distance downward.
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersHaunchFlange()
        {
            var coord = this.FPlateDrawingInfo.Height / 2 -
                        this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder +
                        this.FHaunchDistanceForFlangeDim;

            var points = new xyz[2];
            points[0] = new xyz(0, -(coord));
            points[1] = new xyz(MathEx.Max(new[] { 1.2 * this.FPlateDrawingInfo.BeamBottomBf, this.FPlateDrawingInfo.Width }) / 2, -(coord) - 0.5 * this.FPlateDrawingInfo.BeamBottomBf);
            return points;
        }

        /// <summary>
        /// The leader starts at the web face, half the web thickness from the axis, at the beam's
        /// mid-depth.
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersWeb()
        {
            return new xyz[] { new xyz(this.FPlateDrawingInfo.BeamTw / 2, -this.FPlateDrawingInfo.Height / 2 + this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder + this.FPlateDrawingInfo.BeamInitialDepth / 2),
                                           new xyz(Math.Max(1.2 * this.FPlateDrawingInfo.BeamTopBf, this.FPlateDrawingInfo.Width) / 2, 0.5 * this.FPlateDrawingInfo.BeamTopBf) };
        }

        //Haunch2Beam
        private xyz[] GetWeldDimsOriginLeadersHaunchToBeam()
        {
            var points = new xyz[2];

            var distance = this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder;
            var coordLateralViewX = -this.FPlateDrawingInfo.Height + this.FPlateDrawingInfo.BeamPositionFromPlateLowerBorder;

            points[0] = new xyz(distance / 3.5, coordLateralViewX + distance / 3.5 * MathEx.SinDeg(this.FPlateDrawingInfo.SlopeAngle) / MathEx.CosDeg(this.FPlateDrawingInfo.SlopeAngle));
            points[1] = new xyz(distance / 3, coordLateralViewX + distance / 3.5 * MathEx.SinDeg(this.FPlateDrawingInfo.SlopeAngle) / MathEx.CosDeg(this.FPlateDrawingInfo.SlopeAngle) - this.FPlateDrawingInfo.BeamTopTf * 2.50);

            return points;
        }

        /// <summary>
        /// A fillet result sends the weld to the fillet dimension drawer. Any other result sends it
        /// to the butt weld symbol in DrawWeldGroupDims. IDs that are not listed, including the
        /// haunch-to-beam weld, are treated as fillet.
        /// </summary>
        private WeldTypeDraw GetWeldGroupDimsWeldType(int VarName)
        {
            // Literal IDs 600 and 601 map to the same weld types as the tension and compression
            // flange welds. The case values must stay distinct from the enum values or the switch
            // will not compile.
            switch (VarName)
            {
                case (int)TDrawingVariables.BeamTensionWeldDw:
                case 600:
                    return FWeldType[0];
                case (int)TDrawingVariables.BeamWebWeldD:
                    return FWeldType[1];
                case (int)TDrawingVariables.BeamCompressionWeldDw:
                case 601:
                    return FWeldType[2];
                case (int)TDrawingVariables.HaunchFlangeWeldD:
                    return FWeldType[3];
                case (int)TDrawingVariables.HaunchToBeamFlangeWeldD:
                    return WeldTypeDraw.Fillet;
                default:
                    return WeldTypeDraw.Fillet;
            }
        }

        /// <summary>
        /// Hole graphics are hidden only in the lateral view of four-column plates. The bolt group
        /// is looked up through GroupListIndex, and the plate bottom (-Height) is passed as the
        /// baseline.
        /// </summary>
        private void DrawBoltsGroups(int GroupIndex, ViewType View)
        {
            var showBoltHoleGraphics = (View != ViewType.Lateral) || !m_hasFourBoltColumns;

            // Each dimension ID, callback, variable name and flange distance is picked for this
            // group index by the helper switches above.
            var oBoltsGroup =
                new Drawing.Plate.TBoltsGroupDxf(this.mDxf, FBoltGroups[FBoltGroupToBeamFlangeDistances[GroupIndex].GroupListIndex],
                                                 this.GetOnDXFVariable(GroupIndex),
                                                 -this.FPlateDrawingInfo.Height, showBoltHoleGraphics);

            oBoltsGroup.DrawBolt(this.GetBoltsGroupsDimPfId(GroupIndex), this.GetBoltsGroupsDimSpaVId(GroupIndex),
                                 this.GetBoltsGroupsHorizontalSpacingDimId(GroupIndex), View,
                                 this.GetBoltsGroupsBeamFlangeDistance(GroupIndex),
                                 this.FBoltGroupToBeamFlangeDistances[GroupIndex].ClosestBoltToBeamFlangeOrdinate,
                                 this.GetBoltsGroupsVarNamePf(GroupIndex), this.GetBoltsGroupsVarNameSpaV(GroupIndex));

            // For four-column plates the extra lateral spacing dimensions are drawn after this
            // group.
            if (m_hasFourBoltColumns)
            {
                Draw4ColumnsDimensions(View);
            }
        }

        /// <summary>
        /// Lateral view only. It dimensions the first row gap of groups 0, 2 and 4, and needs at
        /// least five bolt groups. Groups 0 and 2 share dimPfId, and group 4 uses dimSpaVId. IDs
        /// are passed without the location offset, with FLocation as a separate argument.
        /// </summary>
        private void Draw4ColumnsDimensions(ViewType View)
        {
            if (View != ViewType.Lateral)
                return;

            // The dimension lines are placed three bolt lengths out, based on group 0.
            var x = 3 * this.FBoltGroups[0].BoltLength;

            this.mDxf.PushAll();
            try
            {
                // Outer push: the origin moves to the plate bottom, and each group dimension below
                // is nested inside its own push and pop.
                this.mDxf.Translate(0, -this.FPlateDrawingInfo.Height);

                // IDs are chosen relative to MinSpaVBoltGroup. The outer and inner variants pick
                // different slots for the flange groups and for the haunch group.
                var dimPfId = m_useOuterSpaVDimension
                                ? (int)TDrawingVariables.MinSpaVBoltGroup
                                : (int)TDrawingVariables.MinSpaVBoltGroup + 1;

                var dimSpaVId = m_useOuterSpaVDimension
                                    ? (int)TDrawingVariables.MinSpaVBoltGroup + 3
                                    : (int)TDrawingVariables.MinSpaVBoltGroup + 2;

                this.mDxf.PushAll();
                try
                {
                    this.mDxf.ConnectorDimension();

                    // Moves to the group's second row. The dimension then runs back by
                    // -VerticalSpacing to the first row.
                    this.mDxf.Translate(0,
                                        this.FBoltGroups[0].InsertionPoint.y +
                                        this.FBoltGroups[0].VerticalSpacing);

                    // A group with a single row has no spacing to dimension, so the dimension is
                    // skipped.
                    if (FBoltGroups[0].RowCount > 1)
                    {
                        this.mDxf.cdxfDimensionInY(0, -this.FBoltGroups[0].VerticalSpacing, x, this.FOnDXFVariable,
                                                   this.FLocation, dimPfId);
                    }
                }
                finally
                {
                    this.mDxf.PopAll();
                }

                this.mDxf.PushAll();
                try
                {
                    this.mDxf.ConnectorDimension();

                    this.mDxf.Translate(0,
                                        this.FBoltGroups[2].InsertionPoint.y +
                                        this.FBoltGroups[2].VerticalSpacing);

                    if (FBoltGroups[2].RowCount > 1)
                    {
                        this.mDxf.cdxfDimensionInY(0, -this.FBoltGroups[2].VerticalSpacing, x, this.FOnDXFVariable,
                                                   this.FLocation, dimPfId);
                    }
                }
                finally
                {
                    this.mDxf.PopAll();
                }

                this.mDxf.PushAll();
                try
                {
                    this.mDxf.ConnectorDimension();

                    this.mDxf.Translate(0,
                                        this.FBoltGroups[4].InsertionPoint.y +
                                        this.FBoltGroups[4].VerticalSpacing);

                    if (FBoltGroups[4].RowCount > 1)
                    {
                        this.mDxf.cdxfDimensionInY(0, -this.FBoltGroups[4].VerticalSpacing, x, this.FOnDXFVariable,
                                                   this.FLocation, dimSpaVId);
                    }
                }
                finally
                {
                    this.mDxf.PopAll();
                }
            }
            finally
            {
                this.mDxf.PopAll();
            }
        }

        /// <summary>
        /// Places the bolt-information leader at the origin, offset by half the plate width. The
        /// callback wrapper fills in the bolt variables when the leader asks for them.
        /// </summary>
        private void DrawBoltsGroupsBoltInfo()
        {
            TOnDxfVariablesBoltInfo onDXFVariablesBoltInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport);

            this.mDxf.cdxfLeaderWithBoltInformation(this.GetCompleteCommandID((int)TDrawingVariables.GroupBoltsDistance),
                                                    xyz.ZERO,
                                                    this.FPlateDrawingInfo.Width / 2,
                                                    this.FPlateDrawingInfo.Width / 2, 0,
                                                    onDXFVariablesBoltInfo);
        }

        /// <summary>
        /// Draws a fillet weld dimension at the given leader points under this connector's location
        /// and variable ID.
        /// </summary>
        private void DrawWeldGroupDimsFilletWeld(int VarName, xyz[] Origin)
        {
            var oWeldDxf = new Plates.TWeldsGroupDimBaseDXF(this.mDxf, this.FOnDXFVariable, Origin, 3,
                                                            this.FLocation, VarName);
            oWeldDxf.Draw();
        }

        /// <summary>
        /// The weld type is looked up from the variable ID, so the same ID decides both the symbol
        /// and the reported variable.
        /// </summary>
        private void DrawWeldGroupDims(int VarName, xyz[] Origin)
        {
            if (this.GetWeldGroupDimsWeldType(VarName) == WeldTypeDraw.Fillet)
            {
                DrawWeldGroupDimsFilletWeld(VarName, Origin);
            }
            else
            {
                this.DXFButtWeldBasic(Origin, this.FLocation, VarName, this.GetWeldGroupDimsWeldType(VarName));
            }
        }

        /// <summary>
        /// Front view only. It shifts the origin by half the width and half the height downward, so
        /// the leader helpers' coordinates are measured from there, and restores the matrix at the
        /// end.
        /// </summary>
        private void DrawWeldDimsForFrontView(ViewType View)
        {
            if (View != ViewType.Front)
            {
                return;
            }

            this.mDxf.PushMatrix();
            this.mDxf.Translate(this.FPlateDrawingInfo.Width / 2, -this.FPlateDrawingInfo.Height / 2);

            DrawWeldGroupDims(m_dxfVariables.BeamTopFlangeWeldD, GetWeldDimsOriginLeadersTopFlange());
            DrawWeldGroupDims(m_dxfVariables.BeamBottomFlangeWeldD, GetWeldDimsOriginLeadersBottomFlange());
            DrawWeldGroupDims(m_dxfVariables.BeamWebWeldD, GetWeldDimsOriginLeadersWeb());

            if (this.FHasHaunch)
            {
                DrawWeldGroupDims(m_dxfVariables.HaunchFlangeWeldD, GetWeldDimsOriginLeadersHaunchFlange());
            }

            this.mDxf.PopMatrix();
        }

        /// <summary>
        /// Lateral view only. A haunch-to-beam weld ID of 0 means there is no such weld to call
        /// out.
        /// </summary>
        private void DrawWeldDimsLateralView(ViewType View)
        {
            if (View != ViewType.Lateral)
            {
                return;
            }

            if (m_dxfVariables.HaunchFlangeToBeamWeldD == 0) return;

            DrawWeldGroupDims(m_dxfVariables.HaunchFlangeToBeamWeldD, GetWeldDimsOriginLeadersHaunchToBeam());
        }

        //CONSTRUCTOR
        public TRectangularEndPlateDrawDXF(IDxf Dxf,
                                            RBoltsGroup[]
                                                BoltGroups, double[] BoltGroupDisToBeamFlange,
                                            WeldTypeDraw[]
                                                WeldType,
                                            RPlateDrawingInfo PlateDrawingInfo, TOnDxfVariable OnDXFVariable,
                                            int Location, bool IsSymmetrical, EndPlateDXFValiables dxfVariables, bool hasFourBoltColumns, bool UseOuterSpavDimension)
        {
            // BoltGroupDisToBeamFlange must have at least as many entries as BoltGroups. By
            // default dimension offsets are off, plate dimensions are on, and there is no haunch.
            this.mDxf = Dxf;
            this.FPlateDrawingInfo = PlateDrawingInfo;
            this.FConsiderDimOffsetByCode = false;
            this.FEnablePlateDimensions = true;
            this.FOnDXFVariable = OnDXFVariable;
            this.FLocation = Location;
            FHasHaunch = false;
            FHaunchDistanceForFlangeDim = 0;

            this.FBoltGroups = BoltGroups;
            this.FWeldType = WeldType;
            FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsEndPlateFrontXFrontY);

            // The array is sized to the bolt groups and filled in the loop below.
            this.FBoltGroupToBeamFlangeDistances = new RBoltGroupDistances[FBoltGroups.Length];

            mIsSymmetrical = IsSymmetrical;

            m_dxfVariables = dxfVariables;
            m_hasFourBoltColumns = hasFourBoltColumns;
            m_useOuterSpaVDimension = UseOuterSpavDimension;

            // The flange distance is negated for groups 0, 2 and 4. For groups 1 and 3 the
            // reference ordinate moves to the last row. Example: y 40, three rows, spacing 80
            // gives 40 + 2 × 80 = 200. Groups 5 and above keep both values unchanged.
            for (int i = 0; i <= (FBoltGroups.Length) - 1; i++)
            {
                var d = BoltGroupDisToBeamFlange[i];
                var y = FBoltGroups[i].InsertionPoint.y;
                if (new ArrayList(new[] {0, 2, 4}).Contains(i))
                {
                    d = -d;
                }

                if (new ArrayList(new[] { 1, 3 }).Contains(i))
                {
                    y += (FBoltGroups[i].RowCount - 1) * FBoltGroups[i].VerticalSpacing;
                }

                this.FBoltGroupToBeamFlangeDistances[i] = new RBoltGroupDistances(i, d, y);
            }
        }

        /// <summary>
        /// Turns on the haunch weld callouts and stores the flange thickness subtracted from group
        /// 4's distance. Call it before DrawDxf.
        /// </summary>
        public void AssignHaunchFlangeDimDistance(double DistanceForFlangeWeld, double HaunchFlangeThickness)
        {
            FHasHaunch = true;
            FHaunchDistanceForFlangeDim = DistanceForFlangeWeld;
            FHaunchFlangeThickness = HaunchFlangeThickness;
        }

        /// <summary>
        /// The offset flag is stored for this call and any later call. The bolt step is skipped
        /// when there are no groups, and the weld step when there are no weld types.
        /// </summary>
        public void DrawDxf(ViewType View, bool ConsiderDimOffsetByCode)
        {
            FConsiderDimOffsetByCode = ConsiderDimOffsetByCode;

            DXFPlate(View);

            if (FEnablePlateDimensions)
            {
                DXFPlateDims(View);
            }

            if (FBoltGroups != null)
            {
                DXFBoltsGroups(View);
            }

            if (FWeldType.Length != 0)
            {
                DXFWeldDims(View);
            }
        }

        /// <summary>
        /// Setting this to false skips only the plate dimension step in DrawDxf.
        /// </summary>
        public bool EnablePlateDimensions
        {
            get { return FEnablePlateDimensions; }
            set { FEnablePlateDimensions = value; }
        }
    }
}
