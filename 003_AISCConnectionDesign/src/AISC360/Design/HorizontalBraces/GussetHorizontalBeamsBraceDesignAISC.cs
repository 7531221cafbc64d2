/*
 * Designs and reports a horizontal brace gusset that joins a brace to up to two beams, a right one
 * and a front one. It does this by coordinating separate sub-designs for the brace bolts, the
 * gusset plate, the brace member and each beam connection. A caller builds it with loads and
 * geometry, calls CreateBasicDesigners, then calls one Add or Assign method per beam side to
 * record a bolted, clip-angle or welded connector. Optimize and Report then switch on those
 * recorded connector types. The brace axial load is split between the beams by the skew angle: the
 * sine share goes to the right beam and the cosine share to the front beam. Bolt-row setters used
 * during optimization also rewrite the gusset leg depths, so the gusset checks follow each trial
 * bolt count.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.Angle;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using xyz = MathExtensions.XYZ.xyz;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Most members depend on CreateBasicDesigners having run first, because Report, Optimize and
    /// the Brace count properties all use the brace, gusset and brace-member designs it creates.
    /// </summary>
    public class GussetHorizontalBeamsBraceDesignAISC : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Load set whose Axial, Description, Id and LoadType feed every per-member load built
        /// below; Report stops after the design code header when it is null.
        /// </summary>
        private readonly HorizontalGussetDesignLoadsAISC m_loads;
        /// <summary>
        /// Shared designer: load assignment runs inside its ExecuteMethod, and all report output is
        /// written through it.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Shared optimizer handed to every sub-design; the Optimize methods set up bolt, section
        /// and weld steps on it and then call Run.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly GussetPlateDesignInfo m_gussetInfo;
        /// <summary>
        /// Bolt group of the right beam bolted connection, stored by AddRightBeamBolted so that the
        /// right row setter can read its longitudinal spacing.
        /// </summary>
        private BoltGroupBraceDesignInfo m_rightBeamBoltGroupInfo;
        private BoltGroupBraceDesignInfo m_frontBeamBoltGroupInfo;
        /// <summary>
        /// Gusset outline points; when both beams are present, CreateFrontRightGussetCoordinates
        /// reads indices 0 through 5, so at least six points are needed.
        /// </summary>
        private readonly xyz[] m_gussetCoordinates;
        /// <summary>
        /// Brace bolt positions; index 0 is used as the right point, and the index of the left
        /// point depends on the brace bolt counts (see GetLeftPoint).
        /// </summary>
        private readonly xyz[] m_boltsCoordinates;

        private SimpleDirectlyBoltedDesignAISC m_braceDirectlyBoltedDesign;
        private HorizontalGussetDesignAISC m_gussetDesign;
        private HorizontalBraceDesignAISC m_braceDesign;

        private SimpleDirectlyBoltedDesignAISC m_rightBeamDirectlyBoltedDesign;
        private SimpleDirectlyBoltedDesignAISC m_frontBeamDirectlyBoltedDesign;
        private AngleDesignAISC m_rightClipAngleDesign;
        private AngleDesignAISC m_frontClipAngleDesign;
        private DirectlyWeldedPlateDesign m_rightBeamDirectlyWeldedDesign;
        private DirectlyWeldedPlateDesign m_frontBeamDirectlyWeldedDesign;
        /// <summary>
        /// Connector kind per beam side; it stays at the enum default until an Add or Assign method
        /// sets it, and both Report and Optimize switch on it.
        /// </summary>
        private GussetConnectorType m_rightBeamConnectorType;
        private GussetConnectorType m_frontBeamConnectorType;
        /// <summary>
        /// Set only by ConnectedToGirder; it changes the report titles so the right side is titled
        /// girder and the front side is titled beam.
        /// </summary>
        private bool m_isConnectedToGirder;

        /// <summary>
        /// Builds a brace-style axial load set and fills it inside the designer's ExecuteMethod.
        /// The axial value comes from the delegate, so it is read when the delegate runs, not when
        /// CreateMemberAxial is entered. The third Assign argument is always false here.
        /// </summary>
        private BraceDesignLoadsAISC CreateMemberAxial(Func<double> braceAxial)
        {
            var axial = new BraceDesignLoadsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
            m_designer.ExecuteMethod(delegate { axial.Assign(m_loads.Description, braceAxial(), false, m_loads.LoadType); });
            return axial;
        }

        /// <summary>
        /// Same pattern as CreateMemberAxial, but for the support-beam shear-connection load set;
        /// it passes the load Id and zero as the fourth Assign argument.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC CreateClipAngleLoads(Func<double> braceAxial)
        {
            var loads = new SupportBeamDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
            m_designer.ExecuteMethod(delegate
            {
                loads.Assign(m_loads.Id, m_loads.Description, braceAxial(), 0, m_loads.LoadType);
            });

            return loads;
        }

        private BraceDesignLoadsAISC GetBraceAxial()
        {
            return CreateMemberAxial(() => m_loads.Axial);
        }

        /// <summary>
        /// Right beam share of the brace axial is Axial times the sine of the skew in degrees: with
        /// Axial 100 and skew 30 the right beam gets 50. m_skewAngle is set in
        /// CreateBasicDesigners, so that call must precede AddRightBeamBolted.
        /// </summary>
        private BraceDesignLoadsAISC GetRightBeamAxial()
        {
            return CreateMemberAxial(() => m_loads.Axial * MathEx.SinDeg(m_skewAngle));
        }

        /// <summary>
        /// Front beam share is Axial times the cosine of the skew: with Axial 100 and skew 30 the
        /// front beam gets about 86.6, and with skew 0 it gets the full 100 while the right share
        /// is 0.
        /// </summary>
        private BraceDesignLoadsAISC GetFrontBeamAxial()
        {
            return CreateMemberAxial(() => m_loads.Axial * MathEx.CosDeg(m_skewAngle));
        }

        /// <summary>
        /// Builds the outline polygon that is passed to the gusset design.
        /// </summary>
        private GussetGeometryDesignInfo CreateFrontRightGussetCoordinates()
        {
            GussetGeometryDesignInfo geometry = new GussetGeometryDesignInfo();
            // With both beams, the first vertex combines the x of point 0 with the y of point 5,
            // and points 1 to 4 follow, giving five vertices; point 5 contributes only its y.
            // Otherwise every stored point is copied in order.
            if (m_hasFrontBeam && m_hasRightBeam)
            {
                geometry.AddVertex(new xyz(m_gussetCoordinates[0].x, m_gussetCoordinates[5].y));
                geometry.AddVertex(m_gussetCoordinates[1]);
                geometry.AddVertex(m_gussetCoordinates[2]);
                geometry.AddVertex(m_gussetCoordinates[3]);
                geometry.AddVertex(m_gussetCoordinates[4]);
            }  
            else
            {
                for (int i = 0; i < m_gussetCoordinates.Length; i++)
                {
                    geometry.AddVertex(m_gussetCoordinates[i]);
                }
            }  

            return geometry;
        }

        /// <summary>
        /// Span from the first to the last bolt row along the brace: 3 rows at 3.0 spacing give
        /// 6.0, and one row gives 0.
        /// </summary>
        private double GetBraceLongFastenedLength(int nrows, double spaH)
        {
            return (nrows - 1) * spaH;
        }
        /// <summary>
        /// Adds one edge distance at each end of the row span: 3 rows at 3.0 spacing with a 1.5
        /// edge give 6.0 + 3.0 = 9.0. The result is used as a gusset leg depth.
        /// </summary>
        private double GetTotalFastenedConnectorLength(int nrows, double spaH, double Ledge)
        {
            return (nrows - 1) * spaH + 2 * Ledge;
        }
        /// <summary>
        /// Span across the bolt columns: 4 columns at 2.5 spacing give 7.5.
        /// </summary>
        private double GetBraceTransvFastenedLength(int ncols, double spaV)
        {
            return (ncols - 1) * spaV;
        }
        
        /// <summary>
        /// The first bolt coordinate, handed to the gusset design as its right point.
        /// </summary>
        private xyz GetRightPoint()
        {
            return m_boltsCoordinates[0];
        }

        /// <summary>
        /// Start of the last block of BraceNrows entries: with 3 columns and 2 rows, 3*2 - 2 = 4.
        /// It reads the brace bolt counts, so the brace bolted design must exist and have its
        /// counts set beforehand.
        /// </summary>
        private xyz GetLeftPoint()
        {
            var leftBoltsLocationsStartsFrom = BraceNcols * BraceNrows - BraceNrows;
            return m_boltsCoordinates[leftBoltsLocationsStartsFrom];
        }

        /// <summary>
        /// Sets up row optimization and then column optimization on the brace bolts, each with a
        /// sync callback into the brace member design, and then runs the optimizer.
        /// </summary>
        private void OptimizeBraceBolts()
        {
            m_braceDirectlyBoltedDesign.OptimizeBoltsRows(OptimizationSynchronizerBrace);
            m_braceDirectlyBoltedDesign.OptimizeBoltsColumns(OptimizationSynchronizerBrace);
            m_optimizer.Run();
        }

        /// <summary>
        /// Copies the trial bolt counts from the bolted design into the brace member design, so
        /// both check the same layout at every optimization step.
        /// </summary>
        private void OptimizationSynchronizerBrace()
        {
            m_braceDesign.BoltsNrows = m_braceDirectlyBoltedDesign.BoltsNrows;
            m_braceDesign.BoltsNcols = m_braceDirectlyBoltedDesign.BoltsNcols;
        }

        /// <summary>
        /// Stores the inputs only; no sub-design exists until CreateBasicDesigners runs.
        /// </summary>
        public GussetHorizontalBeamsBraceDesignAISC(HorizontalGussetDesignLoadsAISC loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode, DesignParametersAISC designParameters,
            GussetPlateDesignInfo gussetInfo, xyz[] gussetCoordinates, xyz[] boltsCoordinates, bool HasRightBeam, bool HasFrontBeam)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_gussetInfo = gussetInfo;
            m_gussetCoordinates = gussetCoordinates;
            m_boltsCoordinates = boltsCoordinates;
            // These assignments override the true initializers at the field declarations, because
            // field initializers run before the constructor body.
            m_hasFrontBeam = HasFrontBeam;
            m_hasRightBeam = HasRightBeam;
        }

        /// <summary>
        /// The initial true values are always replaced by the constructor arguments.
        /// </summary>
        private bool m_hasFrontBeam = true;
        private bool m_hasRightBeam = true;

        /// <summary>
        /// Creates the brace bolt design, the gusset design and the brace member design. It must
        /// run before any Add or Assign call and before Optimize or Report, since those use the
        /// designs and the skew angle set here.
        /// </summary>
        public void CreateBasicDesigners(BoltedMemberFlangeDesignInfo braceInfo,
            BoltGroupBraceDesignInfo braceBoltGroupInfo, SimpleDirectlyBoltedOptimizableDesignInfo braceBoltsOptimizableInfo,
            WrapAroundGussetDesignInfo wrapAroundGussetInfo, double internalEdgeDistanceToBolts, bool IncludeConnectorFitInSupportWarning)
        {
            m_braceDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetBraceAxial(), m_designer, m_optimizer,
                m_designCode, m_designParameters, braceInfo, m_gussetInfo, braceBoltGroupInfo, 30);
            // The counts are set before the gusset is built, because GetLeftPoint and the
            // fastened-length helpers below read BraceNrows and BraceNcols.
            m_braceDirectlyBoltedDesign.BoltsNcols = braceBoltsOptimizableInfo.BoltsColumns;
            m_braceDirectlyBoltedDesign.BoltsNrows = braceBoltsOptimizableInfo.BoltsRows;
            m_braceDirectlyBoltedDesign.AssignInternalEdgeDistanceToBolts(internalEdgeDistanceToBolts);

            m_gussetDesign = new HorizontalGussetDesignAISC(GetBraceAxial(), m_designer, m_optimizer,
                m_designCode, m_designParameters, m_gussetInfo, braceBoltGroupInfo, braceInfo, CreateFrontRightGussetCoordinates(),
                GetRightPoint(), GetLeftPoint(), 30, m_hasRightBeam, m_hasFrontBeam);
            m_gussetDesign.AssignWrapAroundGussetInfo(wrapAroundGussetInfo, m_boltsCoordinates);
            // Both longitudinal fastened lengths come from the brace row count and longitudinal
            // spacing: 4 rows at 3.0 spacing give 9.0 for each.
            m_gussetDesign.LeftLongitudinalFastenedLength = GetBraceLongFastenedLength(BraceNrows, braceBoltGroupInfo.LongitudinalSpacing);
            m_gussetDesign.RightLongitudinalFastenedLength = GetBraceLongFastenedLength(BraceNrows, braceBoltGroupInfo.LongitudinalSpacing);
            m_gussetDesign.TransversalFastenedLength = GetBraceTransvFastenedLength(BraceNcols, braceBoltGroupInfo.TransverseSpacing);
            // Starting leg depths come from the wrap-around info, with the front leg taking
            // LeftLegDepth. Row setters replace these values during optimization.
            m_gussetDesign.RightLegDepth = wrapAroundGussetInfo.RightLegDepth;
            m_gussetDesign.FrontLegDepth = wrapAroundGussetInfo.LeftLegDepth;

            m_braceDesign = new HorizontalBraceDesignAISC(GetBraceAxial(), m_designer, m_optimizer,
                m_designCode, braceInfo, braceBoltGroupInfo, m_designParameters, 30);

            // When the connector-fit warning is not wanted, warning 2 is passed to
            // AddGeometryWarnings.
            if (!IncludeConnectorFitInSupportWarning)
                m_braceDesign.AddGeometryWarnings(new List<int> { 2 });

            m_braceDesign.BoltsNcols = braceBoltsOptimizableInfo.BoltsColumns;
            m_braceDesign.BoltsNrows = braceBoltsOptimizableInfo.BoltsRows;


            // Kept in degrees, for the sine and cosine split of the brace load to the beams.
            m_skewAngle = braceInfo.SkewAngle;
        }

        /// <summary>
        /// Marks the right side as a directly bolted beam connection loaded by the sine share of
        /// the brace axial. Block shear on the member is skipped and the gusset-to-flange check is
        /// turned on. The bolt group and the beam info are stored because the row setter needs
        /// their spacing and edge distance.
        /// </summary>
        public void AddRightBeamBolted(BoltedMemberFlangeDesignInfo beam,
            BoltGroupBraceDesignInfo bolts, SimpleDirectlyBoltedOptimizableDesignInfo optBolts)
        {
            m_rightBeamConnectorType = GussetConnectorType.HorizontalBeam_DirectlyBolted;
            m_rightBeamDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetRightBeamAxial(), m_designer, m_optimizer,
                m_designCode, m_designParameters, beam, m_gussetInfo, bolts, 27);
            m_rightBeamDirectlyBoltedDesign.IgnoreBlockShearOnMember();
            m_rightBeamDirectlyBoltedDesign.CheckGussetDirectlyToMemberFlange();
            m_rightBeamDirectlyBoltedDesign.BoltsNcols = optBolts.BoltsColumns;
            m_rightBeamDirectlyBoltedDesign.BoltsNrows = optBolts.BoltsRows;
            m_rightBeamBoltGroupInfo = bolts;
            m_rightBeam = beam;
        }

        /// <summary>
        /// Front-side counterpart of AddRightBeamBolted, loaded by the cosine share of the brace
        /// axial.
        /// </summary>
        public void AddFrontBeamBolted(BoltedMemberFlangeDesignInfo beam,
            BoltGroupBraceDesignInfo bolts, SimpleDirectlyBoltedOptimizableDesignInfo optBolts)
        {
            m_frontBeamConnectorType = GussetConnectorType.HorizontalBeam_DirectlyBolted;
            m_frontBeamDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetFrontBeamAxial(), m_designer, m_optimizer,
                m_designCode, m_designParameters, beam, m_gussetInfo, bolts, 28);
            m_frontBeamDirectlyBoltedDesign.IgnoreBlockShearOnMember();
            m_frontBeamDirectlyBoltedDesign.CheckGussetDirectlyToMemberFlange();
            m_frontBeamDirectlyBoltedDesign.BoltsNcols = optBolts.BoltsColumns;
            m_frontBeamDirectlyBoltedDesign.BoltsNrows = optBolts.BoltsRows;
            m_frontBeamBoltGroupInfo = bolts;
            m_frontBeam = beam;
        }

        public void ConnectedToGirder()
        {
            m_isConnectedToGirder = true;
        }

        /// <summary>
        /// Marks the right side as a clip angle; the spacing and edge distance are kept to
        /// recompute the right gusset leg depth whenever the angle's bolt rows change.
        /// </summary>
        public void AssignRightBeamClipAngle(AngleDesignAISC design, double boltSpacing, double boltEdgeDistance)
        {
            m_rightBeamConnectorType = GussetConnectorType.HorizontalBeam_ClipAngle;
            m_rightClipAngleDesign = design;
            m_rightBeamBoltSpacing = boltSpacing;
            m_rightBeamBoltEdgeDistance = boltEdgeDistance;
        }

        public void AssignFrontBeamClipAngle(AngleDesignAISC design, double boltSpacing, double boltEdgeDistance)
        {
            m_frontBeamConnectorType = GussetConnectorType.HorizontalBeam_ClipAngle;
            m_frontClipAngleDesign = design;
            m_frontBeamBoltSpacing = boltSpacing;
            m_frontBeamBoltEdgeDistance = boltEdgeDistance;
        }

        /// <summary>
        /// Marks the right side as directly welded; Optimize and Report call the given design's own
        /// Optimize and Report.
        /// </summary>
        public void AssignRightBeamDirectlyWelded(DirectlyWeldedPlateDesign design)
        {
            m_rightBeamConnectorType = GussetConnectorType.HorizontalBeam_DirectlyWelded;
            m_rightBeamDirectlyWeldedDesign = design;
        }

        public void AssignFrontBeamDirectlyWelded(DirectlyWeldedPlateDesign design)
        {
            m_frontBeamConnectorType = GussetConnectorType.HorizontalBeam_DirectlyWelded;
            m_frontBeamDirectlyWeldedDesign = design;
        }

        /// <summary>
        /// Writes the design code header and, if loads exist, the following sections in order: the
        /// loads table, the brace-to-gusset bolts, the gusset checks, the brace checks, each
        /// present beam side, and the closing ratio, notes and nomenclature sections.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            // With no loads, only the design code header and a blank line are written.
            if (m_loads == null) return;

            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);
            m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceBetween(38),
                ETitleType.Partition);
            m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.HorizontalBraceToGussetPlate),
                ETitleType.SubPartition);
            m_braceDirectlyBoltedDesign.Report();
            
            m_designer.ReportTitle(LanguageStrings.LanguageReport.HorizontalGussetChecks, ETitleType.SubPartition);
            m_gussetDesign.Report();
            m_designer.ReportTitle(LanguageStrings.LanguageReport.HorizontalBraceChecks, ETitleType.SubPartition);
            m_braceDesign.Report();

            if(m_hasRightBeam)
               ReportRightBeam();
            if(m_hasFrontBeam)
               ReportFrontBeam();

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // The same nomenclature instance is passed to both calls that follow.
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Titles the front partition as beam when connected to a girder and as front beam
        /// otherwise, then reports the connector recorded for the front side. For None and the
        /// wrap-around types, only the title is written.
        /// </summary>
        private void ReportFrontBeam()
        {
            if (m_isConnectedToGirder)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Beam,
                    ETitleType.Partition);
            }
            else
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.FrontBeam,
                    ETitleType.Partition);
            }
            switch (m_frontBeamConnectorType)
            {
                case GussetConnectorType.None:
                case GussetConnectorType.BraceToGusset_FrameWrapAround:
                case GussetConnectorType.BeamToGusset_GussetWrapAround:
                    break;
                case GussetConnectorType.HorizontalBeam_ClipAngle:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.ClipAngleConnectionDescription,
                        ETitleType.SubPartition);
                    m_frontClipAngleDesign.Report();
                    break;
                case GussetConnectorType.HorizontalBeam_DirectlyWelded:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.HorizontalBeamToGussetPlate_Welded),
                        ETitleType.SubPartition);
                    m_frontBeamDirectlyWeldedDesign.Report();
                    break;
                // The directly bolted case reuses the brace-to-gusset description as its subtitle.
                case GussetConnectorType.HorizontalBeam_DirectlyBolted:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.HorizontalBraceToGussetPlate),
                        ETitleType.SubPartition);
                    m_frontBeamDirectlyBoltedDesign.Report();
                    break;
            }
        }

        /// <summary>
        /// Same layout as ReportFrontBeam, with the partition titled girder when connected to a
        /// girder and right beam otherwise.
        /// </summary>
        private void ReportRightBeam()
        {
            if(m_isConnectedToGirder)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Girder, ETitleType.Partition);
            }
            else
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.RightBeam, ETitleType.Partition);
            }
            switch (m_rightBeamConnectorType)
            {
                case GussetConnectorType.None:
                case GussetConnectorType.BraceToGusset_FrameWrapAround:
                case GussetConnectorType.BeamToGusset_GussetWrapAround:
                    // Returning here has the same effect as break, since nothing follows the
                    // switch.
                    return;
                case GussetConnectorType.HorizontalBeam_ClipAngle:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.ClipAngleConnectionDescription,
                        ETitleType.SubPartition);
                    m_rightClipAngleDesign.Report();
                    break;
                case GussetConnectorType.HorizontalBeam_DirectlyWelded:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.HorizontalBeamToGussetPlate_Welded),
                        ETitleType.SubPartition);
                    m_rightBeamDirectlyWeldedDesign.Report();
                    break;
                case GussetConnectorType.HorizontalBeam_DirectlyBolted:
                    m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.HorizontalBraceToGussetPlate),
                        ETitleType.SubPartition);
                    m_rightBeamDirectlyBoltedDesign.Report();
                    break;
            }
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public int Location => 0;

        public void Optimize()
        {
            OptimizeBraceBolts();
            // The joint bolted optimization is used only when both sides are directly bolted. The
            // right side is always optimized there, and the front side only when a front beam
            // exists. A side that is directly bolted while the other is not is optimized on its own
            // in the else branch.
            if (m_rightBeamConnectorType == GussetConnectorType.HorizontalBeam_DirectlyBolted &&
                m_frontBeamConnectorType == GussetConnectorType.HorizontalBeam_DirectlyBolted)
            {
                OptimizeDirectlyBoltedBeamsAndGusset(true, m_hasFrontBeam);
            }
            else
            {
                // A side whose connector type matches no case, such as None or a wrap-around type,
                // is left unoptimized; the right-side switch below behaves the same way.
                if (m_hasFrontBeam)
                {
                    switch (m_frontBeamConnectorType)
                    {
                        case GussetConnectorType.HorizontalBeam_ClipAngle:
                            OptimizeFrontBeamClipAngle();
                            break;
                        case GussetConnectorType.HorizontalBeam_DirectlyWelded:
                            m_frontBeamDirectlyWeldedDesign.Optimize();
                            break;
                        case GussetConnectorType.HorizontalBeam_DirectlyBolted:
                            // Only the front legs are optimized in this call; the right side is
                            // handled by its own switch afterwards.
                            OptimizeDirectlyBoltedBeamsAndGusset(false, true);
                            break;
                        default:
                            break;
                    }
                }
                if (m_hasRightBeam)
                {
                    switch (m_rightBeamConnectorType)
                    {
                        case GussetConnectorType.HorizontalBeam_ClipAngle:
                            OptimizeRightBeamClipAngle();
                            break;
                        case GussetConnectorType.HorizontalBeam_DirectlyWelded:
                            m_rightBeamDirectlyWeldedDesign.Optimize();
                            break;
                        case GussetConnectorType.HorizontalBeam_DirectlyBolted:
                            OptimizeDirectlyBoltedBeamsAndGusset(true, false);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Getter and setter pair handed to the optimizer for the right bolted beam's row count.
        /// </summary>
        private int GetRightBoltedSideBoltsRows() => RightBeamNrows;

        /// <summary>
        /// Each trial row count also resizes the right gusset leg: 4 rows at 3.0 spacing with a 1.5
        /// edge set RightLegDepth to 12.0, so the gusset capacities reflect that trial.
        /// </summary>
        private void SetRightBoltedSideBoltsRows(int Value)
        {
            m_rightBeamDirectlyBoltedDesign.BoltsNrows = Value;
            m_gussetDesign.RightLegDepth =
                GetTotalFastenedConnectorLength(Value, m_rightBeamBoltGroupInfo.LongitudinalSpacing, m_rightBeam.LongitudinalEdgeDistance);
        }

        private int GetFrontBoltedSideBoltsRows() => FrontBeamNrows;

        private void SetFrontBoltedSideBoltsRows(int Value)
        {
            m_frontBeamDirectlyBoltedDesign.BoltsNrows = Value;
            m_gussetDesign.FrontLegDepth =
                GetTotalFastenedConnectorLength(Value, m_frontBeamBoltGroupInfo.LongitudinalSpacing, m_frontBeam.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// One CapacityInfo is reset and shared by every row and column step of the selected sides,
        /// with right steps set up before front ones; the optimizer runs once after all steps are
        /// set up.
        /// </summary>
        private void OptimizeDirectlyBoltedBeamsAndGusset(bool Right, bool Front)
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();

            if (Right)
            {
                OptimizeDirectlyBoltedRightBeamAndGussetRows(procedures);
                OptimizeDirectlyBoltedRightBeamAndGussetColumns(procedures);
            }
            if (Front)
            {
                OptimizeDirectlyBoltedFrontBeamAndGussetRows(procedures);
                OptimizeDirectlyBoltedFrontBeamAndGussetColumns(procedures);
            }
            m_optimizer.Run();
        }

        /// <summary>
        /// Collects right-leg gusset capacities and beam row capacities into the shared procedures,
        /// then optimizes the right beam row count using the beam design's valid-rows step.
        /// </summary>
        private void OptimizeDirectlyBoltedRightBeamAndGussetRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForRightLeg(procedures);
            m_rightBeamDirectlyBoltedDesign.FillCapacitiesForRows(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetRightBoltedSideBoltsRows, SetRightBoltedSideBoltsRows,
                m_rightBeamDirectlyBoltedDesign.POnValidRowsOptimizationStep,
                procedures);
        }

        private void OptimizeDirectlyBoltedFrontBeamAndGussetRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForFrontLeg(procedures);
            m_frontBeamDirectlyBoltedDesign.FillCapacitiesForRows(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetFrontBoltedSideBoltsRows, SetFrontBoltedSideBoltsRows,
                m_frontBeamDirectlyBoltedDesign.POnValidRowsOptimizationStep,
                procedures);
        }

        /// <summary>
        /// Column trials change no gusset leg depth; the setter updates only the beam design.
        /// </summary>
        private void OptimizeDirectlyBoltedRightBeamAndGussetColumns(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForRightLeg(procedures);
            m_rightBeamDirectlyBoltedDesign.FillCapacitiesForColumns(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetRightBoltedSideBoltsColumns, SetRightBoltedSideBoltsColumns,
                m_rightBeamDirectlyBoltedDesign.POnValidColumnsOptimizationStep,
                procedures);
        }

        /// <summary>
        /// Front columns use the getter and setter named for the left side, which read and write
        /// the front beam design.
        /// </summary>
        private void OptimizeDirectlyBoltedFrontBeamAndGussetColumns(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForFrontLeg(procedures);
            m_frontBeamDirectlyBoltedDesign.FillCapacitiesForColumns(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetLeftBoltedSideBoltsColumns, SetLeftBoltedSideBoltsColumns,
                m_frontBeamDirectlyBoltedDesign.POnValidColumnsOptimizationStep,
                procedures);
        }

        private int GetRightBoltedSideBoltsColumns() => RightBeamNcols;

        private void SetRightBoltedSideBoltsColumns(int Value)
        {
            m_rightBeamDirectlyBoltedDesign.BoltsNcols = Value;
        }

        private int GetLeftBoltedSideBoltsColumns() => FrontBeamNcols;

        private void SetLeftBoltedSideBoltsColumns(int Value)
        {
            m_frontBeamDirectlyBoltedDesign.BoltsNcols = Value;
        }

        /// <summary>
        /// Runs in two phases. First the angle section is optimized and run. Then bolt rows on the
        /// beam leg are optimized, followed by either bolt rows or weld size on the gusset leg, and
        /// a second run. The same procedures object is reused across both phases.
        /// </summary>
        private void OptimizeRightBeamClipAngle()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();

            OptimizeRightBeamClipAngleSection(procedures);
            m_optimizer.Run();

            OptimizeRightBeamClipAngleBeamSideRows(procedures);
            // The gusset leg is bolted or welded depending on IsBoltedToAttachedSide.
            if (m_rightClipAngleDesign.IsBoltedToAttachedSide)
                OptimizeRightBeamClipAngleGussetSideRows(procedures);

            else OptimizeRightBeamClipAngleWelds(procedures);

            m_optimizer.Run();
        }

        /// <summary>
        /// Section trials go through RightBeamAngleSection, and UpdateRightAngleSection pushes each
        /// trial into the angle design.
        /// </summary>
        private void OptimizeRightBeamClipAngleSection(CapacityInfo procedures)
        {
            m_rightClipAngleDesign.FillCapacitiesForSectionOptimizing(procedures);
            m_optimizer.OptimizePlateSection(UpdateRightAngleSection,
                () => RightBeamAngleSection,
                value => RightBeamAngleSection = value,
                procedures);
        }

        /// <summary>
        /// Thickness comes from T. With the short leg on the beam, the main width takes b and the
        /// attached width takes a; otherwise they swap. For example, a = 4 and b = 3 with
        /// ShortLegOnBeam true give main 3 and attached 4.
        /// </summary>
        private void UpdateRightAngleSection()
        {
            m_rightClipAngleDesign.AngleThickness = RightBeamAngleSection.T;
            if (m_rightClipAngleDesign.ShortLegOnBeam)
            {
                m_rightClipAngleDesign.AngleMainWidth = RightBeamAngleSection.b;
                m_rightClipAngleDesign.AngleAttachedWidth = RightBeamAngleSection.a;
            }
            else
            {
                m_rightClipAngleDesign.AngleMainWidth = RightBeamAngleSection.a;
                m_rightClipAngleDesign.AngleAttachedWidth = RightBeamAngleSection.b;
            }
        }

        /// <summary>
        /// Current trial or chosen right angle section, read by UpdateRightAngleSection.
        /// </summary>
        public Section RightBeamAngleSection { get; set; }

        private void OptimizeRightBeamClipAngleBeamSideRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForRightLeg(procedures);
            m_rightClipAngleDesign.FillCapacitiesBoltedMainSide(procedures);
            // Adds the 2-to-10 row bound from CheckRightBeamAngleBoltRowsNumber, on the beam-side
            // step only.
            procedures.AddCheckInteger(CheckRightBeamAngleBoltRowsNumber);

            m_optimizer.OptimizeNRowBolts(null,
                GetRightBeamAngleBeamSideBoltsRows, SetRightBeamAngleBeamSideBoltsRows,
                m_rightClipAngleDesign.POnMainSideValidRowsOptimizationStep,
                procedures);

        }

        /// <summary>
        /// Pairs the right-leg gusset capacities with the angle's attached-side bolt capacities.
        /// </summary>
        private void OptimizeRightBeamClipAngleGussetSideRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForRightLeg(procedures);
            m_rightClipAngleDesign.FillCapacitiesBoltedAttachedSide(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetRightBeamAngleGussetSideBoltsRows, SetRightBeamAngleGussetSideBoltsRows,
                m_rightClipAngleDesign.POnAttachedSideValidRowsOptimizationStep,
                procedures);

        }

        private int GetRightBeamAngleBeamSideBoltsRows() => RightBeamAngleBeamSideBoltsRows;
        public int RightBeamAngleBeamSideBoltsRows => m_rightClipAngleDesign.AngleMainLongitudinalRows;

        /// <summary>
        /// Beam-side rows also set the right gusset leg depth, using the spacing and edge distance
        /// given to AssignRightBeamClipAngle.
        /// </summary>
        private void SetRightBeamAngleBeamSideBoltsRows(int Value)
        {
            m_rightClipAngleDesign.AngleMainLongitudinalRows = Value;
            m_gussetDesign.RightLegDepth =
                GetTotalFastenedConnectorLength(Value, m_rightBeamBoltSpacing, m_rightBeamBoltEdgeDistance);
        }

        private int GetRightBeamAngleGussetSideBoltsRows() => RightBeamAngleGussetSideBoltsRows;
        public int RightBeamAngleGussetSideBoltsRows => m_rightClipAngleDesign.AngleAttachedLongitudinalRows;

        /// <summary>
        /// The gusset-side setter writes the same RightLegDepth, so during gusset-side trials the
        /// leg depth follows the attached-leg row count.
        /// </summary>
        private void SetRightBeamAngleGussetSideBoltsRows(int Value)
        {
            m_rightClipAngleDesign.AngleAttachedLongitudinalRows = Value;
           m_gussetDesign.RightLegDepth =
                GetTotalFastenedConnectorLength(Value, m_rightBeamBoltSpacing, m_rightBeamBoltEdgeDistance);
        }


        /// <summary>
        /// For a welded gusset leg, the attached weld size is optimized, with
        /// CheckAngleBeamWeldSize as the step check.
        /// </summary>
        private void OptimizeRightBeamClipAngleWelds(CapacityInfo procedures)
        {
            m_rightClipAngleDesign.FillCapacitiesWeldedAttachedSide(procedures);
            m_optimizer.OptimizeWeldedPlate(null,
                GetRightBeamClipAngleWeldD, SetRightBeamClipAngleWeldD,
                m_rightClipAngleDesign.CheckAngleBeamWeldSize,
                procedures);

        }

        /// <summary>
        /// Weld size is handled as an int, matching the optimizer's getter and setter signatures.
        /// </summary>
        private int GetRightBeamClipAngleWeldD() => m_rightClipAngleDesign.AngleAttachedWeldD;
        private void SetRightBeamClipAngleWeldD(int value) => m_rightClipAngleDesign.AngleAttachedWeldD = value;
        public int RightBeamClipAngleWeldD => GetRightBeamClipAngleWeldD();

        /// <summary>
        /// Front counterpart of OptimizeRightBeamClipAngle, with the same two-phase order and one
        /// shared procedures object.
        /// </summary>
        private void OptimizeFrontBeamClipAngle()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();

            OptimizeFrontBeamClipAngleSection(procedures);
            m_optimizer.Run();

            OptimizeFrontBeamClipAngleBeamSideRows(procedures);
            if (m_frontClipAngleDesign.IsBoltedToAttachedSide) OptimizeFrontBeamClipAngleGussetSideRows(procedures);
            else OptimizeFrontBeamClipAngleWelds(procedures);

            m_optimizer.Run();
        }

        private void OptimizeFrontBeamClipAngleSection(CapacityInfo procedures)
        {
            m_frontClipAngleDesign.FillCapacitiesForSectionOptimizing(procedures);
            m_optimizer.OptimizePlateSection(UpdateFrontAngleSection,
                () => FrontBeamAngleSection,
                value => FrontBeamAngleSection = value,
                procedures);
        }

        /// <summary>
        /// Same leg mapping as UpdateRightAngleSection, applied to the front angle design.
        /// </summary>
        private void UpdateFrontAngleSection()
        {
            m_frontClipAngleDesign.AngleThickness = FrontBeamAngleSection.T;
            if (m_frontClipAngleDesign.ShortLegOnBeam)
            {
                m_frontClipAngleDesign.AngleMainWidth = FrontBeamAngleSection.b;
                m_frontClipAngleDesign.AngleAttachedWidth = FrontBeamAngleSection.a;
            }
            else
            {
                m_frontClipAngleDesign.AngleMainWidth = FrontBeamAngleSection.a;
                m_frontClipAngleDesign.AngleAttachedWidth = FrontBeamAngleSection.b;
            }
        }

        public Section FrontBeamAngleSection { get; set; }

        private void OptimizeFrontBeamClipAngleWelds(CapacityInfo procedures)
        {
            m_frontClipAngleDesign.FillCapacitiesWeldedAttachedSide(procedures);
            m_optimizer.OptimizeWeldedPlate(null,
                GetFrontBeamClipAngleWeldD, SetFrontBeamClipAngleWeldD,
                m_frontClipAngleDesign.CheckAngleBeamWeldSize,
                procedures);

        }

        private int GetFrontBeamClipAngleWeldD() => m_frontClipAngleDesign.AngleAttachedWeldD;
        private void SetFrontBeamClipAngleWeldD(int value) => m_frontClipAngleDesign.AngleAttachedWeldD = value;
        public int FrontBeamClipAngleWeldD => GetFrontBeamClipAngleWeldD();



        /// <summary>
        /// Front beam-side rows are bounded to 2 through 10 by CheckFrontBeamAngleBoltRowsNumber.
        /// </summary>
        private void OptimizeFrontBeamClipAngleBeamSideRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForFrontLeg(procedures);
            m_frontClipAngleDesign.FillCapacitiesBoltedMainSide(procedures);
            procedures.AddCheckInteger(CheckFrontBeamAngleBoltRowsNumber);

            m_optimizer.OptimizeNRowBolts(null,
                GetFrontBeamAngleBeamSideBoltsRows, SetFrontBeamAngleBeamSideBoltsRows,
                m_frontClipAngleDesign.POnMainSideValidRowsOptimizationStep,
                procedures);
        }

        private void OptimizeFrontBeamClipAngleGussetSideRows(CapacityInfo procedures)
        {
            m_gussetDesign.FillCapacitiesForFrontLeg(procedures);
            m_frontClipAngleDesign.FillCapacitiesBoltedAttachedSide(procedures);

            m_optimizer.OptimizeNRowBolts(null,
                GetFrontBeamAngleGussetSideBoltsRows, SetFrontBeamAngleGussetSideBoltsRows,
                m_frontClipAngleDesign.POnAttachedSideValidRowsOptimizationStep,
                procedures);
        }

        private int GetFrontBeamAngleBeamSideBoltsRows() => FrontBeamAngleBeamSideBoltsRows;
        public int FrontBeamAngleBeamSideBoltsRows => m_frontClipAngleDesign.AngleMainLongitudinalRows;

        /// <summary>
        /// Also resizes the front gusset leg: 3 rows at 3.0 spacing with a 1.25 edge give 6.0 + 2.5
        /// = 8.5.
        /// </summary>
        private void SetFrontBeamAngleBeamSideBoltsRows(int Value)
        {
            m_frontClipAngleDesign.AngleMainLongitudinalRows = Value;
            m_gussetDesign.FrontLegDepth =
                GetTotalFastenedConnectorLength(Value, m_frontBeamBoltSpacing,
                m_frontBeamBoltEdgeDistance);
        }

        private int GetFrontBeamAngleGussetSideBoltsRows() => FrontBeamAngleGussetSideBoltsRows;
        public int FrontBeamAngleGussetSideBoltsRows => m_frontClipAngleDesign.AngleAttachedLongitudinalRows;

        /// <summary>
        /// Writes the same FrontLegDepth as the beam-side setter, so the last setter called decides
        /// the depth.
        /// </summary>
        private void SetFrontBeamAngleGussetSideBoltsRows(int Value)
        {
            m_frontClipAngleDesign.AngleAttachedLongitudinalRows = Value;
            m_gussetDesign.FrontLegDepth =
                GetTotalFastenedConnectorLength(Value, m_frontBeamBoltSpacing,
                m_frontBeamBoltEdgeDistance);
        }

        /// <summary>
        /// Bounds the front angle's beam-side row count to 2 through 10, reading the current count
        /// from the angle design.
        /// </summary>
        private IntegerCheckConstrains CheckFrontBeamAngleBoltRowsNumber()
        {
            int min = 2;
            int max = 10;

            return new IntegerCheckConstrains(GetFrontBeamAngleBeamSideBoltsRows(), min, max);
        }

        private IntegerCheckConstrains CheckRightBeamAngleBoltRowsNumber()
        {
            int min = 2;
            int max = 10;

            return new IntegerCheckConstrains(GetRightBeamAngleBeamSideBoltsRows(), min, max);
        }

        /// <summary>
        /// Event slot required by IOptimizationNotification.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        /// <summary>
        /// Brace counts are read from the brace bolted design, so they are valid only after
        /// CreateBasicDesigners.
        /// </summary>
        public int BraceNrows => m_braceDirectlyBoltedDesign.BoltsNrows;
        public int BraceNcols => m_braceDirectlyBoltedDesign.BoltsNcols;
        /// <summary>
        /// Beam counts are read from the bolted beam designs, which exist only after
        /// AddRightBeamBolted or AddFrontBeamBolted.
        /// </summary>
        public int RightBeamNrows => m_rightBeamDirectlyBoltedDesign.BoltsNrows;
        public int RightBeamNcols => m_rightBeamDirectlyBoltedDesign.BoltsNcols;
        public int FrontBeamNrows => m_frontBeamDirectlyBoltedDesign.BoltsNrows;
        public int FrontBeamNcols => m_frontBeamDirectlyBoltedDesign.BoltsNcols;




        /// <summary>
        /// Skew angle in degrees, copied from the brace info by CreateBasicDesigners.
        /// </summary>
        private double m_skewAngle;
        /// <summary>
        /// Beam info kept for its LongitudinalEdgeDistance, which the bolted row setters use.
        /// </summary>
        private BoltedMemberFlangeDesignInfo m_rightBeam;
        private BoltedMemberFlangeDesignInfo m_frontBeam;
        /// <summary>
        /// Spacing and edge distance for the clip-angle connections, set by the Assign clip-angle
        /// methods and used to compute the gusset leg depths.
        /// </summary>
        private double m_rightBeamBoltSpacing;
        private double m_rightBeamBoltEdgeDistance;
        private double m_frontBeamBoltSpacing;
        private double m_frontBeamBoltEdgeDistance;
    }
}
