/*
 * Builds a horizontal bracing joint where one brace is bolted to a gusset plate fastened to a
 * girder and, optionally, to a front beam, and turns it into a connection element list, a 3D
 * rendering and a multi-view DXF drawing. All dimensions live in the private data objects for the
 * girder, beam, brace, gusset and each connector variant. Most public properties just read or
 * write those objects, so every drawing reflects whatever was last set. Two flags steer nearly
 * every path: HorizontalMembersTopAligned picks the flange bolt groups, and otherwise the angle
 * data, or the weld data when a connector type is DirectlyWelded. HasFrontBeam picks between the
 * seven-point gusset outline fixed to both members and the four-point outline centred on the
 * girder. The drawing helpers push the transform stack before translating or rotating and pop it
 * in finally blocks, so each part starts from the frame its caller set.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Connector;
using General.Core.Drawing;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using Design = SteelFrameConnectionElements.Design;
using Plates = SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    /// <summary>
    /// Derives from SteelFrameJoint and calls its AssignConnectionElementList before adding its own
    /// entries. Nothing here caches geometry: every outline, setback and eccentricity is recomputed
    /// from the m_ data objects each time it is read. Any property change therefore appears in the
    /// next report or drawing without a refresh step.
    /// </summary>
    public class HBBBGussetJoint : SteelFrameJoint
    {//#################
    //#### FIELDS ####
    //#################
        private HorizontalGussetBeamData m_girder;
        /// <summary>
        /// Angle data between girder web and gusset. The reports and drawings read it whenever the
        /// members are not top-aligned, and its angle section is added to the element list in every
        /// case.
        /// </summary>
        private HorizontalGussetBeamCAData m_girderToGussetCA;
        /// <summary>
        /// Bolt group through the girder flange and gusset, used in place of the angle data when
        /// HorizontalMembersTopAligned is true.
        /// </summary>
        private HorizontalGussetBraceDBData m_girderToGussetDB;
        /// <summary>
        /// Weld data for a gusset welded straight to the girder. When the members are not
        /// top-aligned and the connector type is DirectlyWelded, its WeldLength becomes the girder
        /// connector length and the gusset length on the girder.
        /// </summary>
        private HorizontalGussetBraceDWData m_girderToGussetDW;

        /// <summary>
        /// Front beam data. Gusset and brace placement reads its HorizontalEccentricity even when
        /// HasFrontBeam is false, so a nonzero value still shifts those drawings in that case.
        /// </summary>
        private HorizontalGussetBeamData m_beam;
        /// <summary>
        /// Front beam angle data; its section is listed, and its bolted or welded sides are
        /// reported, only when HasFrontBeam is true.
        /// </summary>
        private HorizontalGussetBeamCAData m_beamToGussetCA;
        /// <summary>
        /// Front beam flange bolt group, used when members are top-aligned and reported only when
        /// there is a front beam.
        /// </summary>
        private HorizontalGussetBraceDBData m_beamToGussetDB;
        /// <summary>
        /// Front beam weld data, whose WeldLength becomes the gusset length on the beam when
        /// FrontBeamToGussetConnectorType is DirectlyWelded.
        /// </summary>
        private HorizontalGussetBraceDWData m_beamToGussetDW;

        /// <summary>
        /// Brace data. Its section, skew angle, working point and top-connected and invert flags
        /// drive the brace placement and the transversal position of its bolts.
        /// </summary>
        private HorizontalGussetBraceData m_brace;
        /// <summary>
        /// Bolt group joining brace and gusset. Its length and edge distances set the brace
        /// setback, the diagonal cut feasibility and the one-sided gusset outline.
        /// </summary>
        private HorizontalGussetBraceDBData m_braceToGussetDB;

        /// <summary>
        /// Gusset plate data: thickness, clearances, distances to the connectors and the two
        /// diagonal-cut flags. Most gusset geometry reads these fields directly rather than through
        /// the public properties.
        /// </summary>
        private HorizontalBBBGussetData m_gusset;

    //##########################
    //#### CONNECTOR PARTS ####
    //##########################
        private RBoltGroupElementReportInfo CreateBoltGroupElementReportInfo(
            Bolt Bolt, int NRows, int NCols, double Length, int Location, string ElementLocation)
        {
            // Turns the numeric location into its description text through LanguageStrings. Name,
            // grade and diameter are all read from the Bolt object, so a null Bolt throws here.
            return new RBoltGroupElementReportInfo(Bolt.Name, Bolt.Grade, NRows, NCols, Length, Bolt.Diameter, LanguageStrings.LocationDescriptors.Description(Location), ElementLocation);
        }

        /// <summary>
        /// Exactly one connector family is reported: the flange bolt groups when members are
        /// top-aligned, otherwise the bolted sides of the angles. The directly welded data never
        /// adds a bolt group. The flange path always yields at least the girder group, while the
        /// angle path can return an empty array when no side is bolted.
        /// </summary>
        private RBoltGroupElementReportInfo[] CreateAllBoltGroupsReportInfo()
        {
            List<RBoltGroupElementReportInfo> groups = new List<RBoltGroupElementReportInfo>();

            if (HorizontalMembersTopAligned)
            {//db
                AddDBBoltGroups(groups);
            }
            else
            {
                AddCABoltGroups(groups);
            }

            return groups.ToArray();
        }

        /// <summary>
        /// Grip length is the gusset thickness plus the member's top flange thickness, the same
        /// total used as the bolt length in the 3D drawing. Example: a 12 gusset on a 15 top flange
        /// gives 27. The front beam group, when present, is listed before the girder group.
        /// </summary>
        private void AddDBBoltGroups(List<RBoltGroupElementReportInfo> groups)
        {
            if (HasFrontBeam)
            {
                groups.Add(CreateBoltGroupElementReportInfo(m_beamToGussetDB.Bolts, m_beamToGussetDB.Nrows, m_beamToGussetDB.Ncols,
                    m_gusset.Thickness + m_beam.Section.tfTop, 28, LanguageStrings.ElementLocations.BothMembers));
            }
            groups.Add(CreateBoltGroupElementReportInfo(m_girderToGussetDB.Bolts, m_girderToGussetDB.Nrows, m_girderToGussetDB.Ncols,
                m_gusset.Thickness + m_girder.Section.tfTop, 27, LanguageStrings.ElementLocations.BothMembers));
        }

        /// <summary>
        /// Each angle side is reported separately, and only if its connection type is Bolted; a
        /// welded side appears in the weld groups instead. Beam-side grip is the angle thickness
        /// plus the member web; support-side grip is the angle thickness plus the gusset. Example:
        /// a 10 angle on an 8 web gives 18, and with a 12 gusset the support side gives 22. Girder
        /// sides are checked regardless of HasFrontBeam.
        /// </summary>
        private void AddCABoltGroups(List<RBoltGroupElementReportInfo> groups)
        {
            if (HasFrontBeam)
            {
                if (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_beamToGussetCA.BeamSideBolts, m_beamToGussetCA.BeamSideBoltNrows, m_beamToGussetCA.BeamSideBoltNcols,
                        m_beamToGussetCA.Thickness + m_beam.Section.tw, 28, LanguageStrings.ElementLocations.BeamSide));
                }

                if (FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    groups.Add(CreateBoltGroupElementReportInfo(m_beamToGussetCA.SupportSideBolts, m_beamToGussetCA.SupportSideBoltNrows, m_beamToGussetCA.SupportSideBoltNcols,
                    m_beamToGussetCA.Thickness + m_gusset.Thickness, 28, LanguageStrings.ElementLocations.SupportSide));
                }
            }
            if (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                groups.Add(CreateBoltGroupElementReportInfo(m_girderToGussetCA.BeamSideBolts, m_girderToGussetCA.BeamSideBoltNrows, m_girderToGussetCA.BeamSideBoltNcols,
                    m_girderToGussetCA.Thickness + m_girder.Section.tw, 27, LanguageStrings.ElementLocations.BeamSide));
            }

            if (RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                groups.Add(CreateBoltGroupElementReportInfo(m_girderToGussetCA.SupportSideBolts, m_girderToGussetCA.SupportSideBoltNrows, m_girderToGussetCA.SupportSideBoltNcols,
                    m_girderToGussetCA.Thickness + m_gusset.Thickness, 27, LanguageStrings.ElementLocations.SupportSide));
            }
        }

        private RWeldGroupElementReportInfo CreateWeldGroupElementReportInfo(
            Weld Welds, WeldTypeDraw WeldType, double WeldSize, double Length, int Location, string ElementLocation)
        {
            return new RWeldGroupElementReportInfo(Welds.Name, WeldType, Welds.Fexx, Length, WeldSize, LanguageStrings.LocationDescriptors.Description(Location), ElementLocation);
        }

        /// <summary>
        /// Only the angle side connection types decide which welds are listed. Every entry is a
        /// fillet whose reported length is the angle's entered Length, not its CalculatedLength.
        /// Front beam sides come first and need HasFrontBeam.
        /// </summary>
        private RWeldGroupElementReportInfo[] CreateAllWeldGroupsReportInfo()
        {
            List<RWeldGroupElementReportInfo> groups = new List<RWeldGroupElementReportInfo>();

            if (HasFrontBeam)
            {
                if (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(m_beamToGussetCA.BeamSideWeld, WeldTypeDraw.Fillet, m_beamToGussetCA.BeamSideWeldSize,
                        m_beamToGussetCA.Length, 28, LanguageStrings.ElementLocations.BeamSide));
                }
                if (FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
                {
                    groups.Add(CreateWeldGroupElementReportInfo(m_beamToGussetCA.SupportSideWeld, WeldTypeDraw.Fillet, m_beamToGussetCA.SupportSideWeldSize,
                        m_beamToGussetCA.Length, 28, LanguageStrings.ElementLocations.SupportSide));
                }
            }
            if (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
            {
                groups.Add(CreateWeldGroupElementReportInfo(m_girderToGussetCA.BeamSideWeld, WeldTypeDraw.Fillet, m_girderToGussetCA.BeamSideWeldSize,
                    m_girderToGussetCA.Length, 27, LanguageStrings.ElementLocations.BeamSide));
            }
            if (RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
            {
                groups.Add(CreateWeldGroupElementReportInfo(m_girderToGussetCA.SupportSideWeld, WeldTypeDraw.Fillet, m_girderToGussetCA.SupportSideWeldSize,
                    m_girderToGussetCA.Length, 27, LanguageStrings.ElementLocations.SupportSide));
            }

            return groups.ToArray();
        }

        /// <summary>
        /// Both report arrays are built up front and handed to the collector. Collect runs only
        /// after the angle sections are added, so whatever it writes follows them in the list. The
        /// girder angle section is always added; the front beam one only when there is a front
        /// beam.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList connectionElementList)
        {
            TElementsCollector connectorElements = new TElementsCollector(CreateAllBoltGroupsReportInfo(), CreateAllWeldGroupsReportInfo());

            if (HasFrontBeam)
            {
                connectionElementList.AddSection(m_beamToGussetCA.AngleSection.Name, m_beamToGussetCA.AngleMaterial.Name, m_beamToGussetCA.Length,
                    SectionShapes.L, LanguageStrings.LocationDescriptors.Description(28), LanguageStrings.ElementLocations.BothMembers);
            }

            connectionElementList.AddSection(m_girderToGussetCA.AngleSection.Name, m_girderToGussetCA.AngleMaterial.Name, m_girderToGussetCA.Length,
                 SectionShapes.L, LanguageStrings.LocationDescriptors.Description(27), LanguageStrings.ElementLocations.BothMembers);

            connectorElements.Collect(connectionElementList);
        }

        /// <summary>
        /// The call is qualified with base because this class overrides AssignConnectionElementList
        /// to call this method, and an unqualified call would recurse without end. The base entries
        /// enter the list before this joint's angles and connector groups.
        /// </summary>
        private void CollectElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

    //#### PRIVATE PROPERTIES ####
        private double GirderLongitudinalEccentricity()
        {
            // Moves the girder start back by half its drawing length. With an 1800 drawing length
            // the start shifts to -900, consistent with the symmetric x range in Drawing3DLimits.
            return -GirderDrawingLength() / 2; 
        }

        private double BeamLongitudinalEccentricity()
        {
            // Offsets the front beam along its own axis by half the girder web thickness. The DXF
            // plan subtracts the same value before rotating the beam.
            return m_girder.WebThickness / 2;
        }

        private double BeamDrawingLength()
        {
            // Twice the gusset length on the beam plus half the girder flange width. Example:
            // gusset length 300 and flange width 200 give 2*300 + 100 = 700. It also sets the
            // minimum brace length, the z extent in Drawing3DLimits and the minimum DXF row
            // height.
            return 2 * GussetLengthOnBeam() + m_girder.FlangeWidth / 2;
        }

        private double GirderDrawingLength()
        {
            // Three times the larger of girder depth and gusset length on the girder, so the drawn
            // girder is at least three gusset lengths long. Example: depth 450 and gusset 600 give
            // 1800.
            return 3 * System.Math.Max(m_girder.Depth, GussetLengthOnGirder());
        }

        private double BraceDrawingLength()
        {
            // The brace is drawn at least 1.5 times the length its bolt group occupies on the
            // gusset, and never shorter than the beam drawing length. Example: a connector extent
            // of 400 and a beam length of 700 give 700.
            return System.Math.Max(1.5 * BraceConnectorLongitudinalTotalDistance(), BeamDrawingLength());
        }

        private double GussetBraceBoltedThickness()
        {
            // Grip of the brace bolts through the gusset and the brace connected part, used as the
            // bolt length in the 3D view.
            return m_gusset.Thickness + m_brace.ConnectedThickness;
        }

        private double BeamDepthsDifference()
        {
            // Half the absolute depth difference. Example: depths 600 and 450 give 75. When tops
            // are aligned, the alignment methods below add it as a +y shift to whichever member is
            // shallower.
            return System.Math.Abs(m_girder.Section.Depth - m_beam.Section.Depth) / 2;
        }

        private double MaxBeamDepth()
        {
            return System.Math.Max(m_beam.Section.Depth, m_girder.Section.Depth);
        }

        /// <summary>
        /// Builds a new geometry object on every call, always in the FrontRight quadrant, and
        /// overrides its setback with CalculatedBraceSetback. The bolt eccentricity, the DXF
        /// placement and the BraceSetback property therefore all see this computed setback rather
        /// than any the geometry would derive itself.
        /// </summary>
        private GeometryHorizontalBrace BraceGeometry()
        {
            GeometryHorizontalBrace geometry = new GeometryHorizontalBrace(m_brace,BraceDrawingLength(),0,HorizontalBraceQuadrants.FrontRight);

            geometry.OverrideSetback(CalculatedBraceSetback());

            return geometry;
        }

        /// <summary>
        /// With a front beam the setback comes from the gusset clearances and the skew; with the
        /// girder only, the stored brace setback is used as entered.
        /// </summary>
        private double CalculatedBraceSetback()
        {
            if (HasFrontBeam)
            {
                return BraceSetbackBothBeamsAvailable();
            }
            return FrontRightBraceSetback;
        }

        /// <summary>
        /// Starts from DistanceInsideCutToBolts minus GussetLeV and adds how far the gusset corner
        /// near the members reaches along the brace axis. BraceConnectorLongitudinalEccentricity
        /// adds GussetLeV back, so the bolt eccentricity reduces to DistanceInsideCutToBolts plus
        /// this corner term.
        /// </summary>
        private double BraceSetbackBothBeamsAvailable()
        {
            double setback = -m_braceToGussetDB.GussetLeV + m_gusset.DistanceInsideCutToBolts;

            if (m_gusset.ConsiderDiagonalCutOnGirderSide)
            {
                // With a girder-side diagonal cut, the corner term comes from the law of sines in
                // the cut triangle: m is the cut angle from the clearance ratio, n the remaining
                // angle against the brace, and o the side along the brace. Example: both
                // clearances 50 and a skew complement of 45 give m 45, n 90 and o = 50*sin45/sin90
                // = 35.36. With a positive beam-side clearance, a zero girder-side clearance makes
                // the ratio infinite, atan gives 90 degrees, and m and o both become 0.
                double m = 90 - MathEx.RadToDeg(System.Math.Atan(m_gusset.JointClearanceBeamSide / CalculatedJointClearanceGirderSide()));
                double n = 180 - m - BraceConnectorSkewAngle();
                double o = m_gusset.JointClearanceBeamSide * MathEx.SinDeg(m) / MathEx.SinDeg(n);
                setback = setback + o;
            }
            else
            {
                // Without the cut, the corner is square. c is the diagonal from the origin to the
                // corner at (a, b), d is its angle, and c*cos(f) is its projection on the brace
                // axis. Example: a = b = 50 gives c 70.71 and d 45; with a skew complement of 45,
                // f is 0 and 70.71 is added. With an inside cut of 60 and GussetLeV 40, the
                // setback is 20 + 70.71 = 90.71.
                double a = CalculatedJointClearanceGirderSide();
                double b = m_gusset.JointClearanceBeamSide;
                double c = System.Math.Pow(System.Math.Pow(a, 2) + System.Math.Pow(b, 2), 0.5);
                double d = MathEx.RadToDeg(System.Math.Asin(b / c));
                double f = 90 - d - BraceConnectorSkewAngle();
                setback = setback + c* MathEx.CosDeg(f);
            }

            return setback;
        }

        /// <summary>
        /// Raises the beam only when tops are aligned and the beam is the shallower member; equal
        /// depths or unaligned members give no shift.
        /// </summary>
        private double BeamVerticalAlignment()
        {
            if (HorizontalMembersTopAligned && m_beam.Section.Depth < m_girder.Section.Depth)
            {
                return BeamDepthsDifference();
            }
            return 0;
        }

        /// <summary>
        /// Mirror of BeamVerticalAlignment: the girder is raised only when it is the shallower of
        /// two top-aligned members.
        /// </summary>
        private double GirderVerticalAlignment()
        {
            if (HorizontalMembersTopAligned && m_beam.Section.Depth > m_girder.Section.Depth)
            {
                return BeamDepthsDifference();
            }
            return 0;
        }

        /// <summary>
        /// Distance along the front beam from the joint origin to the middle of its connector:
        /// beam-side clearance, plus distance to the connector, plus half the connector length.
        /// Example: 25 + 50 + 200/2 = 175; for angles BeamSideBoltsAngleLeV is taken off, so LeV 30
        /// gives 145. In the bolted and angle cases this equals clearance plus half of
        /// GussetLengthOnBeam, so the connector sits at the middle of the gusset edge.
        /// </summary>
        private double FrontBeamGussetConnectorEccentricity()
        {
            double eccentricity = m_gusset.JointClearanceBeamSide + m_gusset.BeamSideDistanceToConnector + BeamGussetConnectorLength() / 2;
            if (HorizontalMembersTopAligned)
            {
                return eccentricity;
            }
            return eccentricity - m_beamToGussetCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Girder counterpart of FrontBeamGussetConnectorEccentricity. It returns 0 without a front
        /// beam, which matches the one-sided gusset laid out from -L/2 to +L/2 on the girder, so
        /// the connector is centred on it.
        /// </summary>
        private double RightBeamGussetConnectorEccentricity()
        {
            if (!HasFrontBeam)
            {
                return 0;
            }

            double eccentricity = CalculatedJointClearanceGirderSide() + CalculatedGussetGirderSideDistanceToConnector() + GirderGussetConnectorLength() / 2;
            if (HorizontalMembersTopAligned)
            {
                return eccentricity;
            }
            return eccentricity - m_girderToGussetCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Single read point for the girder-side distance to the connector, which
        /// ReCalculateGussetRightBeamOffset can overwrite. The girder lengths, the connector
        /// eccentricity and the main-view dimensions all go through here.
        /// </summary>
        private double CalculatedGussetGirderSideDistanceToConnector()
        {
            return m_gusset.GirderSideDistanceToConnector;
        }

        /// <summary>
        /// Returns zero without a front beam. That removes the clearance from the girder connector
        /// offset and from the main-view girder dimension start.
        /// </summary>
        public double CalculatedJointClearanceGirderSide()
        {
            if (HasFrontBeam)
            {
                return m_gusset.JointClearanceGirderSide;
            }
            return 0;
        }

        /// <summary>
        /// Pairs the support-side and beam-side weld objects and sizes, in that order, for the
        /// shared clip-angle drawers.
        /// </summary>
        private ClipAngleWeldDrawingInfo DrawingInfoClipAngleWeld(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleWeldDrawingInfo(angle.SupportSideWeld, angle.BeamSideWeld, angle.SupportSideWeldSize, angle.BeamSideWeldSize);
        }

        /// <summary>
        /// Passes rows, columns, bolt diameters and both spacings, support side before beam side.
        /// Both sides' Bolt objects are dereferenced for their diameters, so both must be set even
        /// if a side is welded.
        /// </summary>
        private ClipAngleBoltDrawingInfo DrawingInfoClipAngleBolt(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleBoltDrawingInfo(angle.SupportSideBoltNrows, angle.BeamSideBoltNrows, angle.SupportSideBoltNcols, angle.BeamSideBoltNcols,
                angle.SupportSideBolts.Diameter, angle.BeamSideBolts.Diameter, angle.SupportSideBoltsSpaV, angle.BeamSideBoltsSpaV, angle.SupportSideBoltsSpaH, angle.BeamSideBoltsSpaH);
        }

        /// <summary>
        /// Draws the angle at CalculatedLength with its leg sizes, thickness and k distance, always
        /// center located with zero offsets.
        /// </summary>
        private ClipAngleDrawingInfo DrawingInfoClipAngle(HorizontalGussetBeamCAData angle)
        {
            return new ClipAngleDrawingInfo(angle.ShortLegOnBeam, angle.AngleSection.T, angle.CalculatedLength,
                angle.AngleSection.a, angle.AngleSection.b, angle.AngleSection.k, angle.SupportSideBoltsAngleLeH, angle.SupportSideBoltsAngleLeV,
                angle.BeamSideBoltsAngleLeH, angle.BeamSideBoltsAngleLeV, ConnectionPosition.CenterLocated, 0, 0);
        }

        /// <summary>
        /// The attached beam's section is given for both section arguments, with an empty cope and
        /// the BeamToColumnFlange joint type. Callers pass the member web thickness as
        /// supportConnectedThickness in the main DXF plan and the gusset thickness everywhere else.
        /// </summary>
        private ClipAngleMembersDrawingInfo DrawingInfoClipAngleMembers(HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
        {
            return new ClipAngleMembersDrawingInfo(angle.SupportSideConnectionType, angle.BeamSideConnectionType,
                supportConnectedThickness, attachedBeam.WebThickness, attachedBeam.Section, attachedBeam.Section, new RCopedData(),
                0, 0, 0, 0, attachedBeam.Setback, angle.IsDoubleAngle, JointType.BeamToColumnFlange, false);
        }

        /// <summary>
        /// Top-aligned joints use the flange bolt group length; all others use the angle's
        /// calculated length, including the DirectlyWelded case. GussetLengthOnBeam covers that
        /// case by returning the weld length itself.
        /// </summary>
        private double BeamGussetConnectorLength()
        {
            if (HorizontalMembersTopAligned)
            {
                return m_beamToGussetDB.CalculatedLength; 
            }
            return m_beamToGussetCA.CalculatedLength;
        }

        /// <summary>
        /// Unlike the beam version, a DirectlyWelded girder connector returns the entered weld
        /// length here. The weld length therefore enters the girder connector eccentricity and the
        /// first term of GussetLengthOnGirder.
        /// </summary>
        private double GirderGussetConnectorLength()
        {
            if (HorizontalMembersTopAligned)
            {
                return m_girderToGussetDB.CalculatedLength; 
            }
            if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
            {
                return RightBeamToGussetDirectlyWeldedWeldLength;
            }
            return m_girderToGussetCA.CalculatedLength;
        }

        /// <summary>
        /// Connector length plus the distance to the connector at both ends. Example: 200 + 2*50 =
        /// 300 when top-aligned. With angles, twice BeamSideBoltsAngleLeV is removed, so LeV 30
        /// gives 240. A DirectlyWelded connection skips both and uses the weld length as the gusset
        /// length.
        /// </summary>
        private double GussetLengthOnBeam()
        {
            double length = BeamGussetConnectorLength() + 2 * GussetBeamSideDistanceToConnector;
            if (HorizontalMembersTopAligned)
            {
                return length;
            }
            if(FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
            {
                return m_beamToGussetDW.WeldLength;
            }
            return length - 2 * m_beamToGussetCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Same rule on the girder side, with the distance to the connector read through
        /// CalculatedGussetGirderSideDistanceToConnector. It feeds GirderDrawingLength, the outline
        /// corners on the girder and, through OneSideConnectedBraceGussetLengtOnGirder, the
        /// one-sided gusset width.
        /// </summary>
        private double GussetLengthOnGirder()
        {
            double length = GirderGussetConnectorLength() + 2 * CalculatedGussetGirderSideDistanceToConnector();
            if (HorizontalMembersTopAligned)
            {
                return length;
            }
            if(RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
            {
                return m_girderToGussetDW.WeldLength;
            }
            return length - 2 * m_girderToGussetCA.BeamSideBoltsAngleLeV;
        }

        /// <summary>
        /// Length along the brace taken by the brace bolt group plus the gusset edge distances at
        /// the inner and outer cuts. Example: 60 + 150 + 50 = 260. Both CanBeDiagonalCut tests and
        /// both cut coordinates subtract it.
        /// </summary>
        private double BraceConnectorLongitudinalTotalDistance()
        {
            return GussetDistanceInsideCutToBolts + m_braceToGussetDB.CalculatedLength + GussetDistanceExternalCutToBolts;
        }

        /// <summary>
        /// Finds where a brace-side diagonal cut meets the girder edge. ygussetaux is the distance
        /// along the brace from the inner corner to that edge, xcut is what remains beyond the bolt
        /// group, and ycut is how far below the inner corner the cut point lies. Example: skew
        /// complement 45, x distance 400 and total bolt distance 300 give ygussetaux 565.7, xcut
        /// 265.7 and ycut 400 - 375.8 = 24.2, so the point sits at the edge x and 24.2 below the
        /// inner corner.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoRightBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double ygussetaux = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(BraceConnectorSkewAngle());
            double xcut = ygussetaux - BraceConnectorLongitudinalTotalDistance();
            double ycut = ygussetaux * MathEx.CosDeg(BraceConnectorSkewAngle()) - xcut / MathEx.CosDeg(BraceConnectorSkewAngle());
            return new xyz(edgeCoordinate.x, innerCutCoord.y - ycut);
        }

        /// <summary>
        /// Beam-edge counterpart: it solves the same triangle from the y distance with sine and
        /// cosine swapped. The point lands on the beam edge y, shifted in x by ycut; with the
        /// numbers above it is 24.2 right of the inner corner.
        /// </summary>
        private xyz GussetDiagonalCutCoordinatetoFrontBeam(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double xgussetaux = (-edgeCoordinate.y + innerCutCoord.y) / MathEx.CosDeg(BraceConnectorSkewAngle());
            double xcut = xgussetaux - BraceConnectorLongitudinalTotalDistance();
            double ycut = xgussetaux * MathEx.SinDeg(BraceConnectorSkewAngle()) - xcut / MathEx.SinDeg(BraceConnectorSkewAngle());
            double ygusset = edgeCoordinate.y;
            return new xyz(innerCutCoord.x + ycut, ygusset);
        }

        /// <summary>
        /// True when the distance along the brace to the girder edge exceeds the bolt group's total
        /// distance, which is exactly when xcut in the matching coordinate method is positive.
        /// </summary>
        private bool CanBeDiagonalCutRightBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double ygussetaux = (edgeCoordinate.x - innerCutCoord.x) / MathEx.SinDeg(BraceConnectorSkewAngle());
            return ygussetaux > BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// Same test against the beam edge, using the y distance and the cosine.
        /// </summary>
        private bool CanBeDiagonalCutFrontBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
        {
            double xgussetaux = (-edgeCoordinate.y + innerCutCoord.y) / MathEx.CosDeg(BraceConnectorSkewAngle());
            return xgussetaux > BraceConnectorLongitudinalTotalDistance();
        }

        /// <summary>
        /// With a front beam the gusset gets the seven-point outline from both members; otherwise
        /// it gets the four-point outline centred on the girder. The 3D plate, the DXF plate with
        /// its dimensions, and the testing property all read this, so they share one outline.
        /// </summary>
        private xyz[] GetGussetBorderCoordinates()
        {
            if (HasFrontBeam)
            {
                return CoordinatesForGussettAttachedBothMembers();
            }
            return OneSideConnectedBraceGussetCoordinates();
        }

        /// <summary>
        /// Five-point outline for a gusset on one member: two points on the member edge line, the
        /// column-side length down, a chamfer point, and the beam-side length at the far end.
        /// innercut is how far the skewed line overshoots the difference of the two side lengths.
        /// Its sin*cos part comes off the chamfer point's y and its cos-squared part off its x.
        /// Example: length 400, skew complement 45 and sides 300 and 200 give innercut 300, both
        /// parts 150, and a chamfer at (250, yaxis - 350).
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedSingleMembers()
        {
            double yaxis;
            // Top-aligned plates start on the girder axis; otherwise they start half the girder
            // web below it.
            if (HorizontalMembersTopAligned)
            {
                yaxis = 0;
            }
            else
            {
                yaxis = -m_girder.Section.tw / 2;
            }

            double xcoord = 0;
            double innercut = GussetLengthOnGirder() * MathEx.TanDeg(BraceConnectorSkewAngle()) - (GussetSingleBeamGussetColumnSideLength - GussetSingleBeamGussetBeamSideLength) ;
            double xinnercut = innercut * MathEx.SinDeg(BraceConnectorSkewAngle()) * MathEx.CosDeg(BraceConnectorSkewAngle());
            double yinnercut = innercut * MathEx.CosDeg(BraceConnectorSkewAngle()) * MathEx.CosDeg(BraceConnectorSkewAngle());
            return new xyz[] { 
                new xyz(xcoord, yaxis),
                new xyz(xcoord, yaxis - GussetSingleBeamGussetColumnSideLength),
                new xyz(xcoord + GussetLengthOnGirder() - yinnercut,yaxis -  GussetSingleBeamGussetBeamSideLength - xinnercut),
                new xyz(xcoord + GussetLengthOnGirder(),yaxis -  GussetSingleBeamGussetBeamSideLength),
                new xyz(xcoord + GussetLengthOnGirder(),yaxis)};
        }

        /// <summary>
        /// Seven-point outline, labelled N, R, O, O, P, P, M in the trailing comments. [0] and [1]
        /// run along the beam edge, [2] and [3] are the brace-side corner or the two ends of a
        /// diagonal cut, [4] and [5] run along the girder edge, and [6] closes the girder-side
        /// corner. Points may coincide, such as [2] and [3] without a brace-side cut, so callers
        /// always receive seven points.
        /// </summary>
        private xyz[] CoordinatesForGussettAttachedBothMembers()
        {
            xyz[] coordinates = new xyz[7];

            // Corner lines of the plate: yaxis sits the beam-side clearance beyond the girder
            // eccentricity, and xaxis sits the girder-side clearance beyond the beam eccentricity.
            // Example: both eccentricities 0 with clearances 25 and 30 give yaxis -25 and xaxis
            // 30.
            double yaxis = -m_girder.HorizontalEccentricity - GussetJointClearanceBeamSide;
            double xaxis = m_beam.HorizontalEccentricity + CalculatedJointClearanceGirderSide();

            double y7, x7;
            bool FrontDiagonalCutOnBraceSide, RightDiagonalCutOnBraceSide, DiagonalCutOnRightSideTooBig;

            // Top-aligned plates have their edge lines on the member axes, so y7 = x7 = 0.
            // Otherwise each edge sits half a web plus an angle clearance away, with the clearance
            // dropped for a DirectlyWelded side. The front-beam clearance feeds x7 and the girder
            // clearance feeds y7. Example: girder web 10 with clearance 5 gives y7 = -10, and a
            // welded beam with an 8 web gives x7 = 4.
            if (HorizontalMembersTopAligned)
            {
                y7 = 0;
                x7 = 0;
            }
            else
            {
                double xaxisaux = RightBeamToGussetAngleClearance; 
                double yaxisaux = FrontBeamToGussetAngleClearance;

                if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    xaxisaux = 0;
                }
                if (FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    yaxisaux = 0;
                }

                y7 = -m_girder.Section.tw /2 - xaxisaux;
                x7 = m_beam.Section.tw / 2 + yaxisaux;
            }

            // N and R sit on the beam edge line x7 when there is a front beam, or on xaxis without
            // one. R is one beam-side gusset length below N.
            if(!HasFrontBeam)
            {
                coordinates[0] = new xyz(xaxis, yaxis);//N
                coordinates[1] = new xyz(xaxis, yaxis - GussetLengthOnBeam());//R
            }
            else
            {
                coordinates[0] = new xyz(x7, yaxis);//N
                coordinates[1] = new xyz(x7, yaxis - GussetLengthOnBeam());//R
            }
            coordinates[4] = new xyz(xaxis + GussetLengthOnGirder(), y7);//P
            coordinates[5] = new xyz(xaxis, y7);//P


            // With the girder-side diagonal cut, M is the same point as N, so the outline runs
            // straight from [5] at (xaxis, y7) to N and the square corner disappears. Otherwise M
            // is (xaxis, yaxis), giving a stepped corner through the clearances.
            if (m_gusset.ConsiderDiagonalCutOnGirderSide && HasFrontBeam)
            {
                coordinates[6] = coordinates[0];//M
            }
            else
            {
                coordinates[6] = new xyz(xaxis, yaxis);
            }

            // The condition reduces to: the brace-side cut is enabled, and
            // CanBeDiagonalCutRightBeamSide or CanBeDiagonalCutFrontBeamSide finds at least one
            // edge far enough from M.
            if (GussetConsiderDiagonalCutOnBraceSide 
                && !(GussetConsiderDiagonalCutOnBraceSide && !(CanBeDiagonalCutRightBeamSide(coordinates[6], coordinates[4]) || CanBeDiagonalCutFrontBeamSide(coordinates[6], coordinates[1]))))
            {
                // Both cut points are measured from M: [2] on the beam edge through R, and [3] on
                // the girder edge through P.
                coordinates[2] = GussetDiagonalCutCoordinatetoFrontBeam(coordinates[6], coordinates[1]);//O
                coordinates[3] = GussetDiagonalCutCoordinatetoRightBeam(coordinates[6], coordinates[4]);//O
            }
            else
            {
                // Without a cut, [2] and [3] collapse onto the square far corner, the girder
                // length along x and the beam length down y. Example: xaxis 30, yaxis -25 and
                // lengths 400 and 300 give (430, -325).
                coordinates[2] = new xyz(xaxis + GussetLengthOnGirder(),yaxis - GussetLengthOnBeam());//O
                coordinates[3] = coordinates[2];//O
            }

            //************CORRECTION FOR BIG DIAGONAL CUT IN THE RIGHT BEAM SIDE****************

            RightDiagonalCutOnBraceSide = coordinates[3].y < coordinates[4].y;
            // A kept cut must put [3] below [4] on the girder edge and [2] to the right of [1] on
            // the beam edge. If either test fails, both points fall back to the square corner, as
            // in the no-cut case.
            FrontDiagonalCutOnBraceSide = coordinates[2].x > coordinates[1].x;
            DiagonalCutOnRightSideTooBig = !(RightDiagonalCutOnBraceSide && FrontDiagonalCutOnBraceSide);

            if (DiagonalCutOnRightSideTooBig)
            {
                coordinates[2] = new xyz(xaxis + GussetLengthOnGirder(), yaxis - GussetLengthOnBeam());//O
                coordinates[3] = coordinates[2];//O
            }
            return coordinates;
        }

        /// <summary>
        /// Lays out Ncols lines of Nrows bolts: i steps +longSpacing in x, j steps -transvSpacing
        /// in y, and each point is then rotated about z by angle. The output lists the whole first
        /// line before the next. Example: start (100, -20), 3 rows and spacings 75 and 60 give
        /// unrotated x 100, 175 and 250 at y -20, then the same x at y -80.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longSpacing, double transvSpacing, double angle)
        {
            //Gusset to Brace Bolts starting from TOP right
            //principal coordinate system is at the minium=valued bolt
            // angle is measured counter clockwise, going towards +x from +y

            List<xyz> boltscoord = new List<xyz>();
            for (int j = 0; j < Ncols; j++)
            {
                for (int i = 0; i < Nrows; i++)
                {
                    boltscoord.Add(MathXYZ.RotateAboutZ(angle, new xyz(Xstart + i * longSpacing, Ystart - j * transvSpacing)));
                }
            }
            return boltscoord.ToArray();
        }

        /// <summary>
        /// The first bolt sits at the longitudinal eccentricity along x and minus the transversal
        /// eccentricity in y. The grid is then rotated by the negated brace SkewAngle, not its
        /// complement. The bolt group's SpaV is used as the spacing along the brace and SpaH as the
        /// spacing across it.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
        {
            xyz firstboltlocation = new xyz(
                BraceConnectorLongitudinalEccentricity(),
                - BraceConnectorTransversalEccentricity());

            double angle = -FrontRightBraceSkewAngle + 0;

            return GetBraceBoltsCoordinates(
                FrontRightBraceNcols, FrontRightBraceNrows, firstboltlocation.x,
                firstboltlocation.y, FrontRightBraceSpaV, FrontRightBraceSpaH, angle);
        }

        /// <summary>
        /// Setback from BraceGeometry plus GussetLeV. Example: setback 90.71 and GussetLeV 40 give
        /// 130.71. With a front beam this equals DistanceInsideCutToBolts plus the corner term,
        /// since the setback already contains -GussetLeV.
        /// </summary>
        private double BraceConnectorLongitudinalEccentricity()
        {
            return BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
        }

        /// <summary>
        /// For angle braces the bolt line sits on the connected leg. Top-connected and not inverted
        /// gives half the leg minus the width minus GussetLeH; inverted gives minus half the leg
        /// plus GussetLeH; bottom-connected braces swap the two. Example: leg 100, width 60 and
        /// GussetLeH 30 give -40 or -20. Other sections centre the group at -CalculatedWidth/2.
        /// </summary>
        private double BraceConnectorTransversalEccentricity()
        {
            if (m_brace.Section.Shape == SectionShapes.L)
            {
                if (m_brace.TopConnected)
                {
                    if (FrontRightBraceBraceInvert)
                    {
                        return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
                    }
                        return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
                }else
                {
                    if (FrontRightBraceBraceInvert)
                    {
                        return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
                    }
                    return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
                }
            }
            return -m_braceToGussetDB.CalculatedWidth / 2;
        }
        
        /// <summary>
        /// Half a gusset thickness down when the brace is top-connected and up otherwise; a 12
        /// gusset gives -6 or +6.
        /// </summary>
        private double GussetAndConnectorsVerticalEccentricity()
        {
            if (m_brace.TopConnected)
            {
                return -m_gusset.Thickness / 2;
            }
            return m_gusset.Thickness / 2;
        }

        /// <summary>
        /// Complement of the entered brace SkewAngle, so 30 becomes 60. The setback, diagonal cut,
        /// 3D bolt rotation and DXF rotation use this value, whereas GetBraceBoltsCoordinates and
        /// the one-sided outline use SkewAngle directly.
        /// </summary>
        private double BraceConnectorSkewAngle()
        {
            return 90 - m_brace.SkewAngle + 0;
        }

        /// <summary>
        /// Cope for the front beam, sized from the girder flanges and padded by a tolerance.
        /// Top-aligned beams always get a top cope, and a bottom cope only when at least as deep as
        /// the girder. Unaligned beams get equal top and bottom copes only when at least as deep;
        /// otherwise the cope stays empty.
        /// </summary>
        private RCopedData BeamCope()
        {
            RCopedData cope = new RCopedData();
            // A quarter inch converted through GlobalUnitSystem, so the pad follows the active
            // length unit.
            double tolerance = 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if (HorizontalMembersTopAligned)
            {
                cope.TopCopeDepth = m_girder.Section.tfTop + tolerance;
                cope.TopCopeLength = m_girder.Section.bf / 2 - m_beam.Setback + tolerance;
                // Example with tolerance 6.35, a quarter inch in millimetres: girder depth 400,
                // flange 15 thick and 200 wide, beam depth 500 and beam setback 12. The top cope
                // is 21.35 deep and 100 - 12 + 6.35 = 94.35 long. The bottom cope is 100 + 15 +
                // 6.35 = 121.35 deep.
                if (m_beam.Depth >= m_girder.Depth)
                {
                    cope.BottomCopeDepth = System.Math.Abs(m_girder.Depth - m_beam.Depth) + m_girder.Section.tfBot + tolerance;
                    cope.BottomCopeLength = m_girder.Section.bf / 2 - m_beam.Setback + tolerance;
                }
            }
            else if (m_beam.Depth >= m_girder.Depth)
            {
                // Unaligned members split the depth difference between the two copes. With the
                // numbers above, each cope is 50 + 15 + 6.35 = 71.35 deep.
                cope.TopCopeDepth = System.Math.Abs(m_girder.Depth - m_beam.Depth) / 2 + m_girder.Section.tfTop + tolerance;
                cope.TopCopeLength = m_girder.Section.bf / 2 - m_beam.Setback + tolerance;
                cope.BottomCopeDepth = System.Math.Abs(m_girder.Depth - m_beam.Depth) / 2 + m_girder.Section.tfBot + tolerance;
                cope.BottomCopeLength = m_girder.Section.bf / 2 - m_beam.Setback + tolerance;
            }
            return cope;
        }

        /// <summary>
        /// VerticalOffset applies only to unaligned members; top-aligned joints place the brace and
        /// gusset from the member depths instead.
        /// </summary>
        private double HorizontalMembersVerticalOffset()
        {
            if (HorizontalMembersTopAligned)
            {
                return 0;
            }
            return VerticalOffset;
        }
    //#### 3D DRAWING METHODS ####

        private RDrawingBeamData GirderDrawingInfo()
        {
            // Draws the girder over GirderDrawingLength with no eccentricity or setback, using
            // location code 27 as in its report entries.
            return new RDrawingBeamData(
                new SteelFrameConnectionElements.Design.SectionIInfo(
                    m_girder.Section,
                    BuiltUpIFlangePosition.None),
                new REccentricity(0, 0, 0),
                GirderDrawingLength(),
                0,
                0,
                0,
                false, 27,  PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private RDrawingBeamData BeamDrawingInfo()
        {
            // Draws the front beam over BeamDrawingLength with its own setback and location code
            // 28.
            return new RDrawingBeamData(
                new SteelFrameConnectionElements.Design.SectionIInfo(
                    m_beam.Section,
                    BuiltUpIFlangePosition.None),
                new REccentricity(0, 0, 0),
                BeamDrawingLength(),
                m_beam.Setback,
                0,
                0, 
                false, 28,  PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// UseProvidedSetback is switched on before Draw, so the drawing uses the setback carried
        /// in beamInfo. Cope data is added only when requested, which only the front beam does.
        /// </summary>
        private void DrawBeam3D(Id3d d3d, RDrawingBeamData beamInfo, bool includeProvidedCopeData)
        {
            TBeam3DDrawingShapeI drawing = new TBeam3DDrawingShapeI(d3d, beamInfo);
            if (includeProvidedCopeData)
            {
                drawing.AddCopeData(BeamCope());
            }
            drawing.UseProvidedSetback = true;
            drawing.Draw(0,false);
        }

        //#### 3D MEMBERS ####
        private void DrawGirder3D(Id3d d3d)
        {
            if (m_girder.Section.Shape == SectionShapes.I)
            {
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(GirderLongitudinalEccentricity(), 0, 0);
                    d3d.Translate(0, GirderVerticalAlignment(), 0);
                    DrawBeam3D(d3d, GirderDrawingInfo(), false); 
                }finally
                {
                    d3d.PopMatrix();
                }
            }else
            {
                throw new ArgumentException();
            }
        }

        private void DrawBeam3D(Id3d d3d)
        {
            if (m_beam.Section.Shape == SectionShapes.I)
            {
                d3d.PushMatrix();
                try
                {
                    double longitudinalLength = BeamDrawingLength();
                    d3d.RotateAboutY(-90);
                    d3d.Translate(BeamLongitudinalEccentricity(), 0, m_beam.HorizontalEccentricity);
                    d3d.Translate(0, BeamVerticalAlignment(), 0);
                    DrawBeam3D(d3d, BeamDrawingInfo(), true);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Moves to the member corner by both horizontal eccentricities. When top-aligned, the
        /// brace rises by half the deepest member, plus a gusset thickness if it is top-connected.
        /// That puts it level with the bottom or top face of the gusset placed in DrawConnectors3D.
        /// </summary>
        private void DrawBraces3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-m_beam.HorizontalEccentricity, 0, -m_girder.HorizontalEccentricity);

                if (HorizontalMembersTopAligned)
                {
                    if (m_brace.TopConnected)
                    {
                        d3d.Translate(0, m_gusset.Thickness, 0);
                    }
                    d3d.Translate(0, MaxBeamDepth() / 2, 0);
                }
                
                // HorizontalBracesDraw3D draws the brace itself with the computed setback from
                // BraceGeometry, and mirrors it when BraceAtOppositeQuadrant is set.
                HorizontalBracesDraw3D braces = new HorizontalBracesDraw3D(d3d);
                braces.AddBrace(BraceGeometry(), FrontRightBraceBraceInvert);
                if (BraceAtOppositeQuadrant)
                {
                    braces.BraceAtOppositeQuadrant();
                }
                braces.Draw3D();
            }finally
            {
                d3d.PopMatrix();
            }
        }

        //#### 3D JOINT ####
        private void DrawJoint3D(Id3d d3d)
        {
            // Members are drawn in the base frame. Only the brace gets the extra VerticalOffset,
            // applied inside its own push so the girder and beam stay where they are.
            DrawGirder3D(d3d);
            if (HasFrontBeam)
            {
                DrawBeam3D(d3d);
            }
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0, HorizontalMembersVerticalOffset(), 0);
                DrawBraces3D(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
            
        }

        //#### 3D CONNECTORS ####
        private void DrawConnectors3D(Id3d d3d)
        {
            // Sets the gusset mid-plane height once for every connector drawn below. Top-aligned:
            // half the deepest member plus half a gusset thickness, e.g. (600 + 12)/2 = 306.
            // Otherwise the half-thickness offset plus VerticalOffset. Each drawer pushes its own
            // matrix, so their order does not change their positions.
            d3d.PushMatrix();
            try
            {
                if (HorizontalMembersTopAligned)
                {
                    d3d.Translate(0, (MaxBeamDepth() + m_gusset.Thickness) / 2);
                }else
                {
                    // The VerticalOffset added here matches the one DrawJoint3D gives the brace,
                    // keeping brace and gusset together when members are not aligned.
                    d3d.Translate(0, GussetAndConnectorsVerticalEccentricity());
                    d3d.Translate(0, HorizontalMembersVerticalOffset(), 0);
                }
                DrawGusset3D(d3d);
                DrawConnectorsBrace3D(d3d);
                if (HasFrontBeam)
                {
                    DrawConnectorToBeam3D(d3d);
                }
                DrawConnectorToGirder3D(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The -90 degree X rotation lays the 2D outline from GetGussetBorderCoordinates into the
        /// horizontal plane, and a 180 degree Z turn mirrors it for the opposite quadrant. The
        /// girder eccentricity takes the opposite sign to DrawBraces3D because it is applied after
        /// the X rotation.
        /// </summary>
        private void DrawGusset3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutZ(180);
                }
                d3d.RotateAboutX(-90);
                d3d.Translate(-m_beam.HorizontalEccentricity, m_girder.HorizontalEccentricity, 0);

                d3d.DrawPlate(m_gusset.Thickness, GetGussetBorderCoordinates(), PlateTypes.Gusset);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Builds the four drawing-info objects from the same angle data. The double-angle
        /// separation is forced to the gusset thickness, so a pair of angles is spaced by exactly
        /// the gusset between them. The drawer works in a frame turned -90 degrees about Y.
        /// </summary>
        private void DrawClipAngle3D(Id3d d3d, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
        {
            ClipAngleMembersDrawingInfo angleMembers = DrawingInfoClipAngleMembers(angle, attachedBeam, supportConnectedThickness);
            ClipAngleDrawingInfo agnleInfo = DrawingInfoClipAngle(angle);
            ClipAngleBoltDrawingInfo boltsInfo = DrawingInfoClipAngleBolt(angle);
            ClipAngleWeldDrawingInfo weldInfo = DrawingInfoClipAngleWeld(angle);
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutY(-90);
                ClipAngleConnectorDraw3D angleConnector = new ClipAngleConnectorDraw3D(angleMembers, agnleInfo, boltsInfo, weldInfo);
                angleConnector.OverrideDoubleAngleSeparation(m_gusset.Thickness);
                angleConnector.DrawSupportPointView(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Does not push or pop, so its Y rotation stays in the caller's frame; it must only be
        /// called inside a pushed matrix, as both callers do. The first bolt is GussetLeH across
        /// and half the connector length back, on the gusset top. The bolt length is gusset plus
        /// flange thickness.
        /// </summary>
        private void DrawDirectlyBoltedGussetBeam3D(Id3d d3d, HorizontalGussetBraceDBData dbolted, double gussetThickness, double beamFlangeThickness)
        {
            d3d.RotateAboutY(-90);
            xyz firstBoltLocation = new xyz(dbolted.GussetLeH, -dbolted.CalculatedLength / 2, gussetThickness);

            RBoltsGroup boltdrw = new RBoltsGroup(firstBoltLocation, dbolted.Ncols, dbolted.Nrows,
                dbolted.Bolts.Diameter, dbolted.SpaH, dbolted.SpaV, gussetThickness + beamFlangeThickness);
            d3d.DrawBoltsGroups(boltdrw);
        }

        private void DrawConnectorToBeam3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
            //**********3D GUSSET BEAM CONNECTION*****************
                d3d.RotateAboutX(-90); 
                // The X and Y rotations set up the beam connector frame. The translation then
                // reaches the connector middle along the beam and the beam's eccentricity.
                d3d.RotateAboutY(90);

                d3d.Translate(m_gusset.Thickness/2, -FrontBeamGussetConnectorEccentricity(), -m_beam.HorizontalEccentricity);
                // Top-aligned beams get only the flange bolts, mirrored by the 180 degree X flip
                // for the opposite quadrant; the early return still pops through finally.
                if (HorizontalMembersTopAligned)
                {
                    if (BraceAtOppositeQuadrant)
                    {
                        d3d.RotateAboutX(180);
                    }
                    DrawDirectlyBoltedGussetBeam3D(d3d, m_beamToGussetDB, m_gusset.Thickness, m_beam.Section.tf);
                    return;
                }
                // For directly welded beams, both branches end with the weld spanning from
                // JointClearanceBeamSide to JointClearanceBeamSide + WeldLength along the beam's
                // negative direction. In the normal quadrant the net offset is -(clearance +
                // WeldLength) and the line runs forward. In the opposite quadrant the flip
                // reverses the direction and the offset is -clearance.
                if(FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    if(BraceAtOppositeQuadrant)
                    {
                        d3d.RotateAboutX(180);
                        d3d.Translate(0, -FrontBeamGussetConnectorEccentricity() + m_gusset.JointClearanceBeamSide, 0);
                    }else
                    {
                        d3d.Translate(0, FrontBeamGussetConnectorEccentricity() - m_gusset.JointClearanceBeamSide - m_beamToGussetDW.WeldLength, 0);
                    }
                    d3d.Translate(- m_gusset.Thickness / 2, 0, m_beam.WebThickness / 2);
                    d3d.RotateAboutY(-90);
                    d3d.DrawFilletWeld(xyz.ZERO, new xyz(0, m_beamToGussetDW.WeldLength, 0),
                        Plates.WeldTools.WeldDToWeldSize(m_beamToGussetDW.WeldD), m_gusset.Thickness);
                    return;
                }
                if(BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutX(180);
                }
                // Angle connectors start from the beam web face at half of FrontBeamSection.tw. A
                // double angle or a top-located single angle shifts half a gusset thickness one
                // way. A bottom single angle turns 180 degrees about Z and shifts half a thickness
                // the other way, putting it on the opposite gusset face.
                d3d.Translate(0, 0,  FrontBeamSection.tw / 2);
                if (FrontBeamToGussetIsDoubleAngle)
                {
                    d3d.Translate( -m_gusset.Thickness / 2, 0, 0);
                }else if (!FrontBeamToGussetAngleLocatedAtTop)
                {
                    d3d.RotateAboutZ(180);
                    d3d.Translate( m_gusset.Thickness/ 2, 0, 0);
                }else
                {
                    d3d.Translate(-m_gusset.Thickness/ 2, 0, 0);
                }
                DrawClipAngle3D(d3d, m_beamToGussetCA, m_beam, m_gusset.Thickness);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
        
        /// <summary>
        /// Turns -90 degrees about Z into the girder connector frame and applies the
        /// opposite-quadrant flip once, before choosing one of three drawers. The drawers change
        /// the matrix without pushing and rely on the pop in this method's finally block.
        /// </summary>
        private void DrawConnectorToGirder3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutZ(-90);
                if (BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutX(180);
                }
                if (HorizontalMembersTopAligned)
                {
                    DrawConnectorToGirderDirectlyBolted3D(d3d);
                    return;
                }
                if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    DrawConnectorToGirderDirectlyWelded3D(d3d);
                    return;
                }
                DrawConnectorToGirderClipAngle3D(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// With a front beam in the normal quadrant, the weld runs from the girder-side clearance
        /// to clearance + WeldLength. In the opposite quadrant the second X flip cancels the
        /// caller's flip and places the weld from -(clearance + WeldLength) to -clearance. Without
        /// a front beam the weld is centred on the origin over the one-sided gusset length, so 400
        /// gives -200 to +200.
        /// </summary>
        private void DrawConnectorToGirderDirectlyWelded3D(Id3d d3d)
        {
            if (HasFrontBeam)
            {
                if(BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutX(180);
                    d3d.Translate(0, -m_gusset.JointClearanceGirderSide - m_girderToGussetDW.WeldLength, 0);
                }else
                {
                    d3d.Translate(0, m_gusset.JointClearanceGirderSide, 0);
                }
                d3d.Translate(0, 0, m_girder.WebThickness / 2);
                d3d.RotateAboutY(-90);
                d3d.DrawFilletWeld(xyz.ZERO, new xyz(0, m_girderToGussetDW.WeldLength, 0),
                    Plates.WeldTools.WeldDToWeldSize(m_girderToGussetDW.WeldD), m_gusset.Thickness);
            }else
            {
                if (BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutX(180);
                }
                d3d.Translate(0, -OneSideConnectedBraceGussetLengtOnGirder / 2, m_girder.WebThickness / 2);
                d3d.RotateAboutY(-90);
                d3d.DrawFilletWeld(xyz.ZERO, new xyz(0, OneSideConnectedBraceGussetLengtOnGirder, 0),
                    Plates.WeldTools.WeldDToWeldSize(m_girderToGussetDW.WeldD), m_gusset.Thickness);
            }
        }

        /// <summary>
        /// Alias for GussetLengthOnGirder, so the one-sided outline, its girder weld and the girder
        /// dimensions share one length.
        /// </summary>
        private double OneSideConnectedBraceGussetLengtOnGirder
        {
            get
            {
                return GussetLengthOnGirder();
            }
        }
        
        /// <summary>
        /// For the opposite quadrant, the group first moves across by CalculatedWidth plus twice
        /// GussetLeH, e.g. 80 + 2*30 = 140, in the frame DrawConnectorToGirder3D has already
        /// flipped. The remaining translation places it at the girder connector eccentricity, which
        /// is 0 without a front beam.
        /// </summary>
        private void DrawConnectorToGirderDirectlyBolted3D(Id3d d3d)
        {
            if(BraceAtOppositeQuadrant)
            {
                d3d.Translate(0, 0, -m_girderToGussetDB.CalculatedWidth - 2 * m_girderToGussetDB.GussetLeH);
            }

            d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_girder.HorizontalEccentricity);
            DrawDirectlyBoltedGussetBeam3D(d3d, m_girderToGussetDB, m_gusset.Thickness, m_girder.Section.tf);
        }

        /// <summary>
        /// Same face rules as the front beam angle. For the opposite quadrant the angle moves back
        /// one web thickness before the second X flip, so the earlier +tw/2 becomes -tw/2.
        /// </summary>
        private void DrawConnectorToGirderClipAngle3D(Id3d d3d)
        {
            d3d.Translate(m_gusset.Thickness/ 2, RightBeamGussetConnectorEccentricity(), -m_girder.HorizontalEccentricity);
            
            d3d.Translate(0, 0, RightBeamSection.tw / 2);
            if (RightBeamToGussetIsDoubleAngle)
            {
                d3d.Translate( -m_gusset.Thickness / 2, 0, 0);
            }
            else if (!RightBeamToGussetAngleLocatedAtTop)
            {
                d3d.RotateAboutZ(180);
                d3d.Translate( m_gusset.Thickness/ 2, 0, 0);
            }
            else
            {
                d3d.Translate(-m_gusset.Thickness/ 2, 0, 0);
            }
            
            if(BraceAtOppositeQuadrant)
            {
                d3d.Translate(0,0, - m_girder.WebThickness);
                d3d.RotateAboutX(180);
            }
            
            DrawClipAngle3D(d3d, m_girderToGussetCA, m_girder, m_gusset.Thickness);
        }

        /// <summary>
        /// Moves to the brace working point and turns about Y by the skew complement, or by 360
        /// minus it for the opposite quadrant. It then steps to the first bolt: across by minus the
        /// transversal eccentricity, up by half the gusset plus the brace vertical eccentricity,
        /// and along by the longitudinal eccentricity. Top-connected braces rise by the connected
        /// thickness, and the bolt length is GussetBraceBoltedThickness.
        /// </summary>
        private void DrawConnectorsBrace3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-m_beam.HorizontalEccentricity, 0, -m_girder.HorizontalEccentricity);

                d3d.Translate(m_brace.WorkingPointX, 0, m_brace.WorkingPointZ);
                if (BraceAtOppositeQuadrant)
                {
                    d3d.RotateAboutY(360 - BraceConnectorSkewAngle());
                }else
                {
                    d3d.RotateAboutY(BraceConnectorSkewAngle());
                }
                d3d.Translate(
                    -BraceConnectorTransversalEccentricity(),
                    m_gusset.Thickness/2 + BraceGeometry().VerticalEccentricity,
                    BraceConnectorLongitudinalEccentricity());
                if (m_brace.TopConnected)
                {
                    d3d.Translate(0, m_brace.ConnectedThickness);
                }
                d3d.RotateAboutX(-90);
                d3d.RotateAboutZ(180);

                RBoltsGroup boltdrw = new RBoltsGroup(xyz.ZERO, m_braceToGussetDB.Ncols, m_braceToGussetDB.Nrows,
                                    m_braceToGussetDB.Bolts.Diameter, m_braceToGussetDB.SpaH, m_braceToGussetDB.SpaV, GussetBraceBoltedThickness());
                d3d.DrawBoltsGroups(boltdrw);
            }
            finally
            {
                d3d.PopMatrix();
            }

        }

        /// <summary>
        /// Members first, then connectors; Render3D goes straight to DrawConnectors3D when members
        /// are not wanted.
        /// </summary>
        private void DrawMembersAndConnectors3D(Id3d d3d)
        {
            DrawJoint3D(d3d);
            DrawConnectors3D(d3d);
        }

        //#### DXF PRIVATE METHODS ####
        //Draw Joint
        private void SetGussetDrawingColors(IDxf dxf)
        {
            // Gusset plates and other connector geometry differ only in colour; both set connector
            // geometry and a normal line width.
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
        
        /// <summary>
        /// Views other than Top, Lateral and Front draw nothing and return.
        /// </summary>
        private void DrawBeamDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            SectionIBeamDxfDrawing beamDraw = new SectionIBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
            switch (view)
            {
                case DxfDrawingView.Top:
                    beamDraw.DrawDxfTop(0, false);
                    break;
                case DxfDrawingView.Lateral:
                    beamDraw.DrawDXFLateral(0);
                    break;
                case DxfDrawingView.Front:
                    beamDraw.DrawDXFFront();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Draws a continuous member at half length. Only Top and Lateral are allowed; any other
        /// view throws ArgumentException. The front beam detail also draws the beam through here.
        /// </summary>
        private void DrawGirderDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
        {
            SectionIBeamDxfDrawing beamDraw = new SectionIBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
            beamDraw.ConsiderHalfLengthForDrawing(true);
            switch (view)
            {
                case DxfDrawingView.Top:
                    beamDraw.DrawDxfContinuousBeamTopView();
                    break;
                case DxfDrawingView.Lateral:
                    beamDraw.DrawDxfContinuousBeamLateralView();
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        //MAIN DXD
        private void DrawGirderMainDXF(IDxf dxf)
        {
            // PushAll and PopAll save and restore all DXF state, including the member geometry
            // style set here.
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                DrawGirderDXF(dxf, GirderDrawingInfo(), DxfDrawingView.Top);
            }finally
            {
                dxf.PopAll();
            }
        }
        
        /// <summary>
        /// Shifts by the beam eccentricity and half the girder web, then rotates -90 degrees so the
        /// beam is drawn across the girder in plan.
        /// </summary>
        private void DrawBeamMainDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                dxf.Translate(-m_beam.HorizontalEccentricity,- BeamLongitudinalEccentricity());
                dxf.Rotate(-90);
                DrawBeamDXF(dxf, BeamDrawingInfo(),DxfDrawingView.Top);
            }finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Plan y runs opposite to 3D z, so the girder eccentricity and WorkingPointZ enter with
        /// the reverse signs of DrawConnectorsBrace3D.
        /// </summary>
        private void DrawBracesDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                DxfHorizontalBraces braces = new DxfHorizontalBraces(dxf, OnDxfVariable);
                dxf.Translate( - m_beam.HorizontalEccentricity, m_girder.HorizontalEccentricity);
                dxf.Translate(m_brace.WorkingPointX, -m_brace.WorkingPointZ);
                braces.AddBrace(BraceGeometry(), false,FrontRightBraceBraceInvert);
                if (BraceAtOppositeQuadrant)
                {
                    braces.BraceAtOppositeQuadrant();
                }
                braces.DrawDXF();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// The girder, brace and relative dimensions are drawn before the optional front beam.
        /// </summary>
        private void DrawMembersMainDXF(IDxf dxf)
        {
            DrawGirderMainDXF(dxf);
            DrawBracesDXF(dxf);
            DrawMemberMainDXFRelativeDimensions(dxf);
            if (HasFrontBeam)
            {
                DrawBeamMainDXF(dxf);
            }
        }

        //CONNECTORS DXF
        private void DrawConnectorsDXF(IDxf dxf)
        {
            // The opposite-quadrant mirror is applied once here for all connectors, so the helpers
            // below work in the normal orientation.
            dxf.PushAll();
            try
            {
                if (BraceAtOppositeQuadrant)
                {
                    dxf.FlipHorizontal();
                }
                if (HasFrontBeam)
                {
                    DrawDXFConnectorToBeam(dxf);
                }
                DrawDXFConnectorToGirder(dxf);
                DrawDXFGusset(dxf);
                DrawDXFConnectorGusset(dxf, false);
            }finally
            {
                dxf.PopAll();
            }
        }
        
        /// <summary>
        /// Places the beam connector at its eccentricity, offset by the girder eccentricity.
        /// Top-aligned joints show the flange bolts turned 90 degrees. A DirectlyWelded beam shows
        /// no connector in plan. An angle turns 180 degrees and, if single, flips again in the
        /// opposite quadrant.
        /// </summary>
        private void DrawDXFConnectorToBeam(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_girder.HorizontalEccentricity);
                if (HorizontalMembersTopAligned)
                {
                    dxf.Rotate(90);
                    DrawDXFDirectlyBoltedTopView(dxf, m_beamToGussetDB, m_beamToGussetDB.GussetLeH);
                    return;
                }
                if (FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    return;
                }
                dxf.Rotate(180);
                if (BraceAtOppositeQuadrant && !(m_beamToGussetCA.IsDoubleAngle))
                {
                    dxf.FlipVertical();
                }
                DrawDXFClipAngleTopView(dxf, m_beamToGussetCA, m_beam, m_beam.WebThickness,28);
            }
            finally
            {
                dxf.PopAll();
            }
        }
        
        /// <summary>
        /// Places the girder connector at its eccentricity plus the beam eccentricity along x.
        /// Single angles are always flipped vertically here, whereas the beam-side flip depends on
        /// the quadrant.
        /// </summary>
        private void DrawDXFConnectorToGirder(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(RightBeamGussetConnectorEccentricity() + m_beam.HorizontalEccentricity, 0);
                if (HorizontalMembersTopAligned)
                {
                    DrawDXFDirectlyBoltedTopView(dxf, m_girderToGussetDB, m_girderToGussetDB.GussetLeH);
                    return;
                }
                if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                {
                    return;
                }
                dxf.Rotate(90);
                if (!(m_girderToGussetCA.IsDoubleAngle))
                {
                    dxf.FlipVertical();
                }
                DrawDXFClipAngleTopView(dxf, m_girderToGussetCA, m_girder, m_girder.WebThickness,27);
            }finally
            {
                dxf.PopAll();
            }
        }

        //Plate
        private void DrawDXFGusset(IDxf dxf)
        {
            // Draws the same outline as the 3D plate, in the gusset plate colour.
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
                dxf.cdxfPlate(GetGussetBorderCoordinates());
            }finally
            {
                dxf.PopAll();
            }
        }

        //Brace
        private void DrawDXFConnectorGusset(IDxf dxf, bool includeBoltGroupDimensions)
        {
            // Rotates -90 degrees and then by the skew complement to align x with the brace, then
            // moves to the middle of the bolt group. Example: length 150 and eccentricity 130.71
            // give 75 + 130.71 = 205.71. The flag picks the detailed group dimensions of the
            // gusset detail over the main-view ones.
            dxf.PushAll();
            try
            {
                dxf.Translate(m_brace.WorkingPointX, - m_brace.WorkingPointZ);
                dxf.Rotate(-90);
                dxf.Rotate(BraceConnectorSkewAngle());
                dxf.Translate( m_braceToGussetDB.CalculatedLength / 2 + BraceConnectorLongitudinalEccentricity(), 0);
                if (BraceAtOppositeQuadrant)
                {
                    dxf.FlipVertical();
                }
                DrawDXFDirectlyBoltedTopView(dxf, m_braceToGussetDB, BraceConnectorTransversalEccentricity());
                DrawDXFBraceSideConnectorDimensions(dxf, includeBoltGroupDimensions);
            }
            finally
            {
                dxf.PopAll();
            }
        }
        //Brace Dimensions
        private void DrawDXFBraceSideConnectorDimensions(IDxf dxf, bool includeBoltGroupDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberDimension();
                // Puts y = 0 at the GussetLeH line beyond the bolt group's transversal position.
                // The plate dimensions to the inner cut need a front beam, and the outer-cut
                // dimension also needs a brace-side diagonal cut.
                dxf.Translate(0, -BraceConnectorTransversalEccentricity() + m_braceToGussetDB.GussetLeH);
                //**************Dimensions related to the plate **************************
                if (HasFrontBeam)
                {
                    xyz brPoint = new xyz(-m_braceToGussetDB.CalculatedLength / 2,0);
                    xyz toPoint = new xyz(-m_gusset.DistanceInsideCutToBolts, 0);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(10, 30), 30, 2000, brPoint, toPoint, m_braceToGussetDB.SpaH);
                    if (m_gusset.ConsiderDiagonalCutOnBraceSide)
                    {
                        xyz brPoint2 = new xyz(m_braceToGussetDB.CalculatedLength / 2, 0);
                        xyz toPoint2 = new xyz(m_gusset.DistanceExternalCutToBolts, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(11, 30), 30, 2001, brPoint2, toPoint2, m_braceToGussetDB.SpaH);
                    }
                }
                //*************DIMENSIONS AT THE DETAIL BY THE END OF THE DXF *******************
                if (includeBoltGroupDimensions)
                {
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_braceToGussetDB, location: 30);
                }
                else
                {
                    // In the main view, the GussetLeH dimension is skipped for tee braces and the
                    // GussetLeV one is drawn only without a front beam; both reuse one command ID.
                    if (!m_brace.IsTeeSection)
                    {
                        xyz brPoint = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
                        xyz toPoint = new xyz(0, -m_braceToGussetDB.GussetLeH);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 30), 30, 5, brPoint, toPoint, m_braceToGussetDB.SpaV);
                    }
                    if (!HasFrontBeam)
                    {
                        xyz brPoint = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
                        xyz toPoint = new xyz(-m_braceToGussetDB.GussetLeV, 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 30), 30, 4, brPoint, toPoint, -m_braceToGussetDB.SpaV);
                    }
                }
                
                }finally
                {
                    dxf.PopAll();
                }
        }

        //Member relative distances
        private void DrawMemberMainDXFRelativeDimensions(IDxf dxf)
        {
            // Mirrored for the opposite quadrant like the connectors. Girder-side dimensions are
            // drawn only for ClipAngles or top-aligned joints. Without a front beam they shift
            // left by half the gusset length so they start at the plate end. Paired dimensions
            // pass opposite signs of a quarter flange width as their last argument.
            dxf.PushAll();
            try
            {
                if (BraceAtOppositeQuadrant)
                {
                    dxf.FlipHorizontal();
                }
                dxf.MemberDimension();
                //*****************CONNECTORS DIMENSIONS*************
                dxf.PushMatrix();
                try
                {
                    if (RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles || HorizontalMembersTopAligned)
                    {
                        if (!HasFrontBeam)
                        {
                            dxf.Translate(-GussetLengthOnGirder() / 2, 0);
                        }
                        xyz brPoint = new xyz(CalculatedJointClearanceGirderSide(), 0);
                        xyz toPoint = new xyz(CalculatedGussetGirderSideDistanceToConnector(), 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2006, brPoint, toPoint, -m_girder.FlangeWidth / 4);
                        xyz brPoint2 = new xyz(CalculatedJointClearanceGirderSide() + GussetLengthOnGirder(), 0);
                        xyz toPoint2 = new xyz(-CalculatedGussetGirderSideDistanceToConnector(), 0);
                        dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2006, brPoint2, toPoint2, m_girder.FlangeWidth / 4);
                    }
                }finally
                {
                    dxf.PopMatrix();
                }

                // The beam-side dimensions chain from the origin: clearance to the girder,
                // beam-side clearance, distance to the connector, then back from the far gusset
                // end by that same distance.
                if (HasFrontBeam)
                {
                    xyz brPoint = new xyz(0, 0);
                    xyz toPoint = new xyz(CalculatedJointClearanceGirderSide(), 0);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2008, brPoint, toPoint, -m_girder.FlangeWidth / 4);

                    //*****************BEAM DIMENSIONS******************
                    xyz brPoint2 = new xyz(0, 0);
                    xyz toPoint2 = new xyz(0, -m_gusset.JointClearanceBeamSide);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2009, brPoint2, toPoint2, m_beam.FlangeWidth / 4);

                    xyz brPoint3 = new xyz(0, -m_gusset.JointClearanceBeamSide);
                    xyz toPoint3 = new xyz(0, -m_gusset.BeamSideDistanceToConnector);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2007, brPoint3, toPoint3, m_beam.FlangeWidth / 4);

                    xyz brPoint4 = new xyz(0, -m_gusset.JointClearanceBeamSide - GussetLengthOnBeam());
                    xyz toPoint4 = new xyz(0, m_gusset.BeamSideDistanceToConnector);
                    dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 30), 30, 2007, brPoint4, toPoint4, -m_beam.FlangeWidth / 4);
                }
                
                }finally
                {
                    dxf.PopAll();
                }
        }

        /// <summary>
        /// A plain sum, so Id 12 at location 30 gives 42; different pairs with the same sum produce
        /// the same ID.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        //DETAILED CONNECTOR VIEW
        private void DrawDXFHorizontalDBDimensionsTopView(IDxf dxf, HorizontalGussetBraceDBData db, int location)
        {
            HorizontalBraceDBDimensionsDXF horizontalDBDim = new HorizontalBraceDBDimensionsDXF(dxf, OnDxfVariable);
            horizontalDBDim.DrawDimensions(xyz.ZERO, db, location);
        }

        /// <summary>
        /// Centres on the gusset thickness and flips vertically. A single angle then flips
        /// horizontally if at top, or vertically again if not, which cancels the first flip.
        /// </summary>
        private void DrawDXFClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double columnConnectedThickness, int location)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(-GussetThickness/ 2, 0);
                dxf.FlipVertical();
                if (!angle.IsDoubleAngle){if (angle.LocatedAtTop){dxf.FlipHorizontal();}else{dxf.FlipVertical();}}
                DoubleAnglesConnectorDXF angleDraw = new DoubleAnglesConnectorDXF(dxf, new RViewPositionsDXF(0, 0, 0, 0, 0),
                    DrawingInfoClipAngleMembers(angle, beam, columnConnectedThickness),
                    DrawingInfoClipAngle(angle), DrawingInfoClipAngleBolt(angle), DrawingInfoClipAngleWeld(angle),
                    location, false)
                {
                    OnDxfVariable = OnDxfVariable,
                    HideDimensions = true
                };
                angleDraw.OverrideDoubleAngleSeparation(GussetThickness);
                angleDraw.DrawFrontView();

            }finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Moves by half the web and flips both ways; a single bottom angle gets another vertical
        /// flip that cancels the first. Dimensions are hidden here and drawn separately by the
        /// dimension helpers.
        /// </summary>
        private void DrawDXFClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double memberConnectedThickness, int location)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(-beam.WebThickness / 2,  0);
                dxf.FlipVertical();
                dxf.FlipHorizontal();
                if (!angle.IsDoubleAngle && !angle.LocatedAtTop){dxf.FlipVertical();}
                DoubleAnglesConnectorDXF angleDraw = new DoubleAnglesConnectorDXF(dxf, new RViewPositionsDXF(0, 0, 0, 0, 0),
                    DrawingInfoClipAngleMembers(angle, beam, memberConnectedThickness),
                    DrawingInfoClipAngle(angle), DrawingInfoClipAngleBolt(angle), DrawingInfoClipAngleWeld(angle),
                    location, false)
                {
                    OnDxfVariable = OnDxfVariable,
                    HideDimensions = true
                };
                angleDraw.OverrideDoubleAngleSeparation(GussetThickness);
                angleDraw.DrawLateralView();

            }finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Moves by half the group length and down by its width plus the transversal eccentricity,
        /// then turns 90 degrees before drawing the circles. Example: length 150, width 80 and
        /// eccentricity 30 give (75, -110).
        /// </summary>
        private void DrawDXFDirectlyBoltedTopView(IDxf dxf, HorizontalGussetBraceDBData boltgroup, double transversalEccentricity)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(boltgroup.CalculatedLength / 2, -boltgroup.CalculatedWidth - transversalEccentricity);
                dxf.Rotate(90);
                TDxfBolted gussetToDirectlyBoltedBeam = new TDxfBolted(dxf);
                gussetToDirectlyBoltedBeam.dxfCircularBolts(boltgroup.Nrows, boltgroup.Ncols, boltgroup.SpaV, boltgroup.SpaH, boltgroup.Bolts.Diameter);
            }finally
            {
                dxf.PopAll();
            }
        }

        private void DrawDXFHorizontalClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetThickness, int location)
        {
            dxf.PushAll();
            try
            {
                dxf.Rotate(90);
                DrawDXFClipAngleTopView(dxf, angle, beam, gussetThickness, location);
            } finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the gusset cross-section at the height the 3D view uses, VerticalOffset plus the
        /// half-thickness offset, then attaches the angle's lateral view at the gusset top face.
        /// </summary>
        private void DrawDXFHorizontalClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetWidth, double gussetThickness, int location)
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
                DrawDXFClipAngleLateralView(dxf, angle, beam, gussetThickness, location);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Girder detail. Top-aligned joints show the plan, the flange bolts and their dimensions.
        /// Angle joints show the plan with support-side dimensions, then a lateral view lower down.
        /// DirectlyWelded joints show only the lateral view with two weld lines.
        /// </summary>
        private void DrawGirderDetailConnectorDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                if (HorizontalMembersTopAligned)
                {
                    DrawGirderDXF(dxf, GirderDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFGussetExtractToGirderDetail(dxf, GussetLengthOnGirder());
                    DrawDXFDirectlyBoltedTopView(dxf, m_girderToGussetDB, m_girderToGussetDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_girderToGussetDB, location: 27);
                    return;
                }
                if(RightBeamToGussetConnectorType != GussetConnectorType.DirectlyWelded)
                {
                    DrawGirderDXF(dxf, GirderDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFHorizontalClipAngleTopView(dxf, m_girderToGussetCA, m_girder, m_gusset.Thickness, location: 27);
                    // The condition reduces to: a single angle located at top.
                    if (!(m_girderToGussetCA.IsDoubleAngle || !m_girderToGussetCA.LocatedAtTop))
                    {
                        dxf.FlipHorizontal();
                    }
                    HorizontalBraceCADimensionsDXF caDimMembers = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_girderToGussetCA, 27, m_girder.WebThickness / 2);
                    caDimMembers.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned) {
                    if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        DrawGirderDXF(dxf, GirderDrawingInfo(), DxfDrawingView.Lateral);
                        // Weld lines sit above and below the gusset. With a 12 gusset and weld
                        // size 6, the first is at y 12 and the second, after moving down 18, at y
                        // -6.
                        dxf.Translate(0, m_gusset.Thickness / 2 + m_girderToGussetDW.WeldSize);
                        dxf.cdxfWeld(m_girderToGussetDW.WeldLength, m_girderToGussetDW.WeldSize);
                        dxf.Translate(0, - m_gusset.Thickness - m_girderToGussetDW.WeldSize);
                        dxf.cdxfWeld(m_girderToGussetDW.WeldLength, m_girderToGussetDW.WeldSize);
                        return;
                    }
                    // Drops the lateral view below the plan by one flange width plus the girder
                    // depth.
                    dxf.Translate(0, - m_girder.FlangeWidth - m_girder.Depth);
                    DrawGirderDXF(dxf, GirderDrawingInfo(), DxfDrawingView.Lateral);
                    if (!(m_girderToGussetCA.IsDoubleAngle || !m_girderToGussetCA.LocatedAtTop))
                    {
                        dxf.FlipHorizontal();
                    }
                    DrawDXFHorizontalClipAngleLateralView(dxf, m_girderToGussetCA, m_girder, GussetLengthOnGirder(), m_gusset.Thickness, 27);
                    if (!m_girderToGussetCA.IsDoubleAngle && !m_girderToGussetCA.LocatedAtTop)
                    {
                        dxf.FlipVertical();
                    }
                    dxf.Translate(0, HorizontalMembersVerticalOffset());
                    HorizontalBraceCADimensionsDXF caDimMembers = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_girderToGussetCA, 27, m_gusset.Thickness);
                    caDimMembers.DrawBeamSide();
                }

            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Front-beam version of the girder detail. It draws the beam through DrawGirderDXF with
        /// location code 28 and draws the lateral clip angle before the beam.
        /// </summary>
        private void DrawFrontBeamDetailConnectorDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                if (HorizontalMembersTopAligned)
                {
                    DrawGirderDXF(dxf, BeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFDirectlyBoltedTopView(dxf, m_beamToGussetDB, m_beamToGussetDB.GussetLeH);
                    DrawDXFHorizontalDBDimensionsTopView(dxf, m_beamToGussetDB, location: 28);
                    return;
                }

                if (FrontBeamToGussetConnectorType != GussetConnectorType.DirectlyWelded)
                {
                    DrawGirderDXF(dxf, BeamDrawingInfo(), DxfDrawingView.Top);
                    DrawDXFHorizontalClipAngleTopView(dxf, m_beamToGussetCA, m_beam, m_gusset.Thickness, location: 28);
                    HorizontalBraceCADimensionsDXF caDimMembers = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_beamToGussetCA, 28, m_beam.WebThickness / 2);
                    caDimMembers.DrawSupportSide();
                }
                if (!HorizontalMembersTopAligned) {
                    if (FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
                    {
                        DrawGirderDXF(dxf, BeamDrawingInfo(), DxfDrawingView.Lateral);
                        dxf.Translate(0, m_gusset.Thickness / 2 + m_beamToGussetDW.WeldSize);
                        dxf.cdxfWeld(m_beamToGussetDW.WeldLength, m_beamToGussetDW.WeldSize);
                        dxf.Translate(0, -m_gusset.Thickness - m_beamToGussetDW.WeldSize);
                        dxf.cdxfWeld(m_beamToGussetDW.WeldLength, m_beamToGussetDW.WeldSize);
                        return;
                    }
                    dxf.Translate(0, -m_beam.FlangeWidth - m_beam.Depth);
                    DrawDXFHorizontalClipAngleLateralView(dxf, m_beamToGussetCA, m_beam, GussetLengthOnBeam(), m_gusset.Thickness, 28);
                    DrawGirderDXF(dxf, BeamDrawingInfo(), DxfDrawingView.Lateral);
                    if (!m_beamToGussetCA.IsDoubleAngle && !m_beamToGussetCA.LocatedAtTop)
                    {
                        dxf.FlipVertical();
                    }
                    dxf.Translate(0, HorizontalMembersVerticalOffset());
                    HorizontalBraceCADimensionsDXF caDimMembers = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_beamToGussetCA, 28, m_gusset.Thickness);
                    caDimMembers.DrawBeamSide();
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
        /// Gusset detail: mirrored for the opposite quadrant, then the outline's own dimensions,
        /// the plate, and the brace bolts with full group dimensions.
        /// </summary>
        private void DrawGussetBoltsDetailDXF(IDxf dxf, xyz viewPosition)
        {
            dxf.PushAll();
            try
            {
                dxf.Translate(viewPosition.x, viewPosition.y);
                if (BraceAtOppositeQuadrant)
                {
                    dxf.FlipHorizontal();
                }

                dxf.cdxfPolygonDimensions(0, GetGussetBorderCoordinates(), false);
                DrawDXFGusset(dxf);
                DrawDXFConnectorGusset(dxf, true);
            }finally
            {
                dxf.PopAll();
            }
        }
        //RESULTS
        private void DXFText(IDxf dxf, xyz position, string text)
        {
            // Text sits a flange width divided by 1.5 above the given point, e.g. 133.3 for a 200
            // flange, at a 2 inch font in the global unit. The Text and Vertex calls must stay
            // between Begin and End.
            double yOffset = m_girder.FlangeWidth / 1.5;
            dxf.FontSize(2.0 * GlobalUnitSystem.Length.In);
            dxf.Begin(DxfDrawing.EElement.Text);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Middle);
            dxf.TextDirection(DxfDrawing.EStackedTextDirection.Unstacked);
            dxf.Text(text);
            dxf.Vertex(position.x, position.y + yOffset);
            dxf.End();
        }

        /// <summary>
        /// The beam title is written only with a front beam, matching the beam detail in RenderDxf.
        /// </summary>
        private void DrawDXFTitles(IDxf dxf, SixViewDXFPositions positions)
        {
            dxf.PushAll();
            try
            {
                DXFText(dxf, positions.TopLeftInsertionPoint, LanguageStrings.LanguageDXF.MainViewTitle);
                DXFText(dxf, positions.TopCenterInsertionPoint, LanguageStrings.LanguageDXF.GirderDetailTitle);
                DXFText(dxf, positions.BottomLeftInsertionPoint, LanguageStrings.LanguageDXF.GussetDetailTitle);
                if (HasFrontBeam)
                {
                    DXFText(dxf, positions.BottomCenterInsertionPoint, LanguageStrings.LanguageDXF.BeamDetailTitle);
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Row height is 2.5 girder flange widths, plus two deepest member depths for the lateral
        /// views drawn when members are not top-aligned, but at least 1.5 beam drawing lengths.
        /// Example: flange 200, depth 600 and beam length 700 give 500 + 1200 = 1700, which beats
        /// 1050. Columns are spaced 1.5 girder drawing lengths apart.
        /// </summary>
        private SixViewDXFPositions DXFViewPositions()
        {
            double totalHeight = 2.5 * m_girder.FlangeWidth;
            if (!HorizontalMembersTopAligned)
            {
                totalHeight = totalHeight + 2 * MaxBeamDepth();
            }
            totalHeight = System.Math.Max(totalHeight, 1.5 * BeamDrawingLength());

            return new SixViewDXFPositions(1.5 * GirderDrawingLength(), 0, totalHeight);
        }
        //#### 3D PUBLIC METHODS ####
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members, the whole joint is drawn before the connectors; without them, only the
            // gusset, bolts, angles and welds are drawn.
            if (DrawMembers)
            {
                DrawMembersAndConnectors3D(d3d);
            }else
            {
                DrawConnectors3D(d3d);
            }
        }

    //#### DXF PUBLIC METHODS ####
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int Index)
        {
            // Sets small text and arrows for the whole DXF and draws the plan of members and
            // connectors. It then adds the titles and the detail views at the positions from
            // DXFViewPositions, with the beam detail only when there is a front beam. PopAll
            // restores the text settings even if a drawer throws.
            dxf.PushAll();
            try
            {
                dxf.FontSize(GlobalUnitSystem.Length.In / 2);
                dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize() / 4);
                dxf.JustificationTextEnabled(true);

                DrawMembersMainDXF(dxf);
                DrawConnectorsDXF(dxf);

                SixViewDXFPositions positions = DXFViewPositions();
                DrawDXFTitles(dxf, positions);
                DrawGussetBoltsDetailDXF(dxf, positions.BottomLeftInsertionPoint);
                DrawGirderDetailConnectorDXF(dxf, positions.TopCenterInsertionPoint);
                if (HasFrontBeam)
                {
                    DrawFrontBeamDetailConnectorDXF(dxf, positions.BottomCenterInsertionPoint);
                }

            }
            finally
            {
                dxf.PopAll();
            }
        }

        //#### PUBLIC DESIGN TAG ####
        public override string DesignTag
        {
            // Always returns an empty string.
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Bounds with a 10% margin. x spans plus or minus half the girder drawing length. y spans
        /// plus or minus half the larger of the deepest member and the brace section depth, plus a
        /// gusset thickness. z runs from minus half the girder flange width to the beam length plus
        /// that half width. Example: girder length 1800 gives x of plus or minus 990. Always
        /// returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            double multiple = 1.1;
            Amaxx = multiple * GirderDrawingLength() / 2;
            Aminx = -Amaxx;
            Amaxy = multiple * (System.Math.Max(MaxBeamDepth(), FrontRightBraceSection.Depth) / 2 + GussetThickness);
            Aminy = -Amaxy;
            Amaxz = multiple * (BeamDrawingLength() + RightBeamSection.bf / 2);
            Aminz = -multiple * RightBeamSection.bf / 2;
            return true;
        }

        public double RightBeamToGussetConnectorAngleLength
        {
            get
            {
                return m_girderToGussetCA.CalculatedLength;
            }
        }

        public double FrontBeamToGussetConnectorAngleLength
        {
            get
            {
                return m_beamToGussetCA.CalculatedLength;
            }
        }
        //#### PUBLIC PROPERTIES FROM TWO WAY JOINT ####

        public bool HorizontalMembersTopAligned { get; set; }
        /// <summary>
        /// Mirrors the gusset, connectors, DXF plan, details and brace drawings for the opposite
        /// quadrant; the outlines and setbacks themselves are computed in the normal orientation.
        /// </summary>
        public bool BraceAtOppositeQuadrant { get; set; }

        //#### PUBLIC PROPERTIES ####
        public bool AttachedOnlyToGirder
        {
            get
            {
                throw new Exception();
            }
            set
            {
                throw new Exception();
            }
        }
        /// <summary>
        /// Chooses between the seven-point and four-point gusset outlines, picks the setback rule,
        /// and decides whether the front beam is drawn, reported and detailed.
        /// </summary>
        public bool HasFrontBeam { get; set; }
        /// <summary>
        /// Read only when members are not top-aligned, through HorizontalMembersVerticalOffset.
        /// </summary>
        public double VerticalOffset { get; set; }

        /// <summary>
        /// These two lengths feed only CoordinatesForGussettAttachedSingleMembers.
        /// </summary>
        public double GussetSingleBeamGussetBeamSideLength { get; set; }
        public double GussetSingleBeamGussetColumnSideLength { get; set; }
    
    //#### RIGHT GIRDER PROPERTIES ####
        public double GussetThickness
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
        public Material GussetMaterial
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
        /// Beam-side clearance, read by the setback, the outline yaxis, the beam connector offset
        /// and the front-beam offset recalculation.
        /// </summary>
        public double GussetJointClearanceBeamSide
        {
            get
            {
                return m_gusset.JointClearanceBeamSide;
            }
            set
            {
                m_gusset.JointClearanceBeamSide = value;
            }
        }
        public double GussetJointClearanceGirderSide
        {
            get
            {
                return m_gusset.JointClearanceGirderSide;
            }
            set
            {
                m_gusset.JointClearanceGirderSide = value;
            }
        }
        public double GussetBeamSideDistanceToConnector
        {
            get
            {
                return m_gusset.BeamSideDistanceToConnector;
            }
            set
            {
                m_gusset.BeamSideDistanceToConnector = value;
            }
        }
        /// <summary>
        /// ReCalculateGussetRightBeamOffset writes through this setter, so a later direct set
        /// replaces the computed value.
        /// </summary>
        public double GussetGirderSideDistanceToConnector
        {
            get
            {
                return m_gusset.GirderSideDistanceToConnector;
            }
            set
            {
                m_gusset.GirderSideDistanceToConnector = value;
            }
        }
        /// <summary>
        /// Enables the brace-side cut in the seven-point outline. Even when set, the cut is dropped
        /// if neither edge passes the feasibility test or the placement checks fail.
        /// </summary>
        public bool GussetConsiderDiagonalCutOnBraceSide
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
        /// Switches both the outline corner M and the setback formula between the diagonal and
        /// square corner.
        /// </summary>
        public bool GussetConsiderDiagonalCutOnGirderSide
        {
            get
            {
                return m_gusset.ConsiderDiagonalCutOnGirderSide;
            }
            set
            {
                m_gusset.ConsiderDiagonalCutOnGirderSide = value;
            }
        }
        public double GussetDistanceExternalCutToBolts
        {
            get
            {
                return m_gusset.DistanceExternalCutToBolts;
            }
            set
            {
                m_gusset.DistanceExternalCutToBolts = value;
            }
        }

        public double GussetDistanceInsideCutToBolts
        {
            get
            {
                return m_gusset.DistanceInsideCutToBolts;
            }
            set
            {
                m_gusset.DistanceInsideCutToBolts = value;
            }
        }
        /// <summary>
        /// Every RightBeam property reads and writes the girder objects: m_girder and its connector
        /// data.
        /// </summary>
        public Section RightBeamSection
        {
            get
            {
                return m_girder.Section;
            }
            set
            {
                m_girder.Section = value;
            }
        }
        public Material RightBeamMaterial 
        {
            get
            {
                return m_girder.Material;
            }
            set
            {
                m_girder.Material = value;
            }
        }
        public double RightBeamSetback 
        {
            get
            {
                return m_girder.Setback;
            }
            set
            {
                m_girder.Setback = value;
            }
        }
        public double RightBeamHorizontalEccentricity
        {
            get
            {
                return m_girder.HorizontalEccentricity;
            }
            set
            {
                m_girder.HorizontalEccentricity = value;
            }
        }
        public double RightBeamToGussetAngleClearance{
            get
            {
                return  m_girderToGussetCA.GussetClearance;
            }
            set
            {
                m_girderToGussetCA.GussetClearance = value;
            }
        }
        public Section RightBeamToGussetAngleSection
        {
            get
            {
                return m_girderToGussetCA.AngleSection;
            }
            set
            {
                m_girderToGussetCA.AngleSection = value;
            }
        }
        public Material RightBeamToGussetAngleMaterial
        {
            get
            {
                return m_girderToGussetCA.AngleMaterial;
            }
            set
            {
                m_girderToGussetCA.AngleMaterial = value;
            }
        }
        public bool RightBeamToGussetIsDoubleAngle
        {
            get
            {
                return m_girderToGussetCA.IsDoubleAngle;
            }
            set
            {
                m_girderToGussetCA.IsDoubleAngle = value;
            }
        }
        public double RightBeamToGussetAngleLength
        {
            get
            {
                return m_girderToGussetCA.Length;
            }
            set
            {
                m_girderToGussetCA.Length = value;
            }
        }
        public bool RightBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return m_girderToGussetCA.ShortLegOnBeam;
            }
            set
            {
                m_girderToGussetCA.ShortLegOnBeam = value;
            }
        }
        public bool RightBeamToGussetAngleBeamCentered
        {
            get
            {
                return m_girderToGussetCA.BeamCentered;
            }
            set
            {
                m_girderToGussetCA.BeamCentered = value;
            }
        }
        public double RightBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return m_girderToGussetCA.DistanceToBeamTop;
            }
            set
            {
                m_girderToGussetCA.DistanceToBeamTop = value;
            }
        }
        public bool RightBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return m_girderToGussetCA.LocatedAtTop;
            }
            set
            {
                m_girderToGussetCA.LocatedAtTop = value;
            }
        }
        public ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return m_girderToGussetCA.BeamSideConnectionType;
            }
            set
            {
                m_girderToGussetCA.BeamSideConnectionType = value;
            }
        }
        public ConnectionTypes RightBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return m_girderToGussetCA.SupportSideConnectionType;
            }
            set
            {
                m_girderToGussetCA.SupportSideConnectionType = value;
            }
        }
        public Bolt RightBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return m_girderToGussetCA.BeamSideBolts;
            }
            set
            {
                m_girderToGussetCA.BeamSideBolts = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltNrows;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltNrows = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltNcols;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltNcols = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsSpaH;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsSpaH = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsSpaV;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsSpaV = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsAngleLeV = value;
            }
        }
        public double RightBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return m_girderToGussetCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                m_girderToGussetCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }
        public Bolt RightBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return m_girderToGussetCA.SupportSideBolts;
            }
            set
            {
                m_girderToGussetCA.SupportSideBolts = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltNrows;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltNrows = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltNcols;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltNcols = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsSpaH;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsSpaH = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsSpaV;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsSpaV = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsAngleLeV = value;
            }
        }
        public double RightBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return m_girderToGussetCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                m_girderToGussetCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }
        public Weld RightBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return m_girderToGussetCA.BeamSideWeld;
            }
            set
            {
                m_girderToGussetCA.BeamSideWeld = value;
            }
        }
        public int RightBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return m_girderToGussetCA.BeamSideWeldD;
            }
            set
            {
                m_girderToGussetCA.BeamSideWeldD = value;
            }
        }
        public Weld RightBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return m_girderToGussetCA.SupportSideWeld;
            }
            set
            {
                m_girderToGussetCA.SupportSideWeld = value;
            }
        }
        public int RightBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return m_girderToGussetCA.SupportSideWeldD;
            }
            set
            {
                m_girderToGussetCA.SupportSideWeldD = value;
            }
        }
        /// <summary>
        /// RightBeamToGusset properties without Angle in their name map to the girder flange bolt
        /// group used when members are top-aligned.
        /// </summary>
        public Bolt RightBeamToGussetBolts
        {
            get
            {
                return m_girderToGussetDB.Bolts;
            }
            set
            {
                m_girderToGussetDB.Bolts = value;
            }
        }
        public HoleTypes RightBeamToGussetGussetHoleType
        {
            get
            {
                return m_girderToGussetDB.GussetHoleType;
            }
            set
            {
                m_girderToGussetDB.GussetHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetGussetSlotDirection
        {
            get
            {
                return m_girderToGussetDB.GussetSlotDirection;
            }
            set
            {
                m_girderToGussetDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes RightBeamToGussetHoleType
        {
            get
            {
                return m_girderToGussetDB.BraceHoleType;
            }
            set
            {
                m_girderToGussetDB.BraceHoleType = value;
            }
        }
        public SlotDirection RightBeamToGussetSlotDirection
        {
            get
            {
                return m_girderToGussetDB.BraceSlotDirection;
            }
            set
            {
                m_girderToGussetDB.BraceSlotDirection = value;
            }
        }
        public int RightBeamToGussetNcols
        {
            get
            {
                return m_girderToGussetDB.Ncols;
            }
            set
            {
                m_girderToGussetDB.Ncols = value;
            }
        }
        public int RightBeamToGussetNrows
        {
            get
            {
                return m_girderToGussetDB.Nrows;
            }
            set
            {
                m_girderToGussetDB.Nrows = value;
            }
        }
        public double RightBeamToGussetSpaH
        {
            get
            {
                return m_girderToGussetDB.SpaH;
            }
            set
            {
                m_girderToGussetDB.SpaH = value;
            }
        }
        public double RightBeamToGussetSpaV
        {
            get
            {
                return m_girderToGussetDB.SpaV;
            }
            set
            {
                m_girderToGussetDB.SpaV = value;
            }
        }

        public double RightBeamToGussetLeH
        {
            get
            {
                return m_girderToGussetDB.GussetLeH;
            }
            set
            {
                m_girderToGussetDB.GussetLeH = value;
            }
        }
        public double RightBeamToGussetLeV
        {
            get
            {
                return m_girderToGussetDB.GussetLeV;
            }
            set
            {
                m_girderToGussetDB.GussetLeV = value;
            }
        }
    
    //#### FRONT BEAM PROPERTIES ####
        public Section FrontBeamSection
        {
            // Front beam properties follow the same pattern, mapping onto m_beam and its three
            // connector data objects.
            get
            {
                return m_beam.Section;
            }
            set
            {
                m_beam.Section = value;
            }
        }                
        public Material FrontBeamMaterial 
        {
            get
            {
                return m_beam.Material;
            }
            set
            {
                m_beam.Material = value;
            }
        }
        public double FrontBeamSetback 
        {
            get
            {
                return m_beam.Setback;
            }
            set
            {
                m_beam.Setback = value;
            }
        }
        public double FrontBeamToGussetAngleClearance 
        {
            get
            {
                return m_beamToGussetCA.GussetClearance;
            }
            set
            {
                m_beamToGussetCA.GussetClearance = value;
            }
        }
        public Section FrontBeamToGussetAngleSection
        {
            get
            {
                return m_beamToGussetCA.AngleSection;
            }
            set
            {
                m_beamToGussetCA.AngleSection = value;
            }
        }
        public Material FrontBeamToGussetAngleMaterial
        {
            get
            {
                return m_beamToGussetCA.AngleMaterial;
            }
            set
            {
                m_beamToGussetCA.AngleMaterial = value;
            }
        }
        public bool FrontBeamToGussetIsDoubleAngle
        {
            get
            {
                return m_beamToGussetCA.IsDoubleAngle;
            }
            set
            {
                m_beamToGussetCA.IsDoubleAngle = value;
            }
        }
        public double FrontBeamToGussetAngleLength
        {
            get
            {
                return m_beamToGussetCA.Length;
            }
            set
            {
                m_beamToGussetCA.Length = value;
            }
        }
        public bool FrontBeamToGussetAngleShortLegOnBeam
        {
            get
            {
                return m_beamToGussetCA.ShortLegOnBeam;
            }
            set
            {
                m_beamToGussetCA.ShortLegOnBeam = value;
            }
        }
        public bool FrontBeamToGussetAngleBeamCentered
        {
            get
            {
                return m_beamToGussetCA.BeamCentered;
            }
            set
            {
                m_beamToGussetCA.BeamCentered = value;
            }
        }
        public double FrontBeamToGussetAngleDistanceToBeamTop
        {
            get
            {
                return m_beamToGussetCA.DistanceToBeamTop;
            }
            set
            {
                m_beamToGussetCA.DistanceToBeamTop = value;
            }
        }
        public bool FrontBeamToGussetAngleLocatedAtTop
        {
            get
            {
                return m_beamToGussetCA.LocatedAtTop;
            }
            set
            {
                m_beamToGussetCA.LocatedAtTop = value;
            }
        }
        public ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType
        {
            get
            {
                return m_beamToGussetCA.BeamSideConnectionType;
            }
            set
            {
                m_beamToGussetCA.BeamSideConnectionType = value;
            }
        }
        public ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType
        {
            get
            {
                return m_beamToGussetCA.SupportSideConnectionType;
            }
            set
            {
                m_beamToGussetCA.SupportSideConnectionType = value;
            }
        }
        public Bolt FrontBeamToGussetAngleBeamSideBolts
        {
            get
            {
                return m_beamToGussetCA.BeamSideBolts;
            }
            set
            {
                m_beamToGussetCA.BeamSideBolts = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideBoltNrows
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltNrows;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltNrows = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideBoltNcols
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltNcols;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltNcols = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsSpaH
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsSpaH;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsSpaH = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsSpaV
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsSpaV;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsSpaV = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeV
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsAngleLeV;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsAngleLeV = value;
            }
        }
        public double FrontBeamToGussetAngleBeamSideBoltsAngleLeH
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsAngleLeH;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsAngleHoleType;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsAngleSlotDirection;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsMemberHoleType;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
        {
            get
            {
                return m_beamToGussetCA.BeamSideBoltsMemberSlotDirection;
            }
            set
            {
                m_beamToGussetCA.BeamSideBoltsMemberSlotDirection = value;
            }
        }
        public Bolt FrontBeamToGussetAngleSupportSideBolts
        {
            get
            {
                return m_beamToGussetCA.SupportSideBolts;
            }
            set
            {
                m_beamToGussetCA.SupportSideBolts = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideBoltNrows
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltNrows;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltNrows = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideBoltNcols
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltNcols;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltNcols = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsSpaH
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsSpaH;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsSpaH = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsSpaV
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsSpaV;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsSpaV = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeV
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsAngleLeV;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsAngleLeV = value;
            }
        }
        public double FrontBeamToGussetAngleSupportSideBoltsAngleLeH
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsAngleLeH;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsAngleLeH = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsAngleHoleType;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsAngleHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsAngleSlotDirection;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsAngleSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsMemberHoleType;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsMemberHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
        {
            get
            {
                return m_beamToGussetCA.SupportSideBoltsMemberSlotDirection;
            }
            set
            {
                m_beamToGussetCA.SupportSideBoltsMemberSlotDirection = value;
            }
        }
        public Weld FrontBeamToGussetAngleBeamSideWeld
        {
            get
            {
                return m_beamToGussetCA.BeamSideWeld;
            }
            set
            {
                m_beamToGussetCA.BeamSideWeld = value;
            }
        }
        public int FrontBeamToGussetAngleBeamSideWeldD
        {
            get
            {
                return m_beamToGussetCA.BeamSideWeldD;
            }
            set
            {
                m_beamToGussetCA.BeamSideWeldD = value;
            }
        }
        public Weld FrontBeamToGussetAngleSupportSideWeld
        {
            get
            {
                return m_beamToGussetCA.SupportSideWeld;
            }
            set
            {
                m_beamToGussetCA.SupportSideWeld = value;
            }
        }
        public int FrontBeamToGussetAngleSupportSideWeldD
        {
            get
            {
                return m_beamToGussetCA.SupportSideWeldD;
            }
            set
            {
                m_beamToGussetCA.SupportSideWeldD = value;
            }
        }
        public Bolt FrontBeamToGussetBolts 
        {
            get
            {
                return m_beamToGussetDB.Bolts;
            }
            set
            {
                m_beamToGussetDB.Bolts = value;
            }
        }
        public HoleTypes FrontBeamToGussetGussetHoleType 
        {
            get
            {
                return m_beamToGussetDB.GussetHoleType;
            }
            set
            {
                m_beamToGussetDB.GussetHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetGussetSlotDirection 
        {
            get
            {
                return m_beamToGussetDB.GussetSlotDirection;
            }
            set
            {
                m_beamToGussetDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes FrontBeamToGussetHoleType 
        {
            get
            {
                return m_beamToGussetDB.BraceHoleType;
            }
            set
            {
                m_beamToGussetDB.BraceHoleType = value;
            }
        }
        public SlotDirection FrontBeamToGussetSlotDirection 
        {
            get
            {
                return m_beamToGussetDB.BraceSlotDirection;
            }
            set
            {
                m_beamToGussetDB.BraceSlotDirection = value;
            }
        }
        public int FrontBeamToGussetNcols
        {
            get
            {
                return m_beamToGussetDB.Ncols;
            }
            set
            {
                m_beamToGussetDB.Ncols = value;
            }
        }
        public int FrontBeamToGussetNrows
        {
            get
            {
                return m_beamToGussetDB.Nrows;
            }
            set
            {
                m_beamToGussetDB.Nrows = value;
            }
        }
        public double FrontBeamToGussetSpaH
        {
            get
            {
                return m_beamToGussetDB.SpaH;
            }
            set
            {
                m_beamToGussetDB.SpaH = value;
            }
        }
        public double FrontBeamToGussetSpaV
        {
            get
            {
                return m_beamToGussetDB.SpaV;
            }
            set
            {
                m_beamToGussetDB.SpaV = value;
            }
        }
        public double FrontBeamToGussetLeH
        {
            get
            {
                return m_beamToGussetDB.GussetLeH;
            }
            set
            {
                m_beamToGussetDB.GussetLeH = value;
            }
        }
        public double FrontBeamToGussetLeV
        {
            get
            {
                return m_beamToGussetDB.GussetLeV;
            }
            set
            {
                m_beamToGussetDB.GussetLeV = value;
            }
        }

    //#### FRONT RIGHT BRACE PROPERTIES ####
        public Section FrontRightBraceSection 
        {
            // FrontRightBrace properties map onto the brace and its bolt group;
            // GetBraceBoltsCoordinates reads back the Ncols, Nrows and spacings.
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
        /// Stored as entered; the setback, cut and rotation math use its complement, 90 minus this
        /// value.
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
        public bool FrontRightBraceLongLegOnGusset
        {
            get
            {
                return m_brace.LongAngleLegToGusset;
            }
            set
            {
                m_brace.LongAngleLegToGusset = value;
            }
        }
        public bool FrontRightBraceTopConnected {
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
        /// Swaps the transversal bolt position for angle braces and is passed to both brace
        /// drawers.
        /// </summary>
        public bool FrontRightBraceBraceInvert {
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
        /// Working point used to place the brace bolts in 3D and DXF; Z enters with the opposite
        /// sign in the plan.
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
        public Bolt FrontRightBraceBolts 
        {
            get
            {
                return m_braceToGussetDB.Bolts;
            }
            set
            {
                m_braceToGussetDB.Bolts = value;
            }
        }
        public HoleTypes FrontRightBraceGussetHoleType 
        {
            get
            {
                return m_braceToGussetDB.GussetHoleType;
            }
            set
            {
                m_braceToGussetDB.GussetHoleType = value;
            }
        }
        public SlotDirection FrontRightBraceGussetSlotDirection 
        {
            get
            {
                return m_braceToGussetDB.GussetSlotDirection;
            }
            set
            {
                m_braceToGussetDB.GussetSlotDirection = value;
            }
        }
        public HoleTypes FrontRightBraceHoleType 
        {
            get
            {
                return m_braceToGussetDB.BraceHoleType;
            }
            set
            {
                m_braceToGussetDB.BraceHoleType = value;
            }
        }
        public SlotDirection FrontRightBraceSlotDirection 
        {
            get
            {
                return m_braceToGussetDB.BraceSlotDirection;
            }
            set
            {
                m_braceToGussetDB.BraceSlotDirection = value;
            }
        }
        public int FrontRightBraceNcols
        {
            get
            {
                return m_braceToGussetDB.Ncols;
            }
            set
            {
                m_braceToGussetDB.Ncols = value;
            }
        }
        public int FrontRightBraceNrows
        {
            get
            {
                return m_braceToGussetDB.Nrows;
            }
            set
            {
                m_braceToGussetDB.Nrows = value;
            }
        }
        public double FrontRightBraceSpaH
        {
            get
            {
                return m_braceToGussetDB.SpaH;
            }
            set
            {
                m_braceToGussetDB.SpaH = value;
            }
        }
        public double FrontRightBraceSpaV
        {
            get
            {
                return m_braceToGussetDB.SpaV;
            }
            set
            {
                m_braceToGussetDB.SpaV = value;
            }
        }
        public double FrontRightBraceLeH
        {
            get
            {
                return m_braceToGussetDB.GussetLeH;
            }
            set
            {
                m_braceToGussetDB.GussetLeH = value;
            }
        }
        public double FrontRightBraceLeV
        {
            get
            {
                return m_braceToGussetDB.GussetLeV;
            }
            set
            {
                m_braceToGussetDB.GussetLeV = value;
            }
        }
        
    //#### RIGHT GIRDER DIRECTLY WELDED TYPE CONNECTION PROPERTIES ####
        public GussetConnectorType RightBeamToGussetConnectorType { get; set; }
        /// <summary>
        /// Integer weld code, converted to a drawn size by WeldTools.WeldDToWeldSize for the 3D
        /// welds.
        /// </summary>
        public int RightBeamToGussetDirectlyWeldedWeldD
        {
            get
            {
                return m_girderToGussetDW.WeldD;
            }
            set
            {
                m_girderToGussetDW.WeldD = value;
            }
        }
        public double RightBeamToGussetDirectlyWeldedWeldLength
        {
            get
            {
                return m_girderToGussetDW.WeldLength;
            }
            set
            {
                m_girderToGussetDW.WeldLength = value;
            }
        }
        public Weld RightBeamToGussetDirectlyWeldedWeld
        {
            get
            {
                return m_girderToGussetDW.Weld;
            }
            set
            {
                m_girderToGussetDW.Weld = value;
            }
        }

    //#### FRONT BEAM DIRECTLY WELDED TYPE CONNECTION PROPERTIES ####
        public GussetConnectorType FrontBeamToGussetConnectorType { get; set; }
        public int FrontBeamToGussetDirectlyWeldedWeldD
        {
            get
            {
                return m_beamToGussetDW.WeldD;
            }
            set
            {
                m_beamToGussetDW.WeldD = value;
            }
        }
        public double FrontBeamToGussetDirectlyWeldedWeldLength
        {
            get
            {
                return m_beamToGussetDW.WeldLength;
            }
            set
            {
                m_beamToGussetDW.WeldLength = value;
            }
        }
        public Weld FrontBeamToGussetDirectlyWeldedWeld
        {
            get
            {
                return m_beamToGussetDW.Weld;
            }
            set
            {
                m_beamToGussetDW.Weld = value;
            }
        }

        //#### DRAWING INTERFACE FOR CONNECTIONS ####
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Routes to CollectElementList, which calls the base implementation first.
            CollectElementList(connectionElementList);
        }
        //#### TESTING INTERFACE #####
        public xyz[] GussetBorderCoordinates { get {
                // Recomputed on every read, like the other testing getters.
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
        public double BraceSetback
        {
            get
            {
                return BraceGeometry().Setback;
            }
        }
        /// <summary>
        /// Sizes the girder-side distance to the connector. The brace bolt reach and half the brace
        /// width are projected across, the bolt rows and clearance are taken off, and the rest is
        /// halved, with one bolt spacing as the lower limit. It reads BraceGeometry, so set the
        /// clearances and brace data first. Neither recalculation changes the brace setback, so the
        /// two can run in either order.
        /// </summary>
        public void ReCalculateGussetRightBeamOffset(int boltRows)
        {
            // Example: length 150, setback 90 and GussetLeV 40 give 280, projecting to 242.5 at a
            // skew complement of 60. Half a 100 connected width projects to 25, the clearance is
            // 30, and three rows at 75 take 150. (242.5 + 25 - 150 - 30)/2 = 43.75, which is
            // raised to the 75 minimum.
            double aux2AmmountOfBrace = (m_braceToGussetDB.CalculatedLength + BraceGeometry().Setback + m_braceToGussetDB.GussetLeV) * MathEx.SinDeg(BraceConnectorSkewAngle());
            double distToPlate2 = m_brace.ConnectedWidth / 2 * MathEx.CosDeg(BraceConnectorSkewAngle());
            double gap = CalculatedJointClearanceGirderSide();

            double NewDistBetweenPlates;
            if (!HorizontalMembersTopAligned)
            {
                NewDistBetweenPlates = (aux2AmmountOfBrace + distToPlate2 - (boltRows - 1) * m_girderToGussetCA.BeamSideBoltsSpaV - gap) / 2;
                NewDistBetweenPlates = System.Math.Max(NewDistBetweenPlates, m_girderToGussetCA.BeamSideBoltsSpaV);
            }else
            {
                NewDistBetweenPlates = (aux2AmmountOfBrace + distToPlate2 - (boltRows - 1) * m_girderToGussetDB.SpaV - gap) / 2;
                NewDistBetweenPlates = System.Math.Max(NewDistBetweenPlates, m_girderToGussetDB.SpaV);
            }
            // Written through the public property, so it replaces whatever was set there before.
            GussetGirderSideDistanceToConnector = NewDistBetweenPlates;
        }

        /// <summary>
        /// Front-beam counterpart with sine and cosine swapped and the beam-side clearance as the
        /// gap; it writes GussetBeamSideDistanceToConnector.
        /// </summary>
        public void ReCalculateGussetFrontBeamOffset(int boltRows)
        {
            double aux2AmmountOfBrace = (m_braceToGussetDB.CalculatedLength + BraceGeometry().Setback + m_braceToGussetDB.GussetLeV) * MathEx.CosDeg(BraceConnectorSkewAngle());
            double distToPlate2 = m_brace.ConnectedWidth / 2 * MathEx.SinDeg(BraceConnectorSkewAngle());
            double gap = m_gusset.JointClearanceBeamSide;

            double NewDistBetweenPlates;
            if (!HorizontalMembersTopAligned)
            {
                NewDistBetweenPlates = (aux2AmmountOfBrace + distToPlate2 - (boltRows - 1) * m_beamToGussetCA.BeamSideBoltsSpaV - gap) / 2;
                NewDistBetweenPlates = System.Math.Max(NewDistBetweenPlates, m_beamToGussetCA.BeamSideBoltsSpaV);
            }else
            {
                NewDistBetweenPlates = (aux2AmmountOfBrace + distToPlate2 - (boltRows - 1) * m_beamToGussetDB.SpaV - gap) / 2;
                NewDistBetweenPlates = System.Math.Max(NewDistBetweenPlates, m_beamToGussetDB.SpaV);
            }
            GussetBeamSideDistanceToConnector = NewDistBetweenPlates;
        }
        public double RightBeamClipAngleLegLengthOnGusset {
            get
            {
                return m_girderToGussetCA.LegOnSupportLength;
            }
        }
        public double RightBeamClipAngleLegLengthOnBeam {
            get
            {
                return m_girderToGussetCA.LegOnBeamLength;
            }
        }

        public double FrontBeamClipAngleLegLengthOnGusset {
            get
            {
                return m_beamToGussetCA.LegOnSupportLength;
            }
        }
        public double FrontBeamClipAngleLegLengthOnBeam {
            get
            {
                return m_beamToGussetCA.LegOnBeamLength;
            }
        }
        public double RightBeamClipAngleLength
        {
            get
            {
                return m_girderToGussetCA.CalculatedLength;
            }
        }

        public double FrontBeamClipAngleLength
        {
            get
            {
                return m_beamToGussetCA.CalculatedLength;
            }
        }
        public double RightBeamCompleteGussetLength
        {
            get
            {
                return GussetLengthOnGirder();
            }
        }
        public double FrontBeamCompleteGussetLength
        {
            get
            {
                return GussetLengthOnBeam();
            }
        }
        /// <summary>
        /// Extra gusset widths beyond half the brace connected width in the one-sided outline: L2
        /// toward corner [1] and L1 toward corner [2].
        /// </summary>
        public double GussetL1 { get; set; } 
        public double GussetL2 { get; set; } 
        
        /// <summary>
        /// Brace setback plus the bolt group length plus GussetLeV at both ends. Example: 90 + 150
        /// + 2*40 = 320.
        /// </summary>
        private double SetbackAlongBrace()
        {
            return m_brace.Setback + m_braceToGussetDB.CalculatedLength + 2 * m_braceToGussetDB.GussetLeV;
        }

        /// <summary>
        /// Edge line of the one-sided gusset: on the girder axis when top-aligned, otherwise half
        /// the web plus the angle clearance below it, with the clearance dropped for a directly
        /// welded girder.
        /// </summary>
        private double HorizontalAxis()
        {
            if (HorizontalMembersTopAligned)
            {
                return 0;
            }
            double clipAngleClearance = RightBeamToGussetAngleClearance;
            if (RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded)
            {
                clipAngleClearance = 0;
            }

            return -m_girder.Section.tw / 2 - clipAngleClearance;
        }

        private double SinSkewAngle()
        {
            return MathEx.SinDeg(FrontRightBraceSkewAngle);
        }

        private double CosSkewAngle()
        {
            return MathEx.CosDeg(FrontRightBraceSkewAngle);
        }

        /// <summary>
        /// Four corners. [0] and [3] sit on the girder edge at plus and minus half the gusset
        /// length. [1] and [2] lie on a line perpendicular to the brace through the point
        /// SetbackAlongBrace along it. Example: SkewAngle 30, setback along brace 320, width 100,
        /// L2 50 and L1 40 give a base of (277.1, -160), [1] at (227.1, -246.6) and [2] at (322.1,
        /// -82.1).
        /// </summary>
        private xyz[] OneSideConnectedBraceGussetCoordinates()
        {
            xyz[] cornerCoordinates = new xyz[4];
            double xAxis = OneSideConnectedBraceGussetLengtOnGirder / 2;

            cornerCoordinates[0] = new xyz(-xAxis,HorizontalAxis());

            // y0Aux and x0Aux place the point SetbackAlongBrace from the origin along the brace,
            // which heads toward +x and -y for a positive SkewAngle.
            double y0Aux = -SetbackAlongBrace() * SinSkewAngle();
            double x0Aux = SetbackAlongBrace() * CosSkewAngle();
            double distAux = m_brace.ConnectedWidth / 2 + GussetL2;
            cornerCoordinates[1] = new xyz(x0Aux - distAux * SinSkewAngle(), y0Aux - distAux* CosSkewAngle());

            double distAux2 = m_brace.ConnectedWidth / 2 + GussetL1;
            cornerCoordinates[2] = new xyz(x0Aux + distAux2 * SinSkewAngle(), y0Aux + distAux2 * CosSkewAngle() );

            cornerCoordinates[3] = new xyz(xAxis, HorizontalAxis());

            return cornerCoordinates;
        }
    }
}
