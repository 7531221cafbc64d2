/*
 * Coordinates the design of a truss node with up to six branch members and two gusset-to-chord
 * interfaces. It holds one child designer per connector kind for each branch slot and one
 * welded-plate designer for each interface. Callers first build the children through the Create
 * methods. For directly bolted branches they then supply extra data through the Assign methods.
 * Each child receives the shared report designer, optimizer and design code from the constructor,
 * plus a fixed interface number. Optimize runs every existing child, with branches first and
 * gussets last, then the geometry callback and the AfterOptimization notification; Report writes
 * code and loads, then each child's section in a fixed order, with the two load-equation callbacks
 * placed between them.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ASConnectionDesign.AS4100_1998.Design.ClawAngles;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;
using ASConnectionDesign.AS4100_1998.Design.SplicePlates;
using ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate;
using ASConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Loads;
using MathExtensions.XYZ;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches
{
    /// <summary>
    /// Holds at most one designer of each connector kind per branch slot, and a null field means
    /// that kind is absent. Every report and optimize helper skips null fields, so a node with only
    /// some branches, or only one connector kind per branch, needs no special handling by the
    /// caller.
    /// </summary>
    internal class TrussGussetChordBranchesDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Optimize invokes this as its very last step, with no null check. A handler must
        /// therefore be assigned before Optimize is called, or that final call throws a
        /// NullReferenceException after all child work has already finished.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Shared report writer. It is passed to every child designer and also used here for
        /// headings, the load table, ratio, notes and nomenclature, so all child sections end up in
        /// one continuous report.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Only handed on to each child constructor. No method of this class calls the optimizer
        /// itself.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed to each child constructor, and also read in Report for the design code
        /// description line written at the top.
        /// </summary>
        readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Node-level loads, read only in Report. When null, Report stops right after the design
        /// code line. Each child gets its own loads through its Create method instead, so a null
        /// here does not stop the children from optimizing.
        /// </summary>
        readonly TrussGussetChordBranchesDesignLoadsAS m_loads;
        /// <summary>
        /// Optional callback, run once after every child has been optimized and before
        /// AfterOptimization is raised. Any geometry change it makes therefore follows the final
        /// child results of that pass. When null, this step is skipped.
        /// </summary>
        readonly OnAdjustGeometry m_adjustGeometry;
        readonly int m_location;

        #region Member diagonals and web designers

        #region Upper right branch designers

        /// <summary>
        /// The upper-right slot builds all four of its connector designers and its general designer
        /// with interface number 5. ReportUpperRightBranchDesigners uses that same number in every
        /// heading for this slot, so the constructors and the headings must be kept in step.
        /// </summary>
        DirectlyBoltedDesign m_upperRightBranchDirectlyBoltedDesigner;
        /// <summary>
        /// Null until CreateUpperRightBranchDirectlyBoltedDesigner runs. It is replaced, not
        /// reused, each time that method is called again.
        /// </summary>
        public DirectlyBoltedDesign UpperRightBranchDirectlyBoltedDesigner
        {
            get { return m_upperRightBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_upperRightBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign UpperRightBranchDirectlyWeldedDesigner
        {
            get { return m_upperRightBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_upperRightBranchClawAngleDesigner;
        public ClawAnglesDesign UpperRightBranchClawAngleDesigner
        {
            get { return m_upperRightBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_upperRightBranchSplicePlateDesigner;
        public SplicePlateDesign UpperRightBranchSplicePlateDesigner
        {
            get { return m_upperRightBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// Runs the general branch and gusset checks for the upper-right slot. Unlike the four
        /// connector designers, it has no public getter and no AfterOptimization handler attached.
        /// In this slot it is always optimized and reported after the connectors.
        /// </summary>
        BraceDesign m_upperRightBranchDesigner;
        #endregion

        #region Upper branch designers

        /// <summary>
        /// Upper slot: every designer in this group is constructed with interface number 6,
        /// matching the headings written in ReportUpperBranchDesigners.
        /// </summary>
        DirectlyBoltedDesign m_upperBranchDirectlyBoltedDesigner;
        public DirectlyBoltedDesign UpperBranchDirectlyBoltedDesigner
        {
            get { return m_upperBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_upperBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign UpperBranchDirectlyWeldedDesigner
        {
            get { return m_upperBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_upperBranchClawAngleDesigner;
        public ClawAnglesDesign UpperBranchClawAngleDesigner
        {
            get { return m_upperBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_upperBranchSplicePlateDesigner;
        public SplicePlateDesign UpperBranchSplicePlateDesigner
        {
            get { return m_upperBranchSplicePlateDesigner; }
        }

        /// <summary>
        /// General checks for the upper slot, built in CreateUpperBranchDesigner with number 6.
        /// Callers cannot reach it through a public property.
        /// </summary>
        BraceDesign m_upperBranchDesigner;
        #endregion

        #region Upper left branch designers

        /// <summary>
        /// Upper-left slot: constructed with interface number 7, and ReportUpperLeftBranchDesigners
        /// writes the same number in its headings.
        /// </summary>
        DirectlyBoltedDesign m_upperLeftBranchDirectlyBoltedDesigner;
        public DirectlyBoltedDesign UpperLeftBranchDirectlyBoltedDesigner
        {
            get { return m_upperLeftBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_upperLeftBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign UpperLeftBranchDirectlyWeldedDesigner
        {
            get { return m_upperLeftBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_upperLeftBranchClawAngleDesigner;
        public ClawAnglesDesign UpperLeftBranchClawAngleDesigner
        {
            get { return m_upperLeftBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_upperLeftBranchSplicePlateDesigner;
        public SplicePlateDesign UpperLeftBranchSplicePlateDesigner
        {
            get { return m_upperLeftBranchSplicePlateDesigner; }
        }

        BraceDesign m_upperLeftBranchDesigner;
        #endregion

        #region Lower left branch designers

        /// <summary>
        /// Lower-left slot: uses number 9, not the next number after the upper slots. On the lower
        /// side, left is 9, the plain lower slot is 8 and right is 10, so the side-to-number
        /// pattern differs from the upper side, where right is 5 and left is 7.
        /// </summary>
        DirectlyBoltedDesign m_lowerLeftBranchDirectlyBoltedDesigner;
        public DirectlyBoltedDesign LowerLeftBranchDirectlyBoltedDesigner
        {
            get { return m_lowerLeftBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_lowerLeftBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign LowerLeftBranchDirectlyWeldedDesigner
        {
            get { return m_lowerLeftBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_lowerLeftBranchClawAngleDesigner;
        public ClawAnglesDesign LowerLeftBranchClawAngleDesigner
        {
            get { return m_lowerLeftBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_lowerLeftBranchSplicePlateDesigner;
        public SplicePlateDesign LowerLeftBranchSplicePlateDesigner
        {
            get { return m_lowerLeftBranchSplicePlateDesigner; }
        }

        BraceDesign m_lowerLeftBranchDesigner;
        #endregion

        #region Lower branch designers

        /// <summary>
        /// Lower slot: every designer here is constructed with number 8, which
        /// ReportLowerBranchDesigners repeats in its headings.
        /// </summary>
        DirectlyBoltedDesign m_lowerBranchDirectlyBoltedDesigner;
        public DirectlyBoltedDesign LowerBranchDirectlyBoltedDesigner
        {
            get { return m_lowerBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_lowerBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign LowerBranchDirectlyWeldedDesigner
        {
            get { return m_lowerBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_lowerBranchClawAngleDesigner;
        public ClawAnglesDesign LowerBranchClawAngleDesigner
        {
            get { return m_lowerBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_lowerBranchSplicePlateDesigner;
        public SplicePlateDesign LowerBranchSplicePlateDesigner
        {
            get { return m_lowerBranchSplicePlateDesigner; }
        }

        BraceDesign m_lowerBranchDesigner;
        #endregion

        #region Lower right branch designers

        /// <summary>
        /// Lower-right slot: number 10 in its constructors and in ReportLowerRightBranchDesigners.
        /// </summary>
        DirectlyBoltedDesign m_lowerRightBranchDirectlyBoltedDesigner;
        public DirectlyBoltedDesign LowerRightBranchDirectlyBoltedDesigner
        {
            get { return m_lowerRightBranchDirectlyBoltedDesigner; }
        }

        DirectlyWeldedBraceDesign m_lowerRightBranchDirectlyWeldedDesigner;
        public DirectlyWeldedBraceDesign LowerRightBranchDirectlyWeldedDesigner
        {
            get { return m_lowerRightBranchDirectlyWeldedDesigner; }
        }

        ClawAnglesDesign m_lowerRightBranchClawAngleDesigner;
        public ClawAnglesDesign LowerRightBranchClawAngleDesigner
        {
            get { return m_lowerRightBranchClawAngleDesigner; }
        }

        SplicePlateDesign m_lowerRightBranchSplicePlateDesigner;
        public SplicePlateDesign LowerRightBranchSplicePlateDesigner
        {
            get { return m_lowerRightBranchSplicePlateDesigner; }
        }

        BraceDesign m_lowerRightBranchDesigner;
        #endregion

        #endregion

        #region Upper and lower interface gusset connectors designers

        /// <summary>
        /// Designs the upper gusset's directly welded interface to the chord with number 21. It is
        /// the only connector kind held for this interface, and it is created and reported
        /// separately from the branch slots.
        /// </summary>
        DirectlyWeldedPlateDesign m_upperGussetDirectlyWeldedPlateDesigner;
        public DirectlyWeldedPlateDesign UpperGussetDirectlyWeldedPlateDesigner
        {
            get { return m_upperGussetDirectlyWeldedPlateDesigner; }
        }

        /// <summary>
        /// The lower counterpart, built with number 22. It is optimized last of all the children
        /// and reported at the end of the lower half.
        /// </summary>
        DirectlyWeldedPlateDesign m_lowerGussetDirectlyWeldedPlateDesigner;
        public DirectlyWeldedPlateDesign LowerGussetDirectlyWeldedPlateDesigner
        {
            get { return m_lowerGussetDirectlyWeldedPlateDesigner; }
        }

        #endregion

        /// <summary>
        /// Optional hooks that Report calls between the branch sections and the matching gusset
        /// section. The load equations for each gusset-chord interface therefore appear just before
        /// that gusset's design output.
        /// </summary>
        public OnReportLoadEquations OnReportUpperGussetChordInterfaceLoadEquations { get; set; }
        public OnReportLoadEquations OnReportLowerGussetChordInterfaceLoadEquations { get; set; }

        /// <summary>
        /// Calls the hook only when one is assigned. With none set, Report goes straight from the
        /// upper-left branch section to the upper gusset section, and nothing is written in
        /// between.
        /// </summary>
        void DoReportUpperGussetChordInterfaceLoadEquations()
        {
            if (OnReportUpperGussetChordInterfaceLoadEquations != null)
                OnReportUpperGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Same null guard for the lower hook. An unassigned hook leaves no gap or placeholder
        /// before the lower gusset section.
        /// </summary>
        void DoReportLowerGussetChordInterfaceLoadEquations()
        {
            if (OnReportLowerGussetChordInterfaceLoadEquations != null)
                OnReportLowerGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Writes one item heading plus a connector-kind subheading for each non-null connector
        /// designer in the slot. If more than one kind has been created, each kind repeats the
        /// heading with number 5 before its own section. The general checks follow with only a
        /// subheading.
        /// </summary>
        void ReportUpperRightBranchDesigners()
        {
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                // This heading number must match the 5 passed to this slot's constructors in the
                // Create methods. If only one of them is changed, the section is labelled with the
                // wrong interface.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.ItemSubHeading);
                m_upperRightBranchDirectlyBoltedDesigner.Report();
            }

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

            if (m_upperRightBranchDesigner != null)
            {
                // No item heading is written here. The general checks sit under the last connector
                // heading above, or under the previous section's heading if this slot has no
                // connector designer at all.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_upperRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout as the upper-right report, using number 6. Each connector kind present gets
        /// its own heading and subheading, and the general checks come last under a subheading
        /// only.
        /// </summary>
        void ReportUpperBranchDesigners()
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

            if (m_upperBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.ItemSubHeading);
                m_upperBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Reports the upper-left slot with number 7, in the same connector order used by
        /// OptimizeUpperLeftBranchConnectors: bolted, welded, claw angle, splice plate, then
        /// general.
        /// </summary>
        void ReportUpperLeftBranchDesigners()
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
        /// Writes at most one heading, with number 21. The subheading takes its description from
        /// the gusset connector enumeration rather than the brace connector enumeration used by the
        /// branch slots.
        /// </summary>
        void ReportUpperGussetDesigners()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(21), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.ItemSubHeading);
                m_upperGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Reports the lower-left slot with number 9. Report calls this before the plain lower
        /// slot, matching the order used in Optimize.
        /// </summary>
        void ReportLowerLeftBranchDesigners()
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
        /// Reports the lower slot with number 8. Like the other slots, nothing is written when all
        /// five designers are null.
        /// </summary>
        void ReportLowerBranchDesigners()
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
        /// Reports the lower-right slot with number 10, the last branch section before the lower
        /// gusset's equations and design.
        /// </summary>
        void ReportLowerRightBranchDesigners()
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
        /// The lower gusset counterpart with number 22. If its designer is null, the report goes
        /// straight from the lower load-equation hook to the ratio heading.
        /// </summary>
        void ReportLowerGussetDesigners()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(22), ETitleType.ItemHeading);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.ItemSubHeading);
                m_lowerGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Optimizes the slot in a fixed order: bolted, welded, claw angle, splice plate, then the
        /// general designer. The general designer therefore always runs after every connector of
        /// its own slot in the same pass. Null fields are skipped, so an empty slot costs nothing.
        /// </summary>
        void OptimizeUpperRightBranchConnectors()
        {
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
                m_upperRightBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperRightBranchDirectlyWeldedDesigner != null)
                m_upperRightBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperRightBranchClawAngleDesigner != null)
                m_upperRightBranchClawAngleDesigner.Optimize();

            if (m_upperRightBranchSplicePlateDesigner != null)
                m_upperRightBranchSplicePlateDesigner.Optimize();

            if (m_upperRightBranchDesigner != null)
                m_upperRightBranchDesigner.Optimize();
        }

        /// <summary>
        /// Same sequence for the upper slot. Changing the order here would change which connector
        /// results are already optimized when the general designer runs.
        /// </summary>
        void OptimizeUpperBranchConnectors()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
                m_upperBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperBranchDirectlyWeldedDesigner != null)
                m_upperBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperBranchClawAngleDesigner != null)
                m_upperBranchClawAngleDesigner.Optimize();

            if (m_upperBranchSplicePlateDesigner != null)
                m_upperBranchSplicePlateDesigner.Optimize();

            if (m_upperBranchDesigner != null)
                m_upperBranchDesigner.Optimize();
        }

        /// <summary>
        /// Upper-left slot, same bolted-to-general order. This is the third branch slot that
        /// Optimize processes.
        /// </summary>
        void OptimizeUpperLeftBranchConnectors()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
                m_upperLeftBranchDirectlyBoltedDesigner.Optimize();

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
                m_upperLeftBranchDirectlyWeldedDesigner.Optimize();

            if (m_upperLeftBranchClawAngleDesigner != null)
                m_upperLeftBranchClawAngleDesigner.Optimize();

            if (m_upperLeftBranchSplicePlateDesigner != null)
                m_upperLeftBranchSplicePlateDesigner.Optimize();

            if (m_upperLeftBranchDesigner != null)
                m_upperLeftBranchDesigner.Optimize();
        }

        /// <summary>
        /// Lower-left slot. Optimize calls this before the plain lower and lower-right slots, the
        /// same order in which Report writes them.
        /// </summary>
        void OptimizeLowerLeftBranchConnectors()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
                m_lowerLeftBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
                m_lowerLeftBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerLeftBranchClawAngleDesigner != null)
                m_lowerLeftBranchClawAngleDesigner.Optimize();

            if (m_lowerLeftBranchSplicePlateDesigner != null)
                m_lowerLeftBranchSplicePlateDesigner.Optimize();

            if (m_lowerLeftBranchDesigner != null)
                m_lowerLeftBranchDesigner.Optimize();
        }

        /// <summary>
        /// Lower slot. Only the connector kinds created by the caller take part, and all others are
        /// skipped.
        /// </summary>
        void OptimizeLowerBranchConnectors()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
                m_lowerBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerBranchDirectlyWeldedDesigner != null)
                m_lowerBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerBranchClawAngleDesigner != null)
                m_lowerBranchClawAngleDesigner.Optimize();

            if (m_lowerBranchSplicePlateDesigner != null)
                m_lowerBranchSplicePlateDesigner.Optimize();

            if (m_lowerBranchDesigner != null)
                m_lowerBranchDesigner.Optimize();
        }

        /// <summary>
        /// Lower-right slot, the last branch slot that Optimize handles before moving on to the
        /// gussets.
        /// </summary>
        void OptimizeLowerRightBranchConnectors()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
                m_lowerRightBranchDirectlyBoltedDesigner.Optimize();

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
                m_lowerRightBranchDirectlyWeldedDesigner.Optimize();

            if (m_lowerRightBranchClawAngleDesigner != null)
                m_lowerRightBranchClawAngleDesigner.Optimize();

            if (m_lowerRightBranchSplicePlateDesigner != null)
                m_lowerRightBranchSplicePlateDesigner.Optimize();

            if (m_lowerRightBranchDesigner != null)
                m_lowerRightBranchDesigner.Optimize();
        }

        /// <summary>
        /// Optimize calls the two gusset interfaces only after all six branch slots. Moving these
        /// calls earlier would run the gusset-to-chord welds before the branch connectors of the
        /// same pass.
        /// </summary>
        void OptimizeUpperGussetConnectors()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
                m_upperGussetDirectlyWeldedPlateDesigner.Optimize();
        }

        /// <summary>
        /// Last child optimization in a pass. Right after it come the geometry callback and the
        /// AfterOptimization notification.
        /// </summary>
        void OptimizeLowerGussetConnectors()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
                m_lowerGussetDirectlyWeldedPlateDesigner.Optimize();
        }

        /// <summary>
        /// Stores the shared services and callbacks only; no child designer exists yet. On a fresh
        /// instance, Report and Optimize therefore touch only node-level output and the two
        /// callbacks. The last argument is kept in a read-only field.
        /// </summary>
        public TrussGussetChordBranchesDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TrussGussetChordBranchesDesignLoadsAS loads, DesignCodeAS designCode, OnAdjustGeometry adjustGeometry, int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_adjustGeometry = adjustGeometry;
            m_location = location;
        }

        #region Create upper right branch connectors designers

        /// <summary>
        /// Builds or replaces the upper-right directly bolted designer, so a second call discards
        /// the earlier instance and its state. This method must run before the three Assign methods
        /// for this slot, which do nothing while the field is null.
        /// </summary>
        public void CreateUpperRightBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_upperRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 5, totalSlopeAngle, gussetConfiguration);
            // Attaching an empty handler means the child's AfterOptimization is not null
            // afterwards. This class itself reacts to child results only through the order of its
            // own Optimize sequence.
            m_upperRightBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Does nothing when the directly bolted designer has not been created yet. Calling this
        /// before CreateUpperRightBranchDirectlyBoltedDesigner loses the cover plate data without
        /// any error.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// The values are forwarded as given, together with a fixed true argument that every branch
        /// slot passes in the same position. Like the other Assign methods, this is skipped while
        /// the designer is null.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// The four index arrays are forwarded unchanged, with no length or null check in this
        /// class. A call made before the matching Create is ignored.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;

            m_upperRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Creates the welded brace designer with number 5. The caller's delegate is set after the
        /// constructor returns, so it is not yet in place while the child is being constructed, but
        /// it is set before any Optimize or Report call.
        /// </summary>
        public void CreateUpperRightBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 5);
            m_upperRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperRightBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Builds the claw angle designer with number 5 and then sets the caller's bolt check.
        /// Creating it again replaces the old instance along with its delegate.
        /// </summary>
        public void CreateUpperRightBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 5);
            m_upperRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for number 5. The bolt check delegate is assigned after
        /// construction, the same pattern used for the claw angle designer.
        /// </summary>
        public void CreateUpperRightBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 5);
            m_upperRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Builds the general branch designer and passes the slope angle unchanged, unlike the
        /// gusset plate designers, which receive 90 minus their slope. Two geometry delegates are
        /// set afterwards, and no AfterOptimization handler is attached to this child.
        /// </summary>
        public void CreateUpperRightBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 5);
            m_upperRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        #region Create upper branch connectors designers

        /// <summary>
        /// Builds or replaces the upper slot's bolted designer with number 6. Its three Assign
        /// methods below have effect only after this call.
        /// </summary>
        public void CreateUpperBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_upperBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 6, totalSlopeAngle, gussetConfiguration);
            m_upperBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Silently skipped if the upper bolted designer does not exist, so call order matters just
        /// as it does for the upper-right slot.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// Forwards the geometry values for the upper slot, together with the same fixed true
        /// argument used for every slot.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Index arrays are passed through as given for the upper slot's bolted designer. Nothing
        /// is forwarded before that designer exists.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;

            m_upperBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Welded brace designer for number 6. The weld check is set after construction, and the
        /// empty handler keeps the child's event non-null.
        /// </summary>
        public void CreateUpperBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 6);
            m_upperBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle designer for the upper slot, number 6. Its bolt check is attached after the
        /// constructor runs.
        /// </summary>
        public void CreateUpperBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 6);
            m_upperBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for the upper slot, number 6. A repeated call replaces the
        /// previous instance.
        /// </summary>
        public void CreateUpperBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 6);
            m_upperBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General designer for number 6, with the slope angle passed unchanged and both geometry
        /// delegates set after construction.
        /// </summary>
        public void CreateUpperBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 6);
            m_upperBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        #region Create upper left branch connectors designers

        /// <summary>
        /// Upper-left bolted designer with number 7. It must exist before the Assign methods for
        /// this slot can have any effect.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_upperLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 7, totalSlopeAngle, gussetConfiguration);
            m_upperLeftBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Skipped without error while the upper-left bolted designer is null.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// Geometry forwarding for number 7, with the same fixed true argument as the other slots.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Index arrays go straight through to the upper-left bolted child, and nothing happens
        /// here if it has not been created.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_upperLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Welded brace designer for number 7. It receives its weld check after construction.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_upperLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_upperLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle designer for number 7. The bolt check is assigned once the child exists.
        /// </summary>
        public void CreateUpperLeftBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for number 7. A second call discards the first instance.
        /// </summary>
        public void CreateUpperLeftBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 7);
            m_upperLeftBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General checks for number 7, with the slope angle passed unchanged. No AfterOptimization
        /// handler is attached to this child.
        /// </summary>
        public void CreateUpperLeftBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 7);
            m_upperLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        #region Create lower left branch connectors designers

        /// <summary>
        /// Lower-left bolted designer, built with number 9 rather than a number continuing the
        /// upper sequence.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 9, totalSlopeAngle, gussetConfiguration);
            m_lowerLeftBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Ignored until the lower-left bolted designer has been created.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// Geometry forwarding for number 9, with the same fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Forwards the index arrays to the lower-left bolted child only when that child exists.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Welded brace designer for number 9, with the weld check attached after construction.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerLeftBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle designer for number 9. The bolt check is set after the constructor returns.
        /// </summary>
        public void CreateLowerLeftBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerLeftBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for number 9. Calling it again replaces the previous child.
        /// </summary>
        public void CreateLowerLeftBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 9);
            m_lowerLeftBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerLeftBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General designer for the lower-left slot, number 9. Its slope angle is not converted the
        /// way the gusset plate designers' slopes are.
        /// </summary>
        public void CreateLowerLeftBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 9);
            m_lowerLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        #region Create lower branch connectors designers

        /// <summary>
        /// Lower slot's bolted designer with number 8. The Assign methods for this slot depend on
        /// it existing first.
        /// </summary>
        public void CreateLowerBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_lowerBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 8, totalSlopeAngle, gussetConfiguration);
            m_lowerBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Does nothing while the lower bolted designer is null.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// Geometry forwarding for number 8, with the fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Passes the index arrays to the lower bolted child unchanged.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Welded brace designer for number 8. Its weld check is assigned after construction.
        /// </summary>
        public void CreateLowerBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 8);
            m_lowerBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle designer for number 8, with the bolt check set afterwards.
        /// </summary>
        public void CreateLowerBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 8);
            m_lowerBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for number 8. It replaces any earlier instance for this slot.
        /// </summary>
        public void CreateLowerBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 8);
            m_lowerBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General checks for number 8, receiving both geometry delegates after construction.
        /// </summary>
        public void CreateLowerBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 8);
            m_lowerBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        #region Create lower right branch connectors designers

        /// <summary>
        /// Lower-right bolted designer with number 10. Create it before calling its Assign methods.
        /// </summary>
        public void CreateLowerRightBranchDirectlyBoltedDesigner(AxialDesignLoadsAS loads, BoltedBraceDesignInfo brace, GussetPlateDesignInfo gusset, BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, double totalSlopeAngle, ASGussetConfiguration gussetConfiguration)
        {
            m_lowerRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 10, totalSlopeAngle, gussetConfiguration);
            m_lowerRightBranchDirectlyBoltedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Skipped when the lower-right bolted designer does not exist.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy, double coverPlateGap, PlateComponentType coverPlateType)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateGap, coverPlateType);
        }

        /// <summary>
        /// Geometry forwarding for number 10, with the same fixed true argument as every other
        /// slot.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength, xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Index arrays are forwarded unchanged to the lower-right bolted child.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;

            m_lowerRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Welded brace designer for number 10. Its weld check is set after construction.
        /// </summary>
        public void CreateLowerRightBranchDirectlyWeldedDesigner(AxialDesignLoadsAS loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace, WeldedBraceOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBraceIsProperlyWeldedToGusset)
        {
            m_lowerRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchDirectlyWeldedDesigner.CheckBraceIsProperlyWeldedToGusset = checkBraceIsProperlyWeldedToGusset;
            m_lowerRightBranchDirectlyWeldedDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Claw angle designer for number 10, with the bolt check attached afterwards.
        /// </summary>
        public void CreateLowerRightBranchClawAngleDesigner(AxialDesignLoadsAS loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchClawAngleDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Splice plate designer for number 10. A repeated call replaces the previous child.
        /// </summary>
        public void CreateLowerRightBranchSplicePlateDesigner(AxialDesignLoadsAS loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate, GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo, GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 10);
            m_lowerRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchSplicePlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// General designer for the lower-right slot, number 10, with the slope angle passed
        /// unchanged.
        /// </summary>
        public void CreateLowerRightBranchDesigner(AxialDesignLoadsAS loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members, HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback, double braceWeldLength, bool braceIsBoltedToGusset, ASGussetConfiguration gussetConfiguration, GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength, braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 10);
            m_lowerRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }
        #endregion

        /// <summary>
        /// Passes 90 - slopeAngle to the plate designer, so a slope of 30 arrives as 60 and a slope
        /// of 0 as 90. The false argument and the number 21 are fixed here, while the web
        /// connection flag comes from the caller.
        /// </summary>
        public void CreateUpperGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsDWPlateAS loads, GussetDWPlateDesignInfo gusset, MemberDesignInfo chord, double optimizableWeldSize, ASGussetConfiguration gussetConfiguration, double slopeAngle, bool interfaceConnectedToMemberWeb)
        {
            m_upperGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, gusset, chord, optimizableWeldSize, 21, gussetConfiguration, 90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            m_upperGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Same conversion for the lower interface: a slopeAngle of 45 is passed as 45, and one of
        /// 20 as 70. The interface number is fixed at 22.
        /// </summary>
        public void CreateLowerGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsDWPlateAS loads, GussetDWPlateDesignInfo gusset, MemberDesignInfo chord, double optimizableWeldSize, ASGussetConfiguration gussetConfiguration, double slopeAngle, bool interfaceConnectedToMemberWeb)
        {
            m_lowerGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode, gusset, chord, optimizableWeldSize, 22, gussetConfiguration, 90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            m_lowerGussetDirectlyWeldedPlateDesigner.AfterOptimization += () => { };
        }

        /// <summary>
        /// Writes the whole node report. Child sections appear only for designers that exist, and
        /// the closing ratio, notes and nomenclature come after every child section.
        /// </summary>
        public void Report()
        {
            // The design code line is written even when loads are missing, so every report has at
            // least this line and a blank line after it.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));

            m_designer.ReportText(string.Empty);

            // Without node loads the report ends here. No load table, no child sections, and no
            // ratio, notes or nomenclature are written, even if child designers exist.
            if (m_loads == null)
                return;

            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            // This order sets the report layout. The upper-right, upper and upper-left branches
            // come first, then the upper gusset's equations and design. The lower-left, lower and
            // lower-right branches follow, and then the lower gusset's equations and design.
            ReportUpperRightBranchDesigners();
            ReportUpperBranchDesigners();
            ReportUpperLeftBranchDesigners();
            DoReportUpperGussetChordInterfaceLoadEquations();
            ReportUpperGussetDesigners();
            ReportLowerLeftBranchDesigners();
            ReportLowerBranchDesigners();
            ReportLowerRightBranchDesigners();
            DoReportLowerGussetChordInterfaceLoadEquations();
            ReportLowerGussetDesigners();

            // Ratio, notes, nomenclature and references close the report, after every child
            // section has been written.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            // The single nomenclature instance is shared by both calls below, so the equation list
            // and the references are built from the same object.
            EquationNomenclature nomenclature = new EquationNomenclature();

            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Runs one optimization pass over all existing children, then lets the caller adjust
        /// geometry, and finally notifies listeners.
        /// </summary>
        public void Optimize()
        {
            // Branches are optimized in the same slot order that Report uses. Each helper runs its
            // slot's connectors before that slot's general designer.
            OptimizeUpperRightBranchConnectors();
            OptimizeUpperBranchConnectors();
            OptimizeUpperLeftBranchConnectors();
            OptimizeLowerLeftBranchConnectors();
            OptimizeLowerBranchConnectors();
            OptimizeLowerRightBranchConnectors();
            // Gusset interfaces come after all branches, upper before lower.
            OptimizeUpperGussetConnectors();
            OptimizeLowerGussetConnectors();

            // Runs only when a callback was supplied, and only once per pass, after every child
            // has been optimized.
            if (m_adjustGeometry != null)
                m_adjustGeometry();

            // Raised last, after any geometry adjustment, so listeners see the state at the end of
            // the full pass. A handler must already be assigned.
            AfterOptimization();
        }
    }
}
