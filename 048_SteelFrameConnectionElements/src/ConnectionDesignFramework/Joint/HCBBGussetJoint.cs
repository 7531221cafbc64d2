/*
 * Models a horizontal gusset joint in which one brace meets a column and up to two beams, a front
 * one and a right one, through a single gusset plate, and produces bolt and weld reports, an
 * element list, a 3D rendering and a multi-view DXF drawing. Public properties write straight into
 * private data objects for the column, each beam and its three connector options, the brace, the
 * brace-to-gusset bolt group and the gusset. HorizontalMembersTopAligned is read by many helpers:
 * when true each beam takes a directly bolted group; when false it takes clip angles or a direct
 * weld, chosen by the beam's GussetConnectorType. Small geometry helpers turn these values into
 * eccentricities, gusset lengths and a plan outline, and the 3D and DXF paths reuse them. Every
 * drawing step pushes a transform, moves into place, draws and pops again, so one part's
 * translation does not leak into the next.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Connector;
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Derives from SteelFrameJoint. Nearly every public property passes straight through to the
    /// private data objects below, so setting one changes what every geometry, report and drawing
    /// method reads on its next call. Nothing is cached between calls.
    /// </summary>
    public class HCBBGussetJoint : SteelFrameJoint
    {
        /// <summary>
        /// Column data. Its Orientation decides which column dimension faces each beam, through
        /// ColumnFrontSideDepth and ColumnRightSideDepth, and which gusset offset is used on each
        /// side.
        /// </summary>
        HorizontalGussetColumnData m_column;

        /// <summary>
        /// Right beam data and its three connector options. The CA object is read when the members
        /// are not top aligned and the connector type is ClipAngles. The DB object is read when
        /// they are top aligned. The DW object is read when they are not top aligned and the type
        /// is DirectlyWelded.
        /// </summary>
        HorizontalGussetBeamData m_rightBeam;
        HorizontalGussetBeamCAData m_rightBeamCA;
        /// <summary>
        /// Uses the same bolt-group data type as the brace-to-gusset group. Here it describes the
        /// bolts through the gusset and the right beam's top flange.
        /// </summary>
        HorizontalGussetBraceDBData m_rightBeamDB;
        HorizontalGussetBraceDWData m_rightBeamDW;

        /// <summary>
        /// Front beam data and its connector options. They mirror the right-beam fields and are
        /// selected by the same flag and connector-type rules.
        /// </summary>
        HorizontalGussetBeamData m_frontBeam;
        HorizontalGussetBeamCAData m_frontBeamCA;
        HorizontalGussetBraceDBData m_frontBeamDB;
        HorizontalGussetBraceDWData m_frontBeamDW;

        /// <summary>
        /// Brace data. SkewAngle feeds BraceConnectorSkewAngle as 90 minus SkewAngle. WorkingPointX
        /// and WorkingPointZ shift the brace bolts and the outer gusset corners. TopConnected and
        /// Invert choose the bolt group's side and the vertical stacking.
        /// </summary>
        HorizontalGussetBraceData m_brace;
        /// <summary>
        /// Bolt group joining the brace to the gusset. Its CalculatedLength, GussetLeV and
        /// GussetLeH set the brace setback, how far the diagonal cut may reach, and where the bolts
        /// sit across the brace.
        /// </summary>
        HorizontalGussetBraceDBData m_braceToGussetDB;
        /// <summary>
        /// Gusset plate data: thickness, material, column clearance, flange-side offset, distances
        /// from the column to each beam connector, diagonal-cut flags, and the edge distances
        /// around the brace bolts.
        /// </summary>
        HorizontalCBBGussetData m_gusset;

        #region Reports

        /// <summary>
        /// Builds one bolt report record. Location is an integer code turned into text by
        /// LocationDescriptors.Description. Callers in this class pass 28 for front-beam groups and
        /// 27 for right-beam groups. Length is a summed plate stack worked out by the caller, such
        /// as gusset thickness plus flange thickness.
        /// </summary>
        RBoltGroupElementReportInfo CreateBoltGroupElementReportInfo(Bolt Bolt,int NRows,
                                                                int NCols,
                                                                double Length,
                                                                int Location,
                                                                string ElementLocation)
        {
            return new RBoltGroupElementReportInfo(Bolt.Name,
                                                   Bolt.Grade,
                                                   NRows,
                                                   NCols,
                                                   Length,
                                                   Bolt.Diameter,
                                                   LocationDescriptors.Description(Location),
                                                   ElementLocation
            );
        }
        /// <summary>
        /// Reports only the beam-to-gusset bolt groups, and the flag picks which family.
        /// Top-aligned joints report the directly bolted groups; the rest report clip-angle groups.
        /// The brace-to-gusset group is not added in this method.
        /// </summary>
        private RBoltGroupElementReportInfo[] CreateAllBoltGroupsReportInfo()
        {
            List<RBoltGroupElementReportInfo> groups = new List<RBoltGroupElementReportInfo>();
            if(HorizontalMembersTopAligned)
                this.AddDBBoltGroups(groups);
            else
                this.AddCABoltGroups(groups);
            return groups.ToArray();
        }

        /// <summary>
        /// Adds at most two records, front first, then right. Each length is gusset thickness plus
        /// the beam's top flange thickness; for example 0.5 plus 0.62 gives 1.12. An absent beam
        /// adds nothing, so the array may be empty.
        /// </summary>
        private void AddDBBoltGroups(List<RBoltGroupElementReportInfo> groups)
        {

            if (HasFrontBeam)
                groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamDB.Bolts,
                    m_frontBeamDB.Nrows,
                    m_frontBeamDB.Ncols,
                    m_gusset.Thickness + m_frontBeam.Section.tfTop,
                    28,
                    ElementLocations.BeamSide));
            if (HasRightBeam)
                groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamDB.Bolts,
                    m_rightBeamDB.Nrows,
                    m_rightBeamDB.Ncols,
                    m_gusset.Thickness + m_rightBeam.Section.tfTop,
                    27,
                    ElementLocations.BeamSide));
        }

        /// <summary>
        /// Adds up to four records, two legs per beam, and only for legs whose connection type is
        /// Bolted. It checks the angle leg types but not the beam's GussetConnectorType. A
        /// beam-side length is gusset thickness plus beam web thickness; a support-side length is
        /// angle thickness plus gusset thickness.
        /// </summary>
        private void AddCABoltGroups(List<RBoltGroupElementReportInfo> groups)
        {
            if (HasFrontBeam)
            {
                // The beam-side leg bolts to the beam web, so its stack takes the web thickness tw
                // and not a flange thickness.
                if (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamCA.BeamSideBolts,
                        m_frontBeamCA.BeamSideBoltNrows,
                        m_frontBeamCA.BeamSideBoltNcols,
                        m_gusset.Thickness + m_frontBeam.Section.tw,
                        28,
                        ElementLocations.BeamSide
                    ));
                }
                // The support-side leg bolts to the gusset, so its stack is the angle's own
                // thickness plus the gusset thickness.
                if (FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamCA.SupportSideBolts,
                        m_frontBeamCA.SupportSideBoltNrows,
                        m_frontBeamCA.SupportSideBoltNcols,
                        m_frontBeamCA.Thickness + m_gusset.Thickness,
                        28,
                        ElementLocations.SupportSide
                    ));
                }
            }
            // The right-beam block repeats the front-beam rules with location code 27 and the
            // right beam's angle data.
            if (HasRightBeam)
            {
                if (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamCA.BeamSideBolts,
                        m_rightBeamCA.BeamSideBoltNrows,
                        m_rightBeamCA.BeamSideBoltNcols,
                        m_gusset.Thickness + m_rightBeam.Section.tw,
                        27,
                        ElementLocations.BeamSide
                    ));
                }
                if (RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamCA.SupportSideBolts,
                        m_rightBeamCA.SupportSideBoltNrows,
                        m_rightBeamCA.SupportSideBoltNcols,
                        m_rightBeamCA.Thickness + m_gusset.Thickness,
                        27,
                        ElementLocations.SupportSide
                    ));
                }
            }
        }

        /// <summary>
        /// Builds one weld report record. The record constructor takes Length before WeldSize,
        /// which is the reverse of this method's parameter order, so keep both orders in step if
        /// either signature changes. Filler strength comes from Welds.Fexx.
        /// </summary>
        RWeldGroupElementReportInfo CreateWeldGroupElementReportInfo(Weld Welds,
                                                                WeldTypeDraw WeldType,
                                                                double WeldSize,
                                                                double Length,
                                                                int Location,
                                                                string ElementLocation)
        {
            return new RWeldGroupElementReportInfo(Welds.Name,
                                                    WeldType,
                                                    Welds.Fexx,
                                                    Length,
                                                    WeldSize,
                                                    LocationDescriptors.Description(Location),
                                                    ElementLocation
                                                   );
        }

        /// <summary>
        /// Collects fillet weld records only from clip-angle legs set to Welded, in order front
        /// beam side, front support side, right beam side, right support side. Every weld length is
        /// the angle's input Length, not its CalculatedLength. The direct welds held in the DW
        /// objects are not reported here.
        /// </summary>
        private RWeldGroupElementReportInfo[] CreateAllWeldGroupsReportInfo()
        {
            List<RWeldGroupElementReportInfo> groups = new List<RWeldGroupElementReportInfo>();
            if (HasFrontBeam)
            {
                // A leg set to Bolted adds nothing here because AddCABoltGroups reports it
                // instead. The two methods test the same connection-type property against
                // different values.
                if (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
                    groups.Add(CreateWeldGroupElementReportInfo(m_frontBeamCA.BeamSideWeld,
                                                                WeldTypeDraw.Fillet,
                                                                m_frontBeamCA.BeamSideWeldSize,
                                                                m_frontBeamCA.Length,
                                                                28,
                                                                ElementLocations.BeamSide
                                                                )
                              );
                if (FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
                    groups.Add(CreateWeldGroupElementReportInfo(m_frontBeamCA.SupportSideWeld,
                                                                WeldTypeDraw.Fillet,
                                                                m_frontBeamCA.SupportSideWeldSize,
                                                                m_frontBeamCA.Length,
                                                                28,
                                                                ElementLocations.SupportSide
                                                                )
                              );
            }
            if (HasRightBeam)
            {
                if (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
                    groups.Add(CreateWeldGroupElementReportInfo(m_rightBeamCA.BeamSideWeld,
                                                                WeldTypeDraw.Fillet,
                                                                m_rightBeamCA.BeamSideWeldSize,
                                                                m_rightBeamCA.Length,
                                                                27,
                                                                ElementLocations.BeamSide
                                                                )
                              );
                if (RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
                    groups.Add(CreateWeldGroupElementReportInfo(m_rightBeamCA.SupportSideWeld,
                                                                WeldTypeDraw.Fillet,
                                                                m_rightBeamCA.SupportSideWeldSize,
                                                                m_rightBeamCA.Length,
                                                                27,
                                                                ElementLocations.SupportSide
                                                                )
                              );
            }
            return groups.ToArray();
        }
        #endregion

        #region Element List

        /// <summary>
        /// Creates the collector from the bolt and weld arrays first. It then adds one L-section
        /// record per present beam, using the clip-angle section, material and Length, and calls
        /// Collect last. The angle section is added whenever the beam exists, whatever the
        /// alignment or connector type.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList connectionElementList)
        {
            TElementsCollector elementsCollector = new TElementsCollector(CreateAllBoltGroupsReportInfo(),
                                                                            CreateAllWeldGroupsReportInfo());
            // Location code 28 and the BothMembers location mark the front beam's angle; the right
            // beam's angle below uses code 27.
            if (HasFrontBeam)
                connectionElementList.AddSection(m_frontBeamCA.AngleSection.Name,
                                                m_frontBeamCA.AngleMaterial.Name,
                                                 m_frontBeamCA.Length,
                                                 SectionShapes.L,
                                                 LocationDescriptors.Description(28),
                                                 ElementLocations.BothMembers
            );
            if (HasRightBeam)
                connectionElementList.AddSection(m_rightBeamCA.AngleSection.Name,
                                                m_rightBeamCA.AngleMaterial.Name,
                                                 m_rightBeamCA.Length,
                                                 SectionShapes.L,
                                                 LocationDescriptors.Description(27),
                                                 ElementLocations.BothMembers
            );
            // Collect runs after both section records are added, so the bolt and weld groups reach
            // the list after the angle sections.
            elementsCollector.Collect(connectionElementList);
        }

        /// <summary>
        /// Calls the base implementation explicitly, because the AssignConnectionElementList
        /// override routes back into this method, and a virtual call here would recurse forever.
        /// The base entries go first, then this joint's own entries.
        /// </summary>
        private void CollectElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            this.AssignConnectionElements(connectionElementList);
        }

        #endregion

        #region 3Dm

        private double RightBeamLongitudinalEccentricity()
        {

            if (m_column.Orientation == SupportOrientation.Longitudinal)
                 return m_column.SectionDepth / 2;
            else if (m_column.Section.Shape == SectionShapes.I)
                return m_column.Section.tw / 2;
            else
                return m_column.SectionWidth / 2;

        }

        private double FrontBeamLongitudinalEccentricity()
        {
            if (m_column.Orientation == SupportOrientation.Longitudinal)
            {
                if (m_column.Section.Shape == SectionShapes.I)
                    return m_column.Section.tw / 2;
                else
                    return m_column.SectionWidth / 2;
            }else
                return m_column.SectionDepth / 2;
        }

        /// <summary>
        /// Length of beam drawn in both 3D and DXF: twice the longer gusset length plus half the
        /// column width. Gusset lengths of 10 and 14 with width 8 give 2·14 + 4 = 32. Both gusset
        /// lengths are evaluated even when a beam is absent.
        /// </summary>
        private double BeamDrawingLength()
        {
            return 2 * Math.Max(GussetLengthOnFrontBeam(), GussetLengthOnRightBeam()) + m_column.SectionWidth / 2;
        }

        /// <summary>
        /// Column length drawn: twice the larger of the beam and brace drawing lengths. For 32 and
        /// 38 it gives 76.
        /// </summary>
        private double ColumnDrawingLength()
        {
            return Math.Max(BeamDrawingLength(), BraceDrawingLength()) * 2;
        }

        /// <summary>
        /// The brace is drawn four times as long as its connector span. A span of 9.5 gives 38.
        /// </summary>
        private double BraceDrawingLength()
        {
            return 4 * BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// Plate stack through the brace bolts: gusset thickness plus the thickness of the brace
        /// part that touches the gusset.
        /// </summary>
        private double GussetBraceBoltedThickness()
        {
            return m_gusset.Thickness + m_brace.ConnectedThickness;
        }

        /// <summary>
        /// Half the depth difference of the two beams. Depths 24 and 18 give 3. Shifting the
        /// shallower beam's centre by this amount puts both beam tops at the same level when
        /// HorizontalMembersTopAligned is set.
        /// </summary>
        private double BeamDepthsDifference()
        {  
          return Math.Abs(m_rightBeam.Section.Depth - m_frontBeam.Section.Depth)/2;
        }

        /// <summary>
        /// The deeper beam sets how high the gusset sits when the beams are top aligned; see
        /// DrawConnectors3D and DrawBraces3D.
        /// </summary>
        private double MaxBeamDepth()
        {
            return Math.Max(m_frontBeam.Section.Depth, m_rightBeam.Section.Depth);
        }

        private double MaxBeamFlangeWidth()
        {
            return Math.Max(m_frontBeam.FlangeWidth, m_rightBeam.FlangeWidth);
        }
        /// <summary>
        /// Builds a new brace geometry object on each call, in the FrontRight quadrant and with
        /// BraceDrawingLength as its length. The setback is then overridden with
        /// CalculatedBraceSetback. Each caller that reads Setback or VerticalEccentricity builds
        /// its own copy, so the result always reflects the current properties.
        /// </summary>
        private GeometryHorizontalBrace BraceGeometry()
        {
            GeometryHorizontalBrace Brace = new GeometryHorizontalBrace(m_brace, BraceDrawingLength(), 0, HorizontalBraceQuadrants.FrontRight);
            Brace.OverrideSetback(CalculatedBraceSetback());
            return Brace;
        }

        /// <summary>
        /// The setback is derived only when both beams are present, because only then is the gusset
        /// corner fixed on both sides. With one beam or none, the brace's own stored setback is
        /// used unchanged.
        /// </summary>
        private double CalculatedBraceSetback()
        {
            if (HasFrontBeam && HasRightBeam)
                return BraceSetbackBothBeamsAvailable();
            return FrontRightBraceSetback;
        }

        /// <summary>
        /// Finds how far along the brace the first bolt row must sit so the inner gusset corner
        /// clears the column. Take deltaz = 3 and deltax = 4: h = 5 and d = asin(0.8) ≈ 53.13°.
        /// With a 45° connector angle, Angle ≈ −8.13° and h·cos ≈ 4.95. With GussetLeV 1.5 and an
        /// inside-cut distance of 2, the result is −1.5 + 4.95 + 2 ≈ 5.45.
        /// </summary>
        private double BraceSetbackBothBeamsAvailable()
        {
            // The edge distance is subtracted here because BraceConnectorLongitudinalEccentricity
            // adds GussetLeV back onto the setback. The first bolt row then lands exactly at the
            // projected corner plus the inside-cut distance.
            double NegativeGussetLeV = -m_braceToGussetDB.GussetLeV;
            double deltaz;
            // deltaz is the reach from the column centre to the gusset along the right beam. With
            // a column-side diagonal cut the clearance applies on both sides. Without it, a
            // longitudinal column uses the flange-side offset on the right side and the clearance
            // on the front, and other orientations swap the two.
            if (m_gusset.ConsiderDiagonalCutOnColumnSide)
                deltaz = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;
            else if (ColumnOrientation == SupportOrientation.Longitudinal)
                deltaz = ColumnRightSideDepth() / 2 + m_gusset.FlangeSideOffset;
            else
                deltaz = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;

            // Front beam side
            double deltax;
            if (m_gusset.ConsiderDiagonalCutOnColumnSide)
                deltax = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
            else if (ColumnOrientation == SupportOrientation.Longitudinal)
                deltax = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
            else
                deltax = ColumnFrontSideDepth() / 2 + m_gusset.FlangeSideOffset;

            // h is the straight distance from the column centre to the inner gusset corner, and d
            // is its angle measured from the right-beam direction. Subtracting d and the connector
            // angle from 90° leaves the angle between that corner line and the brace axis.
            double h = Math.Pow(Math.Pow(deltaz, 2) + Math.Pow(deltax, 2), 0.5);
            double d = MathEx.RadToDeg(Math.Asin(deltax / h));
            double Angle = 90 - d - BraceConnectorSkewAngle();
            return NegativeGussetLeV + h * MathEx.CosDeg(Angle) + m_gusset.DistanceFromGussetInsideCutToBraceConnector;

        }

        /// <summary>
        /// Nonzero only when the members are top aligned and the front beam is the shallower one;
        /// the shallower beam is raised by half the depth difference. Equal depths give 0 here and
        /// in RightBeamVerticalAlignment.
        /// </summary>
        private double FrontBeamVerticalAlignment()
        {
            if (HorizontalMembersTopAligned && m_frontBeam.Section.Depth < m_rightBeam.Section.Depth)
                return BeamDepthsDifference();
            return 0;
        }

        /// <summary>
        /// Counterpart of FrontBeamVerticalAlignment: nonzero only when top aligned and the right
        /// beam is the shallower one.
        /// </summary>
        private double RightBeamVerticalAlignment()
        {
            if (HorizontalMembersTopAligned && m_frontBeam.Section.Depth > m_rightBeam.Section.Depth)
                return BeamDepthsDifference();
            return 0;
        }

        /// <summary>
        /// Distance along the front beam from the column centre to the middle of the beam's gusset
        /// connector. It sums half the column depth facing the front beam, a side clearance, the
        /// web-side distance to the connector and half the connector length. For example 6 + 0.5 +
        /// 2 + 4 = 12.5. For clip angles it then subtracts BeamSideBoltsAngleLeV, so with 1.25 the
        /// result is 11.25.
        /// </summary>
        private double FrontBeamGussetConnectorEccentricity()
        {
            double flangeSideClearance;
            // The clearance choice here is the reverse of RightBeamGussetConnectorEccentricity: a
            // longitudinal column uses ColumnClearance on the front side and FlangeSideOffset on
            // the right side.
            if (ColumnOrientation == SupportOrientation.Longitudinal)
                flangeSideClearance = m_gusset.ColumnClearance;
            else
                flangeSideClearance = m_gusset.FlangeSideOffset;
            double eccentricity = ColumnFrontSideDepth() / 2 +
                                    flangeSideClearance +
                                    m_gusset.WebSideDistanceToConnector +
                                    FrontBeamGussetConnectorLength() / 2;
            // When the members are not top aligned the clip-angle edge distance is subtracted,
            // even when the connector type is DirectlyWelded, because this method does not test
            // the connector type.
            if(HorizontalMembersTopAligned)
                return eccentricity;
            return eccentricity - m_frontBeamCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Right-beam counterpart of FrontBeamGussetConnectorEccentricity. It uses the depth facing
        /// the right beam, the flange-side distance to the connector, and the orientation-swapped
        /// clearance.
        /// </summary>
        private double RightBeamGussetConnectorEccentricity()
        {
            double flangeSideClearance;
            if (ColumnOrientation == SupportOrientation.Longitudinal)
                flangeSideClearance = m_gusset.FlangeSideOffset;
            else
                flangeSideClearance = m_gusset.ColumnClearance;

            double eccentricity = ColumnRightSideDepth() / 2 +
                                    flangeSideClearance + 
                                    m_gusset.FlangeSideDistanceToConnector +
                                    RightBeamGussetConnectorLength() / 2;
            if(HorizontalMembersTopAligned)
                return eccentricity;
            return eccentricity - m_rightBeamCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Packs the clip angle's support-side and beam-side weld specs and sizes for the angle
        /// drawing classes. It is used by both the 3D and DXF angle drawings.
        /// </summary>
        private ClipAngleWeldDrawingInfo DrawingInfoClipAngleWeld(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleWeldDrawingInfo(angle.SupportSideWeld,
                                                angle.BeamSideWeld,
                                                angle.SupportSideWeldSize,
                                                angle.BeamSideWeldSize);
        }

        /// <summary>
        /// Packs row and column counts, diameters and spacings for both legs. The support-side
        /// value comes first in each pair, and the vertical spacing comes before the horizontal
        /// one.
        /// </summary>
        private ClipAngleBoltDrawingInfo DrawingInfoClipAngleBolt(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleBoltDrawingInfo(angle.SupportSideBoltNrows,
                                                angle.BeamSideBoltNrows,
                                                angle.SupportSideBoltNcols,
                                                angle.BeamSideBoltNcols,
                                                angle.SupportSideBolts.Diameter,
                                                angle.BeamSideBolts.Diameter,
                                                angle.SupportSideBoltsSpaV,
                                                angle.BeamSideBoltsSpaV,
                                                angle.SupportSideBoltsSpaH,
                                                angle.BeamSideBoltsSpaH);
        }

        /// <summary>
        /// Uses CalculatedLength, not the input Length, so drawings show the designed angle length
        /// while the reports use the input Length. The angle is always placed at CenterLocated,
        /// with both trailing offsets set to zero.
        /// </summary>
        private ClipAngleDrawingInfo DrawingInfoClipAngle(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleDrawingInfo(angle.ShortLegOnBeam,
                                            angle.AngleSection.T,
                                            angle.CalculatedLength,
                                            angle.AngleSection.a,
                                            angle.AngleSection.b,
                                            angle.AngleSection.k,
                                            angle.SupportSideBoltsAngleLeH,
                                            angle.SupportSideBoltsAngleLeV,
                                            angle.BeamSideBoltsAngleLeH,
                                            angle.BeamSideBoltsAngleLeV,
                                            ConnectionPosition.CenterLocated,
                                            0,
                                            0);
        }

        /// <summary>
        /// Describes the members an angle joins. The supporting part is given the column section,
        /// with the caller's thickness as the connected thickness; this class passes the gusset
        /// thickness. Coping data is empty, the four offsets are zero and the joint type is fixed
        /// at BeamToColumnFlange, so the angle drawing has no cope and no column-orientation
        /// branch.
        /// </summary>
        private ClipAngleMembersDrawingInfo DrawingInfoClipAngleMembers(HorizontalGussetBeamCAData angle,
                                                                    HorizontalGussetBeamData attachedBeam,
                                                                    double supportConnectedThickness)
        {
            return new ClipAngleMembersDrawingInfo(angle.SupportSideConnectionType,
                                                    angle.BeamSideConnectionType,
                                                    supportConnectedThickness,
                                                    attachedBeam.WebThickness,
                                                    m_column.Section,
                                                    attachedBeam.Section,
                                                    new RCopedData(),
                                                    0,
                                                    0,
                                                    0,
                                                    0,
                                                    attachedBeam.Setback,
                                                    angle.IsDoubleAngle,
                                                    JointType.BeamToColumnFlange,
                                                    false
                                                    );
        }

        /// <summary>
        /// Connector length along the front beam. Top-aligned joints use the directly bolted
        /// group's CalculatedLength; all others use the clip angle's, including directly welded
        /// joints.
        /// </summary>
        private double FrontBeamGussetConnectorLength()
        {
            if (HorizontalMembersTopAligned)
                return m_frontBeamDB.CalculatedLength;
            return m_frontBeamCA.CalculatedLength;
        }

        private double RightBeamGussetConnectorLength()
        {
            if (HorizontalMembersTopAligned)
                return m_rightBeamDB.CalculatedLength;
            return m_rightBeamCA.CalculatedLength;
        }

        /// <summary>
        /// Gusset length along the front beam: connector length plus one web-side margin at each
        /// end. With a length of 9 and a margin of 2 that gives 13. A direct weld gives the weld
        /// length alone. Clip angles subtract both angle edge distances, so with LeV 1.25 the
        /// result is 13 − 2.5 = 10.5.
        /// </summary>
        private double GussetLengthOnFrontBeam()
        {
            double length = FrontBeamGussetConnectorLength() + 2 * this.FrontRightGussetWebSideDistanceToConnector;
            if(HorizontalMembersTopAligned)
                return length;
            if(FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                return m_frontBeamDW.WeldLength;
            return length - 2*m_frontBeamCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Right-beam counterpart of GussetLengthOnFrontBeam. It uses the flange-side margin, the
        /// right clip angle's edge distance, or the right weld length.
        /// </summary>
        private double GussetLengthOnRightBeam()
        {
            double length = RightBeamGussetConnectorLength() + 2 * this.FrontRightGussetFlangeSideDistanceToConnector;
            if(HorizontalMembersTopAligned)
                return length;
            if(RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                return m_rightBeamDW.WeldLength;
            return length -2*m_rightBeamCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Column dimension that faces the front beam. A longitudinal column shows its width to the
        /// front beam and its depth to the right beam; other orientations swap them. For depth 12
        /// and width 8 on a longitudinal column, the front gets 8 and the right gets 12.
        /// </summary>
        private double ColumnFrontSideDepth()
        {
            if (m_column.Orientation == SupportOrientation.Longitudinal)
                return m_column.SectionWidth;
            return m_column.SectionDepth;
        }

        private double ColumnRightSideDepth()
        {
            if (m_column.Orientation == SupportOrientation.Longitudinal)
                return m_column.SectionDepth;
            return m_column.SectionWidth;
        }

        /// <summary>
        /// Length the gusset must keep along the brace axis: inside-cut distance, plus the bolt
        /// group length, plus the outer edge distance at the diagonal cut. For example 2 + 6 + 1.5
        /// = 9.5. The diagonal-cut helpers compare against this value.
        /// </summary>
        private double BraceConnectorLongitudinalTotalDistance()
        {
            return FrontRightGussetDistanceFromGussetInsideCutToBraceConnector +
            this.m_braceToGussetDB.CalculatedLength +
            this.FrontRightGussetDiagonalCutEdgeDistanceToBolts;
        }

        /// <summary>
        /// Finds where the brace-side diagonal cut meets the gusset edge that runs along the right
        /// beam; x is held at the edge point's x. Take a 45° connector angle, a span of 9.5 and
        /// edge.x − inner.x = 20. Then YDistance ≈ 28.28 and the overshoot ≈ 18.78. XDistance ≈ 20
        /// − 26.56 = −6.56, so the result's y is inner.y + 6.56.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoRightBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double YDistance = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(BraceConnectorSkewAngle());
            double XDistanceFromMaximumDiagonal = YDistance - BraceConnectorLongitudinalTotalDistance();
            double XDistance = YDistance * MathEx.CosDeg(BraceConnectorSkewAngle()) - (XDistanceFromMaximumDiagonal / MathEx.CosDeg(BraceConnectorSkewAngle()));
            return new xyz(edgeCoordinate.x, innerCutCoord.y - XDistance);
        }

        /// <summary>
        /// Front-edge counterpart of GussetDiagonalCutCoordinatetoRightBeam. The run along the
        /// brace is the y gap divided by the cosine, and the result keeps the edge point's y while
        /// x is moved by the computed distance.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoFrontBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double XDistance = (-edgeCoordinate.y + innerCutCoord.y) / MathEx.CosDeg(BraceConnectorSkewAngle());
            double YDistanceFromMaximumDiagonal = XDistance - BraceConnectorLongitudinalTotalDistance();
            double YDistance = XDistance * MathEx.SinDeg(BraceConnectorSkewAngle()) - (YDistanceFromMaximumDiagonal / MathEx.SinDeg(BraceConnectorSkewAngle()));
            double innerCutConstantCoordinate = edgeCoordinate.y;
            return new xyz(innerCutCoord.x + YDistance, innerCutConstantCoordinate);
        }

        /// <summary>
        /// True only when the run along the brace to the right edge is strictly longer than the
        /// span the bolts need. Equal lengths return false, so no cut is made.
        /// </summary>
        private bool CanBeDiagonalCutRightBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double YDistance = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(BraceConnectorSkewAngle());
            return YDistance > BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// Front-edge counterpart of CanBeDiagonalCutRightBeamSide, using the y gap divided by the
        /// cosine of the connector angle.
        /// </summary>
        private bool CanBeDiagonalCutFrontBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double XDistance = (innerCutCoord.y - edgeCoordinate.y) / MathEx.CosDeg(BraceConnectorSkewAngle());
            return XDistance > BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// Picks the outline builder. Both beams give the seven-point outline. A right beam alone
        /// gives the right-side brace outline. Every other case, including no beam at all, gives
        /// the front-side brace outline.
        /// </summary>
        private xyz[] GetGussetBorderCoordinates()
        {
            if (HasFrontBeam && HasRightBeam)
                return CoordinatesForGussettAttachedBothMembers();
            else if(HasRightBeam)
                return RightSideConnectedBraceGussetCoordinates();
            else 
                return FrontSideConnectedBraceGussetCoordinates();
        }

        /// <summary>
        /// y of the gusset edge that runs along the right beam, in the plan frame. Top-aligned
        /// joints give 0 because the gusset rests on the flange. Otherwise it is −tw/2 minus the
        /// angle clearance, and the clearance is dropped for a direct weld. With tw 0.5 and
        /// clearance 0.25 the result is −0.5.
        /// </summary>
        private double HorizontalAxis()
        {
            if (HorizontalMembersTopAligned) return 0;
            
            double connClearance = this.RightBeamToGussetAngleClearance;
            if (this.RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                connClearance = 0;
            return -m_rightBeam.Section.tw / 2 - connClearance;
        }

        /// <summary>
        /// x of the gusset edge along the front beam, the mirror of HorizontalAxis with a positive
        /// sign. With tw 0.5 and clearance 0.25 the result is 0.5; a direct weld gives 0.25.
        /// </summary>
        private double VerticalAxis()
        {
            if (HorizontalMembersTopAligned) return 0;

            double connClearance = this.FrontBeamToGussetAngleClearance;
            if (this.FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                connClearance = 0;

            return m_frontBeam.Section.tw / 2 + connClearance;
        }

        /// <summary>
        /// Five-point outline for a gusset on the right beam only. Points 0 and 4 lie on the beam
        /// edge, point 1 ends the column-side edge, and point 3 ends the beam-side edge. Point 2
        /// starts the angled edge between them. L2 projects the gusset length through the connector
        /// angle, less the difference between the two side lengths, and x2 and z2 split that
        /// projection onto the plan axes.
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedOnlyRightBeam()
        {
            // Y along beam axis
            double depth = DistanceFromOriginToGussetAtRightBeamSide();
            double L2 = GussetLengthOnRightBeam() * MathEx.TanDeg(BraceConnectorSkewAngle()) -
                    (
                        FrontRightGussetSingleBeamGussetColumnSideLength -
                        FrontRightGussetSingleBeamGussetBeamSideLength
                    );
            double x2 = L2 * MathEx.SinDeg(BraceConnectorSkewAngle()) * MathEx.CosDeg(BraceConnectorSkewAngle());
            double z2 = L2 * MathEx.CosDeg(BraceConnectorSkewAngle()) * MathEx.CosDeg(BraceConnectorSkewAngle());

            xyz[] coordinates = new xyz[5];
            coordinates[0] = new xyz(depth, HorizontalAxis());
            coordinates[1] = new xyz(depth,
                HorizontalAxis()- this.FrontRightGussetSingleBeamGussetColumnSideLength);

            coordinates[2] = new xyz(depth + GussetLengthOnRightBeam() - z2,
                HorizontalAxis()- this.FrontRightGussetSingleBeamGussetBeamSideLength - x2);
            coordinates[3] = new xyz(depth + GussetLengthOnRightBeam(),
                HorizontalAxis()-this.FrontRightGussetSingleBeamGussetBeamSideLength);
            coordinates[4] = new xyz(depth + GussetLengthOnRightBeam(), HorizontalAxis());

            // Only the two brace-side corners follow the brace working point. The corners on the
            // beam edge stay fixed to the beam.
            coordinates[2] = AddWorkingPointEccentricity(coordinates[2]);
            coordinates[3] = AddWorkingPointEccentricity(coordinates[3]);
            return coordinates;
        }

        /// <summary>
        /// Applies the brace working point: x gains WorkingPointX and y loses WorkingPointZ,
        /// because plan y runs opposite to model Z. DrawBracesDXF and DrawDXFBraceConnector
        /// translate by the same signs.
        /// </summary>
        private xyz AddWorkingPointEccentricity(xyz Point)
        {
            return new xyz(Point.x + m_brace.WorkingPointX, Point.y - m_brace.WorkingPointZ);
        }

        /// <summary>
        /// Front-only mirror of the right-only outline, with the axes swapped and the angle
        /// measured as 90 minus the connector angle, since the front beam runs perpendicular to the
        /// right beam.
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedOnlyFrontBeam()
        {
            // X along beam axis
            double depth = DistanceFromOriginToGussetAtFrontBeamSide();
            double FrontBeamGussetAxis = 90-BraceConnectorSkewAngle();
            double L2 = GussetLengthOnFrontBeam() * MathEx.TanDeg(FrontBeamGussetAxis) -
                                (
                                    FrontRightGussetSingleBeamGussetColumnSideLength -
                                    FrontRightGussetSingleBeamGussetBeamSideLength
                                );
            double x2 = L2 * MathEx.SinDeg(FrontBeamGussetAxis) * MathEx.CosDeg(FrontBeamGussetAxis);
            double z2 = L2 * MathEx.CosDeg(FrontBeamGussetAxis) * MathEx.CosDeg(FrontBeamGussetAxis);

            xyz[] coordinates = new xyz[5];
            coordinates[0] = new xyz(VerticalAxis(), depth);
            coordinates[1] = new xyz(VerticalAxis(), depth - GussetLengthOnFrontBeam());
            coordinates[2] = new xyz(
                VerticalAxis() + FrontRightGussetSingleBeamGussetBeamSideLength,
                depth - GussetLengthOnFrontBeam());
            coordinates[3] = new xyz(
                VerticalAxis() + FrontRightGussetSingleBeamGussetBeamSideLength + x2,
                depth - GussetLengthOnFrontBeam() + z2);
            coordinates[4] = new xyz(
                VerticalAxis() + FrontRightGussetSingleBeamGussetColumnSideLength, depth);

            coordinates[2] = AddWorkingPointEccentricity(coordinates[2]);
            coordinates[3] = AddWorkingPointEccentricity(coordinates[3]);
            return coordinates;
        }

        /// <summary>
        /// x where the gusset starts along the right beam: half the column depth facing that beam,
        /// plus the front beam's horizontal eccentricity, plus the flange-side offset for
        /// longitudinal columns or the clearance for others. For example 6 + 0 + 0.5 = 6.5.
        /// </summary>
        public double DistanceFromOriginToGussetAtRightBeamSide()
        {
            if (m_column.Orientation == SupportOrientation.Longitudinal)
                return ColumnRightSideDepth() / 2 +
                    this.m_frontBeam.HorizontalEccentricity +
                    this.FrontRightGussetFlangeSideOffset;
            return ColumnRightSideDepth() / 2 +
                        this.m_frontBeam.HorizontalEccentricity +
                        this.FrontRightGussetColumnClearance;
        }

        /// <summary>
        /// y where the gusset starts along the front beam, negative because the front beam runs
        /// toward −y in plan. A longitudinal column uses the clearance here and other orientations
        /// use the flange-side offset. For example −4 − 0 − 0.5 = −4.5.
        /// </summary>
        public double DistanceFromOriginToGussetAtFrontBeamSide()
        {
            if (m_column.Orientation == SupportOrientation.Longitudinal)
                return -ColumnFrontSideDepth() / 2 -
                                            this.m_rightBeam.HorizontalEccentricity -
                                            this.FrontRightGussetColumnClearance;
            return -ColumnFrontSideDepth() / 2 -
                    this.m_rightBeam.HorizontalEccentricity -
                    this.FrontRightGussetFlangeSideOffset;

        }

        /// <summary>
        /// Seven-point outline when the gusset joins both beams. Points 0 and 1 run along the front
        /// beam edge at x = VerticalAxis. Points 4 and 5 run along the right beam edge at y =
        /// HorizontalAxis. Point 6 is the inner corner near the column. Points 2 and 3 are the two
        /// ends of the brace-side diagonal cut, or one shared square corner.
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedBothMembers()
        {
            xyz[] coordinates = new xyz[7];
            double depth1 = DistanceFromOriginToGussetAtFrontBeamSide();
            double depth2 = DistanceFromOriginToGussetAtRightBeamSide();

            coordinates[0] = new xyz(VerticalAxis(), depth1);
            coordinates[1] = new xyz(VerticalAxis(), depth1 - GussetLengthOnFrontBeam());

            coordinates[4] = new xyz(depth2 + GussetLengthOnRightBeam(), HorizontalAxis());
            coordinates[5] = new xyz(depth2, HorizontalAxis());

            // With the column-side diagonal cut, the inner corner's x always uses ColumnClearance,
            // whatever the column orientation. Without the cut, the corner is the plain
            // intersection of the two start distances.
            if (FrontRightGussetConsiderDiagonalCutOnColumnSide)
                coordinates[6] = new xyz(ColumnRightSideDepth() / 2 +
                                            this.m_frontBeam.HorizontalEccentricity +
                                            this.FrontRightGussetColumnClearance,
                                            depth1);
            else
                coordinates[6] = new xyz(depth2, depth1);

            // The brace-side cut needs the flag and room on at least one edge. Both cut endpoints
            // are then computed, even if only one edge has room; the check below catches endpoints
            // that fall outside.
            if (FrontRightGussetConsiderDiagonalCutOnBraceSide &&
                    (CanBeDiagonalCutRightBeamSide(coordinates[6], coordinates[4]) ||
                    CanBeDiagonalCutFrontBeamSide(coordinates[6], coordinates[1])))
            {
                coordinates[2] = GussetDiagonalCutCoordinatetoFrontBeam(coordinates[6], coordinates[1]);
                coordinates[3] = GussetDiagonalCutCoordinatetoRightBeam(coordinates[6], coordinates[4]);
            }
            else
            {
                // The fallback is a square corner, with points 2 and 3 made equal so the polygon
                // keeps seven entries.
                coordinates[2] = new xyz(
                        depth2 + GussetLengthOnRightBeam(), depth1 - GussetLengthOnFrontBeam());
                coordinates[3] = coordinates[2];
            }

            // Both cut endpoints must stay inside the rectangle spanned by the beam edges: point 3
            // must lie below point 4 in y and point 2 must lie beyond point 1 in x. If either test
            // fails, the outline falls back to the square corner.
            bool xminPositive = coordinates[3].y < coordinates[4].y;
            bool yminPositive = coordinates[2].x > coordinates[1].x;
            if (!xminPositive || !yminPositive)
            {
                coordinates[2] = new xyz(
                        depth2 + GussetLengthOnRightBeam(), depth1 - GussetLengthOnFrontBeam());
                coordinates[3] = coordinates[2];
            }

            // The working-point shift comes after the range check, so the check compares points
            // before the shift.
            coordinates[2] = AddWorkingPointEccentricity(coordinates[2]);
            coordinates[3] = AddWorkingPointEccentricity(coordinates[3]);

            return coordinates;
        }

        /// <summary>
        /// Builds a Ncols by Nrows bolt grid. The outer loop steps down in y by transvSpacing and
        /// the inner loop steps along x by longSpacing. Each point is rotated about Z by angle and
        /// then shifted by the working point. With start (5, −1), spacings 3 and 2, angle 0 and two
        /// columns of three rows, the points are (5,−1), (8,−1), (11,−1), (5,−3), (8,−3), (11,−3)
        /// before the shift.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates( int Ncols,
                                                int Nrows,
                                                double Xstart,
                                                double Ystart,
                                                double longSpacing,
                                                double transvSpacing,
                                                double angle)
        {
            List<xyz> bCoord = new List<xyz>();
            for (int y = 0; y < Ncols; y++)
            {
                for (int x = 0; x < Nrows; x++)
                {
                    xyz Point = new xyz(Xstart + x * longSpacing, Ystart - y * transvSpacing);
                    bCoord.Add(MathXYZ.RotateAboutZ(angle, Point));
                }
            }
            List<xyz> coordinates = new List<xyz>();
            foreach (xyz Point in bCoord)
            {
                // Applies the same working-point signs as AddWorkingPointEccentricity, so these
                // bolt points line up with the gusset outline corners.
                coordinates.Add(new xyz(Point.x + FrontRightBraceWorkingPointX, Point.y - FrontRightBraceWorkingPointZ));
            }
            return coordinates.ToArray();
        }

        /// <summary>
        /// Starts the grid at the brace connector's longitudinal and transverse offsets and turns
        /// it by −SkewAngle. SpaV is passed as the spacing along the brace and SpaH as the spacing
        /// across it.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
        {
            xyz origin = new xyz(BraceConnectorLongitudinalEccentricity(), -BraceConnectorTransversalEccentricity());
            double angle = -m_brace.SkewAngle + 0;
            return GetBraceBoltsCoordinates(this.FrontRightBraceNcols,
                                            this.FrontRightBraceNrows,
                                            origin.x,
                                            origin.y,
                                            this.FrontRightBraceSpaV,
                                            this.FrontRightBraceSpaH,
                                            angle
            );
        }

        /// <summary>
        /// VerticalOffset counts only when the members are not top aligned; top-aligned joints
        /// derive the height from beam depths instead.
        /// </summary>
        private double HorizontalMembersVerticalOffset() => (!HorizontalMembersTopAligned) ? this.VerticalOffset : 0;
        /// <summary>
        /// Distance along the brace from the working point to the first bolt row: the computed
        /// setback plus the gusset edge distance. Each call builds a new BraceGeometry, which
        /// recomputes the setback.
        /// </summary>
        private double BraceConnectorLongitudinalEccentricity()
        {
            return BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
        }

        /// <summary>
        /// Position of the bolt group across the brace. Angle braces push the group toward one leg
        /// edge, and the side depends on whether TopConnected and Invert match. Take leg 4, width 3
        /// and LeH 1.5: top and not inverted gives 2 − 3 − 1.5 = −2.5, while top and inverted gives
        /// −2 + 1.5 = −0.5. Other shapes centre the group at −width/2.
        /// </summary>
        private double BraceConnectorTransversalEccentricity()
        {
            if (m_brace.Section.Shape == SectionShapes.L)
            {
                if (m_brace.TopConnected)
                {
                    if (FrontRightBraceBraceInvert)
                        return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
                    return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
                }
                if (FrontRightBraceBraceInvert)
                    return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
                return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
            }
            return -m_braceToGussetDB.CalculatedWidth / 2;
        }

        /// <summary>
        /// Converts the brace skew into the angle used by the gusset and connector geometry. A skew
        /// of 30 gives 60 and a skew of 45 gives 45. The trailing + 0 leaves the value unchanged.
        /// </summary>
        private double BraceConnectorSkewAngle()
        {
            return 90 - m_brace.SkewAngle + 0;

        }

        /// <summary>
        /// Offsets the gusset mid-plane by half its thickness: down for top-connected braces and up
        /// for the others. The drawing offsets in DrawConnectors3D and
        /// DrawDXFHorizontalClipAngleLateralView use it.
        /// </summary>
        private double GussetAndConnectorsVerticalEccentricity()
        {
            if (m_brace.TopConnected)
                return -m_gusset.Thickness / 2;
            return m_gusset.Thickness / 2;
        }

        /// <summary>
        /// Right-beam drawing data. It has zero eccentricity, the shared BeamDrawingLength, the
        /// beam's own setback and location code 27; the positioning is done by the caller's
        /// transforms.
        /// </summary>
        private RDrawingBeamData RightBeamDrawingInfo()
        {

            return new RDrawingBeamData(
                            new SectionIInfo(m_rightBeam.Section, BuiltUpIFlangePosition.None),
                            new REccentricity(0.0, 0.0, 0.0),
                            BeamDrawingLength(),
                            m_rightBeam.Setback,
                            0,
                            0,
                            false,
                            27,
                            PlateDirection.NotConsidered,
                            BuiltUpIFlangePosition.None
            );
        }

        /// <summary>
        /// Front-beam drawing data, identical to RightBeamDrawingInfo except for the section,
        /// setback and location code 28.
        /// </summary>
        private RDrawingBeamData FrontBeamDrawingInfo()
        {

            return new RDrawingBeamData(new SectionIInfo(m_frontBeam.Section, BuiltUpIFlangePosition.None),
                            new REccentricity(0.0, 0.0, 0.0),
                            BeamDrawingLength(),
                            m_frontBeam.Setback,
                            0,
                            0,
                            false,
                            28,
                            PlateDirection.NotConsidered,
                            BuiltUpIFlangePosition.None
                            );
        }

        /// <summary>
        /// Column drawing data with zero eccentricity and the ColumnDrawingLength. Which face is
        /// drawn toward the beams is set by DrawColumn3D and DrawColumnDXF.
        /// </summary>
        private RDrawingSupportData ColumnDrawingInfo()
        {
            return new RDrawingSupportData(m_column.Section,
                                           new REccentricity(0.0, 0.0, 0.0),
                                           ColumnDrawingLength(),
                                           0,
                                           0,
                                           PlateDirection.NotConsidered,
                                           BuiltUpIFlangePosition.None
                                           );
        }

        /// <summary>
        /// UseProvidedSetback makes the beam drawing use the setback held in beamInfo.
        /// </summary>
        private void DrawBeam3D(Id3d d3d, RDrawingBeamData beamInfo)
        {
            TBeam3DDrawingShapeI drawing3D = new TBeam3DDrawingShapeI(d3d, beamInfo);
            drawing3D.UseProvidedSetback = true;
            drawing3D.Draw(0, false);
        }

        /// <summary>
        /// Draws the column inside its own push and pop, so the shift here does not move the beams.
        /// Longitudinal columns move by half the right-side depth and are drawn as a flange joint.
        /// Other orientations are drawn as a web joint and move only when the column is a
        /// rectangular HSS.
        /// </summary>
        private void DrawColumn3D(Id3d d3d, RDrawingSupportData columnInfo)
        {
            d3d.PushMatrix();
            try
            {
                if (m_column.Orientation == SupportOrientation.Longitudinal)
                {
                    d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);
                    TSupport3DDrawing ColumnDrawing = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnFlange);
                    ColumnDrawing.Draw();
                }
                else
                {
                    if (m_column.Section.Shape == SectionShapes.HSS_RECT)
                        d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);
                    TSupport3DDrawing ColumnDrawing = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnWeb);
                    ColumnDrawing.Draw();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Only I-shaped right beams are drawn; any other shape throws ArgumentException. The beam
        /// moves out along its axis to the column face, sideways by its horizontal eccentricity,
        /// and up by any top-alignment lift.
        /// </summary>
        private void Draw3DRightBeam(Id3d d3d)
        {
            if (m_rightBeam.Section.Shape == SectionShapes.I)
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(RightBeamLongitudinalEccentricity(), 0, -m_rightBeam.HorizontalEccentricity);
                    d3d.Translate(0, RightBeamVerticalAlignment(), 0);
                    DrawBeam3D(d3d, RightBeamDrawingInfo());
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Rotating −90 about Y first makes the following translations run along the front beam's
        /// own axis, so the same three moves used for the right beam apply unchanged.
        /// </summary>
        private void Draw3DFrontBeam(Id3d d3d)
        {
            if (m_frontBeam.Section.Shape == SectionShapes.I)
            {
                d3d.PushMatrix();
                try
                {
                    d3d.RotateAboutY(-90);
                    d3d.Translate(FrontBeamLongitudinalEccentricity(), 0, m_frontBeam.HorizontalEccentricity);
                    d3d.Translate(0, FrontBeamVerticalAlignment(), 0);
                    DrawBeam3D(d3d, FrontBeamDrawingInfo());
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Brings the brace to the beam eccentricities. When the members are top aligned it also
        /// lifts the brace to the deeper beam's top, plus one gusset thickness for a top-connected
        /// brace, which then sits on the gusset.
        /// </summary>
        private void DrawBraces3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
                if (HorizontalMembersTopAligned)
                {
                    if (m_brace.TopConnected)
                        d3d.Translate(0, m_gusset.Thickness, 0);
                    d3d.Translate(0,MaxBeamDepth() / 2,0);
                }
                HorizontalBracesDraw3D braces = new HorizontalBracesDraw3D(d3d);
                braces.AddBrace(BraceGeometry(), FrontRightBraceBraceInvert);
                braces.Draw3D();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the column, then any present beams, then the brace. The brace alone also receives
        /// VerticalOffset, inside its own push and pop so the members keep their positions.
        /// </summary>
        private void DrawJoint3D(Id3d d3d)
        {
            DrawColumn3D(d3d, ColumnDrawingInfo());
            if (HasFrontBeam)
                Draw3DFrontBeam(d3d);
            if (HasRightBeam)
                Draw3DRightBeam(d3d);
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0,HorizontalMembersVerticalOffset(),0);
                DrawBraces3D(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Sets one frame for the gusset and all its connectors. Top-aligned joints put the gusset
        /// centre at (max beam depth + thickness) / 2, for example (24 + 0.5) / 2 = 12.25, so it
        /// rests on the deeper beam. Other joints apply the half-thickness offset plus
        /// VerticalOffset.
        /// </summary>
        private void DrawConnectors3D(Id3d d3d)
        {
            
            d3d.PushMatrix();
            try
            {
                if (HorizontalMembersTopAligned)
                    d3d.Translate(0, (MaxBeamDepth() + m_gusset.Thickness) / 2);
                else
                {
                    d3d.Translate(0, GussetAndConnectorsVerticalEccentricity());
                    d3d.Translate(0, HorizontalMembersVerticalOffset(), 0);
                }
                DrawGusset3D(d3d);
                DrawConnectorsBrace3D(d3d);
                if (HasFrontBeam)
                    DrawFrontBeamConnector(d3d);
                if (HasRightBeam)
                    DrawRightBeamConnector(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Rotating −90 about X lays the plan outline flat in the model. The same outline as the
        /// DXF gusset is used, so both views show the same shape.
        /// </summary>
        private void DrawGusset3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutX(-90);
                d3d.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity, 0);
                d3d.DrawPlate(m_gusset.Thickness, GetGussetBorderCoordinates(), PlateTypes.Gusset);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Builds the four drawing records and draws the angle viewed from the support. The
        /// double-angle separation is overridden with the gusset thickness so a pair of angles
        /// straddles the gusset.
        /// </summary>
        private void DrawClipAngle3D(Id3d d3d, HorizontalGussetBeamCAData angle,
                                                HorizontalGussetBeamData attachedBeam,
                                                double supportConnectedThickness)
        {
            ClipAngleMembersDrawingInfo clipAngleMembersInfo = DrawingInfoClipAngleMembers(angle,
                                                                                            attachedBeam,
                                                                                            supportConnectedThickness);
            ClipAngleDrawingInfo connector = DrawingInfoClipAngle(angle);
            ClipAngleBoltDrawingInfo connectorBoltsInfo = DrawingInfoClipAngleBolt(angle);
            ClipAngleWeldDrawingInfo welding = DrawingInfoClipAngleWeld(angle);

            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutY(-90);
                ClipAngleConnectorDraw3D angleConn = new ClipAngleConnectorDraw3D(clipAngleMembersInfo,
                                                                                    connector,
                                                                                    connectorBoltsInfo,
                                                                                    welding);
                angleConn.OverrideDoubleAngleSeparation(this.m_gusset.Thickness);
                angleConn.DrawSupportPointView(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the beam-to-gusset bolts for top-aligned joints. It rotates the caller's frame
        /// without its own push and pop, so the caller's PopMatrix undoes the rotation. The origin
        /// centres the group on the connector length and starts it at the gusset thickness; the
        /// bolt length covers gusset plus flange.
        /// </summary>
        private void DrawDirectlyBoltedGussetBeam3D(Id3d d3d,
                                                    HorizontalGussetBraceDBData dbolted,
                                                    double gussetThickness,
                                                    double beamFlangeThickness)
        {
            d3d.RotateAboutY(-90);
            xyz Origin = new xyz(dbolted.GussetLeH, -dbolted.CalculatedLength / 2, gussetThickness);
            RBoltsGroup bolts = new RBoltsGroup(
                    Origin,
                    dbolted.Ncols,
                    dbolted.Nrows,
                    dbolted.Bolts.Diameter,
                    dbolted.SpaH,
                    dbolted.SpaV,
                    gussetThickness + beamFlangeThickness);
            d3d.DrawBoltsGroups(bolts);
        }

        /// <summary>
        /// Places the front-beam connector. Two rotations turn the frame into the front edge of the
        /// gusset, and the translation moves to the connector centre at
        /// FrontBeamGussetConnectorEccentricity. It then draws bolts, a weld or clip angles
        /// according to the alignment flag and connector type.
        /// </summary>
        private void DrawFrontBeamConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(90);
                d3d.Translate(m_gusset.Thickness / 2, -FrontBeamGussetConnectorEccentricity(), -m_frontBeam.HorizontalEccentricity);
                if (HorizontalMembersTopAligned)
                    DrawDirectlyBoltedGussetBeam3D(d3d, this.m_frontBeamDB,
                                                        this.m_gusset.Thickness,
                                                        this.m_frontBeam.Section.tf);
                else
                {
                    if (this.FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        // For a direct weld, the translation undoes the connector eccentricity and
                        // moves to the gusset start distance less the weld length, so the fillet
                        // runs WeldLength from there along the beam web face.
                        d3d.Translate(-m_gusset.Thickness / 2,
                                        FrontBeamGussetConnectorEccentricity() + DistanceFromOriginToGussetAtFrontBeamSide() - m_frontBeamDW.WeldLength,
                                        m_frontBeam.WebThickness / 2);

                        d3d.RotateAboutY(-90);
                        d3d.DrawFilletWeld(xyz.ZERO, new xyz(0, m_frontBeamDW.WeldLength, 0), m_frontBeamDW.WeldSize, m_gusset.Thickness);
                        // The early return still runs the finally block, so the matrix is popped.
                        return;
                    }
                    else
                        d3d.Translate(0,0,this.FrontBeamSection.tw/2);

                    // A double angle, or a single angle at the top, shifts back by half the gusset
                    // thickness. A single bottom angle is turned 180° about Z and shifted the
                    // other way, so it lands on the opposite face of the gusset.
                    if (this.FrontBeamToGussetIsDoubleAngle)
                        d3d.Translate(-m_gusset.Thickness / 2,0, 0);
                    else if (!this.FrontBeamToGussetAngleLocatedAtTop) 
                    {
                        d3d.RotateAboutZ(180);
                        d3d.Translate(m_gusset.Thickness / 2,0, 0);
                    }
                    else
                        d3d.Translate(-m_gusset.Thickness / 2,0, 0);

                    DrawClipAngle3D(d3d, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Right-beam counterpart of DrawFrontBeamConnector. One −90° turn about Z aligns the frame
        /// with the right beam, and the eccentricity is applied with the opposite sign.
        /// </summary>
        private void DrawRightBeamConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutZ(-90);
                d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_rightBeam.HorizontalEccentricity);
                if (HorizontalMembersTopAligned)
                    DrawDirectlyBoltedGussetBeam3D(d3d, this.m_rightBeamDB,
                                                        this.m_gusset.Thickness,
                                                        this.m_rightBeam.Section.tf);
                else
                {
                    if (this.RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        // The weld start is mirrored from the front case: the weld ends at the
                        // gusset start plus WeldLength, so DrawFilletWeld runs from −WeldLength to
                        // zero.
                        d3d.Translate(-m_gusset.Thickness / 2,
                                        -RightBeamGussetConnectorEccentricity() + DistanceFromOriginToGussetAtRightBeamSide() + m_rightBeamDW.WeldLength,
                                        m_rightBeam.WebThickness / 2);

                        d3d.RotateAboutY(-90);
                        d3d.DrawFilletWeld(new xyz(0, -m_rightBeamDW.WeldLength, 0), xyz.ZERO, m_rightBeamDW.WeldSize, m_gusset.Thickness);
                        return;
                    }
                    else
                        d3d.Translate(0, 0, this.RightBeamSection.tw / 2);

                    if (this.RightBeamToGussetIsDoubleAngle)
                        d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
                    else if (!this.RightBeamToGussetAngleLocatedAtTop)
                    {
                        d3d.RotateAboutZ(180);
                        d3d.Translate(m_gusset.Thickness / 2, 0, 0);
                    }
                    else
                        d3d.Translate(-m_gusset.Thickness / 2, 0, 0);

                    DrawClipAngle3D(d3d, m_rightBeamCA, m_rightBeam, m_gusset.Thickness);
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Places the brace-to-gusset bolts. The steps move to the working point, apply the beam
        /// eccentricities, turn by the connector angle, then move across, up and along the brace to
        /// the first bolt. A top-connected brace is lifted by its connected thickness before the
        /// final rotations point the group into the gusset.
        /// </summary>
        private void DrawConnectorsBrace3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(m_brace.WorkingPointX, 0, m_brace.WorkingPointZ);
                d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
                d3d.RotateAboutY(BraceConnectorSkewAngle());
                d3d.Translate(-BraceConnectorTransversalEccentricity(), (m_gusset.Thickness / 2 + BraceGeometry().VerticalEccentricity), BraceConnectorLongitudinalEccentricity());
                if (m_brace.TopConnected)
                    d3d.Translate(0, m_brace.ConnectedThickness);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutZ(180);
                RBoltsGroup directlyboltedBolts = new RBoltsGroup(
                        xyz.ZERO,
                        this.m_braceToGussetDB.Ncols,
                        this.m_braceToGussetDB.Nrows,
                        this.m_braceToGussetDB.Bolts.Diameter,
                        this.m_braceToGussetDB.SpaH,
                        this.m_braceToGussetDB.SpaV,
                        GussetBraceBoltedThickness());
                d3d.DrawBoltsGroups(directlyboltedBolts);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Members are drawn before connectors. Each half manages its own matrix stack, so the
        /// order changes only which parts are painted first.
        /// </summary>
        private void DrawMembersAndConnectors3D(Id3d d3d)
        {
            DrawJoint3D(d3d);
            DrawConnectors3D(d3d);
        }

        #endregion

        #region DXF

        /// <summary>
        /// Plate colour for the gusset outline and its lateral strip; other connectors use
        /// SetConnectorDrawingColors.
        /// </summary>
        private void SetGussetDrawingColors(IDxf dxf)
        {
            dxf.ConnectorGeometry();
            dxf.LineWidth(LineWidth.Normal);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        }

        private void SetConnectorDrawingColors(IDxf dxf)
        {
            dxf.ConnectorGeometry();
            dxf.LineWidth(LineWidth.Normal);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
        }

        private void DrawBeamDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            SectionIBeamDxfDrawing beam = new SectionIBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
            switch(view)
            {
                case DxfDrawingView.Top: beam.DrawDxfTop(0,false);
                    break;
                case DxfDrawingView.Lateral: beam.DrawDXFLateral(0);
                    break;
                case DxfDrawingView.Front: beam.DrawDXFFront();
                    break;
            }
        }

        /// <summary>
        /// Draws the column plan and the main-view dimensions. A longitudinal column is drawn as a
        /// flange joint shifted by half the right-side depth. Other orientations are drawn as a web
        /// joint, shifted by half the right-side depth for a rectangular HSS or by half the web
        /// connected thickness otherwise.
        /// </summary>
        private void DrawColumnDXF(IDxf dxf)
        {
            dxf.PushAll();

            try
            {
                JointType joint;
                if (m_column.Orientation == SupportOrientation.Longitudinal)
                    joint = JointType.BeamToColumnFlange;
                else
                    joint = JointType.BeamToColumnWeb;
                TSupportDxfDrawing column = new TSupportDxfDrawing(dxf, this.ColumnDrawingInfo(), joint, false, OnDxfVariable);
                if (m_column.Orientation == SupportOrientation.Longitudinal)
                    dxf.Translate(ColumnRightSideDepth() / 2, 0);
                else
                {
                    if(m_column.Section.Shape == SectionShapes.HSS_RECT)
                       dxf.Translate(ColumnRightSideDepth()/2, 0);
                    else
                       dxf.Translate(m_column.WebConnectedThickness/2, 0);
                }
                column.SectionMaterialInfoOnTopView = true;
                column.DrawDXFTop();
                // The dimensions are drawn while the column shift is still applied, so their
                // coordinates count from the shifted column face and not from the column centre.
                DrawDXFBeamSideConnectorsMainViewDimensions(dxf);

            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws a beam as continuous through the view. Only the Top and Lateral views are
        /// supported; any other view throws ArgumentException.
        /// </summary>
        private void DrawGirderDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            SectionIBeamDxfDrawing girder = new SectionIBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
            switch (view)
            {
                case DxfDrawingView.Top:
                    girder.DrawDxfContinuousBeamTopView();
                    break;
                case DxfDrawingView.Lateral:
                    girder.DrawDxfContinuousBeamLateralView();
                    break;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Right beam in plan: member styling, then a move to the column face and the horizontal
        /// eccentricity, then the top view.
        /// </summary>
        private void DrawRightBeamDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                dxf.Translate(RightBeamLongitudinalEccentricity(), m_rightBeam.HorizontalEccentricity);
                DrawBeamDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Front beam in plan. The translation comes before the −90° rotation, so it is given in
        /// plan axes, with the beam pointing toward −y.
        /// </summary>
        private void DrawFrontBeamDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                dxf.Translate(-m_frontBeam.HorizontalEccentricity, -FrontBeamLongitudinalEccentricity());
                dxf.Rotate(-90);
                DrawBeamDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// The brace moves by the beam eccentricities and then by the working point, using (x, −z)
        /// to match the plan sign convention of the gusset outline.
        /// </summary>
        private void DrawBracesDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                DxfHorizontalBraces Braces = new DxfHorizontalBraces(dxf, OnDxfVariable);
                dxf.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity);
                
                dxf.Translate(m_brace.WorkingPointX, - m_brace.WorkingPointZ);
                
                Braces.AddBrace(BraceGeometry(), false, FrontRightBraceBraceInvert);
                Braces.DrawDXF();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions from the column to the gusset and to each beam connector. The dimension
        /// offset is five times the column clearance, held between 2 and 4 inches: 0.5 in gives 2.5
        /// in, 0.25 in is raised to 2 in and 1 in is cut to 4 in. Distances to the connector are
        /// shown only for bolted joints, meaning top aligned or clip angles.
        /// </summary>
        private void DrawDXFBeamSideConnectorsMainViewDimensions(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberDimension();
                double dimPosition = Math.Min(Math.Max(m_gusset.ColumnClearance * 5, 2 * GlobalUnitSystem.Length.In), 4 * GlobalUnitSystem.Length.In);
                if (m_column.Orientation == SupportOrientation.Longitudinal)
                {
                    if (HasRightBeam)
                    {
                        xyz origin;
                        if(HorizontalMembersTopAligned ||
                            RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                        {

                            xyz OriginLeftRight = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
                            xyz offsetLeftRight = new xyz(m_gusset.FlangeSideDistanceToConnector, 0);
                            // Dimensions the distance from the connector at both ends of the
                            // right-beam gusset edge. The opposite signs on dimPosition put the
                            // two dimensions on opposite sides of the edge.
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2004, OriginLeftRight, offsetLeftRight, -dimPosition);
                            xyz OriginRightLeft = new xyz(m_gusset.FlangeSideOffset + GussetLengthOnRightBeam(), m_rightBeam.HorizontalEccentricity);
                            xyz offsetRightLeft = new xyz(-m_gusset.FlangeSideDistanceToConnector, 0);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2004, OriginRightLeft, offsetRightLeft, dimPosition);

                        }

                        // Measures from the column centre to the gusset start on the right side;
                        // for longitudinal columns that uses the flange-side offset.
                        origin = new xyz(0, 0);
                        xyz graph2 = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2003, origin, graph2, -dimPosition);
                    }
                    if (HasFrontBeam)
                    {
                        xyz OriginNearFarFlange,farFlangeDimPosition;
                        if(HorizontalMembersTopAligned || FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                        {
                            // The front-side dimensions start from the column face less the
                            // clearance, moved by the front beam eccentricity, and measure the
                            // web-side distance inward from each end of the front gusset edge.
                            xyz OriginRightLeft = new xyz(-ColumnRightSideDepth()/2  - m_frontBeam.HorizontalEccentricity,
                                                        -ColumnFrontSideDepth()/2 - m_gusset.ColumnClearance);
                            xyz offsetRightLeft = new xyz(0, -m_gusset.WebSideDistanceToConnector);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2005, OriginRightLeft, offsetRightLeft, dimPosition);
                            xyz OriginLeftRight = new xyz(-ColumnRightSideDepth()/2 - m_frontBeam.HorizontalEccentricity,
                                                            -ColumnFrontSideDepth()/2 - m_gusset.ColumnClearance - GussetLengthOnFrontBeam());
                            xyz offsetLeftRight = new xyz(0, m_gusset.WebSideDistanceToConnector);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2005, OriginLeftRight, offsetLeftRight, -dimPosition);

                        }
                        // Measures the clearance from the column's front face to the gusset edge.
                        OriginNearFarFlange = new xyz(0, -ColumnFrontSideDepth()/2);
                        farFlangeDimPosition = new xyz(0, -m_gusset.ColumnClearance);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2002,
                                             OriginNearFarFlange,
                                             farFlangeDimPosition,
                                             dimPosition
                                             );
                    }
                }
                else 
                {
                    if(HasRightBeam) 
                    {
                        xyz origin;
                        if(HorizontalMembersTopAligned ||
                            RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                        {

                            // For non-longitudinal columns the right-side origin starts at the web
                            // face, found as half of the right-side depth minus the web connected
                            // thickness, plus the clearance.
                            xyz OriginLeftRight = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness)/2 + m_gusset.ColumnClearance, m_rightBeam.HorizontalEccentricity);
                            xyz offsetLeftRight = new xyz(m_gusset.FlangeSideDistanceToConnector, 0);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2004, OriginLeftRight, offsetLeftRight, -dimPosition);
                            xyz OriginRightLeft = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness)/2 + m_gusset.ColumnClearance+ GussetLengthOnRightBeam(), m_rightBeam.HorizontalEccentricity);
                            xyz offsetRightLeft = new xyz(-m_gusset.FlangeSideDistanceToConnector, 0);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2004, OriginRightLeft, offsetRightLeft, dimPosition);
                        }

                        // Measures the clearance from the column web face to the gusset edge on
                        // the right side.
                        origin = new xyz((ColumnRightSideDepth()-m_column.WebConnectedThickness)/2, 0);
                        xyz graph2 = new xyz(m_gusset.ColumnClearance, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2002, origin, graph2, -dimPosition);
                    }
                    if (HasFrontBeam)
                    {
                        xyz OriginNearFarFlange,farFlangeDimPosition;
                        if(HorizontalMembersTopAligned || FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                        {
                            // For non-longitudinal columns the front side uses the flange-side
                            // offset, matching DistanceFromOriginToGussetAtFrontBeamSide for that
                            // orientation.
                            xyz OriginNorthSouthFlange = new xyz(0,-ColumnFrontSideDepth()/2-FrontRightGussetFlangeSideOffset);
                            xyz ToNorthSouthFlange = new xyz(0,-m_gusset.WebSideDistanceToConnector,0);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2005,OriginNorthSouthFlange,ToNorthSouthFlange,dimPosition);
                            xyz OriginSouthNorthFlange = new xyz(0,-ColumnFrontSideDepth()/2-FrontRightGussetFlangeSideOffset-GussetLengthOnFrontBeam());
                            xyz ToSouthNorthFlange = new xyz(0,+m_gusset.WebSideDistanceToConnector);
                            dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2005,OriginSouthNorthFlange,ToSouthNorthFlange,-dimPosition);

                        }
                        OriginNearFarFlange = new xyz(0, -ColumnFrontSideDepth()/2);
                        farFlangeDimPosition = new xyz(0, -FrontRightGussetFlangeSideOffset);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2003,
                                             OriginNearFarFlange,
                                             farFlangeDimPosition,
                                             dimPosition
                                             );
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Main plan view in drawing order: column with its dimensions, then present beams, then
        /// the brace.
        /// </summary>
        private void DrawMembersMainDXF(IDxf dxf)
        {
            DrawColumnDXF(dxf);
            if (HasRightBeam)
                DrawRightBeamDXF(dxf);
            if (HasFrontBeam)
                DrawFrontBeamDXF(dxf);
            DrawBracesDXF(dxf);
        }

        /// <summary>
        /// All plan connectors share one shift by the beam eccentricities. The brace connector is
        /// drawn without bolt-group dimensions; those appear only in the gusset detail.
        /// </summary>
        private void DrawConnectorsDXF(IDxf dxf)
        {

            dxf.PushAll();
            try
            {
                dxf.Translate(-m_frontBeam.HorizontalEccentricity,m_rightBeam.HorizontalEccentricity);
                if (HasRightBeam)
                    DrawDXFConnectorRightBeam(dxf);
                if (HasFrontBeam)
                    DrawDXFConnectorFrontBeam(dxf);
                DrawDXFGusset(dxf);
                DrawDXFBraceConnector(dxf, false);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Front connector in plan, placed at its eccentricity along −y. Top-aligned joints draw
        /// the bolt group turned 90°. Direct welds draw nothing in this view, and the early return
        /// still pops the state. Clip angles are turned 180° and drawn in top view.
        /// </summary>
        private void DrawDXFConnectorFrontBeam(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_rightBeam.HorizontalEccentricity);
                if (HorizontalMembersTopAligned)
                {
                    dxf.Rotate(90);
                    DrawDXFDirectlyBoltedTopView(dxf, this.m_frontBeamDB, this.m_frontBeamDB.GussetLeH);
                }
                else if (FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    return;
                else
                {
                    dxf.Rotate(180);
                    DrawDXFClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_frontBeam.WebThickness);

                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Right connector in plan, placed at its eccentricity along +x. It needs one rotation
        /// fewer than the front connector because the right beam runs along x.
        /// </summary>
        private void DrawDXFConnectorRightBeam(IDxf dxf)
        {
            dxf.PushAll();
            try
            {

                dxf.Translate(RightBeamGussetConnectorEccentricity(), 0);
                dxf.Translate(m_frontBeam.HorizontalEccentricity, 0);
                if (HorizontalMembersTopAligned)
                    DrawDXFDirectlyBoltedTopView(dxf, this.m_rightBeamDB, this.m_rightBeamDB.GussetLeH);
                else if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    return;
                else
                {
                    dxf.Rotate(90);
                    DrawDXFClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_rightBeam.WebThickness);

                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the same outline that the 3D gusset uses, in plate colour.
        /// </summary>
        private void DrawDXFGusset(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
                dxf.cdxfPlate(GetGussetBorderCoordinates());
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Moves to the working point and turns −90° and then by the connector angle, a net turn of
        /// −SkewAngle, the same angle used by GetBraceBoltsCoordinates. It then moves to the
        /// bolt-group centre at half the group length plus the longitudinal offset.
        /// </summary>
        private void DrawDXFBraceConnector(IDxf dxf,bool includeBoltGroupDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate( m_brace.WorkingPointX, -m_brace.WorkingPointZ);
                dxf.Rotate(-90);
                dxf.Rotate(BraceConnectorSkewAngle());
                dxf.Translate(m_braceToGussetDB.CalculatedLength / 2 + BraceConnectorLongitudinalEccentricity(), 0);
                DrawDXFDirectlyBoltedTopView(dxf, this.m_braceToGussetDB, this.BraceConnectorTransversalEccentricity());
                DrawDXFBraceSideConnectorDimensions(dxf,includeBoltGroupDimensions);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Brace-side dimensions are measured from the bolt line. The inside-cut dimension appears
        /// only with both beams, and the diagonal-cut dimension only when that cut is enabled. With
        /// includeBoltGroupDimensions the bolt-group dimensions are drawn and the method returns,
        /// skipping the setback dimensions.
        /// </summary>
        private void DrawDXFBraceSideConnectorDimensions(IDxf dxf ,bool includeBoltGroupDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberDimension();
                dxf.Translate(0, -BraceConnectorTransversalEccentricity() + m_braceToGussetDB.GussetLeH);
                if (HasFrontBeam && HasRightBeam)
                {
                    xyz OriginInnerCut = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
                    xyz offsetInnerCut = new xyz(-m_gusset.DistanceFromGussetInsideCutToBraceConnector, 0);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(10, 30), 30, 2000, OriginInnerCut, offsetInnerCut, m_braceToGussetDB.SpaH);

                    if (m_gusset.ConsiderDiagonalCutOnBraceSide)
                    {
                        xyz OriginDiagonalCut = new xyz(m_braceToGussetDB.CalculatedLength / 2, 0);
                        xyz offsetDiagonalCut = new xyz(m_gusset.DiagonalCutEdgeExternalDistanceToBolts, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(11, 30), 30, 2001, OriginDiagonalCut, offsetDiagonalCut, m_braceToGussetDB.SpaH);
                    }
                }
                if (includeBoltGroupDimensions)
                {
                    DrawDXFHorizontalDBDimensionsTopView(dxf, this.m_braceToGussetDB, 30);
                    return;
                }
                // The edge-distance dimension at the setback end appears only when no beam is
                // present.
                if (!HasFrontBeam && !HasRightBeam)
                {
                    xyz OriginBraceSetbackBottom = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
                    xyz offsetBraceSetbackBottom = new xyz(-m_braceToGussetDB.GussetLeV, 0);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 30), 30, 4, OriginBraceSetbackBottom, offsetBraceSetbackBottom, -m_braceToGussetDB.SpaV);
                }
                if (!m_brace.IsTeeSection)
                {
                    xyz OriginBraceSetbackBottom_webtf;
                    xyz offsetBraceSetbackBottom_webtf;
                    // The condition is true when TopConnected and Invert have the same value.
                    // Those cases measure the edge distance from the group's near side; the other
                    // cases measure from its far side.
                    if ((m_brace.TopConnected && m_brace.Invert) || (!m_brace.TopConnected && !m_brace.Invert))
                    {
                        OriginBraceSetbackBottom_webtf = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
                        offsetBraceSetbackBottom_webtf = new xyz(0, -m_braceToGussetDB.GussetLeH);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 30), 30, 5, OriginBraceSetbackBottom_webtf, offsetBraceSetbackBottom_webtf, m_braceToGussetDB.SpaV);
                    }
                    else
                    {
                        OriginBraceSetbackBottom_webtf = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
                        offsetBraceSetbackBottom_webtf = new xyz(0, -m_braceToGussetDB.GussetLeH);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 30), 30, 5, OriginBraceSetbackBottom_webtf, offsetBraceSetbackBottom_webtf, m_braceToGussetDB.SpaV);
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Command IDs are the base id plus the location code. Example: 12 and 30 give 42.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        private void DrawDXFHorizontalDBDimensionsTopView(IDxf dxf, HorizontalGussetBraceDBData db, int location)
        {
            HorizontalBraceDBDimensionsDXF dimDxf = new HorizontalBraceDBDimensionsDXF(dxf, OnDxfVariable);
            dimDxf.DrawDimensions(xyz.ZERO, db, location);
        }

        /// <summary>
        /// Writes one centred title. The font is 2 inches, and the text sits half the front column
        /// depth plus four font heights above the given position, so a 12 in front depth places it
        /// 6 + 8 = 14 in higher.
        /// </summary>
        private void DXFText(IDxf dxf, xyz position, string text)
        {
            double fontSize = 2 * GlobalUnitSystem.Length.In,
                    positionFromTop = ColumnFrontSideDepth() / 2 + 4 * fontSize;

            dxf.FontSize(fontSize);
            dxf.Begin(DxfDrawing.EElement.Text);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            dxf.TextDirection(DxfDrawing.EStackedTextDirection.Unstacked);
            dxf.Text(text);
            dxf.Vertex(position.x, position.y + positionFromTop);
            dxf.End();
        }

        /// <summary>
        /// The main and gusset-detail titles are always written; each beam detail title appears
        /// only when that beam exists.
        /// </summary>
        private void DrawDXFTitles(IDxf dxf, SixViewDXFPositions positions)
        {
            dxf.PushAll();
            try
            {
                DXFText(dxf, positions.TopLeftInsertionPoint, LanguageDXF.MainViewTitle);
                DXFText(dxf, positions.BottomLeftInsertionPoint, LanguageDXF.GussetDetailTitle);
                if (HasRightBeam)
                    DXFText(dxf, positions.TopCenterInsertionPoint, LanguageDXF.RightBeamDetailTitle);
                if (HasFrontBeam)
                    DXFText(dxf, positions.BottomCenterInsertionPoint, LanguageDXF.FrontBeamDetailTitle);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Lateral view of a clip angle, moved to the gusset face and flipped. A single top angle
        /// is also flipped horizontally. A single bottom angle is flipped vertically a second time,
        /// which cancels the first flip. HideDimensions stops the angle class from adding its own
        /// dimensions.
        /// </summary>
        private void DrawDXFClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, 
                                                                HorizontalGussetBeamData beam,
                                                                double columnConnectedThickness)
        {
            dxf.PushAll();

            try
            {
                dxf.Translate(-FrontRightGussetThickness / 2, 0);
                dxf.FlipVertical();

                if (!angle.IsDoubleAngle)
                {
                    if (angle.LocatedAtTop)
                        dxf.FlipHorizontal();
                    else
                        dxf.FlipVertical();
                }
                ClipAngleMembersDrawingInfo supportInfo = DrawingInfoClipAngleMembers(angle, beam, columnConnectedThickness);
                ClipAngleDrawingInfo connectorInfo = DrawingInfoClipAngle(angle);
                ClipAngleBoltDrawingInfo connectorBoltsInfo = DrawingInfoClipAngleBolt(angle);
                ClipAngleWeldDrawingInfo weldGroupsInfo = DrawingInfoClipAngleWeld(angle);
                DoubleAnglesConnectorDXF angleConnector = new DoubleAnglesConnectorDXF(dxf,
                                                                        new RViewPositionsDXF(0, 0, 0, 0, 0),
                                                                        supportInfo,
                                                                        connectorInfo,
                                                                        connectorBoltsInfo,
                                                                         weldGroupsInfo,
                                                                        0,
                                                                        false)
                                                                        { OnDxfVariable = OnDxfVariable, HideDimensions = true };
                angleConnector.OverrideDoubleAngleSeparation(FrontRightGussetThickness);
                angleConnector.DrawFrontView();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Top view of a clip angle: moved by half the web thickness and flipped in both axes. A
        /// single bottom angle gets one more vertical flip, which leaves it mirrored only
        /// horizontally.
        /// </summary>
        private void DrawDXFClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle,
                                                            HorizontalGussetBeamData beam,
                                                            double memberConnectedThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(-beam.WebThickness / 2, 0);
                dxf.FlipVertical();
                dxf.FlipHorizontal();

                if (!angle.IsDoubleAngle && !angle.LocatedAtTop)
                    dxf.FlipVertical();
                ClipAngleMembersDrawingInfo supportInfo = DrawingInfoClipAngleMembers(angle, beam, memberConnectedThickness);
                ClipAngleDrawingInfo connectorInfo = DrawingInfoClipAngle(angle);
                ClipAngleBoltDrawingInfo connectorBoltsInfo = DrawingInfoClipAngleBolt(angle);
                ClipAngleWeldDrawingInfo weldGroupsInfo = DrawingInfoClipAngleWeld(angle);

                DoubleAnglesConnectorDXF angleConnector = new DoubleAnglesConnectorDXF(dxf,
                                                                        new RViewPositionsDXF(0, 0, 0, 0, 0),
                                                                        supportInfo,
                                                                        connectorInfo,
                                                                        connectorBoltsInfo,
                                                                        weldGroupsInfo,
                                                                        0,
                                                                        false)
                                                                        { OnDxfVariable = OnDxfVariable, HideDimensions = true };
                angleConnector.OverrideDoubleAngleSeparation(FrontRightGussetThickness);
                angleConnector.DrawLateralView();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws circular bolt symbols. The origin sits half the group length along and the group
        /// width plus the transverse offset across, then turns 90°. Rows are passed with SpaV and
        /// columns with SpaH.
        /// </summary>
        private void DrawDXFDirectlyBoltedTopView(IDxf dxf,
                                                    HorizontalGussetBraceDBData boltgroup,
                                                    double transversalEccentricity)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(boltgroup.CalculatedLength / 2, -boltgroup.CalculatedWidth - transversalEccentricity);
                dxf.Rotate(90);
                SteelFrameConnectionElements.Drawing.BoltedPlate.TDxfBolted Bolts = new SteelFrameConnectionElements.Drawing.BoltedPlate.TDxfBolted(dxf);
                Bolts.dxfCircularBolts(boltgroup.Nrows, boltgroup.Ncols, boltgroup.SpaV, boltgroup.SpaH, boltgroup.Bolts.Diameter);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Adds a 90° turn before the clip-angle top view. The gusset thickness is passed as the
        /// member connected thickness.
        /// </summary>
        private void DrawDXFHorizontalClipAngleTopView(IDxf dxf,
                                                        HorizontalGussetBeamCAData angle,
                                                        HorizontalGussetBeamData beam,
                                                        double gussetThickness)
        {
            dxf.PushAll();
            try
            {

                dxf.Rotate(90);
                DrawDXFClipAngleTopView(dxf, angle, beam, gussetThickness);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Lateral beam-detail view: the gusset strip of the given width and thickness at the
        /// joint's vertical offsets, then the clip angle drawn from the strip's top face.
        /// </summary>
        private void DrawDXFHorizontalClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, 
                                                                    HorizontalGussetBeamData beam,
                                                                    double gussetWidth,
                                                                    double gussetThickness)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(0, HorizontalMembersVerticalOffset());
                dxf.Translate(0, GussetAndConnectorsVerticalEccentricity());
                SetGussetDrawingColors(dxf);
                dxf.cdxfGeneralPlate(gussetWidth, gussetThickness);
                dxf.Translate(0, gussetThickness / 2);
                dxf.Rotate(90);
                DrawDXFClipAngleLateralView(dxf, angle, beam, gussetThickness);

            }
            finally
            {
                dxf.PopAll();
            }

        }

        /// <summary>
        /// Right-beam detail. The first block draws the plan: bolts with their dimensions when top
        /// aligned, or the clip angle with support-side dimensions when not directly welded. The
        /// second block, for joints that are not top aligned, adds a lateral view.
        /// </summary>
        private void DrawRightBeamDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                if (HorizontalMembersTopAligned)
                {
                    DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFGussetExtractToGirderDetail(dxf, GussetLengthOnRightBeam());
                    DrawDXFDirectlyBoltedTopView(dxf, this.m_rightBeamDB,
                                                        this.m_rightBeamDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_rightBeamDB, 27);
                }
                else if (this.RightBeamToGussetConnectorType != GussetConnectorType.DirectlyWelded)
                {
                    DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFHorizontalClipAngleTopView(dxf, this.m_rightBeamCA, this.m_rightBeam, m_gusset.Thickness);
                    if(!m_rightBeamCA.IsDoubleAngle && m_rightBeamCA.LocatedAtTop)
                        dxf.FlipHorizontal();

                    HorizontalBraceCADimensionsDXF dimCA =
                        new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 27,m_rightBeam.WebThickness/2);
                    dimCA.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned)
                {
                    if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Lateral);
                        // The two weld lines sit above and below the gusset. The first move goes
                        // up by half the thickness plus the weld size, and the second goes down by
                        // thickness plus weld size. With t 0.5 and size 0.25 the lines end up at
                        // +0.5 and −0.25.
                        dxf.Translate(0, m_gusset.Thickness/2+m_rightBeamDW.WeldSize);
                        dxf.cdxfWeld(m_rightBeamDW.WeldLength, m_rightBeamDW.WeldSize);
                        dxf.Translate(0, -m_gusset.Thickness-m_rightBeamDW.WeldSize);
                        dxf.cdxfWeld(m_rightBeamDW.WeldLength, m_rightBeamDW.WeldSize);
                    }
                    else
                    {
                        // The lateral view is moved below the plan by the beam flange width plus
                        // depth so the two views do not overlap.
                        dxf.Translate(0, -m_rightBeam.FlangeWidth - m_rightBeam.Depth);
                        DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Lateral);
                        if (!m_rightBeamCA.IsDoubleAngle && m_rightBeamCA.LocatedAtTop)
                            dxf.FlipHorizontal();
                        // A longitudinal column uses the right gusset length as the strip width
                        // here; other orientations use the front gusset length.
                        if(ColumnOrientation == SupportOrientation.Longitudinal)
                            DrawDXFHorizontalClipAngleLateralView(dxf, this.m_rightBeamCA, this.m_rightBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
                        else
                            DrawDXFHorizontalClipAngleLateralView(dxf, this.m_rightBeamCA, this.m_rightBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);

                        // A single bottom angle is mirrored and moved down by one gusset thickness
                        // before the beam-side dimensions are drawn.
                        if(!m_rightBeamCA.IsDoubleAngle && !m_rightBeamCA.LocatedAtTop)
                        {
                            dxf.FlipVertical();
                            dxf.Translate(0,-m_gusset.Thickness);
                        }
                        dxf.Translate(0, HorizontalMembersVerticalOffset());

                        HorizontalBraceCADimensionsDXF dimCA =
                            new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 27,m_gusset.Thickness);
                        dimCA.DrawBeamSide();
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Front-beam detail, with the same two-block layout as the right-beam detail. In the
        /// clip-angle lateral view the gusset strip is drawn before the girder, and there is no
        /// extra horizontal flip for a single top angle.
        /// </summary>
        private void DrawFrontBeamDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                if (HorizontalMembersTopAligned)
                {
                    DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFDirectlyBoltedTopView(dxf, this.m_frontBeamDB,
                                                        this.m_frontBeamDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_frontBeamDB, 28);
                }
                else if (this.FrontBeamToGussetConnectorType != GussetConnectorType.DirectlyWelded)
                {
                    DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFHorizontalClipAngleTopView(dxf, this.m_frontBeamCA, this.m_frontBeam, m_gusset.Thickness);

                    HorizontalBraceCADimensionsDXF dimCA =
                        new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 28, m_frontBeam.WebThickness / 2);
                    dimCA.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned)
                {
                    if (FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Lateral);
                        dxf.Translate(0, m_gusset.Thickness / 2 + m_frontBeamDW.WeldSize);
                        dxf.cdxfWeld(m_frontBeamDW.WeldLength, m_frontBeamDW.WeldSize);
                        dxf.Translate(0, -m_gusset.Thickness-m_frontBeamDW.WeldSize);
                        dxf.cdxfWeld(m_frontBeamDW.WeldLength, m_frontBeamDW.WeldSize);
                    }
                    else
                    {
                        dxf.Translate(0, -m_frontBeam.FlangeWidth - m_frontBeam.Depth);
                        if(ColumnOrientation == SupportOrientation.Longitudinal)
                            DrawDXFHorizontalClipAngleLateralView(dxf, this.m_frontBeamCA, this.m_frontBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);
                            else
                        DrawDXFHorizontalClipAngleLateralView(dxf, this.m_frontBeamCA, this.m_frontBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
                        DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Lateral);
                        if (!m_frontBeamCA.IsDoubleAngle && !m_frontBeamCA.LocatedAtTop)
                        {
                            dxf.FlipVertical();
                            dxf.Translate(0,-m_gusset.Thickness);
                        }
                        dxf.Translate(0, HorizontalMembersVerticalOffset());

                        HorizontalBraceCADimensionsDXF dimCA =
                            new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 28,
                                                                            m_gusset.Thickness);
                        dimCA.DrawBeamSide();
                    }
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawDXFGussetExtractToGirderDetail(IDxf dxf, double gussetWidth)
        {
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Gusset detail: polygon dimensions of the outline, then the outline itself, then the
        /// brace connector with full bolt-group dimensions.
        /// </summary>
        private void DrawGussetBoltsDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                dxf.cdxfPolygonDimensions(0, GetGussetBorderCoordinates(),false);
                DrawDXFGusset(dxf);
                DrawDXFBraceConnector(dxf, true);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Sets the six view slots. Take column depth 12, beam drawing length 32, flange 10, beam
        /// depth 24, front depth 12 and no top alignment. minx = 12 + 80 = 92, and miny = 25 + 48 =
        /// 73, which beats 1.5 × 44 = 66. The first argument is 2 × (12 + 32) = 88.
        /// </summary>
        private SixViewDXFPositions DXFViewPositions()
        {
            double minx = m_column.SectionDepth + BeamDrawingLength() * 2.5,
                    miny = 2.5 * MaxBeamFlangeWidth();
            // Joints that are not top aligned add lateral views below each plan, so the vertical
            // gap grows by two beam depths.
            if (!HorizontalMembersTopAligned)
                miny += 2 * MaxBeamDepth();
            miny = Math.Max(miny, 1.5 * (BeamDrawingLength() + ColumnFrontSideDepth()));
            return new SixViewDXFPositions(
                2 * (m_column.SectionDepth + BeamDrawingLength()),
                minx,
                miny);
        }

        #endregion


        #region 3Dm and DXF Methods


        /// <summary>
        /// With DrawMembers false only the gusset and its connectors are drawn, in the same frame
        /// they use in the full drawing.
        /// </summary>
        [Rendering3DMethodAttribute]           
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
                this.DrawMembersAndConnectors3D(d3d);
            else
                this.DrawConnectors3D(d3d);
        }

        /// <summary>
        /// Sets text, arrow and justification defaults once, then draws the main plan, the
        /// connectors, the titles, the gusset detail and any present beam details. The outer push
        /// and pop restores those defaults afterwards.
        /// </summary>
        [RenderingDxfMethodAttribute]
        public void RenderDxf(IDxf dxf, int Index)
        {
            dxf.PushAll();
            try
            {
                dxf.FontSize(GlobalUnitSystem.Length.In / 2);
                dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize()/4);
                dxf.JustificationTextEnabled(true);

                DrawMembersMainDXF(dxf);
                DrawConnectorsDXF(dxf);
                SixViewDXFPositions positions = DXFViewPositions();
                DrawDXFTitles(dxf, positions);
                DrawGussetBoltsDetailDXF(dxf, positions.BottomLeftInsertionPoint);

                if (HasRightBeam)
                    DrawRightBeamDetailDXF(dxf, positions.TopCenterInsertionPoint);
                if (HasFrontBeam)
                    DrawFrontBeamDetailDXF(dxf, positions.BottomCenterInsertionPoint);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// This joint reports no design tag.
        /// </summary>
        public override string DesignTag => string.Empty;

        #endregion

        #region Public Methods


        /// <summary>
        /// Model bounds with a 10% margin. Take beam length 32, right-side depth 12, column length
        /// 76, front depth 8 and right flange width 10. x runs from −6.6 to 35.2, y runs ±41.8, and
        /// z runs from −5.5 to 40.7. It always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            double factor = 1.1;
            Amaxx = factor * BeamDrawingLength();
            Aminx = -factor * ColumnRightSideDepth() / 2;
            Amaxy = factor * ColumnDrawingLength() / 2;
            Aminy = -Amaxy;
            Amaxz = factor * (BeamDrawingLength() + Math.Max(ColumnFrontSideDepth(), RightBeamSection.bf) / 2);
            Aminz = -factor * Math.Max(ColumnFrontSideDepth(), RightBeamSection.bf) / 2;
            return true;
        }

        /// <summary>
        /// Main mode switch: true selects directly bolted beam connectors with the gusset on the
        /// flanges, and false selects clip angles or direct welds at the beam webs.
        /// </summary>
        public bool HorizontalMembersTopAligned { get; set; }

        public double RightBeamToGussetConnectorAngleLength => m_rightBeamCA.CalculatedLength;
        public double FrontBeamToGussetConnectorAngleLength => m_frontBeamCA.CalculatedLength;
        public bool HasBeamAtColumnFlange { get; set; }
        public bool HasBeamAtColumnWeb { get; set; }
        /// <summary>
        /// HasFrontBeam and HasRightBeam control every reporting, element-list and drawing branch.
        /// Together they also choose the gusset outline and how the brace setback is found.
        /// </summary>
        public bool HasFrontBeam { get; set; }
        public bool HasRightBeam { get; set; }

        public double FrontRightGussetPerpendicularLength { get; set; }

        /// <summary>
        /// Extra vertical shift of the brace and connectors, applied only when the members are not
        /// top aligned.
        /// </summary>
        public double VerticalOffset { get; set; }

        /// <summary>
        /// The column properties below pass straight through to the column data with no checks.
        /// </summary>
        public Section ColumnSection
        {
            get
            {
                return m_column.Section;
            }
            set
            {
                m_column.Section = value;
            }
        }

        public Material ColumnMaterial
        {
            get
            {
                return m_column.Material;
            }
            set
            {
                m_column.Material = value;
            }
        }

        public bool ColumnIsColumnEnd
        {
            get
            {
                return m_column.IsColumnEnd;
            }
            set
            {
                m_column.IsColumnEnd = value;
            }
        }

        /// <summary>
        /// Changing the orientation swaps the column depths facing the front and right beams, and
        /// swaps which side uses the flange-side offset and which uses the clearance.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
                return m_column.Orientation;
            }
            set
            {
                m_column.Orientation = value;
            }
        }
        /// <summary>
        /// The two single-beam side lengths shape the outlines built for a gusset on one beam only.
        /// </summary>
        public double FrontRightGussetSingleBeamGussetBeamSideLength { get; set; }
        public double FrontRightGussetSingleBeamGussetColumnSideLength { get; set; }
        /// <summary>
        /// L1 and L2 widen the brace-end corners of the single-beam outlines beyond half the brace
        /// connected width, on the two sides of the brace.
        /// </summary>
        public double FrontRightGussetL1 { get; set; }
        public double FrontRightGussetL2 { get; set; }
        /// <summary>
        /// The gusset thickness is used in bolt stacks, vertical placement, the double-angle
        /// separation and the lateral strips.
        /// </summary>
        public double FrontRightGussetThickness
        {
            get
            {
                return m_gusset.Thickness;
            }
            set
            {
                m_gusset.Thickness = value;
            }
        }
        public Material FrontRightGussetMaterial
        {
            get
            {
                return m_gusset.Material;
            }
            set
            {
                m_gusset.Material = value;
            }
        }
        /// <summary>
        /// The clearance feeds the brace setback, both start distances, the connector
        /// eccentricities and the dimension offset in the main view.
        /// </summary>
        public double FrontRightGussetColumnClearance
        {
            get
            {
                return m_gusset.ColumnClearance;
            }
            set
            {
                m_gusset.ColumnClearance = value;
            }
        }
        public double FrontRightGussetBeamClearance { get; set; }
        /// <summary>
        /// The flange-side offset is used instead of the clearance on one side of the column, and
        /// which side depends on ColumnOrientation.
        /// </summary>
        public double FrontRightGussetFlangeSideOffset
        {
            get
            {
                return m_gusset.FlangeSideOffset;
            }
            set
            {
                m_gusset.FlangeSideOffset = value;
            }
        }

        /// <summary>
        /// The web-side margin is added at both ends of the front gusset edge and to the front
        /// connector eccentricity. ReCalculateGussetFrontBeamOffset overwrites it.
        /// </summary>
        public double FrontRightGussetWebSideDistanceToConnector
        {
            get
            {
                return m_gusset.WebSideDistanceToConnector;
            }
            set
            {
                m_gusset.WebSideDistanceToConnector = value;
            }
        }
        /// <summary>
        /// The flange-side margin is the right-beam counterpart. ReCalculateGussetRightBeamOffset
        /// overwrites it.
        /// </summary>
        public double FrontRightGussetFlangeSideDistanceToConnector
        {
            get
            {
                return m_gusset.FlangeSideDistanceToConnector;
            }
            set
            {
                m_gusset.FlangeSideDistanceToConnector = value;
            }
        }
        /// <summary>
        /// Enables the brace-side diagonal cut; it takes effect only in the two-beam outline and
        /// only when the cut has room.
        /// </summary>
        public bool FrontRightGussetConsiderDiagonalCutOnBraceSide
        {
            get
            {
                return m_gusset.ConsiderDiagonalCutOnBraceSide;
            }
            set
            {
                m_gusset.ConsiderDiagonalCutOnBraceSide = value;
            }
        }

        /// <summary>
        /// Enables the column-side diagonal cut. The brace setback then uses the clearance on both
        /// sides, and the inner corner moves.
        /// </summary>
        public bool FrontRightGussetConsiderDiagonalCutOnColumnSide
        {
            get
            {
                return m_gusset.ConsiderDiagonalCutOnColumnSide;
            }
            set
            {
                m_gusset.ConsiderDiagonalCutOnColumnSide = value;
            }
        }
        /// <summary>
        /// The public name differs from the stored one: this maps to
        /// DiagonalCutEdgeExternalDistanceToBolts, the outer part of
        /// BraceConnectorLongitudinalTotalDistance.
        /// </summary>
        public double FrontRightGussetDiagonalCutEdgeDistanceToBolts
        {
            get
            {
                return m_gusset.DiagonalCutEdgeExternalDistanceToBolts;
            }
            set
            {
                m_gusset.DiagonalCutEdgeExternalDistanceToBolts = value;
            }
        }

        /// <summary>
        /// The inside-cut distance is added to the computed brace setback and to the brace
        /// connector span.
        /// </summary>
        public double FrontRightGussetDistanceFromGussetInsideCutToBraceConnector
        {
            get
            {
                return m_gusset.DistanceFromGussetInsideCutToBraceConnector;
            }
            set
            {
                m_gusset.DistanceFromGussetInsideCutToBraceConnector = value;
            }
        }

        // Right Beam-------------------

        public Section RightBeamSection
        {
            get
            {
                return m_rightBeam.Section;
            }
            set
            {
                m_rightBeam.Section = value;
            }
        }
        /// <summary>
        /// The right-beam properties below pass through to the right beam and its connector data
        /// with no checks.
        /// </summary>
        public Material RightBeamMaterial
        {
            get
            {
                return m_rightBeam.Material;
            }
            set
            {
                m_rightBeam.Material = value;
            }
        }
        public double RightBeamSetback
        {
            get
            {
                return m_rightBeam.Setback;
            }
            set
            {
                m_rightBeam.Setback = value;
            }
        }
        /// <summary>
        /// Shifts the right beam sideways; it is also used in the front-side gusset start distance
        /// and in every plan shift by the beam eccentricities.
        /// </summary>
        public double RightBeamHorizontalEccentricity
        {
            get
            {
                return m_rightBeam.HorizontalEccentricity;
            }
            set
            {
                m_rightBeam.HorizontalEccentricity = value;
            }
        }
        /// <summary>
        /// The angle clearance widens the gap between the beam web and the gusset edge.
        /// HorizontalAxis ignores it for direct welds.
        /// </summary>
        public double RightBeamToGussetAngleClearance
        {
            get
            {
                return this.m_rightBeamCA.GussetClearance;
            }
            set
            {
                this.m_rightBeamCA.GussetClearance = value;
            }
        }
        public Section RightBeamToGussetAngleSection
        {
            get
            {
                return this.m_rightBeamCA.AngleSection;
            }
            set
            {
                this.m_rightBeamCA.AngleSection = value;
            }
        }
        public Material RightBeamToGussetAngleMaterial
        {
            get
            {
                return this.m_rightBeamCA.AngleMaterial;
            }
            set
            {
                this.m_rightBeamCA.AngleMaterial = value;
            }
        }
        /// <summary>
        /// Read-only leg lengths taken from the angle data; RightBeamConnectorDepthOnGusset reports
        /// the beam leg.
        /// </summary>
        public double RightBeamClipAngleLegLengthOnGusset => m_rightBeamCA.LegOnSupportLength;
        public double RightBeamClipAngleLegLengthOnBeam => m_rightBeamCA.LegOnBeamLength;
        public bool RightBeamToGussetIsDoubleAngle
        {
            get
            {
                return this.m_rightBeamCA.IsDoubleAngle;
            }
            set
            {
                this.m_rightBeamCA.IsDoubleAngle = value;
            }
        }
        /// <summary>
        /// The input angle length is what the reports and the element list use; the drawings use
        /// CalculatedLength instead.
        /// </summary>
        public double RightBeamToGussetAngleLength
        {
            get
            {
                return this.m_rightBeamCA.Length;
            }
            set
            {
                this.m_rightBeamCA.Length = value;
            }
        }
        public bool RightBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return this.m_rightBeamCA.ShortLegOnBeam;
            }
            set
            {
                this.m_rightBeamCA.ShortLegOnBeam = value;
            }
        }
        public bool RightBeamToGussetAngleBeamCentered
        {
            get
            {
                return this.m_rightBeamCA.BeamCentered;
            }
            set
            {
                this.m_rightBeamCA.BeamCentered = value;
            }
        }
        public double RightBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return this.m_rightBeamCA.DistanceToBeamTop;
            }
            set
            {
                this.m_rightBeamCA.DistanceToBeamTop = value;
            }
        }
        /// <summary>
        /// For a single angle this picks the gusset face in 3D and the flips in the DXF views; a
        /// double angle ignores it.
        /// </summary>
        public bool RightBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return this.m_rightBeamCA.LocatedAtTop;
            }
            set
            {
                this.m_rightBeamCA.LocatedAtTop = value;
            }
        }

        /// <summary>
        /// The leg connection types decide whether each clip-angle leg is reported as a bolt group
        /// or a weld group.
        /// </summary>
        public ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return this.m_rightBeamCA.BeamSideConnectionType;
            }
            set
            {
                this.m_rightBeamCA.BeamSideConnectionType = value;
            }
        }
        public ConnectionTypes RightBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return this.m_rightBeamCA.SupportSideConnectionType;
            }
            set
            {
                this.m_rightBeamCA.SupportSideConnectionType = value;
            }
        }
        /// <summary>
        /// The beam-side bolt properties below set the clip-angle bolt layout drawn and reported
        /// for the right beam.
        /// </summary>
        public Bolt RightBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBolts;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBolts = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltNrows;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltNrows = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltNcols;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltNcols = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsSpaH;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsSpaH = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsSpaV;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsSpaV = value;
            }
        }
        /// <summary>
        /// The beam-side edge distance is subtracted from the right connector eccentricity and,
        /// twice, from the right gusset length when clip angles are used.
        /// </summary>
        public double RightBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsAngleLeV = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return this.m_rightBeamCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                this.m_rightBeamCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }
        /// <summary>
        /// The support-side bolt properties below describe the leg fastened to the gusset.
        /// </summary>
        public Bolt RightBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBolts;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBolts = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltNrows;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltNrows = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltNcols;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltNcols = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsSpaH;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsSpaH = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsSpaV;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsSpaV = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsAngleLeV = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return this.m_rightBeamCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                this.m_rightBeamCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }
        /// <summary>
        /// Weld specs for each clip-angle leg; only legs set to Welded are reported.
        /// </summary>
        public Weld RightBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return this.m_rightBeamCA.BeamSideWeld;
            }
            set
            {
                this.m_rightBeamCA.BeamSideWeld = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return this.m_rightBeamCA.BeamSideWeldD;
            }
            set
            {
                this.m_rightBeamCA.BeamSideWeldD = value;
            }
        }

        public Weld RightBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return this.m_rightBeamCA.SupportSideWeld;
            }
            set
            {
                this.m_rightBeamCA.SupportSideWeld = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return this.m_rightBeamCA.SupportSideWeldD;
            }
            set
            {
                this.m_rightBeamCA.SupportSideWeldD = value;
            }
        }

        /// <summary>
        /// The directly bolted right-beam group is used only when the members are top aligned. Its
        /// hole and slot properties map to the group's gusset and brace hole fields.
        /// </summary>
        public Bolt RightBeamToGussetBolts
        {
            get
            {
                return this.m_rightBeamDB.Bolts;
            }
            set
            {
                this.m_rightBeamDB.Bolts = value;
            }
        }
        public HoleTypes RightBeamToGussetGussetHoleType
        {
            get
            {
                return this.m_rightBeamDB.GussetHoleType;
            }
            set
            {
                this.m_rightBeamDB.GussetHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetGussetSlotDirection
        {
            get
            {
                return this.m_rightBeamDB.GussetSlotDirection;
            }
            set
            {
                this.m_rightBeamDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetHoleType
        {
            get
            {
                return this.m_rightBeamDB.BraceHoleType;
            }
            set
            {
                this.m_rightBeamDB.BraceHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetSlotDirection
        {
            get
            {
                return this.m_rightBeamDB.BraceSlotDirection;
            }
            set
            {
                this.m_rightBeamDB.BraceSlotDirection = value;
            }
        }
        public int RightBeamToGussetNcols
        {
            get
            {
                return this.m_rightBeamDB.Ncols;
            }
            set
            {
                this.m_rightBeamDB.Ncols = value;
            }
        }
        public int RightBeamToGussetNrows
        {
            get
            {
                return this.m_rightBeamDB.Nrows;
            }
            set
            {
                this.m_rightBeamDB.Nrows = value;
            }
        }
        public double RightBeamToGussetSpaH
        {
            get
            {
                return this.m_rightBeamDB.SpaH;
            }
            set
            {
                this.m_rightBeamDB.SpaH = value;
            }
        }
        public double RightBeamToGussetSpaV
        {
            get
            {
                return this.m_rightBeamDB.SpaV;
            }
            set
            {
                this.m_rightBeamDB.SpaV = value;
            }
        }
        /// <summary>
        /// LeH sets the group's transverse place in the DXF plan, and LeV is the group's gusset
        /// edge distance.
        /// </summary>
        public double RightBeamToGussetLeH
        {
            get
            {
                return this.m_rightBeamDB.GussetLeH;
            }
            set
            {
                this.m_rightBeamDB.GussetLeH = value;
            }
        }
        public double RightBeamToGussetLeV
        {
            get
            {
                return this.m_rightBeamDB.GussetLeV;
            }
            set
            {
                this.m_rightBeamDB.GussetLeV = value;
            }
        }


        // Front Beam-------------------

        public Section FrontBeamSection
        {
            get
            {
                return m_frontBeam.Section;
            }
            set
            {
                m_frontBeam.Section = value;
            }
        }
        /// <summary>
        /// The front-beam properties below mirror the right-beam set and pass through to the front
        /// beam data.
        /// </summary>
        public Material FrontBeamMaterial
        {
            get
            {
                return m_frontBeam.Material;
            }
            set
            {
                m_frontBeam.Material = value;
            }
        }
        public double FrontBeamSetback
        {
            get
            {
                return m_frontBeam.Setback;
            }
            set
            {
                m_frontBeam.Setback = value;
            }
        }
        /// <summary>
        /// Shifts the front beam sideways; it is also used in the right-side gusset start distance
        /// and in the plan shifts.
        /// </summary>
        public double FrontBeamHorizontalEccentricity
        {
            get
            {
                return m_frontBeam.HorizontalEccentricity;
            }
            set
            {
                m_frontBeam.HorizontalEccentricity = value;
            }
        }
        /// <summary>
        /// Widens the gap between the front beam web and the gusset; VerticalAxis ignores it for
        /// direct welds.
        /// </summary>
        public double FrontBeamToGussetAngleClearance
        {
            get
            {
                return this.m_frontBeamCA.GussetClearance;
            }
            set
            {
                this.m_frontBeamCA.GussetClearance = value;
            }
        }
        public Section FrontBeamToGussetAngleSection
        {
            get
            {
                return this.m_frontBeamCA.AngleSection;
            }
            set
            {
                this.m_frontBeamCA.AngleSection = value;
            }
        }
        public Material FrontBeamToGussetAngleMaterial
        {
            get
            {
                return this.m_frontBeamCA.AngleMaterial;
            }
            set
            {
                this.m_frontBeamCA.AngleMaterial = value;
            }
        }
        public double FrontBeamClipAngleLegLengthOnGusset => m_frontBeamCA.LegOnSupportLength;
        public double FrontBeamClipAngleLegLengthOnBeam => m_frontBeamCA.LegOnBeamLength;
        public bool FrontBeamToGussetIsDoubleAngle
        {
            get
            {
                return this.m_frontBeamCA.IsDoubleAngle;
            }
            set
            {
                this.m_frontBeamCA.IsDoubleAngle = value;
            }
        }
        /// <summary>
        /// The input angle length is reported; the drawings use CalculatedLength.
        /// </summary>
        public double FrontBeamToGussetAngleLength
        {
            get
            {
                return this.m_frontBeamCA.Length;
            }
            set
            {
                this.m_frontBeamCA.Length = value;
            }
        }
        public bool FrontBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return this.m_frontBeamCA.ShortLegOnBeam;
            }
            set
            {
                this.m_frontBeamCA.ShortLegOnBeam = value;
            }
        }
        public bool FrontBeamToGussetAngleBeamCentered
        {
            get
            {
                return this.m_frontBeamCA.BeamCentered;
            }
            set
            {
                this.m_frontBeamCA.BeamCentered = value;
            }
        }
        public double FrontBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return this.m_frontBeamCA.DistanceToBeamTop;
            }
            set
            {
                this.m_frontBeamCA.DistanceToBeamTop = value;
            }
        }
        /// <summary>
        /// Picks the gusset face for a single front angle in the 3D and DXF views.
        /// </summary>
        public bool FrontBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return this.m_frontBeamCA.LocatedAtTop;
            }
            set
            {
                this.m_frontBeamCA.LocatedAtTop = value;
            }
        }

        /// <summary>
        /// These connection types pick bolt or weld reporting for each front angle leg.
        /// </summary>
        public ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return this.m_frontBeamCA.BeamSideConnectionType;
            }
            set
            {
                this.m_frontBeamCA.BeamSideConnectionType = value;
            }
        }
        public ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return this.m_frontBeamCA.SupportSideConnectionType;
            }
            set
            {
                this.m_frontBeamCA.SupportSideConnectionType = value;
            }
        }
        public Bolt FrontBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBolts;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBolts = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltNrows;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltNrows = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltNcols;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltNcols = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsSpaH;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsSpaH = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsSpaV;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsSpaV = value;
            }
        }
        /// <summary>
        /// Subtracted from the front connector eccentricity and twice from the front gusset length
        /// for clip angles.
        /// </summary>
        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsAngleLeV = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return this.m_frontBeamCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                this.m_frontBeamCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }
        /// <summary>
        /// The support-side front angle bolts fasten the leg to the gusset.
        /// </summary>
        public Bolt FrontBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBolts;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBolts = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltNrows;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltNrows = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltNcols;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltNcols = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsSpaH;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsSpaH = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsSpaV;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsSpaV = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsAngleLeV = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return this.m_frontBeamCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                this.m_frontBeamCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }
        /// <summary>
        /// Front angle leg welds, reported only for legs set to Welded.
        /// </summary>
        public Weld FrontBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return this.m_frontBeamCA.BeamSideWeld;
            }
            set
            {
                this.m_frontBeamCA.BeamSideWeld = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return this.m_frontBeamCA.BeamSideWeldD;
            }
            set
            {
                this.m_frontBeamCA.BeamSideWeldD = value;
            }
        }
        public Weld FrontBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return this.m_frontBeamCA.SupportSideWeld;
            }
            set
            {
                this.m_frontBeamCA.SupportSideWeld = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return this.m_frontBeamCA.SupportSideWeldD;
            }
            set
            {
                this.m_frontBeamCA.SupportSideWeldD = value;
            }
        }
        /// <summary>
        /// The directly bolted front group is used only when the members are top aligned.
        /// </summary>
        public Bolt FrontBeamToGussetBolts
        {
            get
            {
                return this.m_frontBeamDB.Bolts;
            }
            set
            {
                this.m_frontBeamDB.Bolts = value;
            }
        }
        public HoleTypes FrontBeamToGussetGussetHoleType
        {
            get
            {
                return this.m_frontBeamDB.GussetHoleType;
            }
            set
            {
                this.m_frontBeamDB.GussetHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetGussetSlotDirection
        {
            get
            {
                return this.m_frontBeamDB.GussetSlotDirection;
            }
            set
            {
                this.m_frontBeamDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetHoleType
        {
            get
            {
                return this.m_frontBeamDB.BraceHoleType;
            }
            set
            {
                this.m_frontBeamDB.BraceHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetSlotDirection
        {
            get
            {
                return this.m_frontBeamDB.BraceSlotDirection;
            }
            set
            {
                this.m_frontBeamDB.BraceSlotDirection = value;
            }
        }
        public int FrontBeamToGussetNcols
        {
            get
            {
                return this.m_frontBeamDB.Ncols;
            }
            set
            {
                this.m_frontBeamDB.Ncols = value;
            }
        }
        public int FrontBeamToGussetNrows
        {
            get
            {
                return this.m_frontBeamDB.Nrows;
            }
            set
            {
                this.m_frontBeamDB.Nrows = value;
            }
        }
        public double FrontBeamToGussetSpaH
        {
            get
            {
                return this.m_frontBeamDB.SpaH;
            }
            set
            {
                this.m_frontBeamDB.SpaH = value;
            }
        }
        public double FrontBeamToGussetSpaV
        {
            get
            {
                return this.m_frontBeamDB.SpaV;
            }
            set
            {
                this.m_frontBeamDB.SpaV = value;
            }
        }
        /// <summary>
        /// LeH places the front group across the beam in the DXF plan, and LeV is its gusset edge
        /// distance.
        /// </summary>
        public double FrontBeamToGussetLeH
        {
            get
            {
                return this.m_frontBeamDB.GussetLeH;
            }
            set
            {
                this.m_frontBeamDB.GussetLeH = value;
            }
        }
        public double FrontBeamToGussetLeV
        {
            get
            {
                return this.m_frontBeamDB.GussetLeV;
            }
            set
            {
                this.m_frontBeamDB.GussetLeV = value;
            }
        }


        // Front Right Brace-------------------

        public Section FrontRightBraceSection
        {
            // The brace section shape decides the transverse bolt placement, with angle shapes
            // handled apart from the rest.
            get
            {
                return m_brace.Section;
            }
            set
            {
                m_brace.Section = value;
            }
        }
        public Material FrontRightBraceMaterial
        {
            get
            {
                return m_brace.Material;
            }
            set
            {
                m_brace.Material = value;
            }
        }
        /// <summary>
        /// The stored setback is used directly unless both beams are present, in which case
        /// CalculatedBraceSetback replaces it.
        /// </summary>
        public double FrontRightBraceSetback
        {
            get
            {
                return m_brace.Setback;
            }
            set
            {
                m_brace.Setback = value;
            }
        }
        /// <summary>
        /// The skew angle is turned into the connector angle as 90 minus skew, and the single-beam
        /// outlines use its sine and cosine directly.
        /// </summary>
        public double FrontRightBraceSkewAngle
        {
            get
            {
                return m_brace.SkewAngle;
            }
            set
            {
                m_brace.SkewAngle = value;
            }
        }
        /// <summary>
        /// Passes through to LongAngleLegToGusset on the brace data.
        /// </summary>
        public bool FrontRightBraceLongLegOnGusset
        {
            get
            {
                return this.m_brace.LongAngleLegToGusset;
            }
            set
            {
                this.m_brace.LongAngleLegToGusset = value;
            }
        }
        /// <summary>
        /// Top connection flips the gusset half-thickness offset, stacks the brace above the gusset
        /// in 3D, and combines with Invert for the transverse bolt offset.
        /// </summary>
        public bool FrontRightBraceTopConnected
        {
            get
            {
                return m_brace.TopConnected;
            }
            set
            {
                m_brace.TopConnected = value;
            }
        }

        /// <summary>
        /// Invert is also passed to the brace drawings, where it mirrors the brace section.
        /// </summary>
        public bool FrontRightBraceBraceInvert
        {
            get
            {
                return m_brace.Invert;
            }
            set
            {
                m_brace.Invert = value;
            }
        }

        /// <summary>
        /// Working point offsets move the brace, its bolts and the outer gusset corners, with Z
        /// applied as negative plan y.
        /// </summary>
        public double FrontRightBraceWorkingPointX
        {
            get
            {
                return m_brace.WorkingPointX;
            }
            set
            {
                m_brace.WorkingPointX = value;
            }
        }

        public double FrontRightBraceWorkingPointZ
        {
            get
            {
                return m_brace.WorkingPointZ;
            }
            set
            {
                m_brace.WorkingPointZ = value;
            }
        }

        /// <summary>
        /// The brace-to-gusset bolt properties below feed the setback, the span, the transverse
        /// offset and the bolt grid.
        /// </summary>
        public Bolt FrontRightBraceBolts
        {
            get
            {
                return this.m_braceToGussetDB.Bolts;
            }
            set
            {
                this.m_braceToGussetDB.Bolts = value;
            }
        }
        public HoleTypes FrontRightBraceGussetHoleType
        {
            get
            {
                return this.m_braceToGussetDB.GussetHoleType;
            }
            set
            {
                this.m_braceToGussetDB.GussetHoleType = value;
            }
        }
        public SlotDirection FrontRightBraceGussetSlotDirection
        {
            get
            {
                return this.m_braceToGussetDB.GussetSlotDirection;
            }
            set
            {
                this.m_braceToGussetDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes FrontRightBraceHoleType
        {
            get
            {
                return this.m_braceToGussetDB.BraceHoleType;
            }
            set
            {
                this.m_braceToGussetDB.BraceHoleType = value;
            }
        }
        public SlotDirection FrontRightBraceSlotDirection
        {
            get
            {
                return this.m_braceToGussetDB.BraceSlotDirection;
            }
            set
            {
                this.m_braceToGussetDB.BraceSlotDirection = value;
            }
        }
        public int FrontRightBraceNcols
        {
            get
            {
                return this.m_braceToGussetDB.Ncols;
            }
            set
            {
                this.m_braceToGussetDB.Ncols = value;
            }
        }
        public int FrontRightBraceNrows
        {
            get
            {
                return this.m_braceToGussetDB.Nrows;
            }
            set
            {
                this.m_braceToGussetDB.Nrows = value;
            }
        }
        public double FrontRightBraceSpaH
        {
            get
            {
                return this.m_braceToGussetDB.SpaH;
            }
            set
            {
                this.m_braceToGussetDB.SpaH = value;
            }
        }
        public double FrontRightBraceSpaV
        {
            get
            {
                return this.m_braceToGussetDB.SpaV;
            }
            set
            {
                this.m_braceToGussetDB.SpaV = value;
            }
        }
        public double FrontRightBraceLeH
        {
            get
            {
                return this.m_braceToGussetDB.GussetLeH;
            }
            set
            {
                this.m_braceToGussetDB.GussetLeH = value;
            }
        }
        /// <summary>
        /// LeV is subtracted in the computed setback and added back in the longitudinal
        /// eccentricity, so changing it moves only the setback value and not where the first bolt
        /// row lands.
        /// </summary>
        public double FrontRightBraceLeV
        {
            get
            {
                return this.m_braceToGussetDB.GussetLeV;
            }
            set
            {
                this.m_braceToGussetDB.GussetLeV = value;
            }
        }
        /// <summary>
        /// Stored on the joint itself, not in the weld data. DirectlyWelded drops the angle
        /// clearance and swaps the gusset length for the weld length when the members are not top
        /// aligned.
        /// </summary>
        public GussetConnectorType RightBeamToGussetConnectorType { get; set; }
        public int RightBeamToGussetDirectlyWeldedWeldD
        {
            get
            {
                return this.m_rightBeamDW.WeldD;
            }
            set
            {
                this.m_rightBeamDW.WeldD = value;
            }
        }
        /// <summary>
        /// The weld length replaces the right gusset length for direct welds and sets where the
        /// weld is placed in 3D.
        /// </summary>
        public double RightBeamToGussetDirectlyWeldedWeldLength
        {
            get
            {
                return this.m_rightBeamDW.WeldLength;
            }
            set
            {
                this.m_rightBeamDW.WeldLength = value;
            }
        }
        public Weld RightBeamToGussetDirectlyWeldedWeld
        {
            get
            {
                return this.m_rightBeamDW.Weld;
            }
            set
            {
                this.m_rightBeamDW.Weld = value;
            }
        }
        /// <summary>
        /// Front-beam counterpart of RightBeamToGussetConnectorType, with the same effects on the
        /// front side.
        /// </summary>
        public GussetConnectorType FrontBeamToGussetConnectorType { get; set; }
        public int FrontBeamToGussetDirectlyWeldedWeldD
        {
            get
            {
                return this.m_frontBeamDW.WeldD;
            }
            set
            {
                this.m_frontBeamDW.WeldD = value;
            }
        }

        /// <summary>
        /// Replaces the front gusset length for direct welds and sets the front weld's placement.
        /// </summary>
        public double FrontBeamToGussetDirectlyWeldedWeldLength
        {
            get
            {
                return this.m_frontBeamDW.WeldLength;
            }
            set
            {
                this.m_frontBeamDW.WeldLength = value;
            }
        }
        public Weld FrontBeamToGussetDirectlyWeldedWeld
        {
            get
            {
                return this.m_frontBeamDW.Weld;
            }
            set
            {
                this.m_frontBeamDW.Weld = value;
            }
        }

        /// <summary>
        /// Routes to CollectElementList, which runs the base entries first and then this joint's
        /// angles, bolts and welds.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            this.CollectElementList(connectionElementList);
        }

        #region TestingCode

        /// <summary>
        /// These accessors expose the internal geometry directly for inspection; each read
        /// recomputes it from current values.
        /// </summary>
        public xyz[] GussetBorderCoordinates
        {
            get
            {
                return GetGussetBorderCoordinates();
            }
        }
        public xyz[] BraceBoltsCoordinates
        {
            get
            {
                return GetBraceBoltsCoordinates();
            }
        }

        /// <summary>
        /// Each read builds a new BraceGeometry, so this shows the computed setback when both beams
        /// exist and the stored one otherwise.
        /// </summary>
        public double BraceSetback => BraceGeometry().Setback;

        public double RightBeamClipAngleLength => m_rightBeamCA.CalculatedLength;
        public double FrontBeamClipAngleLength => m_frontBeamCA.CalculatedLength;
        public double RightBeamCompleteGussetLength => GussetLengthOnRightBeam();
        public double FrontBeamCompleteGussetLength => GussetLengthOnFrontBeam();

        /// <summary>
        /// Clip angles report the beam leg length; every other connector type reports 0.
        /// </summary>
        public double RightBeamConnectorDepthOnGusset
        {
            get
            {
                if (RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                    return m_rightBeamCA.LegOnBeamLength;
                return 0;
            }
        }

        public double FrontBeamConnectorDepthOnGusset
        {
            get
            {
                if (FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                    return m_frontBeamCA.LegOnBeamLength;
                return 0;
            }
        }

        /// <summary>
        /// Sets the flange-side margin from the brace bolt reach. Take a span of 6 + 5 + 1.5 = 12.5
        /// at 60°, giving 10.83, plus 1 for half the brace width. With 3 rows at 3, depth 12 and
        /// offset 0.5, (10.83 + 1 − 6 − 6 − 0.5) / 2 ≈ −0.34. That is raised to the spacing, 3.
        /// </summary>
        public void ReCalculateGussetRightBeamOffset(int boltRows)
        {
            double boltDistance = (
                m_braceToGussetDB.CalculatedLength + BraceGeometry().Setback + m_braceToGussetDB.GussetLeV
                ) * MathEx.SinDeg(BraceConnectorSkewAngle());
            double braceConnectWidthOnDrawing = m_brace.ConnectedWidth / 2 * MathEx.CosDeg(BraceConnectorSkewAngle());
            double MinRequiredLength = m_gusset.FlangeSideOffset; // not the clearance at the beam!
            double gussetFlangeLengthOnDrawing;
            // When not top aligned the clip-angle spacing is used; when aligned the directly
            // bolted spacing is used. The same spacing is also the lower limit.
            if (!HorizontalMembersTopAligned)
            {
                gussetFlangeLengthOnDrawing = (boltDistance + braceConnectWidthOnDrawing -
                    (boltRows - 1) * m_rightBeamCA.BeamSideBoltsSpaV - ColumnRightSideDepth() / 2 - MinRequiredLength) / 2;
                gussetFlangeLengthOnDrawing = Math.Max(gussetFlangeLengthOnDrawing, m_rightBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                gussetFlangeLengthOnDrawing = (boltDistance + braceConnectWidthOnDrawing -
                    (boltRows - 1) * m_rightBeamDB.SpaV - ColumnRightSideDepth() / 2 - MinRequiredLength) / 2;
                gussetFlangeLengthOnDrawing = Math.Max(gussetFlangeLengthOnDrawing, m_rightBeamDB.SpaV);
            }
            // Writing the margin changes GussetLengthOnRightBeam, the right connector eccentricity
            // and BeamDrawingLength for all later calls.
            this.FrontRightGussetFlangeSideDistanceToConnector = gussetFlangeLengthOnDrawing;
        }

        /// <summary>
        /// Front counterpart of ReCalculateGussetRightBeamOffset. It projects with the cosine,
        /// widens with the sine and does not subtract a side offset.
        /// </summary>
        public void ReCalculateGussetFrontBeamOffset(int boltRows)
        {
            double boltDistance = (
                m_braceToGussetDB.CalculatedLength + BraceGeometry().Setback + m_braceToGussetDB.GussetLeV
                ) * MathEx.CosDeg(BraceConnectorSkewAngle());
            double braceConnectWidthOnDrawing = m_brace.ConnectedWidth / 2 * MathEx.SinDeg(BraceConnectorSkewAngle());
            double gussetWebLengthOnDrawing;
            if (!HorizontalMembersTopAligned)
            {
                gussetWebLengthOnDrawing = (boltDistance + braceConnectWidthOnDrawing -
                    (boltRows - 1) * m_frontBeamCA.BeamSideBoltsSpaV - ColumnFrontSideDepth() / 2) / 2;
                gussetWebLengthOnDrawing = Math.Max(gussetWebLengthOnDrawing, m_frontBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                gussetWebLengthOnDrawing = (boltDistance + braceConnectWidthOnDrawing -
                    (boltRows - 1) * m_frontBeamDB.SpaV - ColumnFrontSideDepth() / 2) / 2;
                gussetWebLengthOnDrawing = Math.Max(gussetWebLengthOnDrawing, m_frontBeamDB.SpaV);
            }
            this.FrontRightGussetWebSideDistanceToConnector = gussetWebLengthOnDrawing;
        }
        /// <summary>
        /// Distance along the brace used by the single-beam outlines: the stored setback, plus the
        /// group length, plus one edge distance at each end. For example 5 + 6 + 3 = 14.
        /// </summary>
        double SetbackAlongBrace()
        {
            return m_brace.Setback + m_braceToGussetDB.CalculatedLength + 2 * m_braceToGussetDB.GussetLeV;
        }
        /// <summary>
        /// Sine of the raw brace skew. Since the connector angle is 90 minus skew, this equals the
        /// cosine of the connector angle, and CosSkewAngle equals its sine.
        /// </summary>
        double SinSkewAngle()
        {
            return MathEx.SinDeg(FrontRightBraceSkewAngle);
        }
        double CosSkewAngle()
        {
            return MathEx.CosDeg(FrontRightBraceSkewAngle);
        }
        /// <summary>
        /// Outline for a brace gusset on the right beam only. Points 0 and 4 sit on the beam edge,
        /// and points 2 and 3 sit either side of the brace at the end of the setback. Point 1 is
        /// found by intersecting the edge from point 1 to point 2 with a vertical line through
        /// point 0.
        /// </summary>
        private xyz[] RightSideConnectedBraceGussetCoordinates()
        {
            xyz[] coordinates = new xyz[5];

            double L2 = GussetLengthOnRightBeam();
            double yMin = DistanceFromOriginToGussetAtRightBeamSide();
            // Cotangent step: the run along the beam needed for the brace line to cross the beam
            // edge at HorizontalAxis.
            double shiftAlongZ = this.HorizontalAxis() * CosSkewAngle() / SinSkewAngle();
            double shiftAlongY = yMin + L2 - shiftAlongZ;

            coordinates[0] = new xyz(yMin, HorizontalAxis());
            coordinates[1] = new xyz(shiftAlongZ - shiftAlongY + FrontRightBraceWorkingPointX, HorizontalAxis());

            // The point at SetbackAlongBrace down the brace. The Z part is stored in x and the X
            // part in y, matching the plan axes of the outline.
            double shiftBrace1X = -SetbackAlongBrace() * SinSkewAngle();
            double shiftBrace1Z = SetbackAlongBrace() * CosSkewAngle();
            // Point 2 sits half the brace width plus L2 to one side of that point, and point 3
            // sits half the width plus L1 to the other.
            double delta2 = m_brace.ConnectedWidth / 2 + FrontRightGussetL2;
            coordinates[2] = new xyz(shiftBrace1Z - delta2 * SinSkewAngle(), shiftBrace1X - delta2 * CosSkewAngle()); // eastern point
            coordinates[2] = AddWorkingPointEccentricity(coordinates[2]);

            double delta1 = m_brace.ConnectedWidth / 2 + FrontRightGussetL1;
            coordinates[3] = new xyz(shiftBrace1Z + delta1 * SinSkewAngle(), shiftBrace1X + delta1 * CosSkewAngle()); // southern point
            coordinates[3] = AddWorkingPointEccentricity(coordinates[3]);

            coordinates[4] = new xyz(yMin + L2, HorizontalAxis()); // eastern point
            // firstEdge runs from the first guess for point 1 to point 2. axisLine runs vertically
            // at point 0's x from its y down to point 2's y.
            Bentley.GeometryNET.DSegment3d firstEdge = new Bentley.GeometryNET.DSegment3d(coordinates[1].x, coordinates[1].y, 0, coordinates[2].x, coordinates[2].y, 0);
            Bentley.GeometryNET.DSegment3d axisLine = new Bentley.GeometryNET.DSegment3d(coordinates[0].x, coordinates[0].y, 0, coordinates[0].x, coordinates[2].y, 0);

            Bentley.GeometryNET.DPoint3d intersectionPoint, detachPoint;
            double param0, param1;
            Bentley.GeometryNET.DSegment3d.IntersectXY(firstEdge, axisLine, out param0, out intersectionPoint, out param1, out detachPoint);

            // Point 1 and point 0 start with the same y, so the test passes only when the crossing
            // lies below the beam edge. Otherwise point 1 collapses onto point 0.
            if (coordinates[1].y - intersectionPoint.Y > 0)
                coordinates[1] = new xyz(intersectionPoint.X, intersectionPoint.Y); // Northwestern
            else
                coordinates[1] = coordinates[0];
            return coordinates;
        }

        /// <summary>
        /// Front-beam mirror of RightSideConnectedBraceGussetCoordinates: points 0 and 1 sit on the
        /// front edge and the same brace corners are used. Point 4 is intersected with a horizontal
        /// line through point 0, and collapses onto point 0 when the crossing is not to the right
        /// of its first guess.
        /// </summary>
        private xyz[] FrontSideConnectedBraceGussetCoordinates()
        {
            xyz[] coordinates = new xyz[5];

            double L2 = GussetLengthOnFrontBeam();
            double xMax = DistanceFromOriginToGussetAtFrontBeamSide();
            double shiftAlongZ = this.VerticalAxis() * CosSkewAngle() / SinSkewAngle();
            double shiftAlongX = xMax + L2 - shiftAlongZ;

            coordinates[0] = new xyz(VerticalAxis(), xMax);
            coordinates[1] = new xyz(VerticalAxis(), xMax - L2);

            double shiftBrace1X = -SetbackAlongBrace() * SinSkewAngle();
            double shiftBrace1Z = SetbackAlongBrace() * CosSkewAngle();
            double delta2 = m_brace.ConnectedWidth / 2 + FrontRightGussetL2;
            coordinates[2] = new xyz(shiftBrace1Z - delta2 * SinSkewAngle(), shiftBrace1X - delta2 * CosSkewAngle()); // eastern point
            coordinates[2] = AddWorkingPointEccentricity(coordinates[2]);
            double delta1 = m_brace.ConnectedWidth / 2 + FrontRightGussetL1;
            coordinates[3] = new xyz(shiftBrace1Z + delta1 * SinSkewAngle(), shiftBrace1X + delta1 * CosSkewAngle()); // southern point
            coordinates[3] = AddWorkingPointEccentricity(coordinates[3]);

            // The first guess for point 4 uses the cotangent step and the working point Z, placing
            // it beyond the column before clipping.
            coordinates[4] = new xyz(VerticalAxis(), HorizontalAxis() * CosSkewAngle() / SinSkewAngle() + shiftAlongX - this.FrontRightBraceWorkingPointZ); // beyond the column
            Bentley.GeometryNET.DSegment3d firstEdge = new Bentley.GeometryNET.DSegment3d(coordinates[4].x, coordinates[4].y, 0, coordinates[3].x, coordinates[3].y, 0);
            Bentley.GeometryNET.DSegment3d axisLine = new Bentley.GeometryNET.DSegment3d(coordinates[0].x, coordinates[0].y, 0, coordinates[3].x, coordinates[0].y, 0);

            Bentley.GeometryNET.DPoint3d intersectionPoint, detachPoint;
            double param0, param1;
            Bentley.GeometryNET.DSegment3d.IntersectXY(firstEdge, axisLine, out param0, out intersectionPoint, out param1, out detachPoint);

            if (intersectionPoint.X - coordinates[4].x > 0)
                coordinates[4] = new xyz(intersectionPoint.X, intersectionPoint.Y); // Northwestern
            else
                coordinates[4] = coordinates[0];

            return coordinates;
        }
        #endregion

        /// <summary>
        /// This joint makes no geometry adjustment, so calls to AdjustGeometry leave every value
        /// unchanged.
        /// </summary>
        public override void AdjustGeometry()
        {
        }

        #endregion
    }
}
