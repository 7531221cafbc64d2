/*
 * Coordinates AISC 360 connection checks for a truss gusset joint with six chord-branch positions
 * and two gusset-to-chord interfaces. Each position can hold a designer for each of four connector
 * kinds plus a general branch designer, and every slot stays null until its Create method runs.
 * Callers create designers, feed extra data through the Assign methods, then call Optimize, which
 * runs each existing designer, the optional geometry callback and the required AfterOptimization
 * handler. Report writes the design code and the load table, then each designer's output in a
 * fixed order; null designers are skipped at both stages.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using LanguageReport = AISCConnectionDesign.LanguageStrings.LanguageReport;
using Reports = ConnectionDesignFramework.Reports;

using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.DesignCode;

using AISCConnectionDesign.Loads;


using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate;




using MathExtensions;
using MathExtensions.XYZ;

namespace AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches
{
    using LanguageReport3 = LanguageStrings.LanguageReport;
    using Reports = ConnectionDesignFramework.Reports;

    /// <summary>
    /// Aggregates the per-position designers behind IDesign so the joint can be optimized and
    /// reported as one unit. Every child designer shares the same connection designer, optimizer
    /// and design code held below. Most fields are filled after construction, so a fresh instance
    /// reports and optimizes nothing beyond its headings until Create methods are called.
    /// </summary>
    internal class TrussGussetChordBranchesDesign :   IDesign, IOptimizationNotification
    {        
        /// <summary>
        /// Shared report sink and design context. Every heading, text line, table, ratio and note
        /// in Report goes through it, and it is passed into every child designer's constructor, so
        /// children write into the same report.
        /// </summary>
        private readonly ConnectionDesigner                         m_designer;
        /// <summary>
        /// Passed unchanged into every child designer's constructor; this class never calls it
        /// directly.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer              m_optimizer;
        /// <summary>
        /// Its Description is printed as the first report line, and it is handed to every child
        /// designer so all checks use the same code instance.
        /// </summary>
        private readonly TDesignCodeAISC                            m_designCode;
        /// <summary>
        /// Passed to the directly bolted, claw angle, splice plate and general branch designers,
        /// but not to the directly welded branch or directly welded plate designers, whose
        /// constructors do not take it.
        /// </summary>
        private readonly DesignParametersAISC                       m_designParameters;
        /// <summary>
        /// Supplies the load table printed near the top of the report. When it is null, Report
        /// prints only the design code heading and stops, so no designer output appears.
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsAISC    m_loads;
        /// <summary>
        /// Optional callback run once after every child designer has optimized; a null value is
        /// allowed and skipped.
        /// </summary>
        private readonly OnAdjustGeometry                           m_adjustGeometry;
        private readonly int                                        m_location;

        /// <summary>
        /// Only stores the collaborators; no child designer is created here. All designer fields
        /// stay null until the matching Create method runs, and Report and Optimize treat null as
        /// "not present".
        /// </summary>
        public TrussGussetChordBranchesDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TrussGussetChordBranchesDesignLoadsAISC loads, TDesignCodeAISC designCode, 
                                              DesignParametersAISC designParameters, OnAdjustGeometry adjustGeometry, int location)
        {           
            m_designer                                                              = designer;
            m_optimizer                                                             = optimizer;         
            m_loads                                                                 = loads;
            m_designCode                                                            = designCode;
            m_designParameters                                                      = designParameters;           
            m_adjustGeometry                                                        = adjustGeometry;
            m_location                                                              = location;
        }        

        #region Event handlers

        /// <summary>
        /// Raises the upper gusset-chord load-equation callback. Report calls it after the three
        /// upper branch sections and just before the upper gusset section, so any equations the
        /// handler writes appear directly above that gusset's checks.
        /// </summary>
        private void DoReportUpperGussetChordInterfaceLoadEquations()
        {
            // The callback property may never be assigned; the check lets Report go on without
            // printing any equations for the upper interface.
            if (OnReportUpperGussetChordInterfaceLoadEquations != null)
                OnReportUpperGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Same as the upper variant but for the lower gusset-chord interface. Report calls it
        /// after the lower-right branch section and before the lower gusset section.
        /// </summary>
        private void DoReportLowerGussetChordInterfaceLoadEquations()
        {
            // An unassigned callback prints nothing and does not stop the report.
            if (OnReportLowerGussetChordInterfaceLoadEquations != null)
                OnReportLowerGussetChordInterfaceLoadEquations();
        }
        #endregion

        #region Report Methods

        /// <summary>
        /// Writes the upper-right position's output. Each connector designer that exists gets a
        /// chapter heading built with the value 5, then a section naming its connector kind, then
        /// its own report. The general branch designer gets only a section heading. If more than
        /// one connector designer was created for this position, the chapter heading is printed
        /// once per designer.
        /// </summary>
        private void ReportUpperRightBranchDesigners()
        {
            // Present only after CreateUpperRightBranchDirectlyBoltedDesigner; the heading and
            // description are emitted only with the designer's own report.
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                // The chapter argument 5 is shared by all four connector blocks of this position,
                // which keeps them under the same chapter text.
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(5), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_upperRightBranchDirectlyBoltedDesigner.Report();
            }

            // Present only after CreateUpperRightBranchDirectlyWeldedDesigner; the section title
            // names the directly fillet welded connector kind.
            if (m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(5), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);                
                m_upperRightBranchDirectlyWeldedDesigner.Report();
            }

            // Present only after CreateUpperRightBranchClawAngleDesigner.
            if (m_upperRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(5), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_upperRightBranchClawAngleDesigner.Report();
            }

            // Present only after CreateUpperRightBranchSplicePlateDesigner.
            if (m_upperRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(5), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_upperRightBranchSplicePlateDesigner.Report();
            }

            // The general branch checks come after all connector checks for this position and are
            // placed under whichever chapter heading was printed last, because no chapter title is
            // emitted here.
            if (m_upperRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_upperRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the upper (middle) position's output using the chapter value 6. It follows the
        /// same pattern as the upper-right method: chapter plus connector-kind section for each
        /// connector designer, then a section-only block for the general branch designer.
        /// </summary>
        private void ReportUpperBranchDesigners()
        {
            // Null until CreateUpperBranchDirectlyBoltedDesigner runs, in which case nothing is
            // printed for this connector kind.
            if (m_upperBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(6), Reports.ETitleType.AISC360Chapter);                              
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_upperBranchDirectlyBoltedDesigner.Report();
            }

            // Null until CreateUpperBranchDirectlyWeldedDesigner runs.
            if (m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(6), Reports.ETitleType.AISC360Chapter);                 
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);                
                m_upperBranchDirectlyWeldedDesigner.Report();
            }

            // Null until CreateUpperBranchClawAngleDesigner runs.
            if (m_upperBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(6), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_upperBranchClawAngleDesigner.Report();
            }

            // Null until CreateUpperBranchSplicePlateDesigner runs.
            if (m_upperBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(6), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_upperBranchSplicePlateDesigner.Report();
            }

            // Section heading only; the branch and gusset checks appear under the last chapter
            // printed, or directly under the load-equation and loads output if no connector
            // designer exists.
            if (m_upperBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_upperBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the upper-left position's output with the chapter value 7, in the same order as
        /// the other branch reporters: bolted, welded, claw angle, splice plate, then the general
        /// branch checks.
        /// </summary>
        private void ReportUpperLeftBranchDesigners()
        {
            // Null until CreateUpperLeftBranchDirectlyBoltedDesigner runs.
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(7), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_upperLeftBranchDirectlyBoltedDesigner.Report();
            }

            // Null until CreateUpperLeftBranchDirectlyWeldedDesigner runs.
            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(7), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);                
                m_upperLeftBranchDirectlyWeldedDesigner.Report();
            }

            // Null until CreateUpperLeftBranchClawAngleDesigner runs.
            if (m_upperLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(7), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_upperLeftBranchClawAngleDesigner.Report();
            }

            // Null until CreateUpperLeftBranchSplicePlateDesigner runs.
            if (m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(7), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_upperLeftBranchSplicePlateDesigner.Report();
            }

            // Follows the connector sections so the general checks come last for this position.
            if (m_upperLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_upperLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the upper gusset-to-chord interface using the value 21, the same value that
        /// CreateUpperGussetDirectlyWeldedPlateDesigner passes into the plate designer's
        /// constructor. Only the directly welded plate kind is handled for this interface.
        /// </summary>
        private void ReportUpperGussetDesigners()
        {
            // Null until CreateUpperGussetDirectlyWeldedPlateDesigner runs; without it the upper
            // interface contributes only whatever the load-equation callback printed.
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(21), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetConnectorType.DirectlyWeldedPlates), Reports.ETitleType.AISC360Section);                
                m_upperGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the lower-left position's output using the chapter value 9. Report calls it first
        /// among the lower positions, ahead of the lower method that uses 8, so the chapter values
        /// do not rise in report order.
        /// </summary>
        private void ReportLowerLeftBranchDesigners()
        {
            // Null until CreateLowerLeftBranchDirectlyBoltedDesigner runs.
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(9), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_lowerLeftBranchDirectlyBoltedDesigner.Report();
            }

            // Null until CreateLowerLeftBranchDirectlyWeldedDesigner runs.
            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(9), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);                
                m_lowerLeftBranchDirectlyWeldedDesigner.Report();
            }

            // Null until CreateLowerLeftBranchClawAngleDesigner runs.
            if (m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(9), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_lowerLeftBranchClawAngleDesigner.Report();
            }

            // Null until CreateLowerLeftBranchSplicePlateDesigner runs.
            if (m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(9), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_lowerLeftBranchSplicePlateDesigner.Report();
            }

            // General branch checks for the lower-left position, printed after its connector
            // sections.
            if (m_lowerLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_lowerLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the lower (middle) position's output using the chapter value 8, following the
        /// same connector order as every branch reporter.
        /// </summary>
        private void ReportLowerBranchDesigners()
        {
            // Null until CreateLowerBranchDirectlyBoltedDesigner runs.
            if (m_lowerBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(8), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_lowerBranchDirectlyBoltedDesigner.Report();
            }

            // Null until CreateLowerBranchDirectlyWeldedDesigner runs.
            if (m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(8), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);                
                m_lowerBranchDirectlyWeldedDesigner.Report();
            }

            // Null until CreateLowerBranchClawAngleDesigner runs.
            if (m_lowerBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(8), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_lowerBranchClawAngleDesigner.Report();
            }

            // Null until CreateLowerBranchSplicePlateDesigner runs.
            if (m_lowerBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(8), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_lowerBranchSplicePlateDesigner.Report();
            }

            // General branch checks for the lower position, last in its group.
            if (m_lowerBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_lowerBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the lower-right position's output using the chapter value 10. It is the last
        /// branch reporter Report calls before the lower gusset equations and the lower gusset
        /// section.
        /// </summary>
        private void ReportLowerRightBranchDesigners()
        {
            // Null until CreateLowerRightBranchDirectlyBoltedDesigner runs.
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(10), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), Reports.ETitleType.AISC360Section);                
                m_lowerRightBranchDirectlyBoltedDesigner.Report();
            }

            // Null until CreateLowerRightBranchDirectlyWeldedDesigner runs.
            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(10), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), Reports.ETitleType.AISC360Section);
                m_lowerRightBranchDirectlyWeldedDesigner.Report();
            }

            // Null until CreateLowerRightBranchClawAngleDesigner runs.
            if (m_lowerRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(10), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.ClawAngle), Reports.ETitleType.AISC360Section);                
                m_lowerRightBranchClawAngleDesigner.Report();
            }

            // Null until CreateLowerRightBranchSplicePlateDesigner runs.
            if (m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(10), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SplicePlate), Reports.ETitleType.AISC360Section);                
                m_lowerRightBranchSplicePlateDesigner.Report();
            }

            // General branch checks for the lower-right position, printed after its connector
            // sections.
            if (m_lowerRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.GeneralChecksForBranchesAndGusset, Reports.ETitleType.AISC360Section);                
                m_lowerRightBranchDesigner.Report();
            }
        }
 
        /// <summary>
        /// Writes the lower gusset-to-chord interface using the value 22, matching the value
        /// CreateLowerGussetDirectlyWeldedPlateDesigner passes into that plate designer.
        /// </summary>
        private void ReportLowerGussetDesigners()
        {
            // Null until CreateLowerGussetDirectlyWeldedPlateDesigner runs.
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceOFBranchesBetween(22), Reports.ETitleType.AISC360Chapter);                
                m_designer.ReportTitle(LanguageReport.Description(GussetConnectorType.DirectlyWeldedPlates), Reports.ETitleType.AISC360Section);                
                m_lowerGussetDirectlyWeldedPlateDesigner.Report();
            }
        }
        #endregion

        #region Optimize Methods
       
        /// <summary>
        /// Runs the optimizers that exist for the upper-right position in a fixed order: bolted,
        /// welded, claw angle, splice plate, then the general branch designer. Each call runs
        /// before the next starts, so any shared state they change through the common optimizer is
        /// seen in that order.
        /// </summary>
        private void OptimizeUpperRightBranchConnectors()
        {
            // Each slot is optional; a missing connector kind is skipped rather than treated as an
            // error.
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
                m_upperRightBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperRightBranchDirectlyWeldedDesigner != null)
                m_upperRightBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperRightBranchClawAngleDesigner != null)
                m_upperRightBranchClawAngleDesigner.Optimize();

            if (m_upperRightBranchSplicePlateDesigner != null)
                m_upperRightBranchSplicePlateDesigner.Optimize();

            // The general branch designer runs after every connector designer of this position.
            if (m_upperRightBranchDesigner != null)
                m_upperRightBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence as the upper-right method, applied to the upper (middle) position's
        /// designers.
        /// </summary>
        private void OptimizeUpperBranchConnectors()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
                m_upperBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperBranchDirectlyWeldedDesigner != null)
                m_upperBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperBranchClawAngleDesigner != null)
                m_upperBranchClawAngleDesigner.Optimize();

            if (m_upperBranchSplicePlateDesigner != null)
                m_upperBranchSplicePlateDesigner.Optimize();

            // The branch designer is optimized last for this position, after its connector
            // designers.
            if (m_upperBranchDesigner != null)
                m_upperBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence for the upper-left position; only non-null designers are optimized.
        /// </summary>
        private void OptimizeUpperLeftBranchConnectors()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
                m_upperLeftBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
                m_upperLeftBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperLeftBranchClawAngleDesigner != null)
                m_upperLeftBranchClawAngleDesigner.Optimize();

            if (m_upperLeftBranchSplicePlateDesigner != null)
                m_upperLeftBranchSplicePlateDesigner.Optimize();

            // The general branch designer runs last for the upper-left position.
            if (m_upperLeftBranchDesigner != null)
                m_upperLeftBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence for the lower-left position. Optimize calls it right after the upper-left
        /// method, before any gusset designer runs.
        /// </summary>
        private void OptimizeLowerLeftBranchConnectors()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
                m_lowerLeftBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
                m_lowerLeftBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerLeftBranchClawAngleDesigner != null)
                m_lowerLeftBranchClawAngleDesigner.Optimize();

            if (m_lowerLeftBranchSplicePlateDesigner != null)
                m_lowerLeftBranchSplicePlateDesigner.Optimize();

            // The general branch designer runs last for the lower-left position.
            if (m_lowerLeftBranchDesigner != null)
                m_lowerLeftBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence for the lower (middle) position's designers.
        /// </summary>
        private void OptimizeLowerBranchConnectors()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
                m_lowerBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerBranchDirectlyWeldedDesigner != null)
                m_lowerBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerBranchClawAngleDesigner != null)
                m_lowerBranchClawAngleDesigner.Optimize();

            if (m_lowerBranchSplicePlateDesigner != null)
                m_lowerBranchSplicePlateDesigner.Optimize();

            // The general branch designer runs last for the lower position.
            if (m_lowerBranchDesigner != null)
                m_lowerBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence for the lower-right position, the last branch position handled before the
        /// gusset interfaces.
        /// </summary>
        private void OptimizeLowerRightBranchConnectors()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
                m_lowerRightBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
                m_lowerRightBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerRightBranchClawAngleDesigner != null)
                m_lowerRightBranchClawAngleDesigner.Optimize();

            if (m_lowerRightBranchSplicePlateDesigner != null)
                m_lowerRightBranchSplicePlateDesigner.Optimize();

            // The general branch designer runs last for the lower-right position.
            if (m_lowerRightBranchDesigner != null)
                m_lowerRightBranchDesigner.Optimize();
        }

        #region Optimize Methods For Gusset

        /// <summary>
        /// Optimizes the upper gusset-to-chord plate designer if it exists. Optimize calls it only
        /// after all six branch positions are done.
        /// </summary>
        private void OptimizeUpperGussetConnectors()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
                m_upperGussetDirectlyWeldedPlateDesigner.Optimize();
        }

        /// <summary>
        /// Optimizes the lower gusset-to-chord plate designer if it exists; it is the final child
        /// optimization before the geometry callback.
        /// </summary>
        private void OptimizeLowerGussetConnectors()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
                m_lowerGussetDirectlyWeldedPlateDesigner.Optimize();
        }
        #endregion
        #endregion

        #region IDesign & IOptimizationNotification Implementation
     
        /// <summary>
        /// Handler raised at the end of Optimize with no null check, so it must be assigned before
        /// Optimize is called or the call fails with a NullReferenceException.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Builds the whole joint report through m_designer. The design code line is always
        /// written; everything else depends on m_loads being non-null. Sections follow physical
        /// grouping: the three upper branches, the upper interface equations and gusset, the three
        /// lower branches, the lower interface equations and gusset, then the global ratio, notes,
        /// nomenclature and references.
        /// </summary>
        public void Report()
        {
            // With the tab prefix and format, a code whose description is "X" yields a line of the
            // form tab, the localized design-code label, a colon, a space, then "X".
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport3.DesignCode, m_designCode.Description));
            // Writes an empty line to separate the design code heading from the load table.
            m_designer.ReportText(string.Empty);
           
            // Without loads there is nothing to check against, so the report ends after the
            // heading and no branch, gusset, ratio or notes output is written.
            if (m_loads == null)
                return;

            // Prints the joint loads table before any designer output so the later checks can be
            // read against it.
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            ReportUpperRightBranchDesigners();
            ReportUpperBranchDesigners();
            ReportUpperLeftBranchDesigners();
            // The upper load equations are written after the upper branches and before the upper
            // gusset checks, which places them directly above the interface they relate to.
            DoReportUpperGussetChordInterfaceLoadEquations();
            ReportUpperGussetDesigners();
            ReportLowerLeftBranchDesigners();
            ReportLowerBranchDesigners();
            ReportLowerRightBranchDesigners();
            // The lower load equations follow the same placement, between the lower branches and
            // the lower gusset checks.
            DoReportLowerGussetChordInterfaceLoadEquations();
            ReportLowerGussetDesigners();
            // Summary heading written after every designer has reported; it is printed even when
            // no designer was created.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);


            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            // One nomenclature instance is built and handed to both the nomenclature and the
            // references calls, so both read from the same object.
            var nomenclature = new AISCConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);

            // References are written last and take the same nomenclature instance used just above.
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Optimizes every existing child designer, then lets the caller adjust geometry and react
        /// to the result. Unlike Report, this order handles all six branch positions first and both
        /// gussets after, so each gusset plate designer runs after every branch designer has
        /// finished.
        /// </summary>
        public void Optimize()
        {
            // Branch positions run upper-right, upper, upper-left, lower-left, lower, lower-right,
            // the same position order Report uses.
            OptimizeUpperRightBranchConnectors();
            OptimizeUpperBranchConnectors();
            OptimizeUpperLeftBranchConnectors();
            OptimizeLowerLeftBranchConnectors();
            OptimizeLowerBranchConnectors();
            OptimizeLowerRightBranchConnectors();
            // Gusset interfaces are optimized only after all branch designers, whereas Report
            // interleaves them with the branch sections.
            OptimizeUpperGussetConnectors();
            OptimizeLowerGussetConnectors();

            // The geometry callback runs once, after all child designers, so it sees their final
            // optimized state.
            if (m_adjustGeometry != null)
                m_adjustGeometry();

            // Invoked unconditionally; AfterOptimization must have been assigned, otherwise this
            // line throws.
            AfterOptimization();
        }
        #endregion

        #region PrivateFields

        #region Upper Right Branch

        /// <summary>
        /// Stays null until CreateUpperRightBranchDirectlyBoltedDesigner runs; every
        /// Assign...UpperRightBranchDirectlyBolted method acts on this instance.
        /// </summary>
        private DirectlyBoltedDesignAISC m_upperRightBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateUpperRightBranchDirectlyWeldedDesigner; null means no directly welded
        /// connector for this position.
        /// </summary>
        private DirectlyWeldedBranchDesign m_upperRightBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateUpperRightBranchClawAngleDesigner; null means no claw angle connector for
        /// this position.
        /// </summary>
        private ClawAngleDesign m_upperRightBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateUpperRightBranchSplicePlateDesigner; null means no splice plate connector
        /// for this position.
        /// </summary>
        private SplicePlatesDesign m_upperRightBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the upper-right position; it has no public getter and is
        /// reached only through the Assign...ForUpperRightBranch methods, which require it to
        /// exist.
        /// </summary>
        private BranchDesign m_upperRightBranchDesigner;

        #endregion

        #region Upper Branch

        /// <summary>
        /// Set by CreateUpperBranchDirectlyBoltedDesigner; the upper-branch bolted Assign methods
        /// act on it.
        /// </summary>
        private DirectlyBoltedDesignAISC m_upperBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateUpperBranchDirectlyWeldedDesigner.
        /// </summary>
        private DirectlyWeldedBranchDesign m_upperBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateUpperBranchClawAngleDesigner.
        /// </summary>
        private ClawAngleDesign m_upperBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateUpperBranchSplicePlateDesigner.
        /// </summary>
        private SplicePlatesDesign m_upperBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the upper position; no getter exposes it, and its Assign
        /// methods have no null guard.
        /// </summary>
        private BranchDesign m_upperBranchDesigner;

        #endregion

        #region Upper Left Branch

        /// <summary>
        /// Set by CreateUpperLeftBranchDirectlyBoltedDesigner; the upper-left bolted Assign methods
        /// act on it.
        /// </summary>
        private DirectlyBoltedDesignAISC m_upperLeftBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateUpperLeftBranchDirectlyWeldedDesigner.
        /// </summary>
        private DirectlyWeldedBranchDesign m_upperLeftBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateUpperLeftBranchClawAngleDesigner.
        /// </summary>
        private ClawAngleDesign m_upperLeftBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateUpperLeftBranchSplicePlateDesigner.
        /// </summary>
        private SplicePlatesDesign m_upperLeftBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the upper-left position; reached only through its Assign
        /// methods, which require it to exist.
        /// </summary>
        private BranchDesign m_upperLeftBranchDesigner;

        #endregion

        #region Lower Left Branch

        /// <summary>
        /// Set by CreateLowerLeftBranchDirectlyBoltedDesigner; the lower-left bolted Assign methods
        /// act on it.
        /// </summary>
        private DirectlyBoltedDesignAISC m_lowerLeftBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateLowerLeftBranchDirectlyWeldedDesigner.
        /// </summary>
        private DirectlyWeldedBranchDesign m_lowerLeftBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateLowerLeftBranchClawAngleDesigner.
        /// </summary>
        private ClawAngleDesign m_lowerLeftBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateLowerLeftBranchSplicePlateDesigner.
        /// </summary>
        private SplicePlatesDesign m_lowerLeftBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the lower-left position; reached only through its Assign
        /// methods, which require it to exist.
        /// </summary>
        private BranchDesign m_lowerLeftBranchDesigner;
        #endregion

        #region Lower Branch

        /// <summary>
        /// Set by CreateLowerBranchDirectlyBoltedDesigner; the lower-branch bolted Assign methods
        /// act on it.
        /// </summary>
        private DirectlyBoltedDesignAISC m_lowerBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateLowerBranchDirectlyWeldedDesigner.
        /// </summary>
        private DirectlyWeldedBranchDesign m_lowerBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateLowerBranchClawAngleDesigner.
        /// </summary>
        private ClawAngleDesign m_lowerBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateLowerBranchSplicePlateDesigner.
        /// </summary>
        private SplicePlatesDesign m_lowerBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the lower position; reached only through its Assign methods,
        /// which require it to exist.
        /// </summary>
        private BranchDesign m_lowerBranchDesigner;
        #endregion

        #region Lower Right Branch

        /// <summary>
        /// Set by CreateLowerRightBranchDirectlyBoltedDesigner; the lower-right bolted Assign
        /// methods act on it.
        /// </summary>
        private DirectlyBoltedDesignAISC m_lowerRightBranchDirectlyBoltedDesigner;

        /// <summary>
        /// Set by CreateLowerRightBranchDirectlyWeldedDesigner.
        /// </summary>
        private DirectlyWeldedBranchDesign m_lowerRightBranchDirectlyWeldedDesigner;

        /// <summary>
        /// Set by CreateLowerRightBranchClawAngleDesigner.
        /// </summary>
        private ClawAngleDesign m_lowerRightBranchClawAngleDesigner;

        /// <summary>
        /// Set by CreateLowerRightBranchSplicePlateDesigner.
        /// </summary>
        private SplicePlatesDesign m_lowerRightBranchSplicePlateDesigner;

        /// <summary>
        /// General branch designer for the lower-right position; reached only through its Assign
        /// methods, which require it to exist.
        /// </summary>
        private BranchDesign m_lowerRightBranchDesigner;
        #endregion

        #region Gusset
        /// <summary>
        /// Plate designer for the upper gusset-to-chord interface, created with the value 21 that
        /// also labels its report chapter.
        /// </summary>
        private DirectlyWeldedPlateDesign  m_upperGussetDirectlyWeldedPlateDesigner;

        /// <summary>
        /// Plate designer for the lower gusset-to-chord interface, created with the value 22 that
        /// also labels its report chapter.
        /// </summary>
        private DirectlyWeldedPlateDesign  m_lowerGussetDirectlyWeldedPlateDesigner;
        #endregion

        #endregion

        #region Public Create Geometry Methods

        #region Create Upper Right Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the upper-right bolted connector designer with the shared designer, optimizer,
        /// code and parameters plus the caller's plate, brace, gusset, bolt and optimization data,
        /// tagged with the upper-right truss gusset work point. Calling it again replaces the
        /// previous instance, and only the newest one is reported and optimized. The cover plate,
        /// geometry and Whitmore Assign methods for this position do nothing until this has run,
        /// and the tee cap and welds Assign methods fail until it has run.
        /// </summary>
        public void CreateUpperRightBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC            loads,                                                   
                                                                 DirectlyBoltedAttachedPlateInfo attachedPlate,
                                                                 DirectlyBoltedBraceInfo         brace,
                                                                 DirectlyBoltedGussetPlateInfo   gusset,
                                                                 BoltGroupBraceDesignInfo        bolts,
                                                                 DirectlyBoltedOptimizableDesignInfo       optimizableInfo,
                                                                 HollowBraceOptimizableWeldParameters      weldOptimizableInfo,
                                                                 double                          totalSlopeAngle,
                                                                 GussetConfiguration             gussetConfiguration)
        {
            // The work point argument is what ties this designer to the upper-right chord branch;
            // the other positions' Create methods differ mainly in this value.
            m_upperRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                              m_designer,
                                                                              m_optimizer,
                                                                              m_designCode,
                                                                              m_designParameters,                                                                             
                                                                              attachedPlate,
                                                                              brace,
                                                                              gusset,                                                                              
                                                                              bolts,
                                                                              optimizableInfo,
                                                                              weldOptimizableInfo,
                                                                              DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetUpperRightChordBranch,
                                                                              totalSlopeAngle, 
                                                                              gussetConfiguration);

            // Attaches a no-op handler, so the child's AfterOptimization delegate is non-null as
            // soon as the designer exists.
            m_upperRightBranchDirectlyBoltedDesigner.AfterOptimization += () => {  };
        }

        /// <summary>
        /// Forwards cover plate thickness, material Fy, Fu and E, gap and plate type to the
        /// upper-right bolted designer. It returns silently when that designer was never created,
        /// so calling it for a joint without a bolted upper-right connector is harmless.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(double                                 coverPlateThickness,                                                                
                                                                                    double                                 coverPlateMaterialFy, 
                                                                                    double                                 coverPlateMaterialFu, 
                                                                                    double                                 coverPlateMaterialE,
                                                                                    double                                 coverPlateGap,
                                                                                    PlateComponentType                     coverPlateType)
        {
            // Guard that turns a missing bolted designer into a no-op instead of a null
            // dereference.
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,                                                                        
                                                                          coverPlateMaterialFy, 
                                                                          coverPlateMaterialFu,
                                                                          coverPlateMaterialE, 
                                                                          coverPlateGap, 
                                                                          coverPlateType);
        }

        /// <summary>
        /// Forwards adjacent member data, the brace unbraced length, the center last point and the
        /// centroid offset and factor to the upper-right bolted designer. The fourth argument is
        /// always the literal true from this class, so callers cannot change it here.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(AdjacentMembersDesignInfo            adjacentMembers,
                                                                                  double                                braceUnbracedLength,
                                                                                  xyz                                   centerLastPoint,
                                                                                  double                                sectionMidPointToCentroidDistance,
                                                                                  double                                centroidPositionFactor)
        {   
            // Silent return when no bolted designer exists for this position.
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            // The literal true is passed in the same position by every branch position's geometry
            // Assign method.
            m_upperRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Passes four index arrays for the Whitmore section, split between column and chord sides
        /// for the brace and the gusset, straight through to the upper-right bolted designer. The
        /// arrays are forwarded as given, without copying or checks here.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // No-op when the bolted designer has not been created.
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }


        /// <summary>
        /// Forwards tee cap plate data, three nullable rolled-section dimensions and the tee
        /// connector type to the upper-right bolted designer. Unlike the cover plate and geometry
        /// methods, there is no null guard, so CreateUpperRightBranchDirectlyBoltedDesigner must
        /// run first.
        /// </summary>
        public void AssignTeeCapInfoForUpperRightBranchDirectlyBolted(TeeCapPlateInfo       teeCapPlate,
                                                                      double?               teeConnectorRolledSectionDepth,
                                                                      double?               teeconnectorRolledSectionStemThickness,
                                                                      double?               teeconnectorRolledSectionK,                
                                                                      EndTeeConnectorType   teeConnectorType)
        {
            // The nullable dimensions go through unchanged, so handling null values is left to the
            // bolted designer.
            m_upperRightBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, 
                                                                   teeConnectorRolledSectionDepth,
                                                                   teeconnectorRolledSectionStemThickness,
                                                                   teeconnectorRolledSectionK,                                                               
                                                                   teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the upper-right bolted designer. It has no null guard, so the
        /// bolted designer must already exist.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperRightBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }
        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the upper-right directly welded branch designer tagged with the upper-right work
        /// point. Its constructor takes no design parameters, unlike the bolted, claw angle and
        /// splice plate designers. The caller's weld check delegate is attached right after
        /// construction.
        /// </summary>
        public void CreateUpperRightBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                             loads,                
                                                                 GussetDWBranchDesignInfo                         gusset,
                                                                 WeldedBranchDesignInfo                           brace,
                                                                 WeldedBraceOptimizableDesignInfo                 optimizableInfo,
                                                                 GetBooleanDelegate                               checkBraceIsProperlyWeldedToGusset)
        {
            m_upperRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,                                                                      
                                                                                                m_designer,
                                                                                                m_optimizer,
                                                                                                m_designCode,                                                                                               
                                                                                                gusset,
                                                                                                brace,                                                                               
                                                                                                optimizableInfo,
                                                                                                DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetUpperRightChordBranch);

            // Hands the caller's delegate to the new designer as its brace-to-gusset weld check;
            // it is stored as given, even if null.
            m_upperRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_upperRightBranchDirectlyWeldedDesigner.AfterOptimization += () => {  };
        }

        #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the upper-right claw angle designer from the bolt, angle, gusset, brace and
        /// optimization data, with the shared collaborators and the upper-right work point.
        /// Repeated calls replace the previous instance.
        /// </summary>
        public void CreateUpperRightBranchClawAngleDesigner(AxialDesignLoadsAISC               loads,                
                                                            BoltsClawAngleDesignInfo           bolts,
                                                            ClawAngleDesignInfo                clawAgle,
                                                            GussetClawAngleDesignInfo          gusset,
                                                            BraceClawAngleDesignInfo           brace,
                                                            ClawAngleOptimizableDesignInfo     optimizableInfo)
        {
            m_upperRightBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                                m_designer,
                                                                                m_optimizer,
                                                                                m_designCode,
                                                                                m_designParameters,
                                                                                bolts,
                                                                                clawAgle,
                                                                                gusset,
                                                                                brace,                                                                                                                                                                   
                                                                                optimizableInfo,
                                                                                ClawAngleDesign.UI.WorkPoint.TrussGussetUpperRightChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_upperRightBranchClawAngleDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the upper-right splice plate designer from the bolt, plate, gusset, brace and
        /// optimization data, sharing the designer, optimizer, code and parameters with every other
        /// child.
        /// </summary>
        public void CreateUpperRightBranchSplicePlateDesigner(AxialDesignLoadsAISC                     loads,                
                                                              BoltsSplicePlateDesignInfo               bolts,
                                                              SplicePlateDesignInfo                    splicePlate,
                                                              GussetSplicePlateDesignInfo              gusset,
                                                              BraceSplicePlateDesignInfo               brace,
                                                              SplicePlateOptimizableDesignInfo         optiimzableInfo)
        {
            m_upperRightBranchSplicePlateDesigner =new SplicePlatesDesign(loads,                                                                            
                                                                  m_designer,
                                                                  m_optimizer,
                                                                  m_designCode,
                                                                  m_designParameters,
                                                                  bolts,
                                                                  splicePlate,
                                                                  gusset,
                                                                  brace,                                                                          
                                                                  optiimzableInfo,
                                                                  SplicePlatesDesign.UI.WorkPoint.TrussGussetUpperRightChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_upperRightBranchSplicePlateDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the upper-right position, used whatever
        /// connector kind is present. It receives brace and gusset geometry, adjacent chord data,
        /// the brace unbraced length, setback, weld length, a bolted-or-welded flag and the gusset
        /// configuration, then gets two geometry check delegates. Every
        /// Assign...ForUpperRightBranch method depends on this having run.
        /// </summary>
        public void CreateUpperRightBranchDesigner(BraceDesignLoadsAISC                 loads,
                                                   BranchGeometryInfo                   brace,   
                                                   GussetGeometryInfo                   gusset, 
                                                   AdjacentChordDesignInfo              members, 
                                                   double                               braceUnbracedLength, 
                                                   double                               braceSetback,
                                                   double                               braceWeldLength,
                                                   bool                                 braceIsBoltedToGusset,
                                                   GussetConfiguration                  gussetConfiguration,
                                                   GetBooleanDelegate                   checkGussetCoordinatesGeometry,
                                                   GetBooleanDelegate                   checkBranchCollisionWithChord)
        {            
            // The upper-right work point is the last argument, matching the work point given to
            // the connector designers of the same position.
            m_upperRightBranchDesigner = new BranchDesign(loads,
                                                                    m_designer,
                                                                    m_optimizer,
                                                                    m_designCode,
                                                                    m_designParameters,
                                                                    brace,
                                                                    gusset,
                                                                    members,
                                                                    braceUnbracedLength,
                                                                    braceSetback,
                                                                    braceWeldLength,
                                                                    braceIsBoltedToGusset,                                                                    
                                                                    gussetConfiguration,
                                                                    BranchDesign.UI.WorkPoint.TrussGussetUpperRightChordBranch);

            // Attached after construction, so the designer has no coordinate check delegate until
            // this line runs.
            m_upperRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // The chord collision check is stored the same way; a null argument is passed through
            // unchanged.
            m_upperRightBranchDesigner.CheckBranchCollisionWithChord  = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Forwards clawed-member flange data to the upper-right branch designer; with no guard,
        /// CreateUpperRightBranchDesigner must have run first.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperRightBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperRightBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards clawed-member web data to the upper-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForUpperRightBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperRightBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the upper-right branch designer, which is
        /// separate from the bolted connector designer; requires the branch designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperRightBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_upperRightBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the upper-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForUpperRightBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperRightBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the upper-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperRightBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_upperRightBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Upper Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the upper (middle) position's bolted connector designer. It is identical to the
        /// upper-right version except for the work point, so the same shared collaborators and
        /// caller data go in, and a repeated call replaces the earlier instance.
        /// </summary>
        public void CreateUpperBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC               loads,
                                                            DirectlyBoltedAttachedPlateInfo    attachedPlate,
                                                            DirectlyBoltedBraceInfo            brace,
                                                            DirectlyBoltedGussetPlateInfo      gusset,
                                                            BoltGroupBraceDesignInfo           bolts,
                                                            DirectlyBoltedOptimizableDesignInfo  optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double                               totalSlopeAngle,
                                                            GussetConfiguration                  gussetConfiguration)
        {
            // The upper-chord-branch work point is the only argument that separates this designer
            // from the other positions' bolted designers.
            m_upperBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,                                                                              
                                                                               attachedPlate,
                                                                               brace,
                                                                               gusset,                                                                               
                                                                               bolts,
                                                                               optimizableInfo,
                                                                               weldOptimizableInfo,
                                                                               DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetUpperChordBranch,
                                                                               totalSlopeAngle,
                                                                               gussetConfiguration);

            // No-op handler so the designer's AfterOptimization is non-null once created.
            m_upperBranchDirectlyBoltedDesigner.AfterOptimization += () => {  };
        }

        /// <summary>
        /// Forwards cover plate data to the upper bolted designer, or does nothing if that designer
        /// was never created.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(double                                 coverPlateThickness,                                                                
                                                                               double                                 coverPlateMaterialFy, 
                                                                               double                                 coverPlateMaterialFu,
                                                                               double                                 coverPlateMaterialE,
                                                                               double                                 coverPlateGap,
                                                                               PlateComponentType                     coverPlateType)
        {
            // Null guard: cover plate data is dropped when the upper position has no bolted
            // connector.
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,                                                                        
                                                                     coverPlateMaterialFy,
                                                                     coverPlateMaterialFu,
                                                                     coverPlateMaterialE, coverPlateGap,
                                                                     coverPlateType);
        }

        /// <summary>
        /// Forwards the geometry data to the upper bolted designer with the same fixed true
        /// argument as every other position.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(AdjacentMembersDesignInfo      adjacentMembers,
                                                                             double                          braceUnbracedLength,
                                                                             xyz                             centerLastPoint,
                                                                             double                          sectionMidPointToCentroidDistance,
                                                                             double                          centroidPositionFactor)
        {
            // No-op when the upper bolted designer is missing.
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                     braceUnbracedLength,
                                                                                     centerLastPoint,
                                                                                     true,
                                                                                     sectionMidPointToCentroidDistance,
                                                                                     centroidPositionFactor);
        }


        /// <summary>
        /// Passes the four Whitmore index arrays through to the upper bolted designer unchanged.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // Silently ignored when no upper bolted designer exists.
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Forwards tee cap plate data and nullable rolled-section sizes to the upper bolted
        /// designer; with no guard, CreateUpperBranchDirectlyBoltedDesigner must run first.
        /// </summary>
        public void AssignTeeCapInfoForUpperBranchDirectlyBolted(TeeCapPlateInfo              teeCapPlate,
                                                                 double?                      teeConnectorRolledSectionDepth,
                                                                 double?                      teeconnectorRolledSectionStemThickness,
                                                                 double?                      teeconnectorRolledSectionK,                                                        
                                                                 EndTeeConnectorType          teeConnectorType)
        {
            m_upperBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate,
                                                                    teeConnectorRolledSectionDepth,
                                                                    teeconnectorRolledSectionStemThickness,
                                                                    teeconnectorRolledSectionK,                                                            
                                                                    teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the upper bolted designer; requires that designer to exist.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the upper position's directly welded branch designer without design parameters,
        /// then attaches the brace-to-gusset weld check delegate.
        /// </summary>
        public void CreateUpperBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                         loads,                   
                                                            GussetDWBranchDesignInfo                     gusset,
                                                            WeldedBranchDesignInfo                       brace,
                                                            WeldedBraceOptimizableDesignInfo             optimizableInfo,
                                                            GetBooleanDelegate                           checkBraceIsProperlyWeldedToGusset)
        {
            m_upperBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,                                                                  
                                                                                        m_designer,
                                                                                        m_optimizer,
                                                                                        m_designCode,                                                                                        
                                                                                        gusset,
                                                                                        brace,                                                                           
                                                                                        optimizableInfo,
                                                                                        DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetUpperChordBranch);

            // The weld check delegate is stored exactly as received.
            m_upperBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_upperBranchDirectlyWeldedDesigner.AfterOptimization += () => {  };
        }

        #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the upper position's claw angle designer with the shared collaborators, the
        /// caller's bolt, angle, gusset and brace data, and the upper-chord-branch work point.
        /// </summary>
        public void CreateUpperBranchClawAngleDesigner(AxialDesignLoadsAISC           loads,                
                                                       BoltsClawAngleDesignInfo       bolts,
                                                       ClawAngleDesignInfo            clawAgle,
                                                       GussetClawAngleDesignInfo      gusset,
                                                       BraceClawAngleDesignInfo       brace,
                                                       ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_upperBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                           m_designer,
                                                                           m_optimizer,
                                                                           m_designCode,
                                                                           m_designParameters,
                                                                           bolts,
                                                                           clawAgle,
                                                                           gusset,
                                                                           brace,                                                                                                                                                                    
                                                                           optimizableInfo,
                                                                           ClawAngleDesign.UI.WorkPoint.TrussGussetUpperChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_upperBranchClawAngleDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the upper position's splice plate designer; a second call replaces the first,
        /// and only the latest is optimized and reported.
        /// </summary>
        public void CreateUpperBranchSplicePlateDesigner(AxialDesignLoadsAISC                 loads,                
                                                         BoltsSplicePlateDesignInfo           bolts,
                                                         SplicePlateDesignInfo                splicePlate,
                                                         GussetSplicePlateDesignInfo          gusset,
                                                         BraceSplicePlateDesignInfo           brace,
                                                         SplicePlateOptimizableDesignInfo     optiimzableInfo)
        {
            m_upperBranchSplicePlateDesigner = new SplicePlatesDesign(loads,                                                                         
                                                                    m_designer,
                                                                    m_optimizer,
                                                                    m_designCode,
                                                                    m_designParameters,
                                                                    bolts,
                                                                    splicePlate,
                                                                    gusset,
                                                                    brace,                                                                                                                                                     
                                                                    optiimzableInfo,
                                                                    SplicePlatesDesign.UI.WorkPoint.TrussGussetUpperChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_upperBranchSplicePlateDesigner.AfterOptimization += () => {  };
        }
        #endregion       

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the upper position with brace and gusset
        /// geometry, adjacent chord data, lengths, the bolted flag and the gusset configuration,
        /// then attaches the two geometry check delegates. The upper-branch Assign methods below
        /// need this instance.
        /// </summary>
        public void CreateUpperBranchDesigner(BraceDesignLoadsAISC                   loads,
                                              BranchGeometryInfo                     brace,
                                              GussetGeometryInfo                     gusset,
                                              AdjacentChordDesignInfo                members, 
                                              double                                 braceUnbracedLength, 
                                              double                                 braceSetback, 
                                              double                                 braceWeldLength, 
                                              bool                                   braceIsBoltedToGusset,                                              
                                              GussetConfiguration                    gussetConfiguration, 
                                              GetBooleanDelegate                     checkGussetCoordinatesGeometry, 
                                              GetBooleanDelegate                     checkBranchCollisionWithChord)
        {
            // The argument order is the same as in the other positions' branch designers; only the
            // work point changes.
            m_upperBranchDesigner = new BranchDesign(loads, 
                                                                                                 m_designer,
                                                                                                 m_optimizer,
                                                                                                 m_designCode,
                                                                                                 m_designParameters,
                                                                                                 brace,  
                                                                                                 gusset, 
                                                                                                 members, 
                                                                                                 braceUnbracedLength, 
                                                                                                 braceSetback, 
                                                                                                 braceWeldLength, 
                                                                                                 braceIsBoltedToGusset, 
                                                                                                
                                                                                                 gussetConfiguration,
                                                                                                 BranchDesign.UI.WorkPoint.TrussGussetUpperChordBranch);

            // Delegates are set after construction, so they are absent during the constructor
            // call.
            m_upperBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // The chord collision check is stored as given.
            m_upperBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord; 
        }

        /// <summary>
        /// Forwards flange data to the upper branch designer; CreateUpperBranchDesigner must have
        /// run first.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards web data to the upper branch designer; requires that designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForUpperBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the upper branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_upperBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the upper branch designer; requires that designer
        /// to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForUpperBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the upper branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_upperBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Upper Left Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the upper-left bolted connector designer with the shared collaborators and the
        /// upper-left work point. The cover plate, geometry and Whitmore Assign methods for this
        /// position are no-ops until it exists, while tee cap and welds need it to exist.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC                loads,
                                                                DirectlyBoltedAttachedPlateInfo     attachedPlate,
                                                                DirectlyBoltedBraceInfo             brace,
                                                                DirectlyBoltedGussetPlateInfo       gusset,
                                                                BoltGroupBraceDesignInfo            bolts,
                                                                DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                                HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                                double                              totalSlopeAngle,
                                                                GussetConfiguration                 gussetConfiguration)
        {
            // The upper-left work point ties this designer to its chord branch.
            m_upperLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                             m_designer,
                                                                             m_optimizer,
                                                                             m_designCode,
                                                                             m_designParameters,                                                                            
                                                                             attachedPlate,
                                                                             brace,
                                                                             gusset,                                                                              
                                                                             bolts,
                                                                             optimizableInfo,
                                                                             weldOptimizableInfo,
                                                                             DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetUpperLeftChordBranch,
                                                                             totalSlopeAngle, 
                                                                             gussetConfiguration);
                                                                             

            // No-op handler so the designer's AfterOptimization is non-null once created.
            m_upperLeftBranchDirectlyBoltedDesigner.AfterOptimization += () => {  };
        }

        /// <summary>
        /// Forwards cover plate thickness, material properties, gap and type to the upper-left
        /// bolted designer when it exists.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(double                                 coverPlateThickness,                                                                
                                                                                   double                                 coverPlateMaterialFy,
                                                                                   double                                 coverPlateMaterialFu, 
                                                                                   double                                 coverPlateMaterialE,
                                                                                   double                                 coverPlateGap,
                                                                                   PlateComponentType                     coverPlateType)
        {
            // Returns without effect for joints with no upper-left bolted connector.
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy, 
                                                                         coverPlateMaterialFu, 
                                                                         coverPlateMaterialE, 
                                                                         coverPlateGap, 
                                                                         coverPlateType);
        }

        /// <summary>
        /// Forwards adjacent member and centroid data to the upper-left bolted designer, always
        /// with the fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(AdjacentMembersDesignInfo     adjacentMembers,
                                                                                 double                         braceUnbracedLength,
                                                                                 xyz                            centerLastPoint,
                                                                                 double                         sectionMidPointToCentroidDistance,
                                                                                 double                         centroidPositionFactor)
        {
            // Null guard keeps this call harmless when the bolted designer is absent.
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                         braceUnbracedLength,
                                                                                         centerLastPoint,
                                                                                         true,
                                                                                         sectionMidPointToCentroidDistance,
                                                                                         centroidPositionFactor);
        }

        /// <summary>
        /// Forwards the Whitmore index arrays to the upper-left bolted designer without changes.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // No-op when no upper-left bolted designer exists.
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Forwards tee cap data to the upper-left bolted designer; with no guard, its Create
        /// method must run first.
        /// </summary>
        public void AssignTeeCapInfoForUpperLeftBranchDirectlyBolted(TeeCapPlateInfo       teeCapPlate,
                                                                     double?               teeConnectorRolledSectionDepth,
                                                                     double?               teeconnectorRolledSectionStemThickness,
                                                                     double?               teeconnectorRolledSectionK,                                                             
                                                                     EndTeeConnectorType   teeConnectorType)
        {
            m_upperLeftBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate,
                                                                        teeConnectorRolledSectionDepth,
                                                                        teeconnectorRolledSectionStemThickness,
                                                                        teeconnectorRolledSectionK,                                                                
                                                                        teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the upper-left bolted designer; requires that designer to exist.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperLeftBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the upper-left directly welded designer without design parameters and attaches
        /// the caller's weld check delegate.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                      loads,                                
                                                                GussetDWBranchDesignInfo                  gusset,
                                                                WeldedBranchDesignInfo                    brace,
                                                                WeldedBraceOptimizableDesignInfo          optimizableInfo,
                                                                GetBooleanDelegate                        checkBraceIsProperlyWeldedToGusset)
        {
            m_upperLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,
                                                                                                  m_designer,
                                                                                                  m_optimizer,
                                                                                                  m_designCode,                                                                                                  
                                                                                                  gusset,
                                                                                                  brace,                                                                                  
                                                                                                  optimizableInfo,
                                                                                                  DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetUpperLeftChordBranch);

            // Stores the weld check delegate on the new designer as received.
            m_upperLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_upperLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the upper-left claw angle designer from the caller's bolt, angle, gusset, brace
        /// and optimization data.
        /// </summary>
        public void CreateUpperLeftBranchClawAngleDesigner(AxialDesignLoadsAISC             loads,
                                                           BoltsClawAngleDesignInfo         bolts,
                                                           ClawAngleDesignInfo              clawAgle,
                                                           GussetClawAngleDesignInfo        gusset,
                                                           BraceClawAngleDesignInfo         brace,
                                                           ClawAngleOptimizableDesignInfo   optimizableInfo)
        {
            m_upperLeftBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,
                                                                               bolts, clawAgle,
                                                                               gusset,
                                                                               brace,                                                                                                                           
                                                                               optimizableInfo,
                                                                               ClawAngleDesign.UI.WorkPoint.TrussGussetUpperLeftChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_upperLeftBranchClawAngleDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the upper-left splice plate designer; repeated calls replace the earlier
        /// instance.
        /// </summary>
        public void CreateUpperLeftBranchSplicePlateDesigner(AxialDesignLoadsAISC                   loads,                                                         
                                                            BoltsSplicePlateDesignInfo             bolts,
                                                            SplicePlateDesignInfo                  splicePlate,
                                                            GussetSplicePlateDesignInfo            gusset,
                                                            BraceSplicePlateDesignInfo             brace,
                                                            SplicePlateOptimizableDesignInfo       optiimzableInfo)
        {
            m_upperLeftBranchSplicePlateDesigner = new SplicePlatesDesign(loads,
                                                                  m_designer,
                                                                  m_optimizer,
                                                                  m_designCode,
                                                                  m_designParameters,
                                                                  bolts,
                                                                  splicePlate,
                                                                  gusset,
                                                                  brace,                                                                          
                                                                  optiimzableInfo,
                                                                  SplicePlatesDesign.UI.WorkPoint.TrussGussetUpperLeftChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_upperLeftBranchSplicePlateDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the upper-left position and wires in its two
        /// geometry check delegates. The Assign...ForUpperLeftBranch methods depend on it.
        /// </summary>
        public void CreateUpperLeftBranchDesigner(BraceDesignLoadsAISC            loads,
                                                  BranchGeometryInfo              brace,
                                                  GussetGeometryInfo              gusset,
                                                  AdjacentChordDesignInfo         members,
                                                  double                          braceUnbracedLength,
                                                  double                          braceSetback,
                                                  double                          braceWeldLength,
                                                  bool                            braceIsBoltedToGusset,                                                   
                                                  GussetConfiguration             gussetConfiguration,
                                                  GetBooleanDelegate              checkGussetCoordinatesGeometry,
                                                  GetBooleanDelegate              checkBranchCollisionWithChord)
        {
            // Uses the upper-left work point, matching this position's connector designers.
            m_upperLeftBranchDesigner = new BranchDesign(loads,
                                                                           m_designer,
                                                                           m_optimizer,
                                                                           m_designCode,
                                                                           m_designParameters,
                                                                           brace,
                                                                           gusset,
                                                                           members,
                                                                           braceUnbracedLength,
                                                                           braceSetback,
                                                                           braceWeldLength,
                                                                           braceIsBoltedToGusset,                                                                           
                                                                           gussetConfiguration,
                                                                           BranchDesign.UI.WorkPoint.TrussGussetUpperLeftChordBranch);

            // Attaches the gusset coordinate check after construction.
            m_upperLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // Attaches the chord collision check after construction.
            m_upperLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord; 
        }

        /// <summary>
        /// Forwards flange data to the upper-left branch designer; requires
        /// CreateUpperLeftBranchDesigner to have run.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperLeftBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperLeftBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards web data to the upper-left branch designer; requires that designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForUpperLeftBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperLeftBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the upper-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperLeftBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_upperLeftBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the upper-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForUpperLeftBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperLeftBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the upper-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperLeftBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_upperLeftBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Lower Left Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the lower-left bolted connector designer with the shared collaborators and the
        /// lower-left work point. Its guarded Assign methods are no-ops until then, and its
        /// unguarded ones fail until then.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC                loads,
                                                                DirectlyBoltedAttachedPlateInfo     attachedPlate,
                                                                DirectlyBoltedBraceInfo             brace,
                                                                DirectlyBoltedGussetPlateInfo       gusset,
                                                                BoltGroupBraceDesignInfo            bolts,
                                                                DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                                HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                                double                              totalSlopeAngle,
                                                                GussetConfiguration                 gussetConfiguration)
        {
            // The lower-left work point identifies this chord branch to the bolted designer.
            m_lowerLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,                                                                 
                                                                               attachedPlate,
                                                                               brace,
                                                                               gusset,
                                                                               bolts,
                                                                               optimizableInfo,
                                                                               weldOptimizableInfo,
                                                                               DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetLowerLeftChordBranch,
                                                                               totalSlopeAngle, 
                                                                               gussetConfiguration);

            // No-op handler so the designer's AfterOptimization is non-null once created.
            m_lowerLeftBranchDirectlyBoltedDesigner.AfterOptimization += () => {  };
        }

        /// <summary>
        /// Forwards cover plate data to the lower-left bolted designer when it exists.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(double                                 coverPlateThickness,                                
                                                                                   double                                 coverPlateMaterialFy, 
                                                                                   double                                 coverPlateMaterialFu,
                                                                                   double                                 coverPlateMaterialE,
                                                                                   double                                 coverPlateGap,
                                                                                   PlateComponentType                     coverPlateType)
        {
            // Without a lower-left bolted designer the cover plate data is discarded.
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateMaterialFu, 
                                                                         coverPlateMaterialE, 
                                                                         coverPlateGap, 
                                                                         coverPlateType);
        }

        /// <summary>
        /// Forwards geometry data with the fixed true argument to the lower-left bolted designer.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(AdjacentMembersDesignInfo            adjacentMembers,
                                                                                 double                                braceUnbracedLength,
                                                                                 xyz                                   centerLastPoint,
                                                                                 double                                sectionMidPointToCentroidDistance,
                                                                                 double                                centroidPositionFactor)
        {
            // No-op when that designer was not created.
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                         braceUnbracedLength,
                                                                                         centerLastPoint,
                                                                                         true,
                                                                                         sectionMidPointToCentroidDistance,
                                                                                         centroidPositionFactor);
        }

        /// <summary>
        /// Forwards the four Whitmore index arrays to the lower-left bolted designer.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // Silently ignored when no lower-left bolted designer exists.
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Forwards tee cap data to the lower-left bolted designer; it has no guard, so the
        /// designer must exist.
        /// </summary>
        public void AssignTeeCapInfoForLowerLeftBranchDirectlyBolted(TeeCapPlateInfo      teeCapPlate,
                                                                     double?               teeConnectorRolledSectionDepth,
                                                                     double?               teeconnectorRolledSectionStemThickness,
                                                                     double?               teeconnectorRolledSectionK,                                                                                                              
                                                                     EndTeeConnectorType   teeConnectorType)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate,
                                                                        teeConnectorRolledSectionDepth,
                                                                        teeconnectorRolledSectionStemThickness,
                                                                        teeconnectorRolledSectionK,                                                         
                                                                        teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the lower-left bolted designer; requires that designer to exist.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the lower-left directly welded designer, which takes no design parameters, and
        /// attaches the weld check delegate.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                      loads,
                                                                GussetDWBranchDesignInfo                  gusset,
                                                                WeldedBranchDesignInfo                    brace,
                                                                WeldedBraceOptimizableDesignInfo          optimizableInfo,
                                                                GetBooleanDelegate                        checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,
                                                                                                  m_designer,
                                                                                                  m_optimizer,
                                                                                                  m_designCode,
                                                                                                  gusset,
                                                                                                  brace,                                                                                                     
                                                                                                  optimizableInfo,
                                                                                                  DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetLowerLeftChordBranch);

            // Stores the caller's weld check delegate unchanged.
            m_lowerLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_lowerLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => {  };
        }
            #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the lower-left claw angle designer with the lower-left work point.
        /// </summary>
        public void CreateLowerLeftBranchClawAngleDesigner(AxialDesignLoadsAISC             loads,                 
                                                           BoltsClawAngleDesignInfo         bolts,
                                                           ClawAngleDesignInfo              clawAgle,
                                                           GussetClawAngleDesignInfo        gusset,
                                                           BraceClawAngleDesignInfo         brace,
                                                           ClawAngleOptimizableDesignInfo   optimizableInfo)
        {
            m_lowerLeftBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,
                                                                               bolts,
                                                                               clawAgle,
                                                                               gusset,
                                                                               brace,                                                                                                                                                                
                                                                               optimizableInfo,
                                                                               ClawAngleDesign.UI.WorkPoint.TrussGussetLowerLeftChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_lowerLeftBranchClawAngleDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the lower-left splice plate designer from the caller's bolt, plate, gusset,
        /// brace and optimization data.
        /// </summary>
        public void CreateLowerLeftBranchSplicePlateDesigner(AxialDesignLoadsAISC                loads,                                                         
                                                            BoltsSplicePlateDesignInfo           bolts,
                                                            SplicePlateDesignInfo                splicePlate,
                                                            GussetSplicePlateDesignInfo          gusset,
                                                            BraceSplicePlateDesignInfo           brace,
                                                            SplicePlateOptimizableDesignInfo     optiimzableInfo)
        {
            m_lowerLeftBranchSplicePlateDesigner = new SplicePlatesDesign(loads,
                                                                  m_designer,
                                                                  m_optimizer,
                                                                  m_designCode,
                                                                  m_designParameters,
                                                                  bolts,
                                                                  splicePlate,
                                                                  gusset,
                                                                  brace,                                                                   
                                                                  optiimzableInfo,
                                                                  SplicePlatesDesign.UI.WorkPoint.TrussGussetLowerLeftChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_lowerLeftBranchSplicePlateDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the lower-left position and attaches its
        /// geometry check delegates; the lower-left Assign methods require it.
        /// </summary>
        public void CreateLowerLeftBranchDesigner(BraceDesignLoadsAISC           loads,
                                                  BranchGeometryInfo             brace,
                                                  GussetGeometryInfo             gusset,
                                                  AdjacentChordDesignInfo        members,
                                                  double                         braceUnbracedLength,
                                                  double                         braceSetback,
                                                  double                         braceWeldLength,
                                                  bool                           braceIsBoltedToGusset,
                                                  GussetConfiguration            gussetConfiguration,
                                                  GetBooleanDelegate             checkGussetCoordinatesGeometry,
                                                  GetBooleanDelegate             checkBranchCollisionWithChord)
        {
            // The lower-left work point matches this position's connector designers.
            m_lowerLeftBranchDesigner = new BranchDesign(loads,
                                                                            m_designer,
                                                                            m_optimizer,
                                                                            m_designCode,
                                                                            m_designParameters,
                                                                            brace,
                                                                            gusset,
                                                                            members,
                                                                            braceUnbracedLength,
                                                                            braceSetback,
                                                                            braceWeldLength,
                                                                            braceIsBoltedToGusset,                                                                            
                                                                            gussetConfiguration,
                                                                            BranchDesign.UI.WorkPoint.TrussGussetLowerLeftChordBranch);

            // Coordinate check attached after construction.
            m_lowerLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // Collision check attached after construction.
            m_lowerLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord; 
        }

        /// <summary>
        /// Forwards flange data to the lower-left branch designer; requires
        /// CreateLowerLeftBranchDesigner to have run.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerLeftBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerLeftBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards web data to the lower-left branch designer; requires that designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForLowerLeftBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerLeftBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the lower-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerLeftBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_lowerLeftBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the lower-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForLowerLeftBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerLeftBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the lower-left branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerLeftBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_lowerLeftBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Lower Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the lower (middle) bolted connector designer with the lower-chord-branch work
        /// point and the shared collaborators; a repeated call replaces the earlier instance.
        /// </summary>
        public void CreateLowerBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC              loads,
                                                            DirectlyBoltedAttachedPlateInfo   attachedPlate,
                                                            DirectlyBoltedBraceInfo           brace,
                                                            DirectlyBoltedGussetPlateInfo     gusset,
                                                            BoltGroupBraceDesignInfo          bolts,
                                                            DirectlyBoltedOptimizableDesignInfo   optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double                            totalSlopeAngle,
                                                            GussetConfiguration               gussetConfiguration)
        {
            // Only the work point distinguishes this from the other bolted Create methods.
            m_lowerBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,                                                                           
                                                                               attachedPlate,
                                                                               brace,
                                                                               gusset,
                                                                               bolts,
                                                                               optimizableInfo,
                                                                               weldOptimizableInfo,
                                                                               DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetLowerChordBranch,
                                                                               totalSlopeAngle,
                                                                               gussetConfiguration);

            // No-op handler so the designer's AfterOptimization is non-null once created.
            m_lowerBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Forwards cover plate data to the lower bolted designer, ignored if that designer is
        /// missing.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(double                                 coverPlateThickness,                         
                                                                               double                                 coverPlateMaterialFy,
                                                                               double                                 coverPlateMaterialFu, 
                                                                               double                                 coverPlateMaterialE,
                                                                               double                                 coverPlateGap,
                                                                               PlateComponentType                     coverPlateType)
        {
            // Null guard for joints without a lower bolted connector.
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                     coverPlateMaterialFy,
                                                                     coverPlateMaterialFu,
                                                                     coverPlateMaterialE, 
                                                                     coverPlateGap, 
                                                                     coverPlateType);
        }

        /// <summary>
        /// Forwards geometry data with the fixed true argument to the lower bolted designer.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(AdjacentMembersDesignInfo           adjacentMembers,
                                                                             double                               braceUnbracedLength, 
                                                                             xyz                                  centerLastPoint,
                                                                             double                               sectionMidPointToCentroidDistance,
                                                                             double                               centroidPositionFactor)
        {
            // No-op when the lower bolted designer is absent.
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                     braceUnbracedLength,
                                                                                     centerLastPoint,
                                                                                     true,
                                                                                     sectionMidPointToCentroidDistance,
                                                                                     centroidPositionFactor);                                                                           
                   
        }

        /// <summary>
        /// Forwards the Whitmore index arrays to the lower bolted designer.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // Silently ignored without a lower bolted designer.
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;
                       
            m_lowerBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Forwards tee cap data to the lower bolted designer; it has no guard, so the designer
        /// must exist.
        /// </summary>
        public void AssignTeeCapInfoForLowerBranchDirectlyBolted(TeeCapPlateInfo        teeCapPlate,
                                                                  double?               teeConnectorRolledSectionDepth,
                                                                  double?               teeconnectorRolledSectionStemThickness,
                                                                  double?               teeconnectorRolledSectionK,
                                                                  EndTeeConnectorType   teeConnectorType)
        {
            m_lowerBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate,
                                                                    teeConnectorRolledSectionDepth,
                                                                    teeconnectorRolledSectionStemThickness,
                                                                    teeconnectorRolledSectionK,                                                                
                                                                    teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the lower bolted designer; requires that designer to exist.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the lower directly welded designer without design parameters and attaches the
        /// weld check delegate.
        /// </summary>
        public void CreateLowerBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                      loads,
                                                            GussetDWBranchDesignInfo                  gusset,
                                                            WeldedBranchDesignInfo                    brace,
                                                            WeldedBraceOptimizableDesignInfo          optimizableInfo,
                                                            GetBooleanDelegate                        checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,
                                                                                                  m_designer,
                                                                                                  m_optimizer,
                                                                                                  m_designCode,                                                                           
                                                                                                  gusset,
                                                                                                  brace,
                                                                                                  optimizableInfo,
                                                                                                  DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetLowerChordBranch);

            // Weld check delegate stored as received.
            m_lowerBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_lowerBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the lower claw angle designer with the lower-chord-branch work point.
        /// </summary>
        public void CreateLowerBranchClawAngleDesigner(AxialDesignLoadsAISC loads,
                                                       BoltsClawAngleDesignInfo bolts,
                                                       ClawAngleDesignInfo clawAgle,
                                                       GussetClawAngleDesignInfo gusset,
                                                       BraceClawAngleDesignInfo brace,
                                                       ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_lowerBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                           m_designer,
                                                                           m_optimizer,
                                                                           m_designCode,
                                                                           m_designParameters,
                                                                           bolts,
                                                                           clawAgle,
                                                                           gusset,
                                                                           brace,                                                                                                                                                                                                                        
                                                                           optimizableInfo,
                                                                           ClawAngleDesign.UI.WorkPoint.TrussGussetLowerChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_lowerBranchClawAngleDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the lower splice plate designer from the caller's data and the shared
        /// collaborators.
        /// </summary>
        public void CreateLowerBranchSplicePlateDesigner(AxialDesignLoadsAISC loads,                
                                                         BoltsSplicePlateDesignInfo bolts,
                                                         SplicePlateDesignInfo splicePlate,
                                                         GussetSplicePlateDesignInfo gusset,
                                                         BraceSplicePlateDesignInfo brace,
                                                         SplicePlateOptimizableDesignInfo optiimzableInfo)
        {
            m_lowerBranchSplicePlateDesigner = new SplicePlatesDesign(loads,                                                                          
                                                                  m_designer,
                                                                  m_optimizer,
                                                                  m_designCode,
                                                                  m_designParameters,
                                                                  bolts,
                                                                  splicePlate,
                                                                  gusset,
                                                                  brace,                                                                                                                                                               
                                                                  optiimzableInfo,
                                                                  SplicePlatesDesign.UI.WorkPoint.TrussGussetLowerChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_lowerBranchSplicePlateDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the lower position and attaches its geometry
        /// check delegates; the lower-branch Assign methods require it.
        /// </summary>
        public void CreateLowerBranchDesigner(BraceDesignLoadsAISC            loads,
                                              BranchGeometryInfo              brace,
                                              GussetGeometryInfo              gusset,
                                              AdjacentChordDesignInfo         members, 
                                              double                          braceUnbracedLength, 
                                              double                          braceSetback, 
                                              double                          braceWeldLength, 
                                              bool                            braceIsBoltedToGusset,                                              
                                              GussetConfiguration             gussetConfiguration, 
                                              GetBooleanDelegate              checkGussetCoordinatesGeometry, 
                                              GetBooleanDelegate              checkBranchCollisionWithChord)
        {
            // The lower-chord-branch work point matches this position's connector designers.
            m_lowerBranchDesigner = new BranchDesign(loads,
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               m_designParameters,
                                                                               brace,
                                                                               gusset,
                                                                               members,
                                                                               braceUnbracedLength,
                                                                               braceSetback,
                                                                               braceWeldLength,
                                                                               braceIsBoltedToGusset,                                                                               
                                                                               gussetConfiguration,
                                                                               BranchDesign.UI.WorkPoint.TrussGussetLowerChordBranch);

            // Coordinate check attached after construction.
            m_lowerBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // Collision check attached after construction.
            m_lowerBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord; 
        }

        /// <summary>
        /// Forwards flange data to the lower branch designer; requires CreateLowerBranchDesigner to
        /// have run.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards web data to the lower branch designer; requires that designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForLowerBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the lower branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_lowerBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the lower branch designer; requires that designer
        /// to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForLowerBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the lower branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_lowerBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Lower Right Branch

        #region For DirectlyBolted Gusset

        /// <summary>
        /// Creates the lower-right bolted connector designer with the lower-right work point; its
        /// guarded Assign methods do nothing and its unguarded ones fail until this runs.
        /// </summary>
        public void CreateLowerRightBranchDirectlyBoltedDesigner(AxialDesignLoadsAISC                loads,
                                                                 DirectlyBoltedAttachedPlateInfo     attachedPlate,
                                                                 DirectlyBoltedBraceInfo             brace,
                                                                 DirectlyBoltedGussetPlateInfo       gusset,
                                                                 BoltGroupBraceDesignInfo            bolts,
                                                                 DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                                 HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                                 double                              totalSlopeAngle,
                                                                 GussetConfiguration                 gussetConfiguration)
        {
            // The lower-right work point ties this designer to its chord branch.
            m_lowerRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesignAISC(loads,
                                                                             m_designer,
                                                                             m_optimizer,
                                                                             m_designCode,
                                                                             m_designParameters,                                                                  
                                                                             attachedPlate,
                                                                             brace,
                                                                             gusset,
                                                                             bolts,
                                                                             optimizableInfo,
                                                                             weldOptimizableInfo,
                                                                             DirectlyBoltedDesignAISC.UI.WorkPoint.TrussGussetLowerRightChordBranch,
                                                                             totalSlopeAngle, 
                                                                             gussetConfiguration);

            // No-op handler so the designer's AfterOptimization is non-null once created.
            m_lowerRightBranchDirectlyBoltedDesigner.AfterOptimization += () => {  };
        }

        /// <summary>
        /// Forwards cover plate data to the lower-right bolted designer when it exists.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(double                                 coverPlateThickness,                                                                
                                                                                    double                                 coverPlateMaterialFy,                                                                
                                                                                    double                                 coverPlateMaterialFu, 
                                                                                    double                                 coverPlateMaterialE,
                                                                                    double                                 coverPlateGap,

                                                                                    PlateComponentType                     coverPlateType)
        {
            // Discards the cover plate data when there is no lower-right bolted designer.
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,                                                                         
                                                                                         coverPlateMaterialFy, 
                                                                                         coverPlateMaterialFu,
                                                                                         coverPlateMaterialE,
                                                                                         coverPlateGap, 
                                                                                         coverPlateType);
        }

        /// <summary>
        /// Forwards geometry data with the fixed true argument to the lower-right bolted designer.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(AdjacentMembersDesignInfo            adjacentMembers,
                                                                                  double                                braceUnbracedLength, 
                                                                                  xyz                                   centerLastPoint,
                                                                                  double                                sectionMidPointToCentroidDistance,
                                                                                  double                                centroidPositionFactor)
        {
            // No-op when that designer was not created.
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;   

            m_lowerRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,                                                                                                   
                                                                                                         braceUnbracedLength, 
                                                                                                         centerLastPoint, 
                                                                                                         true,
                                                                                                         sectionMidPointToCentroidDistance,
                                                                                                         centroidPositionFactor);                                                                                   
                   
               
        }

        /// <summary>
        /// Forwards the Whitmore index arrays to the lower-right bolted designer.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // Silently ignored without a lower-right bolted designer.
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;
                      
            m_lowerRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }


        /// <summary>
        /// Forwards tee cap data to the lower-right bolted designer; it has no guard, so the
        /// designer must exist.
        /// </summary>
        public void AssignTeeCapInfoForLowerRightBranchDirectlyBolted(TeeCapPlateInfo          teeCapPlate,
                                                                           double?               teeConnectorRolledSectionDepth,
                                                                           double?               teeconnectorRolledSectionStemThickness,
                                                                           double?               teeconnectorRolledSectionK,                                                                
                                                                           EndTeeConnectorType   teeConnectorType)
        {
            m_lowerRightBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, 
                                                                    teeConnectorRolledSectionDepth,
                                                                    teeconnectorRolledSectionStemThickness,
                                                                    teeconnectorRolledSectionK,                                                             
                                                                    teeConnectorType);
        }

        /// <summary>
        /// Forwards weld data to the lower-right bolted designer; requires that designer to exist.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerRightBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        #endregion

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the lower-right directly welded designer without design parameters and attaches
        /// the weld check delegate.
        /// </summary>
        public void CreateLowerRightBranchDirectlyWeldedDesigner(AxialDesignLoadsAISC                       loads,
                                                                 GussetDWBranchDesignInfo                   gusset,
                                                                 WeldedBranchDesignInfo                     brace,
                                                                 WeldedBraceOptimizableDesignInfo           optimizableInfo,
                                                                 GetBooleanDelegate                         checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBranchDesign(loads,
                                                                                                  m_designer,
                                                                                                  m_optimizer,
                                                                                                  m_designCode,                                                                       
                                                                                                  gusset,
                                                                                                  brace,                                                                                                                                                             
                                                                                                  optimizableInfo,
                                                                                                  DirectlyWeldedBranchDesign.UI.WorkPoint.TrussGussetLowerRightChordBranch);

            // Stores the caller's weld check delegate unchanged.
            m_lowerRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;

            // No-op handler so the welded designer's AfterOptimization is non-null once created.
            m_lowerRightBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For Claw Angle Gusset

        /// <summary>
        /// Creates the lower-right claw angle designer with the lower-right work point.
        /// </summary>
        public void CreateLowerRightBranchClawAngleDesigner(AxialDesignLoadsAISC             loads,                
                                                            BoltsClawAngleDesignInfo         bolts,
                                                            ClawAngleDesignInfo              clawAgle,
                                                            GussetClawAngleDesignInfo        gusset,
                                                            BraceClawAngleDesignInfo         brace,
                                                            ClawAngleOptimizableDesignInfo   optimizableInfo)
        {
            m_lowerRightBranchClawAngleDesigner = new ClawAngleDesign(loads,
                                                                                m_designer,
                                                                                m_optimizer,
                                                                                m_designCode,
                                                                                m_designParameters,
                                                                                bolts,
                                                                                clawAgle,
                                                                                gusset,
                                                                                brace,
                                                                                                                                                                             
                                                                                optimizableInfo,
                                                                                ClawAngleDesign.UI.WorkPoint.TrussGussetLowerRightChordBranch);

            // No-op handler so the claw angle designer's AfterOptimization is non-null once
            // created.
            m_lowerRightBranchClawAngleDesigner.AfterOptimization += () => {  };
        }
        #endregion

        #region For Splice Plate Gusset

        /// <summary>
        /// Creates the lower-right splice plate designer from the caller's bolt, plate, gusset,
        /// brace and optimization data.
        /// </summary>
        public void CreateLowerRightBranchSplicePlateDesigner(AxialDesignLoadsAISC                loads,                                                         
                                                              BoltsSplicePlateDesignInfo             bolts,
                                                              SplicePlateDesignInfo                  splicePlate,
                                                              GussetSplicePlateDesignInfo            gusset,
                                                              BraceSplicePlateDesignInfo             brace,
                                                              SplicePlateOptimizableDesignInfo       optiimzableInfo)
        {
            m_lowerRightBranchSplicePlateDesigner  = new SplicePlatesDesign(loads,                                                                           
                                                                    m_designer,
                                                                    m_optimizer,
                                                                    m_designCode,
                                                                    m_designParameters,
                                                                    bolts,
                                                                    splicePlate,
                                                                    gusset,
                                                                    brace,

                                                                    optiimzableInfo,
                                                                    SplicePlatesDesign.UI.WorkPoint.TrussGussetLowerRightChordBranch);

            // No-op handler so the splice plate designer's AfterOptimization is non-null once
            // created.
            m_lowerRightBranchSplicePlateDesigner.AfterOptimization += () => { };
        }
        #endregion

        #region For All Gussets

        /// <summary>
        /// Creates the general branch designer for the lower-right position and attaches its
        /// geometry check delegates; the lower-right Assign methods require it.
        /// </summary>
        public void CreateLowerRightBranchDesigner(BraceDesignLoadsAISC    loads,
                                                   BranchGeometryInfo      brace,
                                                   GussetGeometryInfo      gusset,
                                                   AdjacentChordDesignInfo members, 
                                                   double                  braceUnbracedLength, 
                                                   double                  braceSetback, 
                                                   double                  braceWeldLength, 
                                                   bool                    braceIsBoltedToGusset,                                              
                                                   GussetConfiguration     gussetConfiguration,
                                                   GetBooleanDelegate      checkGussetCoordinatesGeometry, 
                                                   GetBooleanDelegate      checkBranchCollisionWithChord)
        {
            // The lower-right work point matches this position's connector designers.
            m_lowerRightBranchDesigner = new BranchDesign(loads,
                                                                             m_designer,
                                                                             m_optimizer,
                                                                             m_designCode,
                                                                             m_designParameters,
                                                                             brace,
                                                                             gusset,
                                                                             members, 
                                                                             braceUnbracedLength,
                                                                             braceSetback,
                                                                             braceWeldLength,
                                                                             braceIsBoltedToGusset,                                                                             
                                                                             gussetConfiguration,
                                                                             BranchDesign.UI.WorkPoint.TrussGussetLowerRightChordBranch);

            // Coordinate check attached after construction.
            m_lowerRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            // Collision check attached after construction.
            m_lowerRightBranchDesigner.CheckBranchCollisionWithChord  = checkBranchCollisionWithChord; 
        }

        /// <summary>
        /// Forwards flange data to the lower-right branch designer; requires
        /// CreateLowerRightBranchDesigner to have run.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerRightBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerRightBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards web data to the lower-right branch designer; requires that designer to exist.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForLowerRightBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerRightBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly bolted member data to the lower-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerRightBranch(DirectlyBoltedMemberAdditionalInfo info)
        {
            m_lowerRightBranchDesigner.AssignDirectlyBoltedAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards hollow bolted member data to the lower-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForLowerRightBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerRightBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Forwards directly welded member data to the lower-right branch designer; requires that
        /// designer to exist.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerRightBranch(DirectlyWeldedMemberAdditionalInfo info)
        {
            m_lowerRightBranchDesigner.AssignDirectlyWeldedAdditionalInfo(info);
        }
        #endregion

        #endregion

        #region Create Upper Chord Gusset

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the plate designer for the upper gusset-to-chord interface from support-beam
        /// style loads, gusset plate data, the chord member, an optimizable weld size, a flag for
        /// connection to the member web and the joint type. Unlike the branch designers, it takes
        /// no design parameters and no work point, and it receives the chord through a separate
        /// call after construction.
        /// </summary>
        public void CreateUpperGussetDirectlyWeldedPlateDesigner(SupportBeamDesignLoadsDWPlateAISC    loads,              
                                                                 GussetDWPlateDesignInfo              gusset,
                                                                 MemberDesignInfo                     chord,
                                                                 double                               optimizableWeldSize,
                                                                 bool                                 interfaceConnectedToMemberWeb,
                                                                 JointType                            jointType
                                                                 )
        {
            // The value 21 passed here is the same value ReportUpperGussetDesigners uses for this
            // interface's chapter heading; the literal false is fixed by this class.
            m_upperGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads,                                                                     
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               gusset,
                                                                               jointType,                                                                       
                                                                               optimizableWeldSize,
                                                                               21,    
                                                                               false,
                                                                               interfaceConnectedToMemberWeb);

            // The chord member is assigned right after construction, so it is in place before
            // Optimize or Report can reach this designer.
            m_upperGussetDirectlyWeldedPlateDesigner.AssignMemberInfo(chord);

            // No-op handler so the plate designer's AfterOptimization is non-null once created.
            m_upperGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        #endregion

        #endregion

        #region Create Lower Chord Gusset

        #region For DirectlyWelded Gusset

        /// <summary>
        /// Creates the plate designer for the lower gusset-to-chord interface in the same way as
        /// the upper one, using the value 22.
        /// </summary>
        public void CreateLowerGussetDirectlyWeldedPlateDesigner(SupportBeamDesignLoadsDWPlateAISC    loads,               
                                                                 GussetDWPlateDesignInfo              gusset,
                                                                 MemberDesignInfo                     chord,
                                                                 double                               optimizableWeldSize,
                                                                 bool                                 interfaceConnectedToMemberWeb,
                                                                 JointType                            jointType)
        {
            // The value 22 matches the chapter value in ReportLowerGussetDesigners; the false
            // argument is fixed here as for the upper gusset.
            m_lowerGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads,                                                                    
                                                                               m_designer,
                                                                               m_optimizer,
                                                                               m_designCode,
                                                                               gusset,
                                                                               jointType,
                                                                               optimizableWeldSize,
                                                                               22,
                                                                               false,
                                                                               interfaceConnectedToMemberWeb);

            // Assigns the chord member immediately, before any optimization or reporting.
            m_lowerGussetDirectlyWeldedPlateDesigner.AssignMemberInfo(chord);

            // No-op handler so the plate designer's AfterOptimization is non-null once created.
            m_lowerGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        #endregion

        #endregion

        #endregion

        #region  Public Properties

        /// <summary>
        /// Getters expose only the connector designers, each of which is null until its Create
        /// method runs; callers must check for null. The general branch designers have no getters.
        /// </summary>
        public DirectlyBoltedDesignAISC UpperRightBranchDirectlyBoltedDesigner
        {
            get { return m_upperRightBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperRightBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign UpperRightBranchDirectlyWeldedDesigner
        {
            get { return m_upperRightBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperRightBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign UpperRightBranchClawAngleDesigner
        {
            get { return m_upperRightBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperRightBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign UpperRightBranchSplicePlateDesigner
        {
            get { return m_upperRightBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public DirectlyBoltedDesignAISC UpperBranchDirectlyBoltedDesigner
        {
            get { return m_upperBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign UpperBranchDirectlyWeldedDesigner
        {
            get { return m_upperBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign UpperBranchClawAngleDesigner
        {
            get { return m_upperBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign UpperBranchSplicePlateDesigner
        {
            get { return m_upperBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperLeftBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public DirectlyBoltedDesignAISC UpperLeftBranchDirectlyBoltedDesigner
        {
            get { return m_upperLeftBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperLeftBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign UpperLeftBranchDirectlyWeldedDesigner
        {
            get { return m_upperLeftBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperLeftBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign UpperLeftBranchClawAngleDesigner
        {
            get { return m_upperLeftBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateUpperLeftBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign UpperLeftBranchSplicePlateDesigner
        {
            get { return m_upperLeftBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerLeftBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public DirectlyBoltedDesignAISC LowerLeftBranchDirectlyBoltedDesigner
        {
            get { return m_lowerLeftBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerLeftBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign LowerLeftBranchDirectlyWeldedDesigner
        {
            get { return m_lowerLeftBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerLeftBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign LowerLeftBranchClawAngleDesigner
        {
            get { return m_lowerLeftBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerLeftBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign LowerLeftBranchSplicePlateDesigner
        {
            get { return m_lowerLeftBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public DirectlyBoltedDesignAISC LowerBranchDirectlyBoltedDesigner
        {
            get { return m_lowerBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign LowerBranchDirectlyWeldedDesigner
        {
            get { return m_lowerBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign LowerBranchClawAngleDesigner
        {
            get { return m_lowerBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign LowerBranchSplicePlateDesigner
        {
            get { return m_lowerBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerRightBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public DirectlyBoltedDesignAISC LowerRightBranchDirectlyBoltedDesigner
        {
            get { return m_lowerRightBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerRightBranchDirectlyWeldedDesigner has run.
        /// </summary>
        public DirectlyWeldedBranchDesign LowerRightBranchDirectlyWeldedDesigner
        {
            get { return m_lowerRightBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerRightBranchClawAngleDesigner has run.
        /// </summary>
        public ClawAngleDesign LowerRightBranchClawAngleDesigner
        {
            get { return m_lowerRightBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Returns null unless CreateLowerRightBranchSplicePlateDesigner has run.
        /// </summary>
        public SplicePlatesDesign LowerRightBranchSplicePlateDesigner
        {
            get { return m_lowerRightBranchSplicePlateDesigner; }
        }
        #region Public Properties For Gusset

        /// <summary>
        /// Returns the upper interface plate designer, or null before
        /// CreateUpperGussetDirectlyWeldedPlateDesigner has run.
        /// </summary>
        public DirectlyWeldedPlateDesign UpperGussetDirectlyWeldedPlateDesigner
        {
            get { return m_upperGussetDirectlyWeldedPlateDesigner; }
        }

        /// <summary>
        /// Returns the lower interface plate designer, or null before
        /// CreateLowerGussetDirectlyWeldedPlateDesigner has run.
        /// </summary>
        public DirectlyWeldedPlateDesign LowerGussetDirectlyWeldedPlateDesigner
        {
            get { return m_lowerGussetDirectlyWeldedPlateDesigner; }
        }
       
        #endregion
        #endregion

        #region OnReportLoadEquationsEvent

        /// <summary>
        /// Optional callback that Report invokes, through
        /// DoReportUpperGussetChordInterfaceLoadEquations, between the upper branch sections and
        /// the upper gusset section; leaving it null skips that output.
        /// </summary>
        public OnReportLoadEquations OnReportUpperGussetChordInterfaceLoadEquations { get; set; }

        /// <summary>
        /// Optional callback that Report invokes, through
        /// DoReportLowerGussetChordInterfaceLoadEquations, between the lower-right branch section
        /// and the lower gusset section; leaving it null skips that output.
        /// </summary>
        public OnReportLoadEquations OnReportLowerGussetChordInterfaceLoadEquations { get; set; }
        #endregion
    }
}
