/*
 * Builds an AISC design object for a horizontal gusset joining one brace to a right beam, a front
 * beam or both, reading every dimension from the shared joint model. CreateDesigner is the only
 * public step after the constructor. It creates the gusset design and the brace designers, then
 * adds either bolted beam-to-gusset checks (top-aligned members) or, per beam, a clip-angle or
 * directly welded design. Per-load-case forces are split from the brace axial load into each
 * beam's direction through delegates run by the connection designer. After optimization, callbacks
 * write the chosen rows, columns, weld sizes and angle sections back into the same joint, so the
 * joint is both input and output.
 */
using AISCConnectionDesign.AISC360.Design.Angle;
using XYZ = MathExtensions.XYZ;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.HorizontalBraces;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using System;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Holds the collaborators handed in by the constructor and turns the joint model into design
    /// objects; it has no state of its own beyond these references.
    /// </summary>
    public class GussetHorizontalCBBDesignerBuilder
    {
        /// <summary>
        /// Joint model read for geometry and written by the after-optimization callbacks, so later
        /// reads see the optimized values.
        /// </summary>
        private readonly HCBBGussetJoint m_joint;

        private readonly TDesignCodeAISC m_designCode;

        /// <summary>
        /// Source of the brace axial force, load description and load type used for every per-case
        /// load assignment below.
        /// </summary>
        private readonly HorizontalGussetDesignLoadsAISC m_loads;

        /// <summary>
        /// Runs the load-assignment delegates and exposes its own LoadsCursor, which the
        /// shear-connection loads and the directly welded loads read.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Cursor whose Current value is the load case index written with each assigned load.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Builds shear-connection loads for one clip angle. The axial component comes from a
        /// delegate, so it is evaluated inside ExecuteMethod with the brace load as it stands then,
        /// not when this method is called. The second force value passed to Assign is always zero
        /// here.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC CreateClipAngleLoads(Func<Double> braceAxial)
        {
            SupportBeamDesignLoadsShearConnectionsAISC loads = new SupportBeamDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor,
                m_designParameters.SeismicProvisionsActiveForBraces);

            // The delegate writes one entry keyed by the current load case, using the brace load's
            // description and type.
            m_designer.ExecuteMethod(delegate
            {
                loads.Assign(m_loadsCursor.Current, m_loads.Description, braceAxial(), 0.0,m_loads.LoadType);
            });
            return loads;
        }

        /// <summary>
        /// The right beam takes the cosine share of the brace axial load. For an axial load of 100
        /// and a skew of 30 degrees this gives 100 × 0.866 = 86.6.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC GetRightBeamClipAngleLoads()
        {
            return CreateClipAngleLoads(() => m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle));
        }

        /// <summary>
        /// The front beam takes the sine share. With the same 100 and 30 degrees this gives 100 ×
        /// 0.5 = 50, so the two shares together are the components of one brace force.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC GetFrontBeamClipAngleLoads()
        {
            return CreateClipAngleLoads(() => m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle));
        }

        /// <summary>
        /// Describes the brace end bolted to the gusset: material, section, skew, setback, edge
        /// distances, hole type, slot direction and which leg lies on the gusset.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateBraceInfo()
        {
            return new BoltedMemberFlangeDesignInfo(m_joint.FrontRightBraceMaterial, m_joint.FrontRightBraceSection,
                m_joint.FrontRightBraceSkewAngle, m_joint.BraceSetback, m_joint.FrontRightBraceLeV, m_joint.FrontRightBraceLeH,
                m_joint.FrontRightBraceHoleType, m_joint.FrontRightBraceSlotDirection, m_joint.FrontRightBraceLongLegOnGusset);
        }

        /// <summary>
        /// Bolt type and vertical and horizontal spacing of the brace bolt group.
        /// </summary>
        private BoltGroupBraceDesignInfo CreateBraceBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(
                m_joint.FrontRightBraceBolts,
                m_joint.FrontRightBraceSpaV,
                m_joint.FrontRightBraceSpaH);
        }

        /// <summary>
        /// Current column and row counts of the brace bolts, used as the starting point that
        /// optimization may change.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateBraceBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(m_joint.FrontRightBraceNcols,
                m_joint.FrontRightBraceNrows);
        }

        /// <summary>
        /// Picks the wrap-around geometry by which beams exist. When only one beam exists, a
        /// reduced form is used that keeps only that beam's length.
        /// </summary>
        private WrapAroundGussetDesignInfo CreateWrapAroundGussetInfo()
        {
            if (m_joint.HasFrontBeam && m_joint.HasRightBeam)
            {
                return CreateFullWrapAroundGussetInfo();
            }
            else if (m_joint.HasRightBeam)
            {
                return CreateRightBeamWrapAroundGussetInfo();
            }
            else
            {
                return CreateFrontBeamWrapAroundGussetInfo();
            }
        }

        /// <summary>
        /// Offset from the front beam axis to the gusset for the chosen connector. For example, a
        /// web thickness of 0.3 with a clearance of 0.5 gives 0.65 for clip angles and 0.15 for an
        /// inside shear connection.
        /// </summary>
        private Double FrontBeamAxisOffsetToGusset()
        {
            // With top-aligned members the gusset sits on the beams, so there is no offset
            // whatever the connector type.
            if (m_joint.HorizontalMembersTopAligned) return 0.0;

            switch (m_joint.FrontBeamToGussetConnectorType)
            {
                case GussetConnectorType.ShearConnectionBeamOutside:
                case GussetConnectorType.ShearConnectionWebInside:
                case GussetConnectorType.DirectlyWeldedToFlangeSide:
                case GussetConnectorType.DirectlyWeldedToWebSide:
                    return 0.0;
                // Clip angles add the beam clearance to half the web thickness.
                case GussetConnectorType.ClipAngles:
                    return m_joint.FrontBeamSection.tw / 2.0 + m_joint.FrontRightGussetBeamClearance;
                // An inside shear connection offsets by half the web thickness only.
                case GussetConnectorType.ShearConnectionBeamInside:
                    return m_joint.FrontBeamSection.tw / 2.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Same rule as the front beam, applied to the right beam's section and connector type.
        /// </summary>
        private Double RightBeamAxisOffsetToGusset()
        {
            if (m_joint.HorizontalMembersTopAligned) return 0.0;

            switch (m_joint.RightBeamToGussetConnectorType)
            {
                case GussetConnectorType.ShearConnectionBeamOutside:
                case GussetConnectorType.ShearConnectionWebInside:
                case GussetConnectorType.DirectlyWeldedToFlangeSide:
                case GussetConnectorType.DirectlyWeldedToWebSide:
                    return 0.0;
                case GussetConnectorType.ClipAngles:
                    return m_joint.RightBeamSection.tw / 2.0 + m_joint.FrontRightGussetBeamClearance;
                case GussetConnectorType.ShearConnectionBeamInside:
                    return m_joint.RightBeamSection.tw / 2.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Recomputes the brace working point after optimization when only one beam exists. With
        /// both beams present the working point is left as it is.
        /// </summary>
        private void RecalculatedBracePosition()
        {
            if (m_joint.HasFrontBeam && m_joint.HasRightBeam) return;

            Double Cos = MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle);
            Double Sin = MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle);

            Double ColumnWColumnDep;
            Double ColumnTColumnDep;

            // Swaps the column's depth and width halves by orientation. A strong-oriented column
            // of depth 12 and width 8 gives 6 along X and 4 along Z; a weak-oriented one gives 4
            // and 6.
            if (m_joint.ColumnOrientation == SupportOrientation.StrongOriented)
            {
                ColumnWColumnDep = m_joint.ColumnSection.Depth / 2.0;
                ColumnTColumnDep = m_joint.ColumnSection.Width / 2.0;
            }
            else
            {
                ColumnWColumnDep = m_joint.ColumnSection.Width / 2.0;
                ColumnTColumnDep = m_joint.ColumnSection.Depth / 2.0;
            }

            // Reads the brace section width from the joint as it is at call time, so any section
            // change made earlier is taken into account.
            Double SectW = CreateBraceInfo().SectionWidth ;

            // Half the brace width is projected on the skew. Width 4 at 30 degrees gives WorkX = 2
            // × 0.5 = 1 and WorkZ = 2 × 0.866 = 1.732.
            Double WorkX = SectW / 2.0 * Sin ;
            Double WorkZ = SectW / 2.0 * Cos;
            
            // With a right beam, X is set from the column half-depth plus the flange-side offset,
            // and Z from the right beam connector depth. Values 6, 1 and 0.5 give X = 7.5.
            if (m_joint.HasRightBeam)
            {
                m_joint.FrontRightBraceWorkingPointX = ColumnWColumnDep + WorkX + m_joint.FrontRightGussetFlangeSideOffset;
                m_joint.FrontRightBraceWorkingPointZ = WorkZ + m_joint.RightBeamConnectorDepthOnGusset ;
            }
            else//m_joint.HasFrontBeam
            {
                // With only a front beam the roles swap: X comes from the front beam connector
                // depth and Z from the column half-width plus the flange-side offset.
                m_joint.FrontRightBraceWorkingPointX = WorkX + m_joint.FrontBeamConnectorDepthOnGusset;
                m_joint.FrontRightBraceWorkingPointZ = ColumnTColumnDep + WorkZ + m_joint.FrontRightGussetFlangeSideOffset;
            }
        }

        /// <summary>
        /// Builds the wrap-around geometry for a gusset that reaches both beams, using the gusset
        /// border points and beam offsets.
        /// </summary>
        private WrapAroundGussetDesignInfo CreateFullWrapAroundGussetInfo()
        {
            Double OffsetToGussetRight;
            Double OffsetToGussetFront;
            
            // The beam whose web sets each offset depends on the column orientation. A
            // weak-oriented column uses the right beam web for the front offset and the front beam
            // web for the right offset.
            switch (m_joint.ColumnOrientation)
            {
                case SupportOrientation.StrongOriented:
                    OffsetToGussetFront = m_joint.HorizontalMembersTopAligned ? 0.0 : m_joint.FrontBeamSection.tw / 2.0 +  m_joint.FrontRightGussetBeamClearance;
                    OffsetToGussetRight = m_joint.HorizontalMembersTopAligned ? 0.0 : m_joint.RightBeamSection.tw / 2.0 + m_joint.FrontRightGussetBeamClearance;
                    break;
                case SupportOrientation.WeakOriented:
                    OffsetToGussetFront = m_joint.HorizontalMembersTopAligned ? 0.0 : m_joint.RightBeamSection.tw / 2.0 + m_joint.FrontRightGussetBeamClearance;
                    OffsetToGussetRight = m_joint.HorizontalMembersTopAligned ? 0.0 : m_joint.FrontBeamSection.tw / 2.0 +  m_joint.FrontRightGussetBeamClearance;
                    break;
                // Any orientation other than strong or weak throws, so the geometry is never built
                // with unset offsets.
                default:
                    throw new ArgumentException();
            }

            // Dimensions come from differences of border points 0, 1, 4 and 5; point 6 is passed
            // as a location. The angle passed is the complement of the skew, so a skew of 30 gives
            // 60.
            return new WrapAroundGussetDesignInfo(
                m_joint.GussetBorderCoordinates[4].x - m_joint.GussetBorderCoordinates[5].x,
                m_joint.GussetBorderCoordinates[0].y - m_joint.GussetBorderCoordinates[1].y,
                m_joint.GussetBorderCoordinates[5].x - m_joint.GussetBorderCoordinates[0].x + OffsetToGussetFront,
                m_joint.GussetBorderCoordinates[5].y - m_joint.GussetBorderCoordinates[0].y + OffsetToGussetRight,
                90.0 - m_joint.FrontRightBraceSkewAngle,
                m_joint.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector,
                m_joint.FrontRightGussetDiagonalCutEdgeDistanceToBolts,
                m_joint.GussetBorderCoordinates[6]);
        }

        /// <summary>
        /// For a right beam alone, only the X span between border points 0 and 4 is kept; the other
        /// dimensions, distances and the corner point are zero.
        /// </summary>
        private WrapAroundGussetDesignInfo CreateRightBeamWrapAroundGussetInfo()
        {
            return new WrapAroundGussetDesignInfo(
                m_joint.GussetBorderCoordinates[4].x - m_joint.GussetBorderCoordinates[0].x, 0.0, 0.0, 0.0,
                90.0 - m_joint.FrontRightBraceSkewAngle, 0.0, 0.0, XYZ.xyz.ZERO);
        }

        /// <summary>
        /// For a front beam alone, only the Y span between border points 0 and 1 is kept, and
        /// everything else is zero as in the right-beam case.
        /// </summary>
        private WrapAroundGussetDesignInfo CreateFrontBeamWrapAroundGussetInfo()
        {
            return new WrapAroundGussetDesignInfo(0.0,
                m_joint.GussetBorderCoordinates[0].y - m_joint.GussetBorderCoordinates[1].y, 0.0, 0.0,
                90.0 - m_joint.FrontRightBraceSkewAngle, 0.0, 0.0, XYZ.xyz.ZERO);
        }

        /// <summary>
        /// Describes the right beam flange bolted to the gusset on top-aligned joints. The skew is
        /// zero and no long-leg flag is set, because the beam runs along its own axis.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateRightBeamInfo()
        {
            return new BoltedMemberFlangeDesignInfo(m_joint.RightBeamMaterial, m_joint.RightBeamSection,
                0.0, m_joint.RightBeamSetback, m_joint.FrontRightGussetFlangeSideDistanceToConnector,
                m_joint.RightBeamToGussetLeH, m_joint.RightBeamToGussetHoleType, m_joint.RightBeamToGussetSlotDirection, false);
        }

        /// <summary>
        /// Bolt type and spacing for the right beam to gusset bolt group.
        /// </summary>
        private BoltGroupBraceDesignInfo CreateRightBeamBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(
                m_joint.RightBeamToGussetBolts,
                m_joint.RightBeamToGussetSpaV,
                m_joint.RightBeamToGussetSpaH);
        }

        /// <summary>
        /// Current column and row counts of the right beam to gusset bolts, which optimization may
        /// change.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateRightBeamBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(
                m_joint.RightBeamToGussetNcols,
                m_joint.RightBeamToGussetNrows);
        }

        private BoltedMemberFlangeDesignInfo CreateFrontBeamInfo()
        {
            return new BoltedMemberFlangeDesignInfo(m_joint.FrontBeamMaterial, m_joint.FrontBeamSection,
                0.0, m_joint.FrontBeamSetback, m_joint.FrontRightGussetWebSideDistanceToConnector,
                m_joint.FrontBeamToGussetLeH, m_joint.FrontBeamToGussetHoleType, m_joint.FrontBeamToGussetSlotDirection, false);
        }

        private BoltGroupBraceDesignInfo CreateFrontBeamBoltGroupInfo()
        {
            return new BoltGroupBraceDesignInfo(
                m_joint.FrontBeamToGussetBolts,
                m_joint.FrontBeamToGussetSpaV,
                m_joint.FrontBeamToGussetSpaH);
        }

        private SimpleDirectlyBoltedOptimizableDesignInfo CreateFrontBeamBoltOptimizableDesignInfo()
        {
            return new SimpleDirectlyBoltedOptimizableDesignInfo(
                m_joint.FrontBeamToGussetNcols,
                m_joint.FrontBeamToGussetNrows);
        }

        /// <summary>
        /// Bolt check on the beam-side leg of the right beam clip angle, sized with the angle
        /// thickness and angle hole type. It returns null when that leg is not bolted.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                RightBeamAngleBoltInfoBuilderHCBB BI = new RightBeamAngleBoltInfoBuilderHCBB(m_joint);
                // The plate thickness checked here is the angle leg thickness, not the beam web.
                Double WebThickness = m_joint.RightBeamToGussetAngleSection.T;

                // Same identifier value passed by every right-beam design object in this file.
                const int RightBeamClipAngleDesign = 27;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    BI.BoltGroupBeam, BI.BeamSide, WebThickness, m_joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType, RightBeamClipAngleDesign);

                // Adds a transverse bolt eccentricity equal to the gusset thickness.
                Design.AddBoltTransversalEccentricity(m_joint.FrontRightGussetThickness);

                // A double angle marks the bolt design as having two connectors.
                if (m_joint.RightBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            // Null signals to the angle design that this leg has no bolted check.
            return null;
        }

        /// <summary>
        /// Counterpart of the beam-side check that uses the beam web thickness and the member hole
        /// type, so the bolts are checked against the beam web rather than the angle.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedAngleBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                RightBeamAngleBoltInfoBuilderHCBB BI = new RightBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double WebThickness = m_joint.RightBeamSection.tw;

                const int RightBeamClipAngleDesign = 27;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    BI.BoltGroupBeam, BI.AngleBeamSide, WebThickness, m_joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType, RightBeamClipAngleDesign);

                Design.AddBoltTransversalEccentricity(m_joint.FrontRightGussetThickness);
                if (m_joint.RightBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Bolt check on the gusset-side leg of the right beam clip angle, using the gusset bolt
        /// group and the angle thickness. Unlike the beam-side checks, it adds no eccentricity and
        /// no double-connector flag.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                RightBeamAngleBoltInfoBuilderHCBB BI = new RightBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double WebThickness = m_joint.RightBeamToGussetAngleSection.T;

                const int RightBeamClipAngleDesign = 27;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode,
                    GetRightBeamClipAngleLoads(), BI.BoltGroupGusset, BI.GussetSide, WebThickness,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType, RightBeamClipAngleDesign);

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Gusset-side counterpart that checks bearing on the gusset plate, with the gusset
        /// thickness and the member hole type.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedAngleGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                const int RightBeamClipAngleDesign = 27;

                RightBeamAngleBoltInfoBuilderHCBB BI = new RightBeamAngleBoltInfoBuilderHCBB(m_joint);
                // The gusset thickness is stored under the name AngleThickness and passed as the
                // plate thickness.
                Double AngleThickness = m_joint.FrontRightGussetThickness;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode,
                    GetRightBeamClipAngleLoads(), BI.BoltGroupGusset, BI.AngleGussetSide, AngleThickness,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType, RightBeamClipAngleDesign);

                if (m_joint.RightBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Gathers the right clip angle's size, bolt diameters, yield stress and leg lengths for
        /// the angle design.
        /// </summary>
        private AngleDesignInfo CreateRightBeamAngleDesignInfo()
        {
            // The smallest allowed length is the beam leg minus the bolt edge distance and the
            // angle thickness. Values 4, 1.5 and 0.375 give 2.125.
            Double MinClipAngleLength = m_joint.RightBeamClipAngleLegLengthOnBeam - m_joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH
                - m_joint.RightBeamToGussetAngleSection.T;

            return new AngleDesignInfo(
                m_joint.RightBeamToGussetAngleSection.T, m_joint.RightBeamClipAngleLength,
                m_joint.RightBeamCompleteGussetLength, m_joint.RightBeamCompleteGussetLength,
                m_joint.RightBeamToGussetAngleSupportSideBolts.Diameter,
                m_joint.RightBeamToGussetAngleBeamSideBolts.Diameter,
                MinClipAngleLength, m_joint.RightBeamToGussetAngleMaterial.Fy, 
                m_joint.RightBeamClipAngleLegLengthOnBeam, m_joint.RightBeamClipAngleLegLengthOnGusset);
        }

        /// <summary>
        /// Weld check for the beam-side leg of the right clip angle when that leg is welded;
        /// otherwise it returns null.
        /// </summary>
        private WeldedPlateDesignAISC CreateRightBeamCAWeldedBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
            {
                // Uses the thinner of the angle leg and the beam web. An angle of 0.375 on a web
                // of 0.3 gives 0.3.
                Double DPThickness = Math.Min(m_joint.RightBeamToGussetAngleSection.T, m_joint.RightBeamSection.tw);

                WeldedPlateInfo DPI = new WeldedPlateInfo(m_joint.RightBeamToGussetAngleSection.T, DPThickness, m_joint.RightBeamToGussetAngleBeamSideWeldD,
                    m_joint.RightBeamClipAngleLength, m_joint.RightBeamClipAngleLegLengthOnBeam, m_joint.RightBeamToGussetAngleBeamSideWeld, m_joint.RightBeamToGussetAngleMaterial, m_joint.FrontRightGussetThickness);

                const int RightBeamClipAngleDesign = 27;

                // The welded base is the beam web, with an unlimited length and the double-angle
                // flag taken from the joint.
                return new WeldedPlateDesignAISC(m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(), DPI,
                    m_joint.RightBeamToGussetIsDoubleAngle, m_joint.RightBeamMaterial, m_joint.RightBeamSection.tw, MathEx.INFINITE, 0.0,
                    false, RightBeamClipAngleDesign);
            }
            return null;
        }

        /// <summary>
        /// Weld check for the gusset-side leg of the right clip angle, returning null unless that
        /// leg is welded.
        /// </summary>
        private WeldedPlateDesignAISC CreateRightBeamCAWeldedGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
            {
                // Uses the thinner of the angle leg and the gusset plate.
                Double DPThickness = Math.Min(m_joint.RightBeamToGussetAngleSection.T, m_joint.FrontRightGussetThickness);

                WeldedPlateInfo DPI = new WeldedPlateInfo(m_joint.RightBeamToGussetAngleSection.T, DPThickness, m_joint.RightBeamToGussetAngleSupportSideWeldD,
                    m_joint.RightBeamClipAngleLength, m_joint.RightBeamClipAngleLegLengthOnGusset, m_joint.RightBeamToGussetAngleSupportSideWeld, m_joint.RightBeamToGussetAngleMaterial, 0.0);

                const int RightBeamClipAngleDesign = 27;

                // The base metal is the gusset, whose length is limited to the right beam's full
                // gusset length instead of being unlimited.
                return new WeldedPlateDesignAISC(m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(), DPI,
                    m_joint.RightBeamToGussetIsDoubleAngle, m_joint.FrontRightGussetMaterial, m_joint.FrontRightGussetThickness, m_joint.RightBeamCompleteGussetLength, 0.0,
                    false, RightBeamClipAngleDesign);
            }
            return null;
        }

        /// <summary>
        /// Assembles the right clip angle design. It takes both bolt checks for each leg and both
        /// weld checks, where only the ones matching each leg's connection type are non-null.
        /// </summary>
        private AngleDesignAISC CreateRightBeamCADesign()
        {
            const int RightBeamClipAngle = 27;

            AngleDesignAISC Design = new AngleDesignAISC(m_designer, m_optimizer, m_designCode, m_designParameters, GetRightBeamClipAngleLoads(),
                CreateRightBeamAngleDesignInfo(), m_joint.RightBeamToGussetAngleShortLegOnBeam, RightBeamClipAngle);

            // The beam side is the main connection and the gusset side is the attached one. Each
            // factory call builds a fresh loads object.
            Design.AssignMainBoltDesign(CreateRightBeamCABoltedBeamSide(), CreateRightBeamCABoltedAngleBeamSide());
            Design.AssignAttachedBoltDesign(CreateRightBeamCABoltedGussetSide(), CreateRightBeamCABoltedAngleGussetSide());

            Design.AssignMainWeldDesign(CreateRightBeamCAWeldedBeamSide());
            Design.AssignAttachedWeldDesign(CreateRightBeamCAWeldedGussetSide());

            // Report labels are set to beam and gusset for the two legs.
            Design.OverrideDescriptions(LanguageStrings.LanguageReport.Beam, LanguageStrings.LanguageReport.Gusset);

            return Design;
        }

        /// <summary>
        /// Front-beam copy of the right-beam beam-side bolt check. It uses the front-beam sine
        /// share of the load and its own identifier value.
        /// </summary>
        private BoltedPlatesDesignAISC CreateFrontBeamCABoltedBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                FrontBeamAngleBoltInfoBuilderHCBB BI = new FrontBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double WebThickness = m_joint.FrontBeamToGussetAngleSection.T;

                const int FrontBeamClipAngleDesign = 28;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    BI.BoltGroupBeam, BI.BeamSide, WebThickness, m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType, FrontBeamClipAngleDesign);

                Design.AddBoltTransversalEccentricity(m_joint.FrontRightGussetThickness);

                if (m_joint.FrontBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Front-beam check against the beam web thickness, with the gusset-thickness eccentricity
        /// and the double-connector flag.
        /// </summary>
        private BoltedPlatesDesignAISC CreateFrontBeamCABoltedAngleBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                FrontBeamAngleBoltInfoBuilderHCBB BI = new FrontBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double WebThickness = m_joint.FrontBeamSection.tw;

                const int FrontBeamClipAngleDesign = 28;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    BI.BoltGroupBeam, BI.AngleBeamSide, WebThickness, m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType, FrontBeamClipAngleDesign);

                Design.AddBoltTransversalEccentricity(m_joint.FrontRightGussetThickness);
                if (m_joint.FrontBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Front-beam gusset-side bolt check on the angle. Like the right-beam version, it has no
        /// eccentricity and no double-connector flag.
        /// </summary>
        private BoltedPlatesDesignAISC CreateFrontBeamCABoltedGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                FrontBeamAngleBoltInfoBuilderHCBB BI = new FrontBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double WebThickness = m_joint.FrontBeamToGussetAngleSection.T;

                const int FrontBeamClipAngleDesign = 28;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode,
                    GetFrontBeamClipAngleLoads(), BI.BoltGroupGusset, BI.GussetSide, WebThickness,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType, FrontBeamClipAngleDesign);

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Front-beam gusset-side bolt check on the gusset plate, with the double-connector flag
        /// when double angles are used.
        /// </summary>
        private BoltedPlatesDesignAISC CreateFrontBeamCABoltedAngleGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                FrontBeamAngleBoltInfoBuilderHCBB BI = new FrontBeamAngleBoltInfoBuilderHCBB(m_joint);
                Double AngleThickness = m_joint.FrontRightGussetThickness;

                const int FrontBeamClipAngleDesign = 28;

                BoltedPlatesDesignAISC Design = new BoltedPlatesDesignAISC(m_designer, m_designParameters, m_designCode,
                    GetFrontBeamClipAngleLoads(), BI.BoltGroupGusset, BI.AngleGussetSide, AngleThickness,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType, FrontBeamClipAngleDesign);

                if (m_joint.FrontBeamToGussetIsDoubleAngle)
                {
                    Design.HasDoubleConnector();
                }

                return Design;
            }
            return null;
        }

        /// <summary>
        /// Front-beam angle data. The minimum length follows the same rule: beam leg minus edge
        /// distance minus thickness.
        /// </summary>
        private AngleDesignInfo CreateFrontBeamAngleDesignInfo()
        {
            Double MinClipAngleLength = m_joint.FrontBeamClipAngleLegLengthOnBeam - m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH
                - m_joint.FrontBeamToGussetAngleSection.T;

            return new AngleDesignInfo(
                m_joint.FrontBeamToGussetAngleSection.T, m_joint.FrontBeamClipAngleLength,
                m_joint.FrontBeamCompleteGussetLength, m_joint.FrontBeamCompleteGussetLength,
                m_joint.FrontBeamToGussetAngleSupportSideBolts.Diameter,
                m_joint.FrontBeamToGussetAngleBeamSideBolts.Diameter,
                MinClipAngleLength, m_joint.FrontBeamToGussetAngleMaterial.Fy, 
                m_joint.FrontBeamClipAngleLegLengthOnBeam, m_joint.FrontBeamClipAngleLegLengthOnGusset);
        }

        /// <summary>
        /// Front-beam weld to the beam web, sized by the thinner of the angle and the web, with an
        /// unlimited base length.
        /// </summary>
        private WeldedPlateDesignAISC CreateFrontBeamCAWeldedBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
            {

                Double DPThickness = Math.Min(m_joint.FrontBeamToGussetAngleSection.T, m_joint.FrontBeamSection.tw);

                WeldedPlateInfo DPI = new WeldedPlateInfo(m_joint.FrontBeamToGussetAngleSection.T, DPThickness, m_joint.FrontBeamToGussetAngleBeamSideWeldD,
                    m_joint.FrontBeamClipAngleLength, m_joint.FrontBeamClipAngleLegLengthOnBeam, m_joint.FrontBeamToGussetAngleBeamSideWeld, m_joint.FrontBeamToGussetAngleMaterial, m_joint.FrontRightGussetThickness);

                const int FrontBeamClipAngleDesign = 28;

                return new WeldedPlateDesignAISC(m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(), DPI,
                    m_joint.FrontBeamToGussetIsDoubleAngle, m_joint.FrontBeamMaterial, m_joint.FrontBeamSection.tw, MathEx.INFINITE, 0.0,
                    false, FrontBeamClipAngleDesign);
            }
            return null;
        }

        /// <summary>
        /// Front-beam weld to the gusset, limited to the front beam's full gusset length.
        /// </summary>
        private WeldedPlateDesignAISC CreateFrontBeamCAWeldedGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
            {
                Double DPThickness = Math.Min(m_joint.FrontBeamToGussetAngleSection.T, m_joint.FrontRightGussetThickness);

                WeldedPlateInfo DPI = new WeldedPlateInfo(m_joint.FrontBeamToGussetAngleSection.T, DPThickness, m_joint.FrontBeamToGussetAngleSupportSideWeldD,
                    m_joint.FrontBeamClipAngleLength, m_joint.FrontBeamClipAngleLegLengthOnGusset, m_joint.FrontBeamToGussetAngleSupportSideWeld, m_joint.FrontBeamToGussetAngleMaterial, 0.0);

                const int FrontBeamClipAngleDesign = 28;

                return new WeldedPlateDesignAISC(m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(), DPI,
                    m_joint.FrontBeamToGussetIsDoubleAngle, m_joint.FrontRightGussetMaterial,m_joint.FrontRightGussetThickness, m_joint.FrontBeamCompleteGussetLength, 0.0,
                    false, FrontBeamClipAngleDesign);
            }
            return null;
        }

        /// <summary>
        /// Assembles the front clip angle design in the same order and with the same labels as the
        /// right one.
        /// </summary>
        private AngleDesignAISC CreateFrontBeamCADesign()
        {
            const int FrontBeamClipAngleDesign = 28;

            AngleDesignAISC Design = new AngleDesignAISC(m_designer, m_optimizer, m_designCode, m_designParameters, GetFrontBeamClipAngleLoads(),
                CreateFrontBeamAngleDesignInfo(), m_joint.FrontBeamToGussetAngleShortLegOnBeam, FrontBeamClipAngleDesign);

            Design.AssignMainBoltDesign(CreateFrontBeamCABoltedBeamSide(), CreateFrontBeamCABoltedAngleBeamSide());
            Design.AssignAttachedBoltDesign(CreateFrontBeamCABoltedGussetSide(), CreateFrontBeamCABoltedAngleGussetSide());

            Design.AssignMainWeldDesign(CreateFrontBeamCAWeldedBeamSide());
            Design.AssignAttachedWeldDesign(CreateFrontBeamCAWeldedGussetSide());

            Design.OverrideDescriptions(LanguageStrings.LanguageReport.Beam, LanguageStrings.LanguageReport.Gusset);

            return Design;
        }

        /// <summary>
        /// Directly welded right-beam design. It resolves the brace force into the weld's axial
        /// force, shear and moment for each load case.
        /// </summary>
        private DirectlyWeldedPlateDesign RightBeamDWDesign()
        {
            // These loads read the builder's cursor, while the delegate below records the
            // designer's cursor value as the case.
            SupportBeamDesignLoadsDWPlateAISC Loads = new SupportBeamDesignLoadsDWPlateAISC(m_loadsCursor, false);

            m_designer.ExecuteMethod(delegate
            {
                Int32 Case = m_designer.LoadsCursor.Current;

                // For the right beam the cosine share is axial and the sine share is shear, the
                // same split as the clip-angle loads.
                Double BrAxir = m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle);
                Double BrShear = m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle);
                // Vertical eccentricity between the beam web mid-plane and the brace working point
                // Z.
                double EccZ = m_joint.RightBeamSection.tw / 2.0 - m_joint.FrontRightBraceWorkingPointZ;
                // Lever arm from half the weld length, the origin-to-gusset distance and the
                // working point X. Weld length 10, distance 2 and X 3 give 5 + 2 + 3 = 10.
                double MomentX = (m_joint.RightBeamToGussetDirectlyWeldedWeldLength / 2.0) + m_joint.DistanceFromOriginToGussetAtRightBeamSide() +
                    m_joint.FrontRightBraceWorkingPointX;

                // The interface moment comes from the design code, given the axial force, the
                // shear and these two distances.
                Double BrMoment = m_designCode.ChordUpperGussetInterfaceMoment(BrAxir, 0.0, 0.0, BrShear, 0.0, 0.0, EccZ, MomentX);

                Loads.Assign(Case, m_loads.Description, BrAxir, BrShear, BrMoment, 0.0, 0.0, 0.0, m_loads.LoadType);
            });

            DirectlyWeldedGussetPlateDesignInfo DGI = new DirectlyWeldedGussetPlateDesignInfo(m_joint.FrontRightGussetMaterial,
                m_joint.RightBeamToGussetDirectlyWeldedWeld, m_joint.FrontRightGussetThickness, m_joint.RightBeamToGussetDirectlyWeldedWeldLength);

            const int RightBeamDWDesign = 27;
            const bool includeBearing = true;
            const bool yieldIsNotAnOption = true;

            // The plate is designed as a T-joint with bearing included. The starting weld size is
            // converted from the joint's stored D value.
            DirectlyWeldedPlateDesign Design = new DirectlyWeldedPlateDesign(Loads, m_designer, m_optimizer, m_designCode,
               DGI, JointType.T_Joint, WeldTools.WeldDToWeldSize(m_joint.RightBeamToGussetDirectlyWeldedWeldD),
               RightBeamDWDesign, includeBearing, yieldIsNotAnOption);

            // The beam is described as a flange in plane with unlimited length.
            DirectlyWeldedMemberDesignInfo MDI = new DirectlyWeldedMemberDesignInfo(m_joint.RightBeamMaterial,
                m_joint.RightBeamSection, MathEx.INFINITE, ConnectedElementType.FlangeInPlane, false, true);

            Design.AssignMemberInfo(MDI);
            // The weld-shear check for plate buckling is enabled only for special concentrically
            // braced frames.
            Design.WeldShearDuePlateBraceBucklingApplies = m_designParameters.BracingSystem == BracedFrameType.SCBF;

            // After optimization the chosen weld size is converted back and stored in the joint,
            // so later runs start from it.
            Design.AfterOptimization += delegate
            {
                m_joint.RightBeamToGussetDirectlyWeldedWeldD = WeldTools.WeldSizeToWeldD(Design.WeldSize);
            };

            return Design;
        }

        /// <summary>
        /// Front-beam counterpart with sine and cosine swapped and the X and Z working point
        /// coordinates exchanged.
        /// </summary>
        private DirectlyWeldedPlateDesign FrontBeamDWDesign()
        {
            SupportBeamDesignLoadsDWPlateAISC Loads = new SupportBeamDesignLoadsDWPlateAISC(m_loadsCursor, false);

            m_designer.ExecuteMethod(delegate
            {
                Int32 Case = m_designer.LoadsCursor.Current;

                // For the front beam the sine share is axial and the cosine share is shear.
                Double BrAxir = m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle);
                Double BrShear = m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle);
                // The eccentricity uses working point X, and the lever arm below uses working
                // point Z.
                double EccZ = m_joint.FrontBeamSection.tw / 2.0 - m_joint.FrontRightBraceWorkingPointX;
                double MomentX = (m_joint.FrontBeamToGussetDirectlyWeldedWeldLength / 2.0) + m_joint.DistanceFromOriginToGussetAtFrontBeamSide() + m_joint.FrontRightBraceWorkingPointZ;

                Double BrMoment = m_designCode.ChordUpperGussetInterfaceMoment(BrAxir, 0.0, 0.0, BrShear, 0.0, 0.0, EccZ, MomentX);

                Loads.Assign(Case, m_loads.Description, BrAxir, BrShear, BrMoment, 0.0, 0.0, 0.0, m_loads.LoadType);
            });

            DirectlyWeldedGussetPlateDesignInfo DGI = new DirectlyWeldedGussetPlateDesignInfo(m_joint.FrontRightGussetMaterial,
                m_joint.FrontBeamToGussetDirectlyWeldedWeld, m_joint.FrontRightGussetThickness, m_joint.FrontBeamToGussetDirectlyWeldedWeldLength);

            const int FrontBeamDWDesign = 28;
            const bool includeBearing = true;
            const bool yieldIsNotAnOption = true;

            DirectlyWeldedPlateDesign Design = new DirectlyWeldedPlateDesign(Loads, m_designer, m_optimizer, m_designCode,
               DGI, JointType.T_Joint, WeldTools.WeldDToWeldSize(m_joint.FrontBeamToGussetDirectlyWeldedWeldD),
               FrontBeamDWDesign, includeBearing, yieldIsNotAnOption);

            DirectlyWeldedMemberDesignInfo MDI = new DirectlyWeldedMemberDesignInfo(m_joint.FrontBeamMaterial,
                m_joint.FrontBeamSection, MathEx.INFINITE, ConnectedElementType.FlangeInPlane, false, true);

            Design.AssignMemberInfo(MDI);
            // Only the weld size is written back, into the front beam's D value.
            Design.AfterOptimization += delegate
            {
                m_joint.FrontBeamToGussetDirectlyWeldedWeldD = WeldTools.WeldSizeToWeldD(Design.WeldSize);
            };

            return Design;
        }

        /// <summary>
        /// Gusset material, hole type, slot direction, thickness and edge distances for the brace
        /// connection.
        /// </summary>
        private GussetPlateDesignInfo CreateGussetInfo()
        {
            return new GussetPlateDesignInfo(
                m_joint.FrontRightGussetMaterial,
                m_joint.FrontRightBraceGussetHoleType,
                m_joint.FrontRightBraceGussetSlotDirection,
                m_joint.FrontRightGussetThickness,
                m_joint.FrontRightGussetDiagonalCutEdgeDistanceToBolts,
                m_joint.FrontRightBraceLeH);
        }
       
        /// <summary>
        /// Keeps references only; nothing is computed until CreateDesigner is called.
        /// </summary>
        public GussetHorizontalCBBDesignerBuilder(HCBBGussetJoint joint,
            TDesignCodeAISC designCode,
            HorizontalGussetDesignLoadsAISC loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignParametersAISC designParameters,
            LoadsCursor loadsCursor)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_loadsCursor = loadsCursor;
        }

        /// <summary>
        /// Builds the complete gusset design and registers the callback that updates the joint
        /// after optimization. Each call creates new design objects.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // The design receives the gusset border and brace bolt coordinates from the joint,
            // plus which beams exist.
            GussetHorizontalBeamsBraceDesignAISC design = new GussetHorizontalBeamsBraceDesignAISC(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCode,
                m_designParameters,
                CreateGussetInfo(),
                m_joint.GussetBorderCoordinates,
                m_joint.BraceBoltsCoordinates,
                m_joint.HasRightBeam,
                m_joint.HasFrontBeam
                );

            // Brace designers are created first, along with the result of the connector-fit check
            // for the beams.
            design.CreateBasicDesigners(CreateBraceInfo(), CreateBraceBoltGroupInfo(),
                CreateBraceBoltOptimizableDesignInfo(), CreateWrapAroundGussetInfo(), 
                m_joint.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector,
                IncludeConnectorfitInSupportWarning());

            // Top-aligned members bolt both beams straight to the gusset, even if one beam is
            // absent.
            if (m_joint.HorizontalMembersTopAligned)
            {
                design.AddRightBeamBolted(CreateRightBeamInfo(), CreateRightBeamBoltGroupInfo(), CreateRightBeamBoltOptimizableDesignInfo());
                design.AddFrontBeamBolted(CreateFrontBeamInfo(), CreateFrontBeamBoltGroupInfo(), CreateFrontBeamBoltOptimizableDesignInfo());
            }
            else
            {
                // Otherwise each beam gets a clip-angle design if its connector type is ClipAngles
                // and a directly welded design for any other type.
                if (m_joint.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                {
                    design.AssignRightBeamClipAngle(CreateRightBeamCADesign(),
                        m_joint.RightBeamToGussetAngleBeamSideBoltsSpaV,
                        m_joint.FrontRightGussetFlangeSideDistanceToConnector
                        );

                    design.RightBeamAngleSection = m_joint.RightBeamToGussetAngleSection;
                }
                else
                {
                    design.AssignRightBeamDirectlyWelded(RightBeamDWDesign());
                }
                if (m_joint.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                {
                    design.AssignFrontBeamClipAngle(CreateFrontBeamCADesign(),
                        m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaV,
                        m_joint.FrontRightGussetWebSideDistanceToConnector
                        );


                    design.FrontBeamAngleSection = m_joint.FrontBeamToGussetAngleSection;
                }
                else
                {
                    design.AssignFrontBeamDirectlyWelded(FrontBeamDWDesign());
                }
            }
            // Assignment replaces any earlier AfterOptimization delegate on this design rather
            // than adding to it.
            design.AfterOptimization = delegate
            {
                // The working point is recomputed first, using the joint's current brace section.
                RecalculatedBracePosition();

                // Optimized brace bolt rows and columns are copied into the joint.
                m_joint.FrontRightBraceNrows = design.BraceNrows;
                m_joint.FrontRightBraceNcols = design.BraceNcols;

                // For top-aligned members, both beams' bolt counts are written back and each
                // gusset offset is recomputed from the new row count.
                if (m_joint.HorizontalMembersTopAligned)
                {
                    m_joint.RightBeamToGussetNrows = design.RightBeamNrows;
                    m_joint.RightBeamToGussetNcols = design.RightBeamNcols;
                    m_joint.ReCalculateGussetRightBeamOffset(design.RightBeamNrows);

                    m_joint.FrontBeamToGussetNrows = design.FrontBeamNrows;
                    m_joint.FrontBeamToGussetNcols = design.FrontBeamNcols;
                    m_joint.ReCalculateGussetFrontBeamOffset(design.FrontBeamNrows);
                }
                else
                {
                    // Otherwise only existing beams are updated, and directly welded beams are
                    // skipped there because their weld sizes are already stored by their own
                    // callbacks.
                    if (m_joint.HasFrontBeam)
                    {
                        AfterOptimizationFrontBeamConnectors(design);
                    }
                    if (m_joint.HasRightBeam)
                    {
                        AfterOptimizationRightBeamConnectors(design);
                    }
                }
            };

            return design;
        }

        /// <summary>
        /// Copies the optimized front clip angle results into the joint. Connector types other than
        /// ClipAngles change nothing.
        /// </summary>
        private void AfterOptimizationFrontBeamConnectors(GussetHorizontalBeamsBraceDesignAISC Design)
        {
            switch (m_joint.FrontBeamToGussetConnectorType)
            {
                case GussetConnectorType.ClipAngles:
                    {
                        // Beam-side bolt rows are always copied for clip angles.
                        m_joint.FrontBeamToGussetAngleBeamSideBoltNrows = Design.FrontBeamAngleBeamSideBoltsRows;

                        // The gusset side stores bolt rows when bolted and the weld D value
                        // otherwise.
                        if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                        {
                            m_joint.FrontBeamToGussetAngleSupportSideBoltNrows = Design.FrontBeamAngleGussetSideBoltsRows;
                        }
                        else
                        {
                            m_joint.FrontBeamToGussetAngleSupportSideWeldD = Design.FrontBeamClipAngleWeldD;
                        }
                        // The optimizer may pick a different angle section, so it is stored too.
                        m_joint.FrontBeamToGussetAngleSection = Design.FrontBeamAngleSection;

                        // The gusset offset is recomputed from the beam-side bolt rows after the
                        // section is stored.
                        m_joint.ReCalculateGussetFrontBeamOffset(Design.FrontBeamAngleBeamSideBoltsRows);
                    }
                    break;
            }
        }

        /// <summary>
        /// Right-beam counterpart, copying rows, weld D, section and offset the same way.
        /// </summary>
        private void AfterOptimizationRightBeamConnectors(GussetHorizontalBeamsBraceDesignAISC Design)
        {

            switch (m_joint.RightBeamToGussetConnectorType)
            {
                case GussetConnectorType.ClipAngles:
                    {
                        m_joint.RightBeamToGussetAngleBeamSideBoltNrows = Design.RightBeamAngleBeamSideBoltsRows;

                        if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                        {
                            m_joint.RightBeamToGussetAngleSupportSideBoltNrows = Design.RightBeamAngleGussetSideBoltsRows;
                        }
                        else
                        {
                            m_joint.RightBeamToGussetAngleSupportSideWeldD = Design.RightBeamClipAngleWeldD;
                        }

                        m_joint.RightBeamToGussetAngleSection = Design.RightBeamAngleSection;

                        m_joint.ReCalculateGussetRightBeamOffset(Design.RightBeamAngleBeamSideBoltsRows);
                    }
                    break;
            }
        }

        /// <summary>
        /// Combines the per-beam connector-fit checks by column orientation and by which beams
        /// exist. With both beams, both checks must pass.
        /// </summary>
        private Boolean IncludeConnectorfitInSupportWarning()
        {
            // Both checks are computed from the joint even when a beam is absent; only the
            // selection below decides which result is used.
            Boolean RBeamCheck = IncludeConnectorfitInEachSupportWarning(m_joint.RightBeamSection, m_joint.RightBeamToGussetAngleSection,
                 m_joint.RightBeamToGussetAngleShortLegOnBeam, m_joint.RightBeamToGussetIsDoubleAngle, m_joint.RightBeamToGussetAngleLocatedAtTop);
            Boolean FBeamCheck = IncludeConnectorfitInEachSupportWarning(m_joint.FrontBeamSection, m_joint.FrontBeamToGussetAngleSection,
                 m_joint.FrontBeamToGussetAngleShortLegOnBeam, m_joint.FrontBeamToGussetIsDoubleAngle, m_joint.FrontBeamToGussetAngleLocatedAtTop);

            // Strong orientation with only a right beam returns the front-beam check, and with
            // only a front beam returns the right-beam check. Weak orientation uses each beam's
            // own check.
            if (m_joint.ColumnOrientation == SupportOrientation.StrongOriented)
            {
                if (m_joint.HasFrontBeam && m_joint.HasRightBeam)
                {
                    return RBeamCheck && FBeamCheck;
                }
                else if (m_joint.HasRightBeam)
                {
                    return FBeamCheck;
                }
                else
                {
                    return RBeamCheck;
                }
            }
            else
            {
                if (m_joint.HasFrontBeam && m_joint.HasRightBeam)
                {
                    return RBeamCheck && FBeamCheck;
                }
                else if (m_joint.HasRightBeam)
                {
                    return RBeamCheck;
                }
                else
                {
                    return FBeamCheck;
                }
            }

        }

        /// <summary>
        /// Returns true only when the angle's vertical extent around the gusset stays within the
        /// beam's clear web height, compared against the design length tolerance.
        /// </summary>
        private Boolean IncludeConnectorfitInEachSupportWarning(ConnectionDesignFramework.Database.Section BeamSection, ConnectionDesignFramework.Database.Section AngleSection, Boolean AngleShortLegOnBeam,
            Boolean IsDoubleAngle, Boolean IsAngleTopLocated)
        {
            // Half the clear web height. A depth of 12 with k1 of 1 gives 5.
            Double HalfWebClearToFlange = BeamSection.Depth / 2.0 - BeamSection.k1;
            // The leg on the beam is dimension a when the short leg is on the beam, and b
            // otherwise.
            Double ConLeg = AngleShortLegOnBeam ? AngleSection.a : AngleSection.b;

            Double ConLegSuperiorPos;
            Double ConLegInferiorPos;

            // A double angle reaches a leg above and below. A single angle reaches only above when
            // located at the top, and only below otherwise.
            if (IsDoubleAngle)
            {
                ConLegSuperiorPos = ConLeg;
                ConLegInferiorPos = -ConLeg;
            }
            else if (IsAngleTopLocated)
            {
                ConLegSuperiorPos = ConLeg;
                ConLegInferiorPos = 0.0;
            }
            else
            {
                ConLegSuperiorPos = 0.0;
                ConLegInferiorPos = -ConLeg;
            }

            // The top reach is half the gusset thickness plus the upper leg plus the vertical
            // offset. Thickness 0.5, leg 3 and offset 0 give 3.25.
            Double ConVertPosPlateOnTopFL = (m_joint.FrontRightGussetThickness / 2.0 + ConLegSuperiorPos) + m_joint.VerticalOffset;
            Double ConVertPosPlateOnBotFL = (-m_joint.FrontRightGussetThickness / 2.0 + ConLegInferiorPos) + m_joint.VerticalOffset;

            // The top check is signed, so a top reach below zero always passes. 3.25 − 5 is below
            // the tolerance, so the top leg fits.
            Boolean CorrectPosOfSuperiorLeg = ConVertPosPlateOnTopFL - HalfWebClearToFlange < DesignTolerances.Length;
            // The bottom reach is compared by absolute value. For a top-located single angle it is
            // −0.25, so 0.25 − 5 passes.
            Boolean CorrectPosOfInferiorLeg = Math.Abs(ConVertPosPlateOnBotFL) - HalfWebClearToFlange < DesignTolerances.Length;

            // Both checks must pass; otherwise the method returns false.
            return CorrectPosOfSuperiorLeg && CorrectPosOfInferiorLeg;
        }
    }
}
