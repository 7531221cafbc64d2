/*
 * Draws the lateral view of bracing connectors made of claw angles and splice plates through an
 * IDxf drawing object. Callers first register each connector with AddConnector, keyed by its slope
 * angle, and then call DrawLateralView. For every registered connector that method draws the
 * geometry, rotated by the slope and shifted by OffsetToOriginY, and can also draw bolt labels,
 * leaders and dimensions. Text values reach the drawing through the optional TOnDxfVariable
 * callback, addressed by a location number and a TVariablesOnDXF id. Most steps bracket their
 * translations and rotations in PushAll/PopAll, so the caller's frame comes back unchanged. When
 * both claw angles exist, only the top one is annotated, and a sign of +1 or -1 mirrors the
 * annotation positions to the side of whichever angle is used.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.LanguageStrings;
using DxfDrawing;
using General.Data;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    public class ClawAngleAndSplicePlateConnectorDrawerDXF
    {
        /// <summary>
        /// Connectors keyed by total slope angle, and that key is the angle passed to Rotate when
        /// the connector is drawn. Because a Dictionary needs unique keys, two connectors with the
        /// same slope cannot both be registered.
        /// </summary>
        private Dictionary<double, ClawAngleAndSplicePlateDrawingInfo> m_connectors = new Dictionary<double, ClawAngleAndSplicePlateDrawingInfo>();
        private readonly IDxf m_dxf;
        /// <summary>
        /// Optional callback that supplies variable text for labels; the local handlers return at
        /// once when it is null.
        /// </summary>
        private readonly TOnDxfVariable m_onDxfVariable;
      
        /// <summary>
        /// Only stores the drawing target and the callback; nothing is drawn until DrawLateralView
        /// is called.
        /// </summary>
        public ClawAngleAndSplicePlateConnectorDrawerDXF(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            m_onDxfVariable = onDXFVariable;
        }

        #region Common Methods
        /// <summary>
        /// Length covered by a bolt line: with n bolts there are n - 1 gaps. Example: 4 columns at
        /// 3 in spacing give 3 * 3 = 9 in; a single column gives 0.
        /// </summary>
        private double GetConnectedLength(int nrows, double spacing)
        {
            return (nrows - 1) * spacing;
        }

        /// <summary>
        /// Distance by which a separated detail is moved along the member: half the plate length,
        /// plus the branch length, plus a fixed 8 in gap. Example: a 12 in plate on a 30 in branch
        /// gives 6 + 30 + 8 = 44 in. Callers pass 0 as the plate length when they need only the
        /// branch part plus the gap.
        /// </summary>
        private double GetSeparatedDetailLongitudinalOffset(double plateLength, double branchLength)
        {
            return plateLength / 2.0 + branchLength + 8.0 * GlobalUnitSystem.UnitSystem.Length.In;
        }

        /// <summary>
        /// Builds the plate text through PlateTools.BuildPlateDescription; the splice plate leader
        /// uses it.
        /// </summary>
        private string GetPlateDescription(double length, double width, double thickness)
        {
            return PlateTools.BuildPlateDescription(length, width, thickness);
        }

        /// <summary>
        /// Builds a dimension command id by adding the drawing location to a base id. Different
        /// base IDs can therefore produce the same value for different locations, for example 4 + 5
        /// and 9 + 0.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        /// <summary>
        /// Base spacing of 10 in; callers scale it, so 0.25 gives a 2.5 in dimension offset and
        /// 0.30 gives 3 in.
        /// </summary>
        private double GetSpacingDimension()
        {
            return 10.0 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Returns 0 when there is a top angle and 2 otherwise.
        /// </summary>
        private int GetAngleRotationForDrawing(bool hasTopAngle)
        {
            return hasTopAngle ? 0 : 2;
        }
        #endregion

        #region Common Methods in Plane View

        /// <summary>
        /// Sets the connector geometry style and draws a length by width plate at the current
        /// origin, so the caller must already have moved and rotated the frame to the plate's
        /// position.
        /// </summary>
        private void DrawPlateLateralView(double length, double width)
        {
            m_dxf.PushAll();
            m_dxf.ConnectorGeometry();
            m_dxf.cdxfGeneralPlate(length, width);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the bolts face-on as circles: the frame is moved to the group's insertion x/y, and
        /// the rows and columns are laid out with the group's vertical and horizontal spacing. The
        /// finally block keeps PopAll paired with PushAll even if drawing throws.
        /// </summary>
        private void DrawBoltGroupInPlaneLateralView(RBoltsGroup bolts)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(bolts.InsertionPoint.x, bolts.InsertionPoint.y);
                TDxfBolted boltGroup = new TDxfBolted(m_dxf);
                boltGroup.dxfCircularBolts(bolts.RowCount, bolts.ColumnCount, bolts.VerticalSpacing, bolts.HorizontalSpacing, bolts.Diameter);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws a bolt line seen side-on, using the column count, horizontal spacing, diameter and
        /// bolt length. Unlike the in-plane version it does not translate, so the caller must place
        /// and rotate the frame first.
        /// </summary>
        private void DrawBoltGroupOutOfPlaneLateralView(RBoltsGroup bolts)
        {
            m_dxf.PushAll();
            try
            {
                TDxfBolted boltGroup = new TDxfBolted(m_dxf);
                boltGroup.dxfRectangularBolts(bolts.ColumnCount, bolts.HorizontalSpacing, bolts.Diameter, bolts.BoltLength);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        #endregion


        /// <summary>
        /// Draws the outstanding leg of each claw angle as a plate with its thickness. The top and
        /// bottom angles each get their own nested PushAll/PopAll, so the transforms used for one
        /// do not affect the other.
        /// </summary>
        private void DrawClawAnglesLateralView(ClawAngleDrawingInfo clawAngle, double slopeAngle, double branchTotalSetback, double branchDepth, double setback)
        {

            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorGeometry();

                if (clawAngle.HasTopClawAngle)
                {
                    m_dxf.PushAll();
                    // Rotating by the slope and then a quarter turn makes local x point across the
                    // member, so the move across the member below is along local x and the move
                    // along the member is along local y.
                    m_dxf.Rotate(slopeAngle);
                    m_dxf.Rotate(90.0);

                    // Moves along the member by branchTotalSetback - setback/2, which is the same
                    // station used as the splice plate centre. The sign is negative here because
                    // of the +90 turn.
                    m_dxf.Translate(0, (-branchTotalSetback + setback / 2.0));

                    m_dxf.PushAll();
                    // Pushes the leg outward from the member centreline past half the member
                    // depth, then by half the leg length, so the leg is centred on its own span.
                    // Example: a 12 in deep member with a 4 in leg gives 6 + 2 = 8 in.
                    m_dxf.Translate(branchDepth / 2.0 + clawAngle.ConnectedToGussetLength / 2, 0);
                    m_dxf.cdxfGeneralPlate(clawAngle.ConnectedToGussetLength, clawAngle.Length, clawAngle.Thickness, false);
                    m_dxf.PopAll();
                    m_dxf.PopAll();
                }

                if (clawAngle.HasBottomClawAngle)
                {
                    m_dxf.PushAll();
                    m_dxf.Rotate(slopeAngle);
                    // The -90 turn mirrors the top-angle frame, so the setback offset on the next
                    // line carries the opposite sign to reach the same station on the other side.
                    m_dxf.Rotate(-90.0);
                    m_dxf.Translate(0, (branchTotalSetback - setback / 2.0));

                    m_dxf.PushAll();
                    m_dxf.Translate(branchDepth / 2.0 + clawAngle.ConnectedToGussetLength / 2, 0);
                    m_dxf.cdxfGeneralPlate(clawAngle.ConnectedToGussetLength, clawAngle.Length, clawAngle.Thickness, false);
                    m_dxf.PopAll();
                    m_dxf.PopAll();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the face-on gusset bolts of whichever angles exist, all rotated by the connector
        /// slope. The insertion points are used as given, so they must already lie in the rotated
        /// connector frame.
        /// </summary>
        private void DrawClawAnglesGussetBoltsLateralView(ClawAngleDrawingInfo clawAngle, double angle)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Rotate(angle);

                if (clawAngle.HasTopClawAngle)
                {
                    DrawBoltGroupInPlaneLateralView(clawAngle.TopGussetBolts);
                }

                if (clawAngle.HasBottomClawAngle)
                {
                    DrawBoltGroupInPlaneLateralView(clawAngle.BottomGussetBolts);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the single FlangeBolts group side-on once for each angle that exists, mirrored
        /// about the member axis. The top copy is placed from the far end of the bolt span and the
        /// bottom copy from the near end, and both are offset by LeH.
        /// </summary>
        private void DrawClawAnglesFlangeBoltsLateralView(ClawAngleDrawingInfo clawAngle, double angle, double totalSetback)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Rotate(angle);
                                
                if(clawAngle.HasTopClawAngle)
                {
                    m_dxf.PushAll();
                    // Example: a total setback of 10 in, 3 columns at 3 in and LeH 1.5 in give a
                    // top x of 10 + 6 + 1.5 = 17.5 in, while the bottom x below is 10 + 1.5 = 11.5
                    // in.
                    double x = totalSetback + (clawAngle.FlangeBolts.ColumnCount - 1) * clawAngle.FlangeBolts.HorizontalSpacing + clawAngle.LeH;
                    // The group's z insertion gives the offset across the member; subtracting half
                    // the bolt length centres the side view of the bolt on that offset.
                    double y = clawAngle.FlangeBolts.InsertionPoint.z - clawAngle.FlangeBolts.BoltLength / 2.0;
                    m_dxf.Translate(x, y);
                    m_dxf.Rotate(90.0);
                    DrawBoltGroupOutOfPlaneLateralView(clawAngle.FlangeBolts);
                    m_dxf.PopAll();
                }

                if(clawAngle.HasBottomClawAngle)
                {
                    m_dxf.PushAll();
                    double x = totalSetback + clawAngle.LeH;
                    // Mirror of the top y: the z offset is negated and half the bolt length is
                    // added back, so the bottom group is centred on the opposite side.
                    double y = -clawAngle.FlangeBolts.InsertionPoint.z + clawAngle.FlangeBolts.BoltLength / 2.0;
                    m_dxf.Translate(x, y);
                    m_dxf.Rotate(-90.0);
                    DrawBoltGroupOutOfPlaneLateralView(clawAngle.FlangeBolts);
                    m_dxf.PopAll();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws nothing unless the connector has claw angles. The legs, gusset bolts and flange
        /// bolts all share the OffsetToOriginY shift and the same slope, so they stay aligned with
        /// each other.
        /// </summary>
        private void DrawClawAngles(double totalSlopeAngle, ClawAngleAndSplicePlateDrawingInfo connector)
        {
            if (connector.HasClawAngles)
            {
                m_dxf.PushAll();
                m_dxf.Translate(0, connector.OffsetToOriginY);
                this.DrawClawAnglesLateralView(connector.ClawAngle, totalSlopeAngle, connector.BranchTotalSetback, connector.MemberDepth, connector.Setback);
                this.DrawClawAnglesGussetBoltsLateralView(connector.ClawAngle, totalSlopeAngle);
                this.DrawClawAnglesFlangeBoltsLateralView(connector.ClawAngle, totalSlopeAngle, connector.BranchTotalSetback);
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Applies the same OffsetToOriginY shift as the geometry so the dimensions line up with
        /// it. No slope rotation is applied here, so every dimension method below works in the
        /// unrotated frame.
        /// </summary>
        private void DrawConnectorDimensionsLateralView(DrawingConnectionDetail detail, ClawAngleAndSplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0, connector.OffsetToOriginY);

                if (connector.HasClawAngles)
                {
                    this.DrawClawAngleDimensionsLateralView(connector, location);
                }

                if (connector.HasSplicePlate)
                {
                    this.DrawSplicePlatesDimensionsLateralView(detail, connector, location);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the bolt labels and bolt dimensions first, then the angle's section/material
        /// leader and its length dimension.
        /// </summary>
        private void DrawClawAngleDimensionsLateralView(ClawAngleAndSplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            this.DrawClawAngleBoltGroupDimensionsDetailDxf(connector, location, false);
            this.DrawClawAngleDimensionsDXF(connector, location);
            m_dxf.PopAll();
        }
        
        /// <summary>
        /// Each step below picks the top angle if it exists and otherwise the bottom one, so only
        /// one claw angle is annotated. The flip argument is not read.
        /// </summary>
        private void DrawClawAngleBoltGroupDimensionsDetailDxf(ClawAngleAndSplicePlateDrawingInfo connector, int location, bool flip)
        {
            m_dxf.PushAll();
            try
            {
                DrawClawGussetBoltGroupDescription(connector.ClawAngle, location);
                DrawClawBranchFlangeBoltGroupDescription(connector.ClawAngle, location);
                this.DrawClawAngleGussetBoltGroupLehDimension(connector.ClawAngle, location, connector.MemberDepth);
                this.DrawClawAngleGussetBoltGroupLevDimension(connector.ClawAngle, location, connector.MemberDepth);
                this.DrawClawGussetBoltGroupSpaHDimension(connector.ClawAngle, location);
                this.DrawClawFlangeBoltGroupSpaHDimension(connector.ClawAngle, location, connector.MemberDepth);
                this.DrawClawAngleFlangeBoltGroupLehDimension(connector.ClawAngle, location, connector.MemberDepth);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }

        /// <summary>
        /// Places the label for the gusset bolt group of the annotated angle: the top group with
        /// sign +1, or else the bottom group with sign -1. It returns without drawing when there is
        /// no angle.
        /// </summary>
        private void DrawClawGussetBoltGroupDescription(ClawAngleDrawingInfo clawAngle, int location)
        {
            m_dxf.PushAll();
            try
            {
                RBoltsGroup bolts;
                double sign = 1;

                if(clawAngle.HasTopClawAngle)
                {
                    bolts = clawAngle.TopGussetBolts;
                }
                else if (clawAngle.HasBottomClawAngle)
                {
                    sign = -1;
                    bolts = clawAngle.BottomGussetBolts;
                }
                else
                {
                    return;
                }

                double dy = this.GetConnectedLength(bolts.ColumnCount, bolts.HorizontalSpacing);

                xyz insertionPoint = new xyz(bolts.InsertionPoint.x, bolts.InsertionPoint.y);
                // The leader moves a quarter of the bolt span along the member and past the leg
                // plus 2 in across it. Example: 4 columns at 3 in give a span of 9 and an x offset
                // of 2.25; a 4 in leg on the top angle gives a y offset of +6 in.
                xyz offset = new xyz(0.25 * dy, sign * (clawAngle.ConnectedToGussetLength + 2.0 * GlobalUnitSystem.UnitSystem.Length.In)) - xyz.ZERO;
                
                m_dxf.ConnectorDimension();
                // The callback captures location so that the bolt count and hole type are written
                // to the variables of this connector's location.
                TDxfBoltedInfo boltInfo = new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (object Sender, int BoltsCount) =>
                    {
                        DxfVariablesForClawAngleBolts(Sender, BoltsCount, location);
                    }
                };
                // The count passed is every bolt in the group, columns times rows.
                boltInfo.Draw(3, insertionPoint, offset.x, offset.y, bolts.ColumnCount*bolts.RowCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Labels the flange bolt group using the same leader offsets as the gusset label. The
        /// anchor point is at the far end of the bolt span, and its across-member position is the
        /// group's z insertion mirrored by sign.
        /// </summary>
        private void DrawClawBranchFlangeBoltGroupDescription(ClawAngleDrawingInfo clawAngle, int location)
        {
            m_dxf.PushAll();
            try
            {
                RBoltsGroup bolts = clawAngle.FlangeBolts;
                double sign;

                if (clawAngle.HasTopClawAngle)
                {
                    sign = 1;
                }
                else if(clawAngle.HasBottomClawAngle)
                {
                    sign = -1;
                }
                else
                {
                    return;
                }

                double dy = this.GetConnectedLength(bolts.ColumnCount, bolts.HorizontalSpacing);

                // Example: an insertion x of 12 with a 6 in span puts the anchor at x 18. On the
                // bottom side, a z of 3 becomes y -3.
                xyz insertionPoint = new xyz(bolts.InsertionPoint.x + dy, sign * bolts.InsertionPoint.z);
                xyz offset = new xyz(0.25 * dy, sign * (clawAngle.ConnectedToGussetLength + 2.0 * GlobalUnitSystem.UnitSystem.Length.In)) - xyz.ZERO;

                m_dxf.ConnectorDimension();
                TDxfBoltedInfo boltInfo = new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (object Sender, int BoltsCount) =>
                    {
                        DxfVariablesForClawAngleBolts(Sender, BoltsCount, location);
                    }
                };
                boltInfo.Draw(3, insertionPoint, offset.x, offset.y, bolts.ColumnCount*bolts.RowCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// The section/material leader is anchored at the branch total setback and at half the
        /// member depth. The length dimension is centred at branchTotalSetback - setback/2,
        /// matching where the leg was drawn.
        /// </summary>
        private void DrawClawAngleDimensionsDXF(ClawAngleAndSplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                ClawAngleLeaderDecriptionSectionMaterial(connector.ClawAngle, location, connector.BranchTotalSetback, connector.MemberDepth / 2.0);
                DrawClawAngleDimensions(connector.ClawAngle, location, connector.MemberDepth, connector.BranchTotalSetback - connector.Setback / 2.0);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions the angle length along the outer edge of the leg on the annotated side, using
        /// command id 4 + location.
        /// </summary>
        private void DrawClawAngleDimensions(ClawAngleDrawingInfo clawAngle, int location, double memberDepth, double longitudinalOffset)
        {
            m_dxf.PushAll();
            double sign;
            if (clawAngle.HasTopClawAngle)
            {
                sign = 1;
            }
            else if (clawAngle.HasBottomClawAngle)
            {
                sign = -1;
            }
            else
            {
                return;
            }

            m_dxf.ConnectorDimension();
            // Converts the centre station to the angle's start. Example: a centre at 18 in with an
            // 8 in angle gives xi = 14, so the dimension runs from 14 to 22.
            double xi = longitudinalOffset - clawAngle.Length/2.0;
            // The y value is the leg's outer edge: half the member depth plus the leg, mirrored by
            // sign.
            RDimensionValues dim = new RDimensionValues(m_dxf, this.GetCompleteCommandID(4, location), xi, sign * (memberDepth/2.0 + clawAngle.ConnectedToGussetLength));
            // The dimension line is offset 2.5 in (a quarter of the 10 in spacing) further out on
            // the same side.
            dim.DrawInX(clawAngle.Length, sign * 0.25 * this.GetSpacingDimension());
            m_dxf.PopAll();
        }

        /// <summary>
        /// Writes the section description and material as unstacked text, left/bottom justified,
        /// above the annotated leg's outer edge. The PushAttrib/PopAttrib pair restores the text
        /// settings afterwards.
        /// </summary>
        private void ClawAngleLeaderDecriptionSectionMaterial(ClawAngleDrawingInfo clawAngle, int location, double longitudinalOffset, double verticalOffset)
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            m_dxf.TextJustify (HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            double sign;
            if (clawAngle.HasTopClawAngle)
            {
                sign = 1;
            }
            else if (clawAngle.HasBottomClawAngle)
            {
                sign = -1;
            }
            else
            {
                return;
            }

            // Example: a 12 in member (verticalOffset 6) with a 4 in leg on the top side puts the
            // text at y = 6 + 4 + 0.75 = 10.75. Both variables use the same location.
            DrawLeaderSectionMaterialVariablesSectionMaterial(new xyz(longitudinalOffset, (sign * (verticalOffset + clawAngle.ConnectedToGussetLength + 0.75 * GlobalUnitSystem.UnitSystem.Length.In))), new int[] { location, location }, new int[] { (int)TVariablesOnDXF.VDXF_SectionDescription, (int)TVariablesOnDXF.VDXF_SectionMatereial });
            m_dxf.PopAttrib();
        }

        
        /// <summary>
        /// Bolt-label callback for claw angles. It fills the remark variable with the bolt count
        /// followed by the localized Bolts text, for example 6 bolts gives "6" and then that text,
        /// and it fills the hole-type variable for the same location.
        /// </summary>
        void DxfVariablesForClawAngleBolts(Object sender, int boltsCount, int location)
        {
            if (m_onDxfVariable == null)
            {
                return;
            }
            m_onDxfVariable(location, (int)TVariablesOnDXF.VDXF_RemarkDescription, boltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(location, (int)TVariablesOnDXF.VDXF_HoleType, LanguageDXF.ConnectorHoleType, string.Empty);            
        }

        /// <summary>
        /// Dimensions LeH from the end of the angle to the first gusset bolt column, drawn on the
        /// flange line at half the member depth on the annotated side.
        /// </summary>
        private void DrawClawAngleGussetBoltGroupLehDimension(ClawAngleDrawingInfo connector, int location, double memberDepth)
        {
            m_dxf.PushAll();
            try
            {
                double sign = 1;
                RBoltsGroup bolts;

                if (connector.HasTopClawAngle)
                {
                    bolts = connector.TopGussetBolts;
                }
                else if (connector.HasBottomClawAngle)
                {
                    sign = -1;
                    bolts = connector.BottomGussetBolts;
                }
                else
                {
                    return;
                }

                double dy = sign * memberDepth / 2.0;
                
                // The start point is LeH before the first bolt's x, and the segment of length LeH
                // ends on that bolt. Example: a bolt at x 15 with LeH 1.5 gives a dimension from
                // 13.5 to 15.
                xyz insertionPoint = new xyz(-connector.LeH + bolts.InsertionPoint.x, dy);
                xyz secondSegment = new xyz(connector.LeH, 0);

                m_dxf.ConnectorDimension();
                // The dimension line is offset 2 in outward, with sign choosing the direction. The
                // command id is 9 + location, the same id the other bolt dimensions use.
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_LeH, insertionPoint, secondSegment, (sign * (2.0 * GlobalUnitSystem.UnitSystem.Length.In)));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions one horizontal spacing of the gusset bolts, starting at the first bolt. It
        /// returns before drawing when the angle is missing or there are fewer than two columns,
        /// because then there is no spacing.
        /// </summary>
        private void DrawClawGussetBoltGroupSpaHDimension(ClawAngleDrawingInfo connector, int location)
        {
            double sign = 1;
            RBoltsGroup bolts;

            if (connector.HasTopClawAngle)
            {
                bolts = connector.TopGussetBolts;
            }
            else if (connector.HasBottomClawAngle)
            {
                sign = -1;
                bolts = connector.BottomGussetBolts;
            }
            else
            {
                return;
            }

            if (bolts.ColumnCount < 2)
            {
                return;
            }

            m_dxf.PushAll();
            try
            {
                xyz insertionPoint = new xyz(bolts.InsertionPoint.x, bolts.InsertionPoint.y);
                xyz secondSegment = new xyz(bolts.HorizontalSpacing, 0);

                m_dxf.ConnectorDimension();
                // The offset is twice LeV on the side opposite the label. Example: for the top
                // angle with LeV 1.5 in it is -3 in.
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SpaH, insertionPoint, secondSegment, (2 * -sign * connector.LeV));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions LeH from the last flange bolt column outward, so it mirrors the gusset LeH
        /// dimension at the other end of the angle.
        /// </summary>
        private void DrawClawAngleFlangeBoltGroupLehDimension(ClawAngleDrawingInfo connector, int location, double memberDepth)
        {
            m_dxf.PushAll();
            try
            {
                double sign;
                RBoltsGroup bolts = connector.FlangeBolts;

                if (connector.HasTopClawAngle)
                {
                    sign = 1;
                }
                else if (connector.HasBottomClawAngle)
                {
                    sign = -1;
                }
                else
                {
                    return;
                }

                double dy = sign * memberDepth / 2.0;

                double dx = this.GetConnectedLength(bolts.ColumnCount, bolts.HorizontalSpacing);


                // The start point is the last column (insertion x plus the bolt span), placed on
                // the flange line at half the member depth on the annotated side.
                xyz insertionPoint = new xyz(bolts.InsertionPoint.x + dx, dy);
                xyz secondSegment = new xyz(connector.LeH, 0);

                m_dxf.ConnectorDimension();
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_LeH, insertionPoint, secondSegment, (sign * (2.0 * GlobalUnitSystem.UnitSystem.Length.In)));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions the last flange bolt spacing, measured backward from the last column. It
        /// returns before drawing when there is no angle or fewer than two columns.
        /// </summary>
        private void DrawClawFlangeBoltGroupSpaHDimension(ClawAngleDrawingInfo connector, int location, double memberDepth)
        {
            double sign;
            RBoltsGroup bolts = connector.FlangeBolts;

            if (connector.HasTopClawAngle)
            {
                sign = 1;
            }
            else if (connector.HasBottomClawAngle)
            {
                sign = -1;
            }
            else
            {
                return;
            }

            if (bolts.ColumnCount < 2)
            {
                return;
            }

            m_dxf.PushAll();
            try
            {
                double dy = sign * memberDepth / 2.0;
                double dx = this.GetConnectedLength(bolts.ColumnCount, bolts.HorizontalSpacing);

                xyz insertionPoint = new xyz(bolts.InsertionPoint.x + dx, dy);
                // The negative x segment runs from the last bolt back to the one before it.
                // Example: a last bolt at 18 with 3 in spacing gives a dimension from 18 to 15.
                xyz secondSegment = new xyz(-bolts.HorizontalSpacing, 0);

                m_dxf.ConnectorDimension();
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SpaH, insertionPoint, secondSegment, (2 * -sign * connector.LeV));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions LeV across the leg, from the gusset bolt line to the leg's outer edge. It is
        /// placed at the angle's end, LeH before the first bolt.
        /// </summary>
        private void DrawClawAngleGussetBoltGroupLevDimension(ClawAngleDrawingInfo connector, int location, double memberDepth)
        {
            m_dxf.PushAll();
            try
            {
                double sign = 1;
                RBoltsGroup bolts;

                if (connector.HasTopClawAngle)
                {
                    bolts = connector.TopGussetBolts;
                }
                else if (connector.HasBottomClawAngle)
                {
                    sign = -1;
                    bolts = connector.BottomGussetBolts;
                }
                else
                {
                    return;
                }

                // The outer edge of the leg. Example: a 12 in member with a 4 in leg gives 6 + 4 =
                // 10 on the top side or -10 on the bottom side.
                double dy = sign * (memberDepth / 2.0 + connector.ConnectedToGussetLength);

                // The start point is LeV inside that edge. Example: with LeV 1.5 the dimension
                // runs from y 8.5 to 10.
                xyz insertionPoint = new xyz(-connector.LeH + bolts.InsertionPoint.x, dy - sign * connector.LeV);
                xyz secondSegment = new xyz(0, sign * connector.LeV);

                m_dxf.ConnectorDimension();
                // The dimension line is placed LeH + 1.25 in beyond the angle end, toward smaller
                // x for the top angle.
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_LeV, insertionPoint, secondSegment, -sign * (connector.LeH + 1.25 * GlobalUnitSystem.UnitSystem.Length.In));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Rotates by the slope and moves to the plate centre, branchTotalSetback - setback/2 along
        /// the member and the eccentricity across it, then draws the plate outline there.
        /// </summary>
        private void DrawSplicePlatesLateralView(SplicePlateDrawingInfo splicePlates, double totalSlopeAngle, double branchTotalSetback, double setback)
        {

            m_dxf.PushAll();
            try
            {
                m_dxf.Rotate(totalSlopeAngle);
                m_dxf.Translate(branchTotalSetback - setback / 2.0, splicePlates.Eccentricity);
                this.DrawPlateLateralView(splicePlates.Length, splicePlates.Width);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the gusset-side bolts face-on in the rotated frame. No setback move is applied, so
        /// the insertion points already carry that position.
        /// </summary>
        private void DrawSplicePlatesGussetBoltsLateralView(SplicePlateDrawingInfo splicePlates, double angle)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Rotate(angle);

                this.DrawBoltGroupInPlaneLateralView(splicePlates.GussetBolts);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the web-side bolts face-on in the rotated frame, with the same positioning as the
        /// gusset bolts.
        /// </summary>
        private void DrawSplicePlatesWebBoltsLateralView(SplicePlateDrawingInfo splicePlates, double angle)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Rotate(angle);

                this.DrawBoltGroupInPlaneLateralView(splicePlates.WebBolts);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws nothing unless the connector has a splice plate. Otherwise the plate and both bolt
        /// groups share the OffsetToOriginY shift and the slope.
        /// </summary>
        private void DrawSplicePlates(double totalSlopeAngle, ClawAngleAndSplicePlateDrawingInfo connector)
        {
            if (connector.HasSplicePlate)
            {
                m_dxf.PushAll();
                m_dxf.Translate(0, connector.OffsetToOriginY);
                this.DrawSplicePlatesLateralView(connector.SplicePlate, totalSlopeAngle, connector.BranchTotalSetback, connector.Setback);
                this.DrawSplicePlatesGussetBoltsLateralView(connector.SplicePlate, totalSlopeAngle);
                this.DrawSplicePlatesWebBoltsLateralView(connector.SplicePlate, totalSlopeAngle);
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the bolt label and bolt dimensions first, then the plate description and the plate
        /// size dimensions.
        /// </summary>
        private void DrawSplicePlatesDimensionsLateralView(DrawingConnectionDetail detail, ClawAngleAndSplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            this.DrawSplicePlatesBoltGroupDimensionsDetailDxf(detail, connector, location, false);            
            this.DrawSplicePlatesDimensionsDxf(detail, connector, location);
            m_dxf.PopAll();
        }

        /// <summary>
        /// When both parts exist and are drawn as separate details, the bolt label is shifted
        /// by the separated-detail offset for this plate. Otherwise it is shifted along by
        /// the length of the web-bolt line. The flip argument is not used.
        /// </summary>
        private void DrawSplicePlatesBoltGroupDimensionsDetailDxf(DrawingConnectionDetail detail, ClawAngleAndSplicePlateDrawingInfo connector, int location, bool flip)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.PushAll();
                if (detail == DrawingConnectionDetail.Separeted && connector.HasClawAngles && connector.HasSplicePlate)
                {
                    m_dxf.Translate(this.GetSeparatedDetailLongitudinalOffset(connector.SplicePlate.Length, connector.MemberLength), 0);
                }
                else
                {
                    // When not separated, the label is shifted along by the web-bolt span.
                    // Example: 3 columns at 3 in shift it by 6 in.
                    m_dxf.Translate(GetConnectedLength(connector.SplicePlate.WebBolts.ColumnCount, connector.SplicePlate.WebBolts.HorizontalSpacing), 0);
                }
                this.DrawSplicePlateBoltGroupDescription(connector.SplicePlate, location);
                m_dxf.PopAll();
                    
                m_dxf.PushAll();
                if (detail == DrawingConnectionDetail.Separeted && connector.HasClawAngles && connector.HasSplicePlate)
                {
                    // Example: a 30 in member with a 4 in setback moves the bolt dimensions by 0 +
                    // 30 + 8 - 2 = 36 in. When not separated they stay unshifted.
                    m_dxf.Translate(GetSeparatedDetailLongitudinalOffset(0, connector.MemberLength) - connector.Setback / 2.0, 0);
                }                
                this.DrawSplicePlateBoltGroupLehDimension(connector.SplicePlate, location);                
                this.DrawSplicePlateBoltGroupLevDimension(connector.SplicePlate, location);
                this.DrawSplicePlateBoltGroupSpaHDimension(connector.SplicePlate, location);
                this.DrawSplicePlateBoltGroupSpaVDimension(connector.SplicePlate, location);
                m_dxf.PopAll();
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        
        /// <summary>
        /// Places the plate description and the plate size dimensions. Unless drawn as a separate
        /// detail, both are moved to the plate's left end: centre (total setback - setback/2) minus length/2.
        /// </summary>
        private void DrawSplicePlatesDimensionsDxf(DrawingConnectionDetail detail, ClawAngleAndSplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.PushAll();
                if (detail == DrawingConnectionDetail.Separeted && connector.HasClawAngles && connector.HasSplicePlate)
                {
                    // Example: for a separated detail with a total setback of 10 in and a 30 in
                    // member, the description moves by 10 + 38 = 48 in.
                    m_dxf.Translate(connector.BranchTotalSetback + GetSeparatedDetailLongitudinalOffset(0, connector.MemberLength),0);
                }
                else
                {
                    // Example: a total setback of 10 in, a 4 in setback and a 12 in plate give 10
                    // - 2 - 6 = 2 in, the plate's left end.
                    m_dxf.Translate(connector.BranchTotalSetback - connector.Setback / 2.0 - connector.SplicePlate.Length / 2.0, 0);
                }
                this.DrawSplicePlateDescription(connector.SplicePlate,location);
                m_dxf.PopAll();

                m_dxf.PushAll();
                if (detail == DrawingConnectionDetail.Separeted && connector.HasClawAngles && connector.HasSplicePlate)
                {
                    // The separated case subtracts half the setback here, so with the same numbers
                    // as above the size dimensions move by 46 in instead of the description's 48.
                    m_dxf.Translate(connector.BranchTotalSetback + GetSeparatedDetailLongitudinalOffset(0, connector.MemberLength) - connector.Setback / 2.0, 0);
                }
                else
                {
                    m_dxf.Translate(connector.BranchTotalSetback - connector.Setback / 2.0 - connector.SplicePlate.Length / 2.0,0);
                }
                DrawSplicePlateDimensions(connector.SplicePlate, location);
                m_dxf.PopAll();
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the plate length along the edge at +width/2 with a 2.5 in offset, and the width up
        /// from the edge at -width/2 with a 3 in offset. Both start at x 0, the plate's left end,
        /// and both use command id 4 + location.
        /// </summary>
        private void DrawSplicePlateDimensions(SplicePlateDrawingInfo splicePlate, int location)
        {
            m_dxf.PushAll();
            m_dxf.ConnectorDimension();
            double xi = 0;
            
            RDimensionValues dimX = new RDimensionValues(m_dxf, this.GetCompleteCommandID(4, location), xi, splicePlate.Width/2.0);
            dimX.DrawInX(splicePlate.Length, 0.25 * this.GetSpacingDimension());
            
            RDimensionValues dimY = new RDimensionValues(m_dxf, this.GetCompleteCommandID(4, location), xi, -splicePlate.Width / 2.0);
            dimY.DrawInY(splicePlate.Width, 0.30 * this.GetSpacingDimension());
            m_dxf.PopAll();
        }

        /// <summary>
        /// Bolt-label callback for splice plates. It writes the bolt count text and the hole type
        /// into the symmetric-splice variables of the location, and does nothing when no callback
        /// was given.
        /// </summary>
        void DxfVariablesForSplicePlateBolts(Object sender, int boltsCount, int location)
        {
            if (m_onDxfVariable == null)
            {
                return;
            }
            m_onDxfVariable(location, (int)TVariablesOnDXF.VDXF_RemarkSimetricSplice, boltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(location, (int)TVariablesOnDXF.VDXF_ConnectorSimetricType, LanguageDXF.ConnectorHoleType, string.Empty);
        }
        
        /// <summary>
        /// Labels the web bolt group of the splice plate. The leader moves a quarter of the bolt
        /// span along the plate and below the first bolt.
        /// </summary>
        private void DrawSplicePlateBoltGroupDescription(SplicePlateDrawingInfo splicePlate, int location)
        {
            m_dxf.PushAll();
            try
            {
                double dx = GetConnectedLength(splicePlate.WebBolts.ColumnCount, splicePlate.WebBolts.HorizontalSpacing);

                xyz insertionPoint = new xyz(splicePlate.WebBolts.InsertionPoint.x, splicePlate.WebBolts.InsertionPoint.y);
                // The drop is one row pitch of the plate width plus 1.75 in. Example: a 10 in
                // plate with 4 rows gives 10 / 5 + 1.75 = 3.75 in.
                xyz offset = new xyz(0.25 * dx, -(splicePlate.Width / (splicePlate.WebBolts.RowCount + 1.0) + 1.75 * GlobalUnitSystem.UnitSystem.Length.In)) - xyz.ZERO;

                m_dxf.ConnectorDimension();
                TDxfBoltedInfo boltInfo = new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (object Sender, int BoltsCount) =>
                    {
                        DxfVariablesForSplicePlateBolts(Sender, BoltsCount, location);
                    }
                };
                boltInfo.Draw(3, insertionPoint, offset.x, offset.y, splicePlate.WebBolts.ColumnCount*splicePlate.WebBolts.RowCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Places a leader from one third of the plate length on its -width/2 edge, using command
        /// id 1 + location. The text comes only from the plate size built by GetPlateDescription,
        /// because the variable arrays are empty.
        /// </summary>
        private void DrawSplicePlateDescription(SplicePlateDrawingInfo splicePlate, int location)
        {
            m_dxf.PushAll();
            // Example: a 12 x 10 in plate with 4 web rows starts the leader at (4, -5) and passes
            // 5 and -(2 + 3) = -5 as the two distances.
            m_dxf.cdxfLeaderHyphen(this.GetCompleteCommandID(1, location),
                new xyz(splicePlate.Length / 3.0, -splicePlate.Width / 2.0), 
                0.5 * splicePlate.Width, -(splicePlate.Width/ (splicePlate.WebBolts.RowCount + 1.0) + 3.0 * GlobalUnitSystem.UnitSystem.Length.In), m_onDxfVariable,  new int[0], new int[0], GetPlateDescription(splicePlate.Length, splicePlate.Width, splicePlate.Thickness));
            m_dxf.PopAll();
        }

        /// <summary>
        /// Writes each variable named in varsName in bold italic at startPos, pairing it with the
        /// location at the same index. PushAttrib/PopAttrib restores the font settings afterwards.
        /// </summary>
        private void DrawLeaderSectionMaterialVariablesSectionMaterial(xyz startPos, int[] location, int[] varsName)
        {
            m_dxf.PushAttrib();
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(startPos, m_onDxfVariable, location, varsName);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Dimensions LeH from the plate end to the first web bolt column, drawn LeV below the
        /// first bolt row.
        /// </summary>
        private void DrawSplicePlateBoltGroupLehDimension(SplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {               
                // Example: a first bolt at (4, -3) with LeH 1.5 and LeV 1.5 starts the dimension
                // at (2.5, -4.5), and it ends at x 4.
                xyz insertionPoint = new xyz(-connector.LeH + connector.WebBolts.InsertionPoint.x, connector.WebBolts.InsertionPoint.y - connector.LeV);
                xyz secondSegment = new xyz(connector.LeH, 0);

                m_dxf.ConnectorDimension();
                // The dimension line is offset by LeV + 1 in, and the value goes to the
                // setback-to-vertical-edge variable.
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SetbackConnectorHoleToVerticalEdge, insertionPoint, secondSegment, connector.LeV + 1.0 * GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions LeV up from the plate's -width/2 edge, placed LeH before the first bolt. The
        /// segment matches the bolt row only when the first row sits LeV above that edge.
        /// </summary>
        private void DrawSplicePlateBoltGroupLevDimension(SplicePlateDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                xyz insertionPoint = new xyz(-connector.LeH + connector.WebBolts.InsertionPoint.x, -connector.Width/2.0);
                xyz secondSegment = new xyz(0, connector.LeV);

                m_dxf.ConnectorDimension();
                // The dimension line sits LeH + 0.25 in toward smaller x, outside the plate end.
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SetbackConnectorHoleToHorizontalEdge, insertionPoint, secondSegment, -(connector.LeH + 0.25 * GlobalUnitSystem.UnitSystem.Length.In));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions the first horizontal web bolt spacing, offset by twice LeV. It returns before
        /// drawing when there are fewer than two columns.
        /// </summary>
        private void DrawSplicePlateBoltGroupSpaHDimension(SplicePlateDrawingInfo connector, int location)
        {
            if(connector.WebBolts.ColumnCount < 2)
            {
                return;
            }

            m_dxf.PushAll();
            try
            {
                xyz insertionPoint = new xyz(connector.WebBolts.InsertionPoint.x, connector.WebBolts.InsertionPoint.y);
                xyz secondSegment = new xyz(connector.WebBolts.HorizontalSpacing, 0);

                m_dxf.ConnectorDimension();
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SetbackConnectorHoleHorizontal, insertionPoint, secondSegment, 2 * connector.LeV);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions the first vertical web bolt spacing, placed LeH + 1 in toward smaller x. It
        /// returns before drawing when there are fewer than two rows.
        /// </summary>
        private void DrawSplicePlateBoltGroupSpaVDimension(SplicePlateDrawingInfo connector, int location)
        {
            if(connector.WebBolts.RowCount < 2)
            {
                return;
            }

            m_dxf.PushAll();
            try
            {
                xyz insertionPoint = new xyz(connector.WebBolts.InsertionPoint.x, connector.WebBolts.InsertionPoint.y);
                xyz secondSegment = new xyz(0, connector.WebBolts.VerticalSpacing);

                m_dxf.ConnectorDimension();
                m_dxf.dxfConnectionDim(m_onDxfVariable, this.GetCompleteCommandID(9, location), location, (int)TVariablesOnDXF.VDXF_SetbackConnectorHoleVertical, insertionPoint, secondSegment, -(connector.LeH + 1.0 * GlobalUnitSystem.UnitSystem.Length.In));
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Chooses how the two parts are laid out in the view, drawing the claw angles first and
        /// the splice plate second.
        /// </summary>
        private void DrawConnectorLateralView(DrawingConnectionDetail detail, double totalSlopeAngle, ClawAngleAndSplicePlateDrawingInfo connector)
        {
            m_dxf.PushAll();
            try
            {
                switch (detail)
                {
                    case DrawingConnectionDetail.BothTogether:
                        // In the combined layout both parts are drawn at the same station, one
                        // over the other.
                        this.DrawClawAngles(totalSlopeAngle, connector);
                        this.DrawSplicePlates(totalSlopeAngle, connector);
                        break;

                    case DrawingConnectionDetail.Separeted:
                        this.DrawClawAngles(totalSlopeAngle, connector);
                        // The translate comes after the claw angles are drawn, so only the splice
                        // plate is moved. It applies only when both parts exist, and the finally
                        // block undoes it.
                        if (connector.HasClawAngles && connector.HasSplicePlate)
                        {
                            m_dxf.Translate(GetSeparatedDetailLongitudinalOffset(connector.SplicePlate.Length,connector.MemberLength),0);
                        }
                        this.DrawSplicePlates(totalSlopeAngle, connector);
                        break;

                    default:
                        // Any layout value other than the two handled above throws an
                        // ArgumentException, and the frame is still restored by the finally block.
                        throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Registers a connector with the slope it will be drawn at. Dictionary.Add throws
        /// ArgumentException when a connector with the same slope is already registered. The data
        /// is not checked here.
        /// </summary>
        public void AddConnector(ClawAngleAndSplicePlateDrawingInfo data, double totalSlopeAngle)
        {
            m_connectors.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// Each registered connector is drawn, and its dimensions follow it when they are
        /// requested. Every connector uses the same location, so their dimension command IDs and
        /// variables share that location.
        /// </summary>
        public void DrawLateralView(DrawingConnectionDetail detail, bool includeDimensions, int location)
        {
            m_dxf.PushAll();
            try
            {
                foreach (var connector in m_connectors)
                {
                    // The key is the slope angle that was given to AddConnector.
                    this.DrawConnectorLateralView(detail, connector.Key, connector.Value);
                    if (includeDimensions)
                    {
                        this.DrawConnectorDimensionsLateralView(detail, connector.Value, location);
                    }
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Shortcut that draws the combined layout with no dimensions at location 0.
        /// </summary>
        public void DrawLateralView()
        {
            this.DrawLateralView(DrawingConnectionDetail.BothTogether, false, 0);
        }
    }
}
