/*
 * Designs a gusset-plate truss joint with up to six branch members and two gusset-to-chord welds.
 * Each branch can have four connector designers (directly bolted, directly welded, claw angle,
 * splice plate) plus a general brace-check designer, and each gusset has one weld designer. All of
 * them are built from the same designer, optimizer and design code. Callers build children through
 * the Create methods and may then pass extra data through the Assign methods, which ignore a child
 * that does not exist yet. Optimize and Report then visit every existing child in a fixed order
 * and skip null ones.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.NZS3404_1997.Design.ClawAngles;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedBrace;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate;
using NZSConnectionDesign.NZS3404_1997.Design.SplicePlates;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
namespace NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches
{
    /// <summary>
    /// A null child field means that the branch or gusset has no design of that kind. Only the
    /// Create methods below fill these fields, so which sections are optimized and reported depends
    /// on which Create methods the caller invoked. The class exposes Report, Optimize and
    /// AfterOptimization as its design entry points, plus read-only getters for the connector and
    /// gusset children.
    /// </summary>
    class TrussGussetChordBranchesDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Used here for every heading, the load table and the closing summary blocks, and also
        /// handed to every child constructor, so headings and child output are written in call
        /// order.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Passed unchanged to every child constructor; nothing in this class calls it directly, so
        /// all optimization work happens inside the children's Optimize methods.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies the description printed at the top of Report and is handed to every child, so
        /// all branch and gusset children receive the same code object.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Loads for the whole connection, used only for the load table in Report. When it is null,
        /// Report stops after the design-code line. Children get their own load objects through the
        /// Create methods instead.
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsNZS m_loads;
        /// <summary>
        /// Optional callback that Optimize runs once, after every branch and gusset child has
        /// optimized and before AfterOptimization fires.
        /// </summary>
        private readonly OnAdjustGeometry m_adjustGeometry;
        private readonly int m_location;
        /// <summary>
        /// Children for the upper-right branch: one per connector type plus the general brace
        /// checks. Each field stays null until its Create method runs, and a second call replaces
        /// the earlier instance. The number 5 is passed to each of these children and to the
        /// heading of this branch's report section.
        /// </summary>
        private DirectlyBoltedDesign m_upperRightBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperRightBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperRightBranchClawAngleDesigner;
        private SplicePlateDesign m_upperRightBranchSplicePlateDesigner;
        /// <summary>
        /// General brace checks for the upper-right branch. Unlike the connector children, it has
        /// no public getter and gets no AfterOptimization handler. It is reported under a
        /// sub-heading only.
        /// </summary>
        private BraceDesign m_upperRightBranchDesigner;

        /// <summary>
        /// Upper branch children, laid out like the upper-right group, with 6 as the number passed
        /// to the designers and to the report heading.
        /// </summary>
        private DirectlyBoltedDesign m_upperBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperBranchClawAngleDesigner;
        private SplicePlateDesign m_upperBranchSplicePlateDesigner;
        private BraceDesign m_upperBranchDesigner;

        /// <summary>
        /// Upper-left branch children, with 7 as the number given to each designer and to the
        /// report heading.
        /// </summary>
        private DirectlyBoltedDesign m_upperLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_upperLeftBranchSplicePlateDesigner;
        private BraceDesign m_upperLeftBranchDesigner;

        /// <summary>
        /// Lower-left branch children, numbered 9. The lower branch below uses 8, so the numbers do
        /// not follow field order. Report still lists lower-left before lower.
        /// </summary>
        private DirectlyBoltedDesign m_lowerLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerLeftBranchSplicePlateDesigner;
        private BraceDesign m_lowerLeftBranchDesigner;

        /// <summary>
        /// Lower branch children, numbered 8 in their constructors and in their report heading.
        /// </summary>
        private DirectlyBoltedDesign m_lowerBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerBranchSplicePlateDesigner;
        private BraceDesign m_lowerBranchDesigner;

        /// <summary>
        /// Lower-right branch children, numbered 10 in their constructors and in their report
        /// heading.
        /// </summary>
        private DirectlyBoltedDesign m_lowerRightBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerRightBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerRightBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerRightBranchSplicePlateDesigner;
        private BraceDesign m_lowerRightBranchDesigner;
        /// <summary>
        /// Gusset-to-chord weld designers for the upper gusset (21) and the lower gusset (22). They
        /// take beam-style loads instead of the axial branch loads and are optimized only after all
        /// six branch groups.
        /// </summary>
        private DirectlyWeldedPlateDesign m_upperGussetDirectlyWeldedPlateDesigner;
        private DirectlyWeldedPlateDesign m_lowerGussetDirectlyWeldedPlateDesigner;

        /// <summary>
        /// Optional hooks that Report invokes just before each gusset-to-chord section, so the
        /// caller can write the load equations for that interface. A null hook is skipped.
        /// </summary>
        public OnReportLoadEquations OnReportUpperGussetChordInterfaceLoadEquations { get; set; }
        public OnReportLoadEquations OnReportLowerGussetChordInterfaceLoadEquations { get; set; }

        /// <summary>
        /// Null-guarded call of the upper hook. Without the check, a caller that never set the
        /// property would make Report throw at this point.
        /// </summary>
        private void DoReportUpperGussetChordInterfaceLoadEquations()
        {
            if (OnReportUpperGussetChordInterfaceLoadEquations != null)
            {
                OnReportUpperGussetChordInterfaceLoadEquations();
            }
        }

        /// <summary>
        /// Same guard for the lower hook, which Report calls between the lower-right branch section
        /// and the lower gusset section.
        /// </summary>
        private void DoReportLowerGussetChordInterfaceLoadEquations()
        {
            if (OnReportLowerGussetChordInterfaceLoadEquations != null)
            {
                OnReportLowerGussetChordInterfaceLoadEquations();
            }
        }

        /// <summary>
        /// Writes every upper-right child that exists, in the order bolted, welded, claw angle,
        /// splice plate, then general checks. Each connector block prints its own item heading for
        /// number 5, so if more than one connector type was created for this branch, that heading
        /// appears once per type.
        /// </summary>
        private void ReportUpperRightBranchDesigners()
        {
            // Item heading with the branch number, then a sub-heading naming the connector type,
            // then the child's own report; the same three steps repeat for each connector type
            // below.
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_upperRightBranchDirectlyBoltedDesigner.Report();
            }

            // Directly welded block; the sub-heading uses the fillet-welded connector description,
            // although the child type is DirectlyWeldedBraceDesign.
            if (m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_upperRightBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_upperRightBranchClawAngleDesigner.Report();
            }

            if (m_upperRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_upperRightBranchSplicePlateDesigner.Report();
            }

            // The general checks carry only a sub-heading, so they appear under whichever item
            // heading was printed last. If no connector child exists for this branch, that is a
            // heading from an earlier section, or none at all.
            if (m_upperRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_upperRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same sequence for the upper branch, with 6 in the item headings. Null children are
        /// skipped silently, so a branch with no children adds nothing to the report.
        /// </summary>
        private void ReportUpperBranchDesigners()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_upperBranchDirectlyBoltedDesigner.Report();
            }

            if (m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_upperBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_upperBranchClawAngleDesigner.Report();
            }

            if (m_upperBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_upperBranchSplicePlateDesigner.Report();
            }

            // General checks for the upper branch, again with a sub-heading only, after every
            // upper connector block.
            if (m_upperBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_upperBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same sequence for the upper-left branch, with 7 in the item headings. Report calls it
        /// last on the upper side, just before the upper interface hook.
        /// </summary>
        private void ReportUpperLeftBranchDesigners()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_upperLeftBranchDirectlyBoltedDesigner.Report();
            }

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_upperLeftBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_upperLeftBranchClawAngleDesigner.Report();
            }

            if (m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_upperLeftBranchSplicePlateDesigner.Report();
            }

            if (m_upperLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_upperLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the upper gusset-to-chord weld section under item heading 21. The sub-heading
        /// describes it with the directly welded gusset connector type rather than a brace
        /// connector type.
        /// </summary>
        private void ReportUpperGussetDesigners()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(21), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.ItemSubHeading);
                m_upperGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Same sequence for the lower-left branch, with 9 in the item headings. Report calls it
        /// before the lower branch, even though the lower branch's number 8 is smaller.
        /// </summary>
        private void ReportLowerLeftBranchDesigners()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_lowerLeftBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_lowerLeftBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_lowerLeftBranchClawAngleDesigner.Report();
            }

            if (m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_lowerLeftBranchSplicePlateDesigner.Report();
            }

            if (m_lowerLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_lowerLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same sequence for the lower branch, with 8 in the item headings.
        /// </summary>
        private void ReportLowerBranchDesigners()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_lowerBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_lowerBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_lowerBranchClawAngleDesigner.Report();
            }

            if (m_lowerBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_lowerBranchSplicePlateDesigner.Report();
            }

            if (m_lowerBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_lowerBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same sequence for the lower-right branch, with 10 in the item headings. It is the last
        /// branch section before the lower interface hook.
        /// </summary>
        private void ReportLowerRightBranchDesigners()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_lowerRightBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.ItemSubHeading);
                m_lowerRightBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.ItemSubHeading);
                m_lowerRightBranchClawAngleDesigner.Report();
            }

            if (m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.ItemSubHeading);
                m_lowerRightBranchSplicePlateDesigner.Report();
            }

            if (m_lowerRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_lowerRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Writes the lower gusset-to-chord weld section under item heading 22. It is the last
        /// child section Report writes before the summary blocks.
        /// </summary>
        private void ReportLowerGussetDesigners()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(22), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.ItemSubHeading);
                m_lowerGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Runs Optimize on each upper-right child that exists, connector children first and the
        /// general brace checks last, so this branch's general checks always run after its
        /// connectors.
        /// </summary>
        private void OptimizeUpperRightBranchConnectors()
        {
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                m_upperRightBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_upperRightBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperRightBranchClawAngleDesigner != null)
            {
                m_upperRightBranchClawAngleDesigner.Optimize();
            }

            if (m_upperRightBranchSplicePlateDesigner != null)
            {
                m_upperRightBranchSplicePlateDesigner.Optimize();
            }

            if (m_upperRightBranchDesigner != null)
            {
                m_upperRightBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the upper branch children in the same order: bolted, welded, claw angle,
        /// splice plate, then general checks.
        /// </summary>
        private void OptimizeUpperBranchConnectors()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
            {
                m_upperBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_upperBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperBranchClawAngleDesigner != null)
            {
                m_upperBranchClawAngleDesigner.Optimize();
            }

            if (m_upperBranchSplicePlateDesigner != null)
            {
                m_upperBranchSplicePlateDesigner.Optimize();
            }

            if (m_upperBranchDesigner != null)
            {
                m_upperBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the upper-left branch children in the same order. This is the last group on
        /// the upper side.
        /// </summary>
        private void OptimizeUpperLeftBranchConnectors()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                m_upperLeftBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_upperLeftBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperLeftBranchClawAngleDesigner != null)
            {
                m_upperLeftBranchClawAngleDesigner.Optimize();
            }

            if (m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_upperLeftBranchSplicePlateDesigner.Optimize();
            }

            if (m_upperLeftBranchDesigner != null)
            {
                m_upperLeftBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the lower-left branch children. Optimize runs this group right after the
        /// upper-left group, before the lower branch, the same order Report uses.
        /// </summary>
        private void OptimizeLowerLeftBranchConnectors()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                m_lowerLeftBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_lowerLeftBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_lowerLeftBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_lowerLeftBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerLeftBranchDesigner != null)
            {
                m_lowerLeftBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the lower branch children, connectors before the general checks.
        /// </summary>
        private void OptimizeLowerBranchConnectors()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
            {
                m_lowerBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_lowerBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerBranchClawAngleDesigner != null)
            {
                m_lowerBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerBranchSplicePlateDesigner != null)
            {
                m_lowerBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerBranchDesigner != null)
            {
                m_lowerBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the lower-right branch children. This is the last branch group before the
        /// gusset welds.
        /// </summary>
        private void OptimizeLowerRightBranchConnectors()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                m_lowerRightBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_lowerRightBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerRightBranchClawAngleDesigner != null)
            {
                m_lowerRightBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_lowerRightBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerRightBranchDesigner != null)
            {
                m_lowerRightBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the upper gusset-to-chord weld. Optimize calls this only after all six branch
        /// groups have run.
        /// </summary>
        private void OptimizeUpperGussetConnectors()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_upperGussetDirectlyWeldedPlateDesigner.Optimize();
            }
        }

        /// <summary>
        /// Optimizes the lower gusset-to-chord weld, the last child optimized before the geometry
        /// callback.
        /// </summary>
        private void OptimizeLowerGussetConnectors()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_lowerGussetDirectlyWeldedPlateDesigner.Optimize();
            }
        }

        /// <summary>
        /// Stores the shared collaborators only; no child is created here. If Report runs right
        /// after construction, it writes the header and, when loads are present, the load table and
        /// summary, but no child sections.
        /// </summary>
        public TrussGussetChordBranchesDesign(ConnectionDesigner designer, 
                                     SteelFrameConnectionOptimizer optimizer, 
                                     TrussGussetChordBranchesDesignLoadsNZS loads, 
                                     DesignCodeNZS designCode,
                                     OnAdjustGeometry adjustGeometry, 
                                     int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_adjustGeometry = adjustGeometry;
            m_location = location;
        }

        /// <summary>
        /// Builds the directly bolted connector for the upper-right branch from the caller's loads,
        /// brace, gusset, bolt group, optimizable data, slope and gusset configuration, plus the
        /// shared collaborators. Calling it again replaces the earlier child, and the Assign
        /// methods below always act on the current instance.
        /// </summary>
        public void CreateUpperRightBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads, 
                                                            BoltedBraceDesignInfo brace, 
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts, 
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // The 5 here matches the number used in the upper-right headings of
            // ReportUpperRightBranchDesigners. Both must change together if the branch numbering
            // changes.
            m_upperRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 5, totalSlopeAngle, gussetConfiguration);
            // Attaches a no-op handler, so the child's AfterOptimization holds at least this
            // handler from here on. This class does nothing when the child finishes.
            m_upperRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Passes cover plate thickness, coverPlateMaterialFy, gap and plate type to the
        /// upper-right bolted child. It must follow CreateUpperRightBranchDirectlyBoltedDesigner;
        /// before that, the guard below drops the values without any error.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(double coverPlateThickness, 
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            // Silent no-op when the bolted child is absent, which also covers a branch designed
            // with another connector type.
            if (m_upperRightBranchDirectlyBoltedDesigner == null) return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, 
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Forwards adjacent-member geometry to the upper-right bolted child with the fourth
        /// argument fixed to true. Defaults let callers omit the tail: braceUnbracedLength 0,
        /// centerLastPoint the default xyz value, sectionMidPointToCentroidDistance 0 and
        /// centroidPositionFactor 0.3.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            // If this branch has no bolted child, the geometry is dropped and no error is raised.
            if (m_upperRightBranchDirectlyBoltedDesigner == null) return;

            // The literal true is the same in every branch's version of this method. Callers
            // cannot change it through this class.
            m_upperRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Hands four index arrays for the Whitmore gusset geometry to the upper-right bolted
        /// child. The arrays are passed as given, with no length or null checks here.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null) return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);
            
        }

        /// <summary>
        /// Builds the directly welded brace connector for the upper-right branch, numbered 5, and
        /// attaches the caller's check for whether the brace is properly welded to the gusset.
        /// </summary>
        public void CreateUpperRightBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads, 
                                                   GussetDWBraceDesignInfo gusset, 
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 5);
            // Assigned after construction, so the delegate is not yet available while the
            // DirectlyWeldedBraceDesign constructor runs. A null value from the caller is stored
            // as is.
            m_upperRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperRightBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Builds the claw angle connector for the upper-right branch from bolts, claw angle
        /// (parameter clawAgle), gusset, brace and optimizable data, numbered 5.
        /// </summary>
        public void CreateUpperRightBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 5);
            // The caller's bolts-inside-gusset test is stored on the child; it is not evaluated
            // here.
            m_upperRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Builds the splice plate connector for the upper-right branch, numbered 5, from bolts,
        /// splice plate, gusset, brace and the optiimzableInfo argument.
        /// </summary>
        public void CreateUpperRightBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                      BoltsSplicePlateDesignInfo bolts,
                                                      SplicePlateDesignInfo splicePlate,
                                                      GussetSplicePlateDesignInfo gusset,
                                                      BraceSplicePlateDesignInfo brace,
                                                      SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                      GetBooleanDelegate checkBoltsInsideGusset)
        {
            // Built with the number 5, matching the upper-right heading in
            // ReportUpperRightBranchDesigners.
            m_upperRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, 
                                                  m_designer, 
                                                  m_optimizer, 
                                                  m_designCode, 
                                                  bolts, 
                                                  splicePlate, 
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  5);
            // Like the claw angle child, the splice plate child gets the caller's
            // bolts-inside-gusset test after it is built.
            m_upperRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchSplicePlateDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Builds the general brace checks for the upper-right branch from the branch loads, brace
        /// geometry, adjacent members, optional hollow end connection type, slope, unbraced length,
        /// setback, weld length and whether the brace is bolted, numbered 5. It receives two check
        /// delegates and no AfterOptimization handler.
        /// </summary>
        public void CreateUpperRightBranchDesigner(AxialDesignLoadsNZS loads,
                                        BraceSpecialGeometryInfo brace,
                                        AdjacentMembersDesignInfo members,
                                        HollowSectionEndConnectionType? hollowEndConnectionType,
                                        double slopeAngle,
                                        double braceUnbracedLength,
                                        double braceSetback,
                                        double braceWeldLength,
                                        bool braceIsBoltedToGusset,
                                        NZSGussetConfiguration gussetConfiguration,
                                        GetBooleanDelegate checkGussetCoordinatesGeometry,
                                        GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 5);
            // Both checks are stored as given. A null delegate is not rejected here.
            m_upperRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Upper branch counterpart of the upper-right bolted factory, numbered 6. The three Assign
        /// methods for the upper branch act on this child.
        /// </summary>
        public void CreateUpperBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // 6 links this child to the upper branch heading written by
            // ReportUpperBranchDesigners.
            m_upperBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 6, totalSlopeAngle, gussetConfiguration);
            // Same no-op subscription as on every other connector child.
            m_upperBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Cover plate data for the upper bolted child; ignored if
        /// CreateUpperBranchDirectlyBoltedDesigner has not run.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(double coverPlateThickness,
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null) return;

            m_upperBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Same geometry forwarding as the upper-right version, with identical defaults and the
        /// fixed true argument, aimed at the upper bolted child.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            if (m_upperBranchDirectlyBoltedDesigner == null) return;

            m_upperBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Whitmore index arrays for the upper bolted child; dropped if that child does not exist.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null) return;

            m_upperBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);

        }

        /// <summary>
        /// Directly welded connector for the upper branch, numbered 6, with the caller's weld check
        /// attached after construction.
        /// </summary>
        public void CreateUpperBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads,
                                                   GussetDWBraceDesignInfo gusset,
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 6);
            m_upperBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Claw angle connector for the upper branch, numbered 6, with the bolts-inside-gusset test
        /// attached after construction.
        /// </summary>
        public void CreateUpperBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 6);
            m_upperBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Splice plate connector for the upper branch, numbered 6, with the caller's
        /// bolts-inside-gusset test stored on it.
        /// </summary>
        public void CreateUpperBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                          BoltsSplicePlateDesignInfo bolts,
                                                          SplicePlateDesignInfo splicePlate,
                                                          GussetSplicePlateDesignInfo gusset,
                                                          BraceSplicePlateDesignInfo brace,
                                                          SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                          GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchSplicePlateDesigner = new SplicePlateDesign(loads, 
                                                  m_designer, 
                                                  m_optimizer, 
                                                  m_designCode, 
                                                  bolts, 
                                                  splicePlate, 
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  6);
            m_upperBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchSplicePlateDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// General brace checks for the upper branch, numbered 6. It is reported last in its branch
        /// section and optimized after that branch's connectors.
        /// </summary>
        public void CreateUpperBranchDesigner(AxialDesignLoadsNZS loads,
                                           BraceSpecialGeometryInfo brace,
                                           AdjacentMembersDesignInfo members,
                                           HollowSectionEndConnectionType? hollowEndConnectionType,
                                           double slopeAngle,
                                           double braceUnbracedLength,
                                           double braceSetback,
                                           double braceWeldLength,
                                           bool braceIsBoltedToGusset,
                                           NZSGussetConfiguration gussetConfiguration,
                                           GetBooleanDelegate checkGussetCoordinatesGeometry,
                                           GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 6);
            m_upperBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Directly bolted connector for the upper-left branch, numbered 7. It takes the same
        /// arguments as the other bolted factories.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // 7 must match the item heading in ReportUpperLeftBranchDesigners.
            m_upperLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 7, totalSlopeAngle, gussetConfiguration);
            m_upperLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            { };
        }

        /// <summary>
        /// Cover plate data for the upper-left bolted child. It must be called after the matching
        /// Create method, or the values are lost.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(double coverPlateThickness,
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Adjacent-member geometry for the upper-left bolted child, with the same defaults (0,
        /// default xyz, 0, 0.3) and fixed true argument as the other branches.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Whitmore index arrays for the upper-left bolted child, passed through unchanged.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);

        }

        /// <summary>
        /// Directly welded connector for the upper-left branch, numbered 7.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads,
                                                   GussetDWBraceDesignInfo gusset,
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle connector for the upper-left branch, numbered 7.
        /// </summary>
        public void CreateUpperLeftBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Splice plate connector for the upper-left branch, numbered 7.
        /// </summary>
        public void CreateUpperLeftBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                      BoltsSplicePlateDesignInfo bolts,
                                                      SplicePlateDesignInfo splicePlate,
                                                      GussetSplicePlateDesignInfo gusset,
                                                      BraceSplicePlateDesignInfo brace,
                                                      SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                      GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads,
                                                  m_designer,
                                                  m_optimizer,
                                                  m_designCode,
                                                  bolts,
                                                  splicePlate,
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  7);
            m_upperLeftBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General brace checks for the upper-left branch, numbered 7, with the gusset coordinate
        /// and chord collision checks attached.
        /// </summary>
        public void CreateUpperLeftBranchDesigner(AxialDesignLoadsNZS loads,
                                        BraceSpecialGeometryInfo brace,
                                        AdjacentMembersDesignInfo members,
                                        HollowSectionEndConnectionType? hollowEndConnectionType,
                                        double slopeAngle,
                                        double braceUnbracedLength,
                                        double braceSetback,
                                        double braceWeldLength,
                                        bool braceIsBoltedToGusset,
                                        NZSGussetConfiguration gussetConfiguration,
                                        GetBooleanDelegate checkGussetCoordinatesGeometry,
                                        GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 7);
            m_upperLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Directly bolted connector for the lower-left branch, numbered 9. This is the first
        /// branch Report writes on the lower side.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // 9 matches the item heading in ReportLowerLeftBranchDesigners.
            m_lowerLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 9, totalSlopeAngle, gussetConfiguration);
            m_lowerLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            { };
        }

        /// <summary>
        /// Cover plate data for the lower-left bolted child; it has no effect before
        /// CreateLowerLeftBranchDirectlyBoltedDesigner has run.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(double coverPlateThickness,
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null) return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Adjacent-member geometry for the lower-left bolted child, with the shared defaults and
        /// the fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            if (m_lowerLeftBranchDirectlyBoltedDesigner == null) return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Whitmore index arrays for the lower-left bolted child, passed through unchanged.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null) return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);

        }

        /// <summary>
        /// Directly welded connector for the lower-left branch, numbered 9.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads,
                                                   GussetDWBraceDesignInfo gusset,
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle connector for the lower-left branch, numbered 9.
        /// </summary>
        public void CreateLowerLeftBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Splice plate connector for the lower-left branch, numbered 9.
        /// </summary>
        public void CreateLowerLeftBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                      BoltsSplicePlateDesignInfo bolts,
                                                      SplicePlateDesignInfo splicePlate,
                                                      GussetSplicePlateDesignInfo gusset,
                                                      BraceSplicePlateDesignInfo brace,
                                                      SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                      GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads,
                                                  m_designer,
                                                  m_optimizer,
                                                  m_designCode,
                                                  bolts,
                                                  splicePlate,
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  9);
            m_lowerLeftBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerLeftBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General brace checks for the lower-left branch, numbered 9.
        /// </summary>
        public void CreateLowerLeftBranchDesigner(AxialDesignLoadsNZS loads,
                                        BraceSpecialGeometryInfo brace,
                                        AdjacentMembersDesignInfo members,
                                        HollowSectionEndConnectionType? hollowEndConnectionType,
                                        double slopeAngle,
                                        double braceUnbracedLength,
                                        double braceSetback,
                                        double braceWeldLength,
                                        bool braceIsBoltedToGusset,
                                        NZSGussetConfiguration gussetConfiguration,
                                        GetBooleanDelegate checkGussetCoordinatesGeometry,
                                        GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 9);
            m_lowerLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Directly bolted connector for the lower branch, numbered 8.
        /// </summary>
        public void CreateLowerBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // 8 matches the item heading in ReportLowerBranchDesigners.
            m_lowerBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 8, totalSlopeAngle, gussetConfiguration);
            m_lowerBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            { };
        }

        /// <summary>
        /// Cover plate data for the lower bolted child; ignored if that child does not exist.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(double coverPlateThickness,
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null) return;

            m_lowerBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Adjacent-member geometry for the lower bolted child, with the shared defaults and the
        /// fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            if (m_lowerBranchDirectlyBoltedDesigner == null) return;

            m_lowerBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Whitmore index arrays for the lower bolted child.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null) return;

            m_lowerBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);

        }

        /// <summary>
        /// Directly welded connector for the lower branch, numbered 8.
        /// </summary>
        public void CreateLowerBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads,
                                                   GussetDWBraceDesignInfo gusset,
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 8);
            m_lowerBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle connector for the lower branch, numbered 8.
        /// </summary>
        public void CreateLowerBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 8);
            m_lowerBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Splice plate connector for the lower branch, numbered 8.
        /// </summary>
        public void CreateLowerBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                          BoltsSplicePlateDesignInfo bolts,
                                                          SplicePlateDesignInfo splicePlate,
                                                          GussetSplicePlateDesignInfo gusset,
                                                          BraceSplicePlateDesignInfo brace,
                                                          SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                          GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerBranchSplicePlateDesigner = new SplicePlateDesign(loads,
                                                  m_designer,
                                                  m_optimizer,
                                                  m_designCode,
                                                  bolts,
                                                  splicePlate,
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  8);
            m_lowerBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General brace checks for the lower branch, numbered 8.
        /// </summary>
        public void CreateLowerBranchDesigner(AxialDesignLoadsNZS loads,
                                           BraceSpecialGeometryInfo brace,
                                           AdjacentMembersDesignInfo members,
                                           HollowSectionEndConnectionType? hollowEndConnectionType,
                                           double slopeAngle,
                                           double braceUnbracedLength,
                                           double braceSetback,
                                           double braceWeldLength,
                                           bool braceIsBoltedToGusset,
                                           NZSGussetConfiguration gussetConfiguration,
                                           GetBooleanDelegate checkGussetCoordinatesGeometry,
                                           GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 8);
            m_lowerBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Directly bolted connector for the lower-right branch, numbered 10. It is the last branch
        /// group Optimize processes before the gusset welds.
        /// </summary>
        public void CreateLowerRightBranchDirectlyBoltedDesigner(AxialDesignLoadsNZS loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                                            double totalSlopeAngle,
                                                            NZSGussetConfiguration gussetConfiguration)
        {
            // 10 matches the item heading in ReportLowerRightBranchDesigners.
            m_lowerRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 10, totalSlopeAngle, gussetConfiguration);
            m_lowerRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            { };
        }

        /// <summary>
        /// Cover plate data for the lower-right bolted child; dropped if that child has not been
        /// created.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(double coverPlateThickness,
                                                             double coverPlateMaterialFy,
                                                             double coverPlateGap,
                                                             PlateComponentType coverPlateType)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null) return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness,
                                                                         coverPlateMaterialFy,
                                                                         coverPlateGap,
                                                                         coverPlateType);
        }

        /// <summary>
        /// Adjacent-member geometry for the lower-right bolted child, with the shared defaults and
        /// the fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                  double braceUnbracedLength = 0,
                                                                  xyz centerLastPoint = new xyz(),
                                                                  double sectionMidPointToCentroidDistance = 0,
                                                                  double centroidPositionFactor = 0.3)
        {

            if (m_lowerRightBranchDirectlyBoltedDesigner == null) return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }

        /// <summary>
        /// Whitmore index arrays for the lower-right bolted child.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(int[] columnSideIndexes,
                                                                           int[] chordSideIndexes,
                                                                           int[] gussetColumnSideIndexes,
                                                                           int[] gussetChordSideIndexes)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null) return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes,
                                                                              chordSideIndexes,
                                                                              gussetColumnSideIndexes,
                                                                              gussetChordSideIndexes);

        }

        /// <summary>
        /// Directly welded connector for the lower-right branch, numbered 10.
        /// </summary>
        public void CreateLowerRightBranchDirectlyWeldedDesigner(AxialDesignLoadsNZS loads,
                                                   GussetDWBraceDesignInfo gusset,
                                                   WeldedBraceDesignInfo brace,
                                                   WeldedBraceOptimizableDesignInfo optimizableInfo,
                                                   GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerRightBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle connector for the lower-right branch, numbered 10.
        /// </summary>
        public void CreateLowerRightBranchClawAngleDesigner(AxialDesignLoadsNZS loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchClawAngleDesigner.AfterOptimization += () =>
            {};
        }

        /// <summary>
        /// Splice plate connector for the lower-right branch, numbered 10.
        /// </summary>
        public void CreateLowerRightBranchSplicePlateDesigner(AxialDesignLoadsNZS loads,
                                                          BoltsSplicePlateDesignInfo bolts,
                                                          SplicePlateDesignInfo splicePlate,
                                                          GussetSplicePlateDesignInfo gusset,
                                                          BraceSplicePlateDesignInfo brace,
                                                          SplicePlateOptimizableDesignInfo optiimzableInfo,
                                                          GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchSplicePlateDesigner = new SplicePlateDesign(loads,
                                                  m_designer,
                                                  m_optimizer,
                                                  m_designCode,
                                                  bolts,
                                                  splicePlate,
                                                  gusset,
                                                  brace,
                                                  optiimzableInfo,
                                                  10);
            m_lowerRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General brace checks for the lower-right branch, numbered 10.
        /// </summary>
        public void CreateLowerRightBranchDesigner(AxialDesignLoadsNZS loads,
                                           BraceSpecialGeometryInfo brace,
                                           AdjacentMembersDesignInfo members,
                                           HollowSectionEndConnectionType? hollowEndConnectionType,
                                           double slopeAngle,
                                           double braceUnbracedLength,
                                           double braceSetback,
                                           double braceWeldLength,
                                           bool braceIsBoltedToGusset,
                                           NZSGussetConfiguration gussetConfiguration,
                                           GetBooleanDelegate checkGussetCoordinatesGeometry,
                                           GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 10);
            m_lowerRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Builds the upper gusset-to-chord weld designer from beam-style loads, the gusset, the
        /// chord member and optimizableWeldSize, numbered 21. slopeAngle is passed as its
        /// complement, not as given. A fixed false and the caller's web flag complete the
        /// arguments.
        /// </summary>
        public void CreateUpperGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsDWPlateNZS loads,
                                                   GussetDWPlateDesignInfo gusset,
                                                   MemberDesignInfo chord,
                                                   double optimizableWeldSize,
                                                   NZSGussetConfiguration gussetConfiguration,
                                                   double slopeAngle,
                                                   bool interfaceConnectedToMemberWeb)
        {
            // 90 - slopeAngle: for slopeAngle 30 the child receives 60, and for 0 it receives 90,
            // so callers must pass the slope itself, not the complement.
            m_upperGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, gusset, chord, optimizableWeldSize, 21, gussetConfiguration, 90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            // No-op subscription, as on the branch connector children.
            m_upperGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Lower gusset counterpart, numbered 22, with the same argument handling as the upper
        /// gusset factory.
        /// </summary>
        public void CreateLowerGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsDWPlateNZS loads,
                                                   GussetDWPlateDesignInfo gusset,
                                                   MemberDesignInfo chord,
                                                   double optimizableWeldSize,
                                                   NZSGussetConfiguration gussetConfiguration,
                                                   double slopeAngle,
                                                   bool interfaceConnectedToMemberWeb)
        {
            // Same conversion as for the upper gusset: slopeAngle 45 gives 45, and slopeAngle 60
            // gives 30.
            m_lowerGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, gusset, chord, optimizableWeldSize, 22, gussetConfiguration, 90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            m_lowerGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Writes the whole connection report: a header, the load table, each branch and gusset
        /// section in the order upper right, upper, upper left, upper gusset, lower left, lower,
        /// lower right, lower gusset, then the maximum ratio, notes, nomenclature and references.
        /// </summary>
        public void Report()
        {
            // The design-code line is indented with a tab and followed by a blank line. It is
            // written even when there are no loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description)); 
            m_designer.ReportText(string.Empty);

            // Without loads nothing else is written: no load table, child sections, ratio or
            // notes, even if children were created.
            if (m_loads == null)
                return;

            // The load table comes from the connection-level loads object, not from any child.
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            // Upper side first. Each helper skips missing children, so an absent branch leaves
            // nothing in the report.
            ReportUpperRightBranchDesigners();
            ReportUpperBranchDesigners();
            ReportUpperLeftBranchDesigners();
            // The upper hook runs after all three upper branches and before the upper gusset
            // section, so anything it writes sits directly above heading 21.
            DoReportUpperGussetChordInterfaceLoadEquations();
            ReportUpperGussetDesigners();
            // The lower side runs lower-left (9), then lower (8), then lower-right (10).
            ReportLowerLeftBranchDesigners();
            ReportLowerBranchDesigners();
            ReportLowerRightBranchDesigners();
            // The lower hook output lands directly above heading 22.
            DoReportLowerGussetChordInterfaceLoadEquations();
            ReportLowerGussetDesigners();

            // The global ratio heading comes only after every child has reported.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // One nomenclature instance is shared by the two calls below, so the nomenclature
            // block and the references block use the same object.
            NZSConnectionDesign.Design.EquationNomenclature equationNomenclature = new NZSConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
        }

        /// <summary>
        /// Optimizes every existing child in a fixed order: the six branch groups (upper right,
        /// upper, upper left, lower left, lower, lower right), then the upper and lower gusset
        /// welds, then the geometry callback, then AfterOptimization. Missing children are skipped.
        /// </summary>
        public void Optimize()
        {
            OptimizeUpperRightBranchConnectors();
            OptimizeUpperBranchConnectors();
            OptimizeUpperLeftBranchConnectors();
            OptimizeLowerLeftBranchConnectors();
            OptimizeLowerBranchConnectors();
            OptimizeLowerRightBranchConnectors();
            // The gusset-to-chord welds run after every branch group, so they come after all
            // branch connectors and general checks.
            OptimizeUpperGussetConnectors();
            OptimizeLowerGussetConnectors();

            // Optional. It is skipped when the constructor received null.
            if(m_adjustGeometry != null)
            {
                m_adjustGeometry();
            }

            // Invoked without a null check, so AfterOptimization must be assigned before Optimize
            // is called. It fires once, after all children and the geometry callback.
            AfterOptimization();
        }

        /// <summary>
        /// Set by the caller. Optimize invokes it as its final step.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Each getter returns the current child, or null if its Create method has not run, so
        /// callers must check before use. There are getters only for connector and gusset children,
        /// not for the general brace-check designers.
        /// </summary>
        public DirectlyBoltedDesign UpperRightBranchDirectlyBoltedDesigner
        {
            get { return m_upperRightBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign UpperRightBranchDirectlyWeldedDesigner
        {
            get { return m_upperRightBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign UpperRightBranchClawAngleDesigner
        {
            get { return m_upperRightBranchClawAngleDesigner; }
        }

        public SplicePlateDesign UpperRightBranchSplicePlateDesigner
        {
            get { return m_upperRightBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Upper branch connector children, null until created.
        /// </summary>
        public DirectlyBoltedDesign UpperBranchDirectlyBoltedDesigner
        {
            get { return m_upperBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign UpperBranchDirectlyWeldedDesigner
        {
            get { return m_upperBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign UpperBranchClawAngleDesigner
        {
            get { return m_upperBranchClawAngleDesigner; }
        }

        public SplicePlateDesign UpperBranchSplicePlateDesigner
        {
            get { return m_upperBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Upper-left branch connector children, null until created.
        /// </summary>
        public DirectlyBoltedDesign UpperLeftBranchDirectlyBoltedDesigner
        {
            get { return m_upperLeftBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign UpperLeftBranchDirectlyWeldedDesigner
        {
            get { return m_upperLeftBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign UpperLeftBranchClawAngleDesigner
        {
            get { return m_upperLeftBranchClawAngleDesigner; }
        }

        public SplicePlateDesign UpperLeftBranchSplicePlateDesigner
        {
            get { return m_upperLeftBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Lower-left branch connector children, null until created.
        /// </summary>
        public DirectlyBoltedDesign LowerLeftBranchDirectlyBoltedDesigner
        {
            get { return m_lowerLeftBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign LowerLeftBranchDirectlyWeldedDesigner
        {
            get { return m_lowerLeftBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign LowerLeftBranchClawAngleDesigner
        {
            get { return m_lowerLeftBranchClawAngleDesigner; }
        }

        public SplicePlateDesign LowerLeftBranchSplicePlateDesigner
        {
            get { return m_lowerLeftBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Lower branch connector children, null until created.
        /// </summary>
        public DirectlyBoltedDesign LowerBranchDirectlyBoltedDesigner
        {
            get { return m_lowerBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign LowerBranchDirectlyWeldedDesigner
        {
            get { return m_lowerBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign LowerBranchClawAngleDesigner
        {
            get { return m_lowerBranchClawAngleDesigner; }
        }

        public SplicePlateDesign LowerBranchSplicePlateDesigner
        {
            get { return m_lowerBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Lower-right branch connector children, null until created.
        /// </summary>
        public DirectlyBoltedDesign LowerRightBranchDirectlyBoltedDesigner
        {
            get { return m_lowerRightBranchDirectlyBoltedDesigner; }
        }

        public DirectlyWeldedBraceDesign LowerRightBranchDirectlyWeldedDesigner
        {
            get { return m_lowerRightBranchDirectlyWeldedDesigner; }
        }

        public ClawAnglesDesign LowerRightBranchClawAngleDesigner
        {
            get { return m_lowerRightBranchClawAngleDesigner; }
        }

        public SplicePlateDesign LowerRightBranchSplicePlateDesigner
        {
            get { return m_lowerRightBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Gusset-to-chord weld designers for 21 and 22, null until their Create methods run.
        /// </summary>
        public DirectlyWeldedPlateDesign UpperGussetDirectlyWeldedPlateDesigner
        {
            get { return m_upperGussetDirectlyWeldedPlateDesigner; }
        }

        public DirectlyWeldedPlateDesign LowerGussetDirectlyWeldedPlateDesigner
        {
            get { return m_lowerGussetDirectlyWeldedPlateDesigner; }
        }
    }
}
