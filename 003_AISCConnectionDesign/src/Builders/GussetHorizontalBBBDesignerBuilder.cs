/*
 * Builds the AISC design object for a horizontal gusset that joins one brace to a right beam and,
 * optionally, a front beam. Every sub-design is wired to the designer, optimizer, code and
 * parameters held here. The brace axial load is split by the brace skew angle: the cosine part
 * goes to the right beam and the sine part to the front beam. When the beams are top aligned, each
 * beam is bolted straight to the gusset; otherwise each beam gets either clip angles or a directly
 * welded gusset edge, depending on its connector type. Optimization callbacks write the resulting
 * bolt rows and columns, weld sizes and angle sections back into the joint and recalculate the
 * gusset offsets, so the joint is both read and mutated through `m_joint`.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using AISCConnectionDesign.AISC360.Design.Angle;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.HorizontalBraces;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Builders
{
    [SuppressMessage("ReSharper", "CompareOfFloatsByEqualityOperator")]
    public class GussetHorizontalBBBDesignerBuilder
    {
        /// <summary>
        /// Joint model. Read for all geometry, materials and connection choices, and written back
        /// to by the `AfterOptimization` handlers registered below.
        /// </summary>
        private readonly HBBBGussetJoint m_joint;
        private readonly AISC360.DesignCode.TDesignCodeAISC m_designCode;
        private readonly HorizontalGussetDesignLoadsAISC m_loads;

        /// <summary>
        /// Supplies `ExecuteMethod`, which runs the load-assignment delegates, and a `LoadsCursor`
        /// that some load objects are built from.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        /// <summary>
        /// Cursor handed in by the caller. `CreateClipAngleLoads` reads `Current` from this cursor,
        /// while the directly welded builders read `Current` from `m_designer.LoadsCursor` instead.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Builds a clip-angle load object for one beam. `braceAxial` is only invoked inside the
        /// delegate handed to `ExecuteMethod`, so the axial share is computed when that delegate
        /// runs, not when the Func is created. The second force argument is always 0.0.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC CreateClipAngleLoads(Func<double> braceAxial)
        {
            var loads = new SupportBeamDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);

            m_designer.ExecuteMethod(() => loads.Assign(m_loadsCursor.Current, m_loads.Description, braceAxial(), 0.0, m_loads.LoadType));

            return loads;
        }

        /// <summary>
        /// Right-beam share is axial times cos(skew); for 100 kips at a 30° skew that is 86.6 kips.
        /// Every right-beam clip-angle sub-design calls this and receives its own load object.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC GetRightBeamClipAngleLoads() =>
            CreateClipAngleLoads(() => this.m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle));

        /// <summary>
        /// Front-beam share is axial times sin(skew); for 100 kips at 30° that is 50 kips, so the
        /// two shares are the components of the brace force.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC GetFrontBeamClipAngleLoads() =>
            CreateClipAngleLoads(() => this.m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle));

        /// <summary>
        /// Brace flange bolted to the gusset, carrying the brace skew angle, setback, vertical and
        /// horizontal edge distances, hole and slot data and the long-leg-on-gusset flag.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateBraceInfo() =>
            new BoltedMemberFlangeDesignInfo(
                m_joint.FrontRightBraceMaterial,
                m_joint.FrontRightBraceSection,
                m_joint.FrontRightBraceSkewAngle,
                m_joint.BraceSetback,
                m_joint.FrontRightBraceLeV,
                m_joint.FrontRightBraceLeH,
                m_joint.FrontRightBraceHoleType,
                m_joint.FrontRightBraceSlotDirection,
                m_joint.FrontRightBraceLongLegOnGusset
            );

        /// <summary>
        /// Bolt type and vertical and horizontal spacing for the brace-to-gusset bolt group.
        /// </summary>
        private AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo CreateBraceBoltGroupInfo() =>
            new AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo(
                m_joint.FrontRightBraceBolts,
                m_joint.FrontRightBraceSpaV,
                m_joint.FrontRightBraceSpaH
            );

        /// <summary>
        /// Starting column and row counts for the brace bolts. The optimizer works from these, and
        /// the results are copied back into `FrontRightBraceNrows` and `FrontRightBraceNcols` after
        /// optimization.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateBraceBoltOptimizableDesignInfo() =>
            new SimpleDirectlyBoltedOptimizableDesignInfo(
                m_joint.FrontRightBraceNcols,
                m_joint.FrontRightBraceNrows
            );


        /// <summary>
        /// Right beam bolted directly to the gusset, used only in the top-aligned layout. The skew
        /// is 0.0 and the long-leg flag is false. The vertical edge distance comes from
        /// `GussetBeamSideDistanceToConnector`.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateGirderInfo() =>
            new BoltedMemberFlangeDesignInfo(
                m_joint.RightBeamMaterial,
                m_joint.RightBeamSection,
                0.0,
                m_joint.RightBeamSetback,
                m_joint.GussetBeamSideDistanceToConnector,
                m_joint.RightBeamToGussetLeH,
                m_joint.RightBeamToGussetHoleType,
                m_joint.RightBeamToGussetSlotDirection,
                false
            );

        /// <summary>
        /// Bolt type and spacing for the right-beam-to-gusset bolt group in the top-aligned layout.
        /// </summary>
        private AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo CreateGirderBoltGroupInfo() =>
            new AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo(
                m_joint.RightBeamToGussetBolts,
                m_joint.RightBeamToGussetSpaV,
                m_joint.RightBeamToGussetSpaH
           );

        /// <summary>
        /// Initial right-beam bolt columns and rows. They are overwritten by `RightBeamNcols` and
        /// `RightBeamNrows` after optimization.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateGirderBoltOptimizableDesignInfo() =>
            new SimpleDirectlyBoltedOptimizableDesignInfo(
                m_joint.RightBeamToGussetNcols,
                m_joint.RightBeamToGussetNrows
            );


        /// <summary>
        /// Front beam bolted directly to the gusset, mirroring `CreateGirderInfo`. Here the
        /// vertical edge distance comes from `GussetGirderSideDistanceToConnector`.
        /// </summary>
        private BoltedMemberFlangeDesignInfo CreateBeamInfo() =>
            new BoltedMemberFlangeDesignInfo(
                m_joint.FrontBeamMaterial,
                m_joint.FrontBeamSection,
                0.0,
                m_joint.FrontBeamSetback,
                m_joint.GussetGirderSideDistanceToConnector,
                m_joint.FrontBeamToGussetLeH,
                m_joint.FrontBeamToGussetHoleType,
                m_joint.FrontBeamToGussetSlotDirection,
                false
            );

        /// <summary>
        /// Bolt type and spacing for the front-beam-to-gusset bolt group in the top-aligned layout.
        /// </summary>
        private AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo CreateBeamBoltGroupInfo() =>
            new AISC360.Design.DirectlyBolted.BoltGroupBraceDesignInfo(
                m_joint.FrontBeamToGussetBolts,
                m_joint.FrontBeamToGussetSpaV,
                m_joint.FrontBeamToGussetSpaH
            );

        /// <summary>
        /// Initial front-beam bolt columns and rows, later overwritten by `FrontBeamNcols` and
        /// `FrontBeamNrows`.
        /// </summary>
        private SimpleDirectlyBoltedOptimizableDesignInfo CreateBeamBoltOptimizableDesignInfo() =>
            new SimpleDirectlyBoltedOptimizableDesignInfo(
                m_joint.FrontBeamToGussetNcols,
                m_joint.FrontBeamToGussetNrows
            );

        /// <summary>
        /// Beam-side bolts checked on the angle ply, using the angle leg thickness T and the angle
        /// hole type. Returns null when the beam side is not bolted, and that null is what
        /// `AssignMainBoltDesign` then receives.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.BoltedPlatesDesignAISC CreateRightBeamCABoltedBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new RightBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.RightBeamToGussetAngleSection.T;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    angleInfo.BoltGroupBeam, angleInfo.BeamSide,
                    angleThickness, m_joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType,
                    27
                );

                // Adds a transverse bolt eccentricity equal to the gusset thickness.
                ab.AddBoltTransversalEccentricity(m_joint.GussetThickness);

                // For a double angle the design is told there are two connectors.
                if (m_joint.RightBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Same beam-side bolt group, checked on the member ply. The ply thickness is the beam web
        /// `tw` and the hole type is the member's, not the angle's.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedAngleBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new RightBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.RightBeamSection.tw;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    angleInfo.BoltGroupBeam, angleInfo.AngleBeamSide,
                    angleThickness, m_joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType,
                    27
                );

                ab.AddBoltTransversalEccentricity(m_joint.GussetThickness);

                if (m_joint.RightBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Gusset-side bolts checked on the angle ply, with thickness T and the angle hole type.
        /// This one returns the design directly, with no eccentricity or double-connector call.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.BoltedPlatesDesignAISC CreateRightBeamCABoltedGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new RightBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.RightBeamToGussetAngleSection.T;

                return new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                  angleInfo.BoltGroupGusset, angleInfo.GussetSide,
                    angleThickness, m_joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType,
                27
                );
            }

            return null;
        }

        /// <summary>
        /// Gusset-side bolts checked on the gusset ply, using the gusset thickness and the member
        /// hole type. A double angle is flagged; no eccentricity is added.
        /// </summary>
        private BoltedPlatesDesignAISC CreateRightBeamCABoltedAngleGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new RightBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.GussetThickness;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    angleInfo.BoltGroupGusset, angleInfo.AngleGussetSide,
                    angleThickness, m_joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType,
                    27
                );

                if (m_joint.RightBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Angle geometry for the right-beam clip angle. The gusset length is passed twice. The
        /// seventh argument is the leg on the beam minus the bolt edge distance minus T; for
        /// example, a 4.0 leg, 1.5 edge distance and 0.375 thickness give 2.125.
        /// </summary>
        private AngleDesignInfo CreateRightBeamAngleDesignInfo() =>
            new AngleDesignInfo(
            m_joint.RightBeamToGussetAngleSection.T,
                m_joint.RightBeamClipAngleLength,
                m_joint.RightBeamCompleteGussetLength,
                m_joint.RightBeamCompleteGussetLength,
                m_joint.RightBeamToGussetAngleSupportSideBolts.Diameter,
                m_joint.RightBeamToGussetAngleBeamSideBolts.Diameter,
                m_joint.RightBeamClipAngleLegLengthOnBeam
                - m_joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH
                - m_joint.RightBeamToGussetAngleSection.T,
                m_joint.RightBeamToGussetAngleMaterial.Fy,
                m_joint.RightBeamClipAngleLegLengthOnBeam,
                m_joint.RightBeamClipAngleLegLengthOnGusset
            );

        /// <summary>
        /// Beam-side weld design, built only when that side is welded; otherwise returns null. The
        /// thickness is the smaller of angle T and beam web `tw`, so a 0.5 angle on a 0.3 web uses
        /// 0.3. The member length is `MathEx.INFINITE`.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.WeldedPlateDesignAISC CreateRightBeamCAWeldedBeamSide()
        {
            if (m_joint.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
            {
                var angleDepth = m_joint.RightBeamToGussetAngleSection.T;
                var angleThickness = Math.Min(angleDepth, m_joint.RightBeamSection.tw);

                var rb = new WeldedPlateInfo(angleDepth, angleThickness,
                        m_joint.RightBeamToGussetAngleBeamSideWeldD, m_joint.RightBeamClipAngleLength,
                        m_joint.RightBeamClipAngleLegLengthOnBeam, m_joint.RightBeamToGussetAngleBeamSideWeld,
                        m_joint.RightBeamToGussetAngleMaterial, m_joint.GussetThickness
                     );

                return new WeldedPlateDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    rb, m_joint.RightBeamToGussetIsDoubleAngle,
                    m_joint.RightBeamMaterial, m_joint.RightBeamSection.tw, MathEx.INFINITE, 0.0, false,
                    27);
            }

            return null;
        }

        /// <summary>
        /// Gusset-side weld design. The thickness is the smaller of angle T and gusset thickness.
        /// The gusset is given `RightBeamCompleteGussetLength` as its length, and the
        /// `WeldedPlateInfo` last argument is 0.0 here where the beam side passes the gusset
        /// thickness.
        /// </summary>
        private WeldedPlateDesignAISC CreateRightBeamCAWeldedGussetSide()
        {
            if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
            {
                var angleDepth = m_joint.RightBeamToGussetAngleSection.T;
                var angleThickness = Math.Min(angleDepth, m_joint.GussetThickness);

                var rb = new WeldedPlateInfo(angleDepth, angleThickness,
                      m_joint.RightBeamToGussetAngleSupportSideWeldD, m_joint.RightBeamClipAngleLength,
                      m_joint.RightBeamClipAngleLegLengthOnGusset, m_joint.RightBeamToGussetAngleSupportSideWeld,
                      m_joint.RightBeamToGussetAngleMaterial, 0.0
                );

                return new WeldedPlateDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetRightBeamClipAngleLoads(),
                    rb, m_joint.RightBeamToGussetIsDoubleAngle,
                    m_joint.GussetMaterial, m_joint.GussetThickness, m_joint.RightBeamCompleteGussetLength, 0.0, false,
                    27);
            }

            return null;
        }

        /// <summary>
        /// Assembles the right-beam clip-angle design. Each side has both a bolt pair and a weld
        /// design assigned. Per side, the bolted builders return null unless that side is Bolted,
        /// and the welded ones return null unless it is Welded. Report descriptions are replaced
        /// with the Beam and Gusset labels.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.AngleDesignAISC CreateRightBeamCADesign()
        {
            var design = new AISCConnectionDesign.AISC360.Design.Angle.AngleDesignAISC(
                m_designer, m_optimizer, m_designCode, m_designParameters,
                GetRightBeamClipAngleLoads(),
                CreateRightBeamAngleDesignInfo(), m_joint.RightBeamToGussetAngleShortLegOnBeam,
                27);

            design.AssignMainBoltDesign(CreateRightBeamCABoltedBeamSide(), CreateRightBeamCABoltedAngleBeamSide());
            design.AssignAttachedBoltDesign(CreateRightBeamCABoltedGussetSide(), CreateRightBeamCABoltedAngleGussetSide());

            design.AssignMainWeldDesign(CreateRightBeamCAWeldedBeamSide());
            design.AssignAttachedWeldDesign(CreateRightBeamCAWeldedGussetSide());

            design.OverrideDescriptions(LanguageReport.Beam, LanguageReport.Gusset);

            return design;
        }

        /// <summary>
        /// Front-beam counterpart of the right-beam beam-side angle-ply bolts. It uses the sine
        /// load share and 28 where the right beam uses 27.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.BoltedPlatesDesignAISC CreateFrontBeamCABoltedBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new FrontBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.FrontBeamToGussetAngleSection.T;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    angleInfo.BoltGroupBeam, angleInfo.BeamSide,
                    angleThickness, m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType,
                    28
                );

                ab.AddBoltTransversalEccentricity(m_joint.GussetThickness);

                if (m_joint.FrontBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Front-beam beam-side bolts on the member ply, with the beam web `tw` as the ply
        /// thickness and the gusset-thickness eccentricity added.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.BoltedPlatesDesignAISC CreateFrontBeamCABoltedAngleBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new FrontBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.FrontBeamSection.tw;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    angleInfo.BoltGroupBeam, angleInfo.AngleBeamSide,
                    angleThickness, m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType,
                    28
                );

                ab.AddBoltTransversalEccentricity(m_joint.GussetThickness);

                if (m_joint.FrontBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Front-beam gusset-side bolts on the angle ply, built only when the support side is
        /// bolted. No eccentricity or double-connector call is made.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.BoltedPlatesDesignAISC CreateFrontBeamCABoltedGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new FrontBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.FrontBeamToGussetAngleSection.T;

                return new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    angleInfo.BoltGroupGusset, angleInfo.GussetSide,
                    angleThickness, m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType,
                    28
                );
            }

            return null;
        }

        /// <summary>
        /// Front-beam gusset-side bolts on the gusset ply, using the gusset thickness and member
        /// hole type, with the double-angle flag applied.
        /// </summary>
        private BoltedPlatesDesignAISC CreateFrontBeamCABoltedAngleGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
            {
                var angleInfo = new FrontBeamAngleBoltInfoBuilderHBBB(m_joint);
                var angleThickness = m_joint.GussetThickness;

                var ab = new BoltedPlatesDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    angleInfo.BoltGroupGusset, angleInfo.AngleGussetSide,
                    angleThickness, m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType,
                    28
                );

                if (m_joint.FrontBeamToGussetIsDoubleAngle) ab.HasDoubleConnector();

                return ab;
            }

            return null;
        }

        /// <summary>
        /// Front-beam angle geometry, computed the same way as `CreateRightBeamAngleDesignInfo`
        /// (leg on beam minus edge distance minus T).
        /// </summary>
        private AngleDesignInfo CreateFrontBeamAngleDesignInfo() =>
            new AngleDesignInfo(
            m_joint.FrontBeamToGussetAngleSection.T,
                m_joint.FrontBeamClipAngleLength,
                m_joint.FrontBeamCompleteGussetLength,
                m_joint.FrontBeamCompleteGussetLength,
                m_joint.FrontBeamToGussetAngleSupportSideBolts.Diameter,
                m_joint.FrontBeamToGussetAngleBeamSideBolts.Diameter,
                m_joint.FrontBeamClipAngleLegLengthOnBeam
                - m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH
                - m_joint.FrontBeamToGussetAngleSection.T,
                m_joint.FrontBeamToGussetAngleMaterial.Fy,
                m_joint.FrontBeamClipAngleLegLengthOnBeam,
                m_joint.FrontBeamClipAngleLegLengthOnGusset
            );

        /// <summary>
        /// Front-beam beam-side weld. The thickness is min(angle T, front beam `tw`); returns null
        /// unless the beam side is Welded.
        /// </summary>
        private WeldedPlateDesignAISC CreateFrontBeamCAWeldedBeamSide()
        {
            if (m_joint.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded)
            {
                var angleDepth = m_joint.FrontBeamToGussetAngleSection.T;
                var angleThickness = Math.Min(angleDepth, m_joint.FrontBeamSection.tw);

                var rb = new WeldedPlateInfo(angleDepth, angleThickness,
                        m_joint.FrontBeamToGussetAngleBeamSideWeldD, m_joint.FrontBeamClipAngleLength,
                        m_joint.FrontBeamClipAngleLegLengthOnBeam, m_joint.FrontBeamToGussetAngleBeamSideWeld,
                        m_joint.FrontBeamToGussetAngleMaterial, m_joint.GussetThickness
                     );

                return new WeldedPlateDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    rb, m_joint.FrontBeamToGussetIsDoubleAngle,
                    m_joint.FrontBeamMaterial, m_joint.FrontBeamSection.tw, MathEx.INFINITE, 0.0, false,
                    28);
            }

            return null;
        }

        /// <summary>
        /// Front-beam gusset-side weld. The thickness is min(angle T, gusset thickness), bounded by
        /// `FrontBeamCompleteGussetLength`.
        /// </summary>
        private WeldedPlateDesignAISC CreateFrontBeamCAWeldedGussetSide()
        {
            if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded)
            {
                var angleDepth = m_joint.FrontBeamToGussetAngleSection.T;
                var angleThickness = Math.Min(angleDepth, m_joint.GussetThickness);

                var rb = new WeldedPlateInfo(angleDepth, angleThickness,
                      m_joint.FrontBeamToGussetAngleSupportSideWeldD, m_joint.FrontBeamClipAngleLength,
                      m_joint.FrontBeamClipAngleLegLengthOnGusset, m_joint.FrontBeamToGussetAngleSupportSideWeld,
                      m_joint.FrontBeamToGussetAngleMaterial, 0.0
                );

                return new WeldedPlateDesignAISC(
                    m_designer, m_designParameters, m_designCode, GetFrontBeamClipAngleLoads(),
                    rb, m_joint.FrontBeamToGussetIsDoubleAngle,
                    m_joint.GussetMaterial, m_joint.GussetThickness, m_joint.FrontBeamCompleteGussetLength, 0.0, false,
                    28);
            }

            return null;
        }

        /// <summary>
        /// Assembles the front-beam clip-angle design the same way as `CreateRightBeamCADesign`,
        /// but with front-beam data, sine loads and 28.
        /// </summary>
        private AISCConnectionDesign.AISC360.Design.Angle.AngleDesignAISC CreateFrontBeamCADesign()
        {
            var design = new AISCConnectionDesign.AISC360.Design.Angle.AngleDesignAISC(
                m_designer, m_optimizer, m_designCode, m_designParameters,
                GetFrontBeamClipAngleLoads(),
                CreateFrontBeamAngleDesignInfo(), m_joint.FrontBeamToGussetAngleShortLegOnBeam,
                28);

            design.AssignMainBoltDesign(CreateFrontBeamCABoltedBeamSide(), CreateFrontBeamCABoltedAngleBeamSide());
            design.AssignAttachedBoltDesign(CreateFrontBeamCABoltedGussetSide(), CreateFrontBeamCABoltedAngleGussetSide());

            design.AssignMainWeldDesign(CreateFrontBeamCAWeldedBeamSide());
            design.AssignAttachedWeldDesign(CreateFrontBeamCAWeldedGussetSide());

            design.OverrideDescriptions(LanguageReport.Beam, LanguageReport.Gusset);

            return design;
        }

        /// <summary>
        /// Right beam with the gusset edge welded directly to it. Inside the delegate, the cosine
        /// share becomes the axial force and the sine share the shear. The interface moment then
        /// comes from those forces and the eccentricities `dz` and `dx`.
        /// </summary>
        private AISC360.Design.HorizontalBraces.DirectlyWeldedPlateDesign RightBeamDWDesign()
        {
            var loads = new SupportBeamDesignLoadsDWPlateAISC(m_loadsCursor, false);

            m_designer.ExecuteMethod(() =>
            {
                var cursor = m_designer.LoadsCursor.Current;

                var axial = m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle);
                var shear = m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle);

                // `dz` is half the web thickness minus the working point Z. `dx` is half the weld
                // length plus the girder-side clearance plus working point X. For a 0.4 web with Z
                // 0.1 this gives 0.1; a 20 weld with clearance 0.5 and X 2 gives 12.5.
                var dz = 0.5 * m_joint.RightBeamSection.tw - m_joint.FrontRightBraceWorkingPointZ;
                var dx = 0.5 * m_joint.RightBeamToGussetDirectlyWeldedWeldLength
                    + m_joint.CalculatedJointClearanceGirderSide() + m_joint.FrontRightBraceWorkingPointX;

                var m = m_designCode.ChordUpperGussetInterfaceMoment(axial, 0.0, 0.0, shear, 0.0, 0.0, dz, dx);

                loads.Assign(cursor, m_loads.Description, axial, shear, m, 0.0, 0.0, 0.0, m_loads.LoadType);

            });

            var glp = new DirectlyWeldedGussetPlateDesignInfo(m_joint.GussetMaterial, m_joint.RightBeamToGussetDirectlyWeldedWeld, m_joint.GussetThickness, m_joint.RightBeamToGussetDirectlyWeldedWeldLength);

            // The starting weld size is converted from the joint's stored weld D.
            var design = new AISC360.Design.HorizontalBraces.DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, glp,
                JointType.BeamToGusset, SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(m_joint.RightBeamToGussetDirectlyWeldedWeldD), 27, true, true);

            var memberInfo = new AISC360.Design.HorizontalBraces.DirectlyWeldedMemberDesignInfo(m_joint.RightBeamMaterial, m_joint.RightBeamSection, MathEx.INFINITE, ConnectedElementType.MemberFlange, false, true);

            design.AssignMemberInfo(memberInfo);

            // After optimization, the optimized weld size is converted back to a weld D and stored
            // on the joint, so the joint reflects the result.
            design.AfterOptimization += () => m_joint.RightBeamToGussetDirectlyWeldedWeldD = SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(design.WeldSize);

            return design;
        }

        /// <summary>
        /// Front-beam directly welded design. The components swap roles: sine becomes axial and
        /// cosine becomes shear. `dz` uses working point X, and `dx` uses working point Z plus the
        /// `GussetJointClearanceBeamSide` property.
        /// </summary>
        private AISC360.Design.HorizontalBraces.DirectlyWeldedPlateDesign FrontBeamDWDesign()
        {
            var loads = new SupportBeamDesignLoadsDWPlateAISC(m_loadsCursor, false);

            m_designer.ExecuteMethod(() =>
            {
                var cursor = m_designer.LoadsCursor.Current;

                var axial = m_loads.Axial * MathEx.SinDeg(m_joint.FrontRightBraceSkewAngle);
                var shear = m_loads.Axial * MathEx.CosDeg(m_joint.FrontRightBraceSkewAngle);

                var dz = 0.5 * m_joint.FrontBeamSection.tw - m_joint.FrontRightBraceWorkingPointX;
                var dx = 0.5 * m_joint.FrontBeamToGussetDirectlyWeldedWeldLength
                    + m_joint.GussetJointClearanceBeamSide + m_joint.FrontRightBraceWorkingPointZ;

                var m = m_designCode.ChordUpperGussetInterfaceMoment(axial, 0.0, 0.0, shear, 0.0, 0.0, dz, dx);

                loads.Assign(cursor, m_loads.Description, axial, shear, m, 0.0, 0.0, 0.0, m_loads.LoadType);
            });

            var glp = new DirectlyWeldedGussetPlateDesignInfo(m_joint.GussetMaterial, m_joint.FrontBeamToGussetDirectlyWeldedWeld, m_joint.GussetThickness, m_joint.FrontBeamToGussetDirectlyWeldedWeldLength);

            var design = new AISC360.Design.HorizontalBraces.DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, glp,
                JointType.BeamToGusset, SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(m_joint.FrontBeamToGussetDirectlyWeldedWeldD), 28, true, true);

            var memberInfo = new AISC360.Design.HorizontalBraces.DirectlyWeldedMemberDesignInfo(m_joint.FrontBeamMaterial, m_joint.FrontBeamSection, MathEx.INFINITE, ConnectedElementType.MemberFlange, false, true);

            design.AssignMemberInfo(memberInfo);

            design.AfterOptimization += () => m_joint.FrontBeamToGussetDirectlyWeldedWeldD = SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(design.WeldSize);

            return design;
        }

        /// <summary>
        /// Gusset plate data; its edge distances are the brace's `LeV` and `LeH`.
        /// </summary>
        private GussetPlateDesignInfo CreateGussetInfo() =>
            new GussetPlateDesignInfo(m_joint.GussetMaterial,
                m_joint.FrontRightBraceGussetHoleType, m_joint.FrontRightBraceGussetSlotDirection,
                m_joint.GussetThickness, m_joint.FrontRightBraceLeV, m_joint.FrontRightBraceLeH
            );

        /// <summary>
        /// With a front beam the gusset wraps both beams and uses the full border geometry;
        /// otherwise only the right-beam width is used.
        /// </summary>
        private WrapAroundGussetDesignInfo CreateWrapAroundGussetInfo()
        {
            if (m_joint.HasFrontBeam) return CreateFullWrapAroundGussetInfo();

            return CreateRightBeamWrapAroundGussetInfo();
        }

        /// <summary>
        /// Offset between the front beam axis and the gusset. It is zero whenever the beams are top
        /// aligned. For clip angles it is half the front beam web plus
        /// `RightBeamToGussetAngleClearance`, for example 0.2 + 0.5 = 0.7. A plain wide flange
        /// gives half the web, and every other type gives zero.
        /// </summary>
        private double FrontBeamAxisOffsetToGusset()
        {
            if (m_joint.HorizontalMembersTopAligned) return 0.0;

            switch (m_joint.FrontBeamToGussetConnectorType)
            {
                case GussetConnectorType.RightAngleWithGusset:
                case GussetConnectorType.LeftAngleWithGusset:
                case GussetConnectorType.WideFlangeWithLeftAngle:
                case GussetConnectorType.WideFlangeWithRightAngle:
                    return 0.0;
                case GussetConnectorType.ClipAngles:
                    return m_joint.FrontBeamSection.tw / 2.0 + m_joint.RightBeamToGussetAngleClearance;
                case GussetConnectorType.WideFlange:
                    return m_joint.FrontBeamSection.tw / 2.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Mirror of `FrontBeamAxisOffsetToGusset` for the right beam. For clip angles it adds
        /// `FrontBeamToGussetAngleClearance` to half the right beam web.
        /// </summary>
        private double RightBeamAxisOffsetToGusset()
        {
            if (m_joint.HorizontalMembersTopAligned) return 0.0;

            switch (m_joint.RightBeamToGussetConnectorType)
            {
                case GussetConnectorType.RightAngleWithGusset:
                case GussetConnectorType.LeftAngleWithGusset:
                case GussetConnectorType.WideFlangeWithLeftAngle:
                case GussetConnectorType.WideFlangeWithRightAngle:
                    return 0.0;
                case GussetConnectorType.ClipAngles:
                    return m_joint.RightBeamSection.tw / 2.0 + m_joint.FrontBeamToGussetAngleClearance;
                case GussetConnectorType.WideFlange:
                    return m_joint.RightBeamSection.tw / 2.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Needs at least seven border points. Width is x4 − x5, height is y0 − y1, and the two
        /// offsets are x5 − x0 and y5 − y0 plus the beam-axis offsets. The angle is 90 minus the
        /// skew, so a 30° skew gives 60. Point 6 is passed through.
        /// </summary>
        private AISC360.Design.HorizontalBraces.WrapAroundGussetDesignInfo CreateFullWrapAroundGussetInfo() =>
            new AISC360.Design.HorizontalBraces.WrapAroundGussetDesignInfo(
                m_joint.GussetBorderCoordinates[4].x - m_joint.GussetBorderCoordinates[5].x,
                m_joint.GussetBorderCoordinates[0].y - m_joint.GussetBorderCoordinates[1].y,
                m_joint.GussetBorderCoordinates[5].x - m_joint.GussetBorderCoordinates[0].x
                    + FrontBeamAxisOffsetToGusset(),
                m_joint.GussetBorderCoordinates[5].y - m_joint.GussetBorderCoordinates[0].y
                    + RightBeamAxisOffsetToGusset(),
                90.0 - m_joint.FrontRightBraceSkewAngle,
                m_joint.GussetDistanceInsideCutToBolts, m_joint.GussetDistanceExternalCutToBolts,
                m_joint.GussetBorderCoordinates[6]);

        /// <summary>
        /// Right-beam-only version. It needs points 0 and 3; the width is x3 − x0, the other
        /// dimensions and cut distances are zero, and the point is the origin.
        /// </summary>
        private AISC360.Design.HorizontalBraces.WrapAroundGussetDesignInfo CreateRightBeamWrapAroundGussetInfo() =>
            new AISC360.Design.HorizontalBraces.WrapAroundGussetDesignInfo(
            m_joint.GussetBorderCoordinates[3].x - m_joint.GussetBorderCoordinates[0].x,
            0.0,
            0.0,
            0.0, 90.0 - m_joint.FrontRightBraceSkewAngle,
            0.0, 0.0, MathExtensions.XYZ.xyz.ZERO);

        /// <summary>
        /// Only stores references; nothing is built until `CreateDesigner` is called.
        /// </summary>
        public GussetHorizontalBBBDesignerBuilder(HBBBGussetJoint joint, AISC360.DesignCode.TDesignCodeAISC designCode, HorizontalGussetDesignLoadsAISC loads,
            ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
            DesignParametersAISC designParameters, LoadsCursor loadsCursor)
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
        /// Single entry point. It creates the gusset design, marks it as connected to a girder, and
        /// builds the brace, gusset and wrap-around sub-designs before any beam connectors are
        /// added. It then registers the write-back handler and returns the design.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var design = new GussetHorizontalBeamsBraceDesignAISC(
                m_loads, m_designer, m_optimizer, m_designCode, m_designParameters,
                CreateGussetInfo(),
                m_joint.GussetBorderCoordinates, m_joint.BraceBoltsCoordinates, true,
                m_joint.HasFrontBeam);

            design.ConnectedToGirder();

            // The last argument is true only if the clip angles fit inside the beam depth; see
            // `IncludeConnectorfitInSupportWarning`.
            design.CreateBasicDesigners(CreateBraceInfo(), CreateBraceBoltGroupInfo(), CreateBraceBoltOptimizableDesignInfo(),
                CreateWrapAroundGussetInfo(), m_joint.GussetDistanceInsideCutToBolts,
                IncludeConnectorfitInSupportWarning());

            // When the members are top aligned, both beams are bolted directly to the gusset and
            // no clip-angle or welded designs are built.
            if (m_joint.HorizontalMembersTopAligned)
            {
                design.AddRightBeamBolted(CreateGirderInfo(), CreateGirderBoltGroupInfo(), CreateGirderBoltOptimizableDesignInfo());
                design.AddFrontBeamBolted(CreateBeamInfo(), CreateBeamBoltGroupInfo(), CreateBeamBoltOptimizableDesignInfo());
            }
            else
            {
                // Any connector type other than `ClipAngles` takes the directly welded path.
                if (m_joint.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                {
                    design.AssignRightBeamClipAngle(CreateRightBeamCADesign(), m_joint.RightBeamToGussetAngleBeamSideBoltsSpaH, m_joint.GussetGirderSideDistanceToConnector);
                    design.RightBeamAngleSection = m_joint.RightBeamToGussetAngleSection;
                }
                else
                {
                    design.AssignRightBeamDirectlyWelded(RightBeamDWDesign());
                }

                if (m_joint.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles)
                {
                    design.AssignFrontBeamClipAngle(CreateFrontBeamCADesign(), m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaH, m_joint.GussetBeamSideDistanceToConnector);
                    design.FrontBeamAngleSection = m_joint.FrontBeamToGussetAngleSection;
                }
                else
                {
                    design.AssignFrontBeamDirectlyWelded(FrontBeamDWDesign());
                }
            }

            // Plain assignment, so this handler replaces any handler set earlier on the gusset
            // design. The brace rows and columns are always copied back.
            design.AfterOptimization = () =>
            {
                m_joint.FrontRightBraceNrows = design.BraceNrows;
                m_joint.FrontRightBraceNcols = design.BraceNcols;

                if (m_joint.HorizontalMembersTopAligned)
                {
                    m_joint.RightBeamToGussetNrows = design.RightBeamNrows;
                    m_joint.RightBeamToGussetNcols = design.RightBeamNcols;
                    // Each offset is recalculated after its rows are stored, using the new row
                    // count.
                    m_joint.ReCalculateGussetRightBeamOffset(design.RightBeamNrows);

                    m_joint.FrontBeamToGussetNrows = design.FrontBeamNrows;
                    m_joint.FrontBeamToGussetNcols = design.FrontBeamNcols;
                    m_joint.ReCalculateGussetFrontBeamOffset(design.FrontBeamNrows);
                }
                else
                {
                    // Front-beam connectors are written back only when a front beam exists; the
                    // right beam is always handled. Directly welded sizes are written by their own
                    // handlers.
                    if (m_joint.HasFrontBeam) AfterOptimizationFrontBeamConnectors(design);
                    AfterOptimizationRightBeamConnectors(design);
                }
            };

            return design;
        }

        /// <summary>
        /// For clip angles, copies back the beam-side bolt rows and either the gusset-side bolt
        /// rows or the weld D, depending on the support-side connection type. It also stores the
        /// chosen angle section and recalculates the gusset offset from the beam-side rows. All
        /// other types change nothing here.
        /// </summary>
        private void AfterOptimizationFrontBeamConnectors(GussetHorizontalBeamsBraceDesignAISC Design)
        {
            switch (m_joint.FrontBeamToGussetConnectorType)
            {
                case GussetConnectorType.ClipAngles:

                    m_joint.FrontBeamToGussetAngleBeamSideBoltNrows = Design.FrontBeamAngleBeamSideBoltsRows;

                    if (m_joint.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                        m_joint.FrontBeamToGussetAngleSupportSideBoltNrows = Design.FrontBeamAngleGussetSideBoltsRows;
                    else
                        m_joint.FrontBeamToGussetAngleSupportSideWeldD = Design.FrontBeamClipAngleWeldD;

                    m_joint.FrontBeamToGussetAngleSection = Design.FrontBeamAngleSection;

                    m_joint.ReCalculateGussetFrontBeamOffset(Design.FrontBeamAngleBeamSideBoltsRows);

                    break;
                case GussetConnectorType.RightAngleWithGusset:
                case GussetConnectorType.LeftAngleWithGusset:
                case GussetConnectorType.WideFlange:
                case GussetConnectorType.WideFlangeWithLeftAngle:
                case GussetConnectorType.WideFlangeWithRightAngle:
                case GussetConnectorType.Direct:
                default:
                    break;
            }
        }

        /// <summary>
        /// Right-beam counterpart of `AfterOptimizationFrontBeamConnectors`, with the same order of
        /// write-backs.
        /// </summary>
        private void AfterOptimizationRightBeamConnectors(GussetHorizontalBeamsBraceDesignAISC Design)
        {
            switch (this.m_joint.RightBeamToGussetConnectorType)
            {
                case GussetConnectorType.ClipAngles:

                    m_joint.RightBeamToGussetAngleBeamSideBoltNrows = Design.RightBeamAngleBeamSideBoltsRows;

                    if (m_joint.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)
                        m_joint.RightBeamToGussetAngleSupportSideBoltNrows = Design.RightBeamAngleGussetSideBoltsRows;
                    else
                        m_joint.RightBeamToGussetAngleSupportSideWeldD = Design.RightBeamClipAngleWeldD;

                    m_joint.RightBeamToGussetAngleSection = Design.RightBeamAngleSection;

                    m_joint.ReCalculateGussetRightBeamOffset(Design.RightBeamAngleBeamSideBoltsRows);

                    break;
                case GussetConnectorType.RightAngleWithGusset:
                case GussetConnectorType.LeftAngleWithGusset:
                case GussetConnectorType.WideFlange:
                case GussetConnectorType.WideFlangeWithLeftAngle:
                case GussetConnectorType.WideFlangeWithRightAngle:
                case GussetConnectorType.Direct:
                default:
                    break;
            }
        }

        ///<summary>
        /// To provide with a warning about insufficient space between bolted connector and beam flange
        ///</summary>
        private bool IncludeConnectorfitInSupportWarning()
        {
            // Both beams are checked even without a front beam, but in that case only the
            // right-beam result is returned. `true` means the connector fits.
            bool fitGirderComponent = IncludeConnectorfitInEachSupportWarning(m_joint.RightBeamSection,
                                m_joint.RightBeamToGussetAngleSection, m_joint.RightBeamToGussetAngleShortLegOnBeam,
                                m_joint.RightBeamToGussetIsDoubleAngle, m_joint.RightBeamToGussetAngleLocatedAtTop);
            bool fitBeamComponent = IncludeConnectorfitInEachSupportWarning(m_joint.FrontBeamSection,
                                m_joint.FrontBeamToGussetAngleSection, m_joint.FrontBeamToGussetAngleShortLegOnBeam,
                                m_joint.FrontBeamToGussetIsDoubleAngle, m_joint.FrontBeamToGussetAngleLocatedAtTop);


            if (m_joint.HasFrontBeam)
                return fitGirderComponent && fitBeamComponent;

            return fitGirderComponent;
        }

        ///<summary>
        /// To provide with a warning about insufficient space between bolted connector and beam flange
        ///</summary>
        private bool IncludeConnectorfitInEachSupportWarning(ConnectionDesignFramework.Database.Section BeamSection, ConnectionDesignFramework.Database.Section AngleSection,
            bool AngleShortLegOnBeam, bool IsDoubleAngle, bool IsAngleTopLocated)
        {
            // Available half-height is depth/2 − k1; for example, an 18 depth with k1 0.875 gives
            // 8.125.
            double space = BeamSection.Depth / 2.0 - BeamSection.k1;
            // The leg used is `a` when the short leg is on the beam, otherwise `b`.
            double L = AngleShortLegOnBeam ? AngleSection.a : AngleSection.b;

            double top, bottom;

            // A double angle extends the leg both above and below the gusset; a single angle
            // extends only up or only down, depending on where it is located.
            if (IsDoubleAngle)
            {
                top = L;
                bottom = -L;
            }
            else if (IsAngleTopLocated)
            {
                top = L;
                bottom = 0.0;
            }
            else
            {
                top = 0.0;
                bottom = -L;
            }

            // Extremes are measured from the gusset mid-plane plus `VerticalOffset`. With
            // thickness 0.5, leg 4 and offset 1, the top is 5.25 and the bottom is −3.25.
            double topMost = m_joint.GussetThickness / 2.0 + top + m_joint.VerticalOffset;
            double bottomMost = -m_joint.GussetThickness / 2.0 + bottom + m_joint.VerticalOffset;

            // Each extreme must stay within the available space plus the length tolerance. The
            // bottom is compared by absolute value, so −3.25 against 8.125 passes.
            bool topOk = topMost - space < DesignTolerances.Length;
            bool bottomOk = Math.Abs(bottomMost) - space < DesignTolerances.Length;

            if (topOk && bottomOk) return true;

            return false;
        }
    }
}
