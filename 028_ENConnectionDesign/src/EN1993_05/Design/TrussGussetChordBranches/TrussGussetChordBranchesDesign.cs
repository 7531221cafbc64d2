/*
 * Holds and drives the connection designers for one truss node: six branch positions, each with up
 * to four connector designers plus a general brace designer, and a directly welded plate designer
 * for each of two gussets. After construction, callers run the Create methods for the connectors
 * in use and then the matching Assign methods, which are ignored when their bolted designer does
 * not exist. Optimize runs every existing designer in a fixed order, then the geometry callback,
 * then AfterOptimization. Report writes a section for each existing designer, with connector
 * sections under a heading numbered by the integer that designer was created with.
 */
using SteelFrameConnectionElements.Design; 
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements; 
using MathExtensions.XYZ; 
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using General.Data;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate;
using ENConnectionDesign.Loads; 
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.Design.ClawAngles; 
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches; 
using ENConnectionDesign.LanguageStrings;
namespace ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches
{
    internal class TrussGussetChordBranchesDesign : IDesign, IOptimizationNotification
    {
        #region Private members 
        /// <summary>
        /// Shared report sink and shared dependency. Every title, table, ratio and note written by
        /// Report goes through it, and each Create method passes this same instance into the child
        /// designer it builds, so the children write into the same report.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Handed unchanged to every child designer's constructor. Nothing in this class calls it
        /// directly; all optimization work is delegated to the children.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed to every child designer. Its Description also forms the first line Report writes,
        /// before the null check on the loads.
        /// </summary>
        private readonly DesignCodeEN m_designCode; 
        /// <summary>
        /// Only its DataTable is read, and only in Report. When it is null, Report stops after the
        /// design-code heading and blank line, so no branch, gusset, ratio, notes or nomenclature
        /// output is written.
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsEN m_loads;
        /// <summary>
        /// Optional callback that Optimize invokes after every child designer and both gussets have
        /// optimized, and before AfterOptimization is raised. A null value skips the call.
        /// </summary>
        private readonly OnAdjustGeometry m_adjustGeometry; 
        private readonly int m_location; 
        /// <summary>
        /// Upper-right branch slots, all built with interface number 5. Each slot stays null until
        /// its Create method runs. The report and optimize helpers test every slot for null, so any
        /// combination of connector designers can exist for one branch, including none.
        /// </summary>
        private DirectlyBoltedDesign m_upperRightBranchDirectlyBoltedDesigner;
        /// <summary>
        /// Fillet-welded alternative for the upper-right branch. It is built without the slope
        /// angle and weld parameters that the bolted designer receives.
        /// </summary>
        private DirectlyWeldedBraceDesign m_upperRightBranchDirectlyWeldedDesigner;
        /// <summary>
        /// Claw-angle designer for interface 5. It is given the caller's bolts-inside-gusset check
        /// after construction.
        /// </summary>
        private ClawAnglesDesign m_upperRightBranchClawAngleDesigner;
        /// <summary>
        /// Splice-plate designer for interface 5. Like the claw-angle designer, it is given a
        /// bolts-inside-gusset check after construction.
        /// </summary>
        private SplicePlateDesign m_upperRightBranchSplicePlateDesigner;
        /// <summary>
        /// General brace checks for the upper-right branch. The optimize helper calls it after the
        /// four connector designers, and the report helper writes it after them under its own
        /// subtitle. No public getter in this class exposes it.
        /// </summary>
        private BraceDesign m_upperRightBranchDesigner;
        /// <summary>
        /// Upper (centre) branch slots, all created with interface number 6. They follow the same
        /// null-means-absent rule as the upper-right group.
        /// </summary>
        private DirectlyBoltedDesign m_upperBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperBranchClawAngleDesigner;
        private SplicePlateDesign m_upperBranchSplicePlateDesigner;
        /// <summary>
        /// General checks for interface 6. The optimize and report helpers handle it last within
        /// its branch, as with every branch.
        /// </summary>
        private BraceDesign m_upperBranchDesigner;
        /// <summary>
        /// Upper-left branch slots, built with interface number 7. They are reported third among
        /// the upper branches, after 5 and 6.
        /// </summary>
        private DirectlyBoltedDesign m_upperLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_upperLeftBranchSplicePlateDesigner;
        /// <summary>
        /// General brace checks for interface 7. It is not exposed through a property.
        /// </summary>
        private BraceDesign m_upperLeftBranchDesigner;
        /// <summary>
        /// Lower-left branch slots, created with interface number 9. Report and Optimize handle
        /// this group before the lower (8) group, so interface numbers do not appear in ascending
        /// order.
        /// </summary>
        private DirectlyBoltedDesign m_lowerLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerLeftBranchSplicePlateDesigner;
        /// <summary>
        /// General checks for interface 9. Its delegates for gusset coordinates and chord collision
        /// are assigned in CreateLowerLeftBranchDesigner.
        /// </summary>
        private BraceDesign m_lowerLeftBranchDesigner;
        /// <summary>
        /// Lower (centre) branch slots, created with interface number 8. They are processed between
        /// lower-left (9) and lower-right (10).
        /// </summary>
        private DirectlyBoltedDesign m_lowerBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerBranchSplicePlateDesigner;
        /// <summary>
        /// General brace designer for interface 8. The optimize helper calls it after this branch's
        /// connectors.
        /// </summary>
        private BraceDesign m_lowerBranchDesigner;
        /// <summary>
        /// Lower-right branch slots, built with interface number 10. They are the last branch group
        /// both in Optimize and in Report.
        /// </summary>
        private DirectlyBoltedDesign m_lowerRightBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerRightBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerRightBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerRightBranchSplicePlateDesigner;
        /// <summary>
        /// General checks for interface 10. In Report they are written before the lower
        /// chord-interface callback and the lower gusset section.
        /// </summary>
        private BraceDesign m_lowerRightBranchDesigner;
        /// <summary>
        /// Gusset-to-chord designer for the upper gusset, built with interface number 21. Optimize
        /// runs it only after all six branches. Report writes it right after the upper branches and
        /// the upper chord-interface load-equation callback.
        /// </summary>
        private DirectlyWeldedPlateDesign m_upperGussetDirectlyWeldedPlateDesigner;
        /// <summary>
        /// Gusset-to-chord designer for the lower gusset, built with interface number 22. It is the
        /// last designer in both Optimize and Report.
        /// </summary>
        private DirectlyWeldedPlateDesign m_lowerGussetDirectlyWeldedPlateDesigner;
        #endregion

        /// <summary>
        /// Raises the caller-supplied upper gusset/chord load-equation callback if one is set.
        /// Report calls this after the three upper branch sections and before the upper gusset
        /// section, so whatever the callback writes lands between them.
        /// </summary>
        void DoReportUpperGussetChordInterfaceLoadEquations()
        {
            // A null property means no callback was assigned. The report then goes straight from
            // the upper-left branch to the upper gusset section.
            if (OnReportUpperGussetChordInterfaceLoadEquations != null) OnReportUpperGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Lower counterpart of the callback raiser. Report calls it after the lower-right branch
        /// section and before the lower gusset section.
        /// </summary>
        void DoReportLowerGussetChordInterfaceLoadEquations()
        {
            // A null property skips the callback, and Report continues with the lower gusset
            // section.
            if (OnReportLowerGussetChordInterfaceLoadEquations != null) OnReportLowerGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Writes the upper-right branch block. Each existing connector designer gets a Normal
        /// heading from InterfaceOFBranchesBetween(5), then a subtitle naming its connector kind,
        /// then its own report. If more than one connector designer exists, the heading is repeated
        /// once per designer.
        /// </summary>
        void ReportUpperRightBranchDesigners()
        {
            // The order of these checks sets the order of sections in the output: bolted,
            // fillet-welded, claw angle, splice plate, then general checks.
            if(m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                // The 5 here must stay equal to the number passed to this branch's constructors in
                // the Create methods. Otherwise the heading would label a different interface than
                // the designer output beneath it.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.Normal);
                // The subtitle text comes from the GussetToBraceConnectors value describing the
                // connector kind, so each connector section is labelled by type.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle); 
                // Called only after both titles, so the designer's own output sits under them.
                m_upperRightBranchDirectlyBoltedDesigner.Report(); 
            }
            // Welded block: same heading number, with the fillet-welded description as subtitle.
            if(m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle);
                m_upperRightBranchDirectlyWeldedDesigner.Report(); 
            }
            // Claw-angle block. The same two-title pattern is repeated for each connector kind.
            if(m_upperRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle);
                m_upperRightBranchClawAngleDesigner.Report(); 
            }
            // Splice-plate block, the last connector kind checked for this branch.
            if(m_upperRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle);
                m_upperRightBranchSplicePlateDesigner.Report(); 
            }
            // The general designer gets only a subtitle and no Normal heading, so it appears under
            // the last interface heading written above. If no connector designer exists for this
            // branch, its output has no interface heading at all.
            if(m_upperRightBranchDesigner != null)
            {
                // The subtitle text is the same for every branch, so the interface heading above
                // is the only thing that tells the branches' general checks apart.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_upperRightBranchDesigner.Report(); 
            }
        }

        /// <summary>
        /// Writes the upper (centre) branch block in the same connector order as the upper-right
        /// block, using interface number 6 and this branch's own five slots.
        /// </summary>
        void ReportUpperBranchDesigners()
        {
            if(m_upperBranchDirectlyBoltedDesigner != null)
            {
                // 6 matches the number passed to every upper-branch constructor.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle); 
                m_upperBranchDirectlyBoltedDesigner.Report(); 
            }
            // The welded section follows the bolted one when both exist, each under its own
            // repeated heading.
            if(m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle); 
                m_upperBranchDirectlyWeldedDesigner.Report(); 
            }
            if(m_upperBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle); 
                m_upperBranchClawAngleDesigner.Report(); 
            }
            if(m_upperBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle); 
                m_upperBranchSplicePlateDesigner.Report(); 
            }
            // General checks for interface 6 are written last and only with a subtitle.
            if(m_upperBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_upperBranchDesigner.Report(); 
            }
        }
        
        /// <summary>
        /// Writes the upper-left block under interface number 7. Report calls it after the
        /// upper-right and upper blocks and before the upper chord-interface callback.
        /// </summary>
        void ReportUpperLeftBranchDesigners()
        {
            if(m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                // 7 pairs with the number used in the upper-left Create methods.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle); 
                m_upperLeftBranchDirectlyBoltedDesigner.Report(); 
            }
            if(m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle); 
                m_upperLeftBranchDirectlyWeldedDesigner.Report(); 
            }
            if(m_upperLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle); 
                m_upperLeftBranchClawAngleDesigner.Report(); 
            }
            if(m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle); 
                m_upperLeftBranchSplicePlateDesigner.Report(); 
            }
            // The general designer for interface 7 again carries no Normal heading of its own.
            if(m_upperLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_upperLeftBranchDesigner.Report(); 
            }
        }
        
        /// <summary>
        /// Writes the upper gusset-to-chord block. If the upper gusset designer was never created,
        /// nothing is written, and the preceding load-equation callback output stands alone.
        /// </summary>
        void ReportUpperGussetDesigners()
        {
            if(m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                // 21 matches the number passed to the upper gusset designer in
                // CreateUpperGussetDirectlyWeldedPlateDesigner.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(21), ETitleType.Normal);
                // The subtitle comes from GussetConnectorType rather than the branch connector
                // enum used in the branch blocks.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.SubTitle);
                m_upperGussetDirectlyWeldedPlateDesigner.Report(); 
            }
        }

        /// <summary>
        /// Writes the lower-left block under interface number 9. Report calls it before the lower
        /// (8) block, so the lower half of the report runs 9, 8, 10, then 22.
        /// </summary>
        void ReportLowerLeftBranchDesigners()
        {
            if(m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                // 9 pairs with the lower-left constructors. Changing it in only one place would
                // mislabel the section.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle);
                m_lowerLeftBranchDirectlyBoltedDesigner.Report(); 
            }
            if(m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle);
                m_lowerLeftBranchDirectlyWeldedDesigner.Report(); 
            }
            if(m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle);
                m_lowerLeftBranchClawAngleDesigner.Report(); 
            }
            if(m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle);
                m_lowerLeftBranchSplicePlateDesigner.Report(); 
            }
            // General checks for interface 9 are written last, with a subtitle only.
            if(m_lowerLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_lowerLeftBranchDesigner.Report(); 
            }
        }
        
        /// <summary>
        /// Writes the lower (centre) block under interface number 8, in the same bolted, welded,
        /// claw, splice, general order.
        /// </summary>
        void ReportLowerBranchDesigners()
        {
            if(m_lowerBranchDirectlyBoltedDesigner != null)
            {
                // 8 matches the number given to every lower-branch designer at creation.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle);
                m_lowerBranchDirectlyBoltedDesigner.Report(); 
            }
            if(m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle);
                m_lowerBranchDirectlyWeldedDesigner.Report(); 
            }
            if(m_lowerBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle);
                m_lowerBranchClawAngleDesigner.Report(); 
            }
            if(m_lowerBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle);
                m_lowerBranchSplicePlateDesigner.Report(); 
            }
            // The interface 8 general designer follows its connectors.
            if(m_lowerBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_lowerBranchDesigner.Report(); 
            }
        }
        
        /// <summary>
        /// Writes the lower-right block under interface number 10, the last branch block before the
        /// lower chord-interface callback.
        /// </summary>
        void ReportLowerRightBranchDesigners()
        {
            if(m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                // 10 must match the lower-right constructors.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyBolted), ETitleType.SubTitle);
                m_lowerRightBranchDirectlyBoltedDesigner.Report(); 
            }
            if(m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.DirectlyFilletWelded), ETitleType.SubTitle);
                m_lowerRightBranchDirectlyWeldedDesigner.Report(); 
            }
            if(m_lowerRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.ClawAngle), ETitleType.SubTitle);
                m_lowerRightBranchClawAngleDesigner.Report(); 
            }
            if(m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10), ETitleType.Normal); 
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetToBraceConnectors.SplicePlate), ETitleType.SubTitle);
                m_lowerRightBranchSplicePlateDesigner.Report(); 
            }
            // General checks for interface 10, written without a heading of their own.
            if(m_lowerRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset, ETitleType.SubTitle); 
                m_lowerRightBranchDesigner.Report(); 
            }
        }
        
        /// <summary>
        /// Writes the lower gusset-to-chord block under interface number 22. It is the final
        /// designer section before the summary ratio.
        /// </summary>
        void ReportLowerGussetDesigners()
        {
            if(m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                // 22 matches the lower gusset constructor call.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(22), ETitleType.Normal);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(GussetConnectorType.DirectlyWelded), ETitleType.SubTitle);
                m_lowerGussetDirectlyWeldedPlateDesigner.Report(); 
            }
        }

        /// <summary>
        /// Optimizes whichever upper-right designers exist. The four connector designers are called
        /// first, in the same order they are reported, and the general brace designer is called
        /// last.
        /// </summary>
        void OptimizeUpperRightBranchConnectors()
        {
            if(m_upperRightBranchDirectlyBoltedDesigner != null) m_upperRightBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_upperRightBranchDirectlyWeldedDesigner != null) m_upperRightBranchDirectlyWeldedDesigner.Optimize();
            if(m_upperRightBranchClawAngleDesigner != null) m_upperRightBranchClawAngleDesigner.Optimize();
            if(m_upperRightBranchSplicePlateDesigner != null) m_upperRightBranchSplicePlateDesigner.Optimize(); 
            // The general brace designer runs after every connector designer of this branch.
            if(m_upperRightBranchDesigner != null) m_upperRightBranchDesigner.Optimize(); 
        }

        /// <summary>
        /// Same pattern for the upper (interface 6) slots. Null slots are skipped, so a branch with
        /// no designers does nothing.
        /// </summary>
        void OptimizeUpperBranchConnectors()
        {
            if(m_upperBranchDirectlyBoltedDesigner != null) m_upperBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_upperBranchDirectlyWeldedDesigner != null) m_upperBranchDirectlyWeldedDesigner.Optimize();
            if(m_upperBranchClawAngleDesigner != null) m_upperBranchClawAngleDesigner.Optimize();
            if(m_upperBranchSplicePlateDesigner != null) m_upperBranchSplicePlateDesigner.Optimize();
            if(m_upperBranchDesigner != null) m_upperBranchDesigner.Optimize(); 
        }
        
        /// <summary>
        /// Optimizes the upper-left (interface 7) designers, with connectors before the general
        /// designer.
        /// </summary>
        void OptimizeUpperLeftBranchConnectors()
        {
            if(m_upperLeftBranchDirectlyBoltedDesigner != null) m_upperLeftBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_upperLeftBranchDirectlyWeldedDesigner != null) m_upperLeftBranchDirectlyWeldedDesigner.Optimize();
            if(m_upperLeftBranchClawAngleDesigner != null) m_upperLeftBranchClawAngleDesigner.Optimize();
            if(m_upperLeftBranchSplicePlateDesigner != null) m_upperLeftBranchSplicePlateDesigner.Optimize();
            if(m_upperLeftBranchDesigner != null) m_upperLeftBranchDesigner.Optimize(); 
        }
        
        /// <summary>
        /// Optimizes the lower-left (interface 9) designers. Optimize calls this before the lower
        /// (8) helper, matching the report order.
        /// </summary>
        void OptimizeLowerLeftBranchConnectors()
        {
            if(m_lowerLeftBranchDirectlyBoltedDesigner != null) m_lowerLeftBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_lowerLeftBranchDirectlyWeldedDesigner != null) m_lowerLeftBranchDirectlyWeldedDesigner.Optimize();
            if(m_lowerLeftBranchClawAngleDesigner != null) m_lowerLeftBranchClawAngleDesigner.Optimize();
            if(m_lowerLeftBranchSplicePlateDesigner != null) m_lowerLeftBranchSplicePlateDesigner.Optimize();
            if(m_lowerLeftBranchDesigner != null) m_lowerLeftBranchDesigner.Optimize(); 
        }
        
        /// <summary>
        /// Optimizes the lower (interface 8) designers in the fixed connector-then-general order.
        /// </summary>
        void OptimizeLowerBranchConnectors()
        {
            if(m_lowerBranchDirectlyBoltedDesigner != null) m_lowerBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_lowerBranchDirectlyWeldedDesigner != null) m_lowerBranchDirectlyWeldedDesigner.Optimize();
            if(m_lowerBranchClawAngleDesigner != null) m_lowerBranchClawAngleDesigner.Optimize();
            if(m_lowerBranchSplicePlateDesigner != null) m_lowerBranchSplicePlateDesigner.Optimize();
            if(m_lowerBranchDesigner != null) m_lowerBranchDesigner.Optimize(); 
        }
        
        /// <summary>
        /// Optimizes the lower-right (interface 10) designers, the last branch group before the
        /// gussets.
        /// </summary>
        void OptimizeLowerRightBranchConnectors()
        {
            if(m_lowerRightBranchDirectlyBoltedDesigner != null) m_lowerRightBranchDirectlyBoltedDesigner.Optimize(); 
            if(m_lowerRightBranchDirectlyWeldedDesigner != null) m_lowerRightBranchDirectlyWeldedDesigner.Optimize();
            if(m_lowerRightBranchClawAngleDesigner != null) m_lowerRightBranchClawAngleDesigner.Optimize();
            if(m_lowerRightBranchSplicePlateDesigner != null) m_lowerRightBranchSplicePlateDesigner.Optimize();
            if(m_lowerRightBranchDesigner != null) m_lowerRightBranchDesigner.Optimize(); 
        }
        
        /// <summary>
        /// Optimizes the upper gusset designer when present. Optimize calls this only after all six
        /// branch helpers, unlike Report, which places the upper gusset before the lower branches.
        /// </summary>
        void OptimizeUpperGussetConnectors()
        {
            if(m_upperGussetDirectlyWeldedPlateDesigner != null) m_upperGussetDirectlyWeldedPlateDesigner.Optimize();
        }
        
        /// <summary>
        /// Lower gusset counterpart, and the last designer optimized before the geometry callback.
        /// </summary>
        void OptimizeLowerGussetConnectors()
        {
            if(m_lowerGussetDirectlyWeldedPlateDesigner != null) m_lowerGussetDirectlyWeldedPlateDesigner.Optimize();
        }

        #region Constructors 

        /// <summary>
        /// Stores the shared services and callbacks and creates no designers. Every slot starts
        /// null, so Optimize on a fresh instance runs only the geometry callback and
        /// AfterOptimization, and Report writes only headings, loads, callbacks and summary.
        /// </summary>
        public TrussGussetChordBranchesDesign(ConnectionDesigner designer, 
                                              SteelFrameConnectionOptimizer optimizer, 
                                              TrussGussetChordBranchesDesignLoadsEN loads, 
                                              DesignCodeEN designCode,
                                              OnAdjustGeometry adjustGeometry, 
                                              int location)
        {
            // No argument is checked here. A null designer is not rejected now, but Report
            // dereferences it on its first line.
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            // The geometry callback may be null; Optimize checks it before calling.
            m_adjustGeometry = adjustGeometry;
            m_location = location; 
        }
        #endregion

        /// <summary>
        /// Builds the bolted connector designer for interface 5 from the loads, brace, gusset, bolt
        /// group and optimizable inputs plus the shared services. Calling it again replaces the
        /// previous instance. Cover-plate, geometry or Whitmore data given to the old instance does
        /// not carry over, so the Assign methods must follow the final Create.
        /// </summary>
        public void CreateUpperRightBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                                 BoltedBraceDesignInfo brace,
                                                                 GussetPlateDesignInfo gusset,
                                                                 BoltGroupDesignInfo bolts,                                                                 
                                                                 DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                                 HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                                 double totalSlopeAngle, 
                                                                 ENGussetConfiguration gussetConfiguration)
        {
            // The argument order differs from the other connector constructors: brace, gusset and
            // bolts come first, and the interface number 5 comes before totalSlopeAngle. The
            // bolted constructor is the only one here that takes a slope angle and weld
            // parameters.
            m_upperRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 5, totalSlopeAngle);
            // Attaches a handler with an empty body to the child's AfterOptimization.
            m_upperRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Forwards four cover-plate values unchanged to the interface 5 bolted designer. This must
        /// run after CreateUpperRightBranchDirectlyBoltedDesigner; before that, the guard below
        /// drops the values without error.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(double coverPlateThickness, 
                                                                                    double coverPlateMaterialFy, 
                                                                                    double coverPlateMaterialE,
                                                                                    double coverPlateGap)
        {
            // Returns without effect when no bolted designer exists, so it may be called for every
            // branch whatever connector was created.
            if (m_upperRightBranchDirectlyBoltedDesigner == null) return;
            m_upperRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Passes adjacent-member data, the unbraced length, a point and two centroid values to the
        /// bolted designer's gusset-cleat assembly setup. It keeps the same create-first rule as
        /// the other Assign methods.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, 
                                                                                  double braceUnbracedLength,                                                                                                
                                                                                  xyz centerLastPoint, 
                                                                                  double sectionMidPointToCentroidDistance, 
                                                                                  double centroidPositionFactor)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null) return;
            // The fourth argument is always the literal true for every branch in this class; only
            // the other five values come from the caller.
            m_upperRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers,
                                                                                          braceUnbracedLength,                                                                                                
                                                                                          centerLastPoint,
                                                                                          true,
                                                                                          sectionMidPointToCentroidDistance,
                                                                                          centroidPositionFactor);
        }


        /// <summary>
        /// Hands the four index arrays to the interface 5 bolted designer in the same order they
        /// arrive. A missing bolted designer makes this a no-op.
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
        /// Builds the fillet-welded connector designer for interface 5. Its constructor takes
        /// gusset before brace, which is the reverse of the order in the parameter list of the
        /// bolted constructor.
        /// </summary>
        public void CreateUpperRightBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                                 GussetDWBraceDesignInfo gusset,
                                                                 WeldedBraceDesignInfo brace, 
                                                                 WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            // The last argument, 5, is the same interface number used for this branch's report
            // heading.
            m_upperRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads,
                                                                                     m_designer,
                                                                                     m_optimizer,
                                                                                     m_designCode,
                                                                                     gusset,
                                                                                     brace, 
                                                                                     optimizableInfo,
                                                                                     5); 
            m_upperRightBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Builds the claw-angle designer for interface 5, then stores the caller's
        /// bolts-inside-gusset delegate on it. Whether and when that delegate runs is decided by
        /// ClawAnglesDesign, not here.
        /// </summary>
        public void CreateUpperRightBranchClawAngleDesigner(AxialDesignLoadsEN loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace, 
                                                            ClawAngleOptimizableDesignInfo optimizableInfo,
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, 
                                                                       m_designer, 
                                                                       m_optimizer, 
                                                                       m_designCode, 
                                                                       bolts, 
                                                                       clawAgle, 
                                                                       gusset, 
                                                                       brace, 
                                                                       optimizableInfo, 
                                                                       5); 
            // Assigned after construction, so the delegate is not available to code running inside
            // the ClawAnglesDesign constructor.
            m_upperRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchClawAngleDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Builds the splice-plate designer for interface 5. Its constructor takes the same
        /// argument shape as the claw-angle one, with splice plate info in place of claw-angle
        /// info.
        /// </summary>
        public void CreateUpperRightBranchSplicePlateDesigner(AxialDesignLoadsEN loads, 
                                               BoltsSplicePlateDesignInfo bolts,
                                               SplicePlateDesignInfo splicePlate,
                                               GussetSplicePlateDesignInfo gusset,
                                               BraceSplicePlateDesignInfo brace,
                                               SplicePlateOptimizableDesignInfo optimizableInfo,
                                               GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optimizableInfo, 5); 
            // As with the claw angle, the check delegate is attached only once the object exists.
            // Passing null stores null.
            m_upperRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperRightBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Builds the general brace designer for interface 5 from the loads, brace geometry,
        /// adjacent members and an optional hollow-section end connection type. It then attaches
        /// the gusset-coordinate and chord-collision check delegates.
        /// </summary>
        public void CreateUpperRightBranchDesigner(AxialDesignLoadsEN loads,
                                                   BraceSpecialGeometryInfo brace,
                                                   AdjacentMembersDesignInfo members,
                                                   HollowSectionEndConnectionType? hollowEndConnectionType,
                                                   double slopeAngle,  
                                                   double braceUnbracedLength,
                                                   double braceSetback,
                                                   double braceWeldLength,
                                                   bool braceIsBoltedToGusset,
                                                   ENGussetConfiguration gussetConfiguration,
                                                   GetBooleanDelegate checkGussetCoordinatesGeometry,
                                                   GetBooleanDelegate checkBranchCollisionWithChord)
        {
            // hollowEndConnectionType is nullable and is forwarded as-is, so null reaches
            // BraceDesign unchanged.
            m_upperRightBranchDesigner = new BraceDesign(loads,
                                                         m_designer,
                                                         m_optimizer,
                                                         m_designCode,
                                                         brace,
                                                         members,
                                                         hollowEndConnectionType, 
                                                         5);             
            // Both checks are set after construction and in this order. A second call to this
            // method builds a new BraceDesign, and the delegates must be supplied again with it.
            m_upperRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Bolted connector designer for the upper branch, interface 6. Repeating the call replaces
        /// the instance and discards earlier Assign data.
        /// </summary>
        public void CreateUpperBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,                                                           
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo, 
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                            double totalSlopeAngle, 
                                                            ENGussetConfiguration gussetConfiguration)
        {
            // Same argument order as the interface 5 version, with 6 and the slope angle at the
            // end.
            m_upperBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 6, totalSlopeAngle);
            m_upperBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Cover-plate values for the interface 6 bolted designer; ignored until that designer
        /// exists.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(double coverPlateThickness,
                                                                               double coverPlateMaterialFy,
                                                                               double coverPlateMaterialE,
                                                                               double coverPlateGap)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null) return;
            m_upperBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Geometry data for the interface 6 gusset-cleat setup, forwarded with the constant true
        /// as the fourth argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                             double braceUnbracedLength,                                                                                                
                                                                             xyz centerLastPoint, 
                                                                             double sectionMidPointToCentroidDistance, 
                                                                             double centroidPositionFactor)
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
        /// Whitmore index arrays for interface 6, passed in the order column side, chord side,
        /// gusset column side, gusset chord side.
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
        /// Fillet-welded connector designer for interface 6, built from the gusset, brace and
        /// optimizable weld inputs.
        /// </summary>
        public void CreateUpperBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                            GussetDWBraceDesignInfo gusset, 
                                                            WeldedBraceDesignInfo brace, 
                                                            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_upperBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads,
                                                                                m_designer,
                                                                                m_optimizer,
                                                                                m_designCode,
                                                                                gusset,
                                                                                brace, 
                                                                                optimizableInfo,
                                                                                6);
            m_upperBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Claw-angle designer for interface 6, followed by the bolts-inside-gusset delegate.
        /// </summary>
        public void CreateUpperBranchClawAngleDesigner(AxialDesignLoadsEN loads,
                                                       BoltsClawAngleDesignInfo bolts,
                                                       ClawAngleDesignInfo clawAgle,
                                                       GussetClawAngleDesignInfo gusset,
                                                       BraceClawAngleDesignInfo brace,
                                                       ClawAngleOptimizableDesignInfo optimizableInfo, 
                                                       GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchClawAngleDesigner = new ClawAnglesDesign(loads,
                                                                  m_designer,
                                                                  m_optimizer,
                                                                  m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 6); 
            // The delegate replaces any earlier one only on this new instance; a previously
            // created claw-angle designer is discarded along with its delegate.
            m_upperBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchClawAngleDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Splice-plate designer for interface 6; the optimizable info parameter is forwarded in
        /// the ninth constructor position.
        /// </summary>
        public void CreateUpperBranchSplicePlateDesigner(AxialDesignLoadsEN loads,
                                              BoltsSplicePlateDesignInfo bolts,
                                              SplicePlateDesignInfo splicePlate,
                                              GussetSplicePlateDesignInfo gusset,
                                              BraceSplicePlateDesignInfo brace, 
                                              SplicePlateOptimizableDesignInfo optiimzableInfo, 
                                              GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 6); 
            m_upperBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// General brace designer for interface 6 with its two geometry check delegates. It is
        /// optimized and reported after this branch's connectors.
        /// </summary>
        public void CreateUpperBranchDesigner(AxialDesignLoadsEN loads,
                                              BraceSpecialGeometryInfo brace,
                                              AdjacentMembersDesignInfo members,
                                              HollowSectionEndConnectionType? hollowEndConnectionType,
                                              double slopeAngle,  
                                              double braceUnbracedLength,
                                              double braceSetback,
                                              double braceWeldLength,
                                              bool braceIsBoltedToGusset,
                                              ENGussetConfiguration gussetConfiguration,
                                              GetBooleanDelegate checkGussetCoordinatesGeometry,
                                              GetBooleanDelegate checkBranchCollisionWithChord)
        {
            // Built with interface 6, the same number the upper report block prints above this
            // branch's connector sections.
            m_upperBranchDesigner = new BraceDesign(loads, 
                                                    m_designer,
                                                    m_optimizer,
                                                    m_designCode,
                                                    brace, 
                                                    members, 
                                                    hollowEndConnectionType, 
                                                    6);                                                  
            m_upperBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;                        
        }

        /// <summary>
        /// Bolted connector designer for the upper-left branch, interface 7. Create must precede
        /// the three Assign methods for this branch.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                                BoltedBraceDesignInfo brace,
                                                                GussetPlateDesignInfo gusset,
                                                                BoltGroupDesignInfo bolts,                                                                
                                                                DirectlyBoltedOptimizableDesignInfo optimizableInfo, 
                                                                HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                                double totalSlopeAngle, 
                                                                ENGussetConfiguration gussetConfiguration)
        {
            // Interface 7 followed by the slope angle, matching the other bolted constructions.
            m_upperLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 7, totalSlopeAngle);
            m_upperLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Cover-plate data for interface 7; dropped silently if the bolted designer was not
        /// created.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(double coverPlateThickness,
                                                                                   double coverPlateMaterialFy,
                                                                                   double coverPlateMaterialE,
                                                                                   double coverPlateGap)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Geometry data for the interface 7 bolted designer, using the same fixed true flag as
        /// every branch.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                                 double braceUnbracedLength,                                                                                                
                                                                                 xyz centerLastPoint, 
                                                                                 double sectionMidPointToCentroidDistance, 
                                                                                 double centroidPositionFactor)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }


        /// <summary>
        /// Interface 7 Whitmore indexes, forwarded in one call with the arrays in caller order.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(int[] columnSideIndexes,
                                                                                               int[] chordSideIndexes,
                                                                                               int[] gussetColumnSideIndexes,
                                                                                               int[] gussetChordSideIndexes)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null) return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }


        /// <summary>
        /// Fillet-welded designer for interface 7.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                                GussetDWBraceDesignInfo gusset,
                                                                WeldedBraceDesignInfo brace, 
                                                                WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_upperLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads,
                                                                                    m_designer,
                                                                                    m_optimizer,
                                                                                       m_designCode,
                                                                                       gusset,
                                                                                       brace, 
                                                                                       optimizableInfo,
                                                                                       7); 
            m_upperLeftBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Claw-angle designer for interface 7. The bolts-inside-gusset delegate is attached after
        /// construction.
        /// </summary>
        public void CreateUpperLeftBranchClawAngleDesigner(AxialDesignLoadsEN loads,
                                                           BoltsClawAngleDesignInfo bolts,
                                                           ClawAngleDesignInfo clawAgle,
                                                           GussetClawAngleDesignInfo gusset,
                                                           BraceClawAngleDesignInfo brace,
                                                           ClawAngleOptimizableDesignInfo optimizableInfo,
                                                           GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, 
                                                                      m_designer, 
                                                                      m_optimizer, 
                                                                      m_designCode, 
                                                                      bolts, 
                                                                      clawAgle, 
                                                                      gusset, 
                                                                      brace, 
                                                                      optimizableInfo, 
                                                                      7); 
            m_upperLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Splice-plate designer for interface 7 with its bolts-inside-gusset check.
        /// </summary>
        public void CreateUpperLeftBranchSplicePlateDesigner(AxialDesignLoadsEN loads,
                                               BoltsSplicePlateDesignInfo bolts,
                                               SplicePlateDesignInfo splicePlate,
                                               GussetSplicePlateDesignInfo gusset,
                                               BraceSplicePlateDesignInfo brace, 
                                               SplicePlateOptimizableDesignInfo optiimzableInfo, 
                                               GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_upperLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 7); 
            m_upperLeftBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_upperLeftBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// General brace designer for interface 7. Only loads, brace, members and the end
        /// connection type reach its constructor, and the two delegates are attached afterwards.
        /// </summary>
        public void CreateUpperLeftBranchDesigner(AxialDesignLoadsEN loads,
                                                  BraceSpecialGeometryInfo brace,
                                                  AdjacentMembersDesignInfo members,
                                                  HollowSectionEndConnectionType? hollowEndConnectionType,
                                                  double slopeAngle,  
                                                  double braceUnbracedLength,
                                                  double braceSetback,
                                                  double braceWeldLength,
                                                  bool braceIsBoltedToGusset,
                                                  ENGussetConfiguration gussetConfiguration,
                                                  GetBooleanDelegate checkGussetCoordinatesGeometry,
                                                  GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperLeftBranchDesigner = new BraceDesign(loads,
                                                        m_designer,
                                                        m_optimizer,
                                                        m_designCode,
                                                        brace, 
                                                        members, 
                                                        hollowEndConnectionType, 
                                                        7);                                                  
            m_upperLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;    

        }

        /// <summary>
        /// Bolted connector designer for the lower-left branch, interface 9. Note that the
        /// lower-left branch uses 9 while the lower branch uses 8.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                                BoltedBraceDesignInfo brace,
                                                                GussetPlateDesignInfo gusset,
                                                                BoltGroupDesignInfo bolts,                                                                
                                                                DirectlyBoltedOptimizableDesignInfo optimizableInfo, 
                                                                HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                                double totalSlopeAngle, 
                                                                ENGussetConfiguration gussetConfiguration)
        {
            // 9 here must match the ReportLowerLeftBranchDesigners heading number.
            m_lowerLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 9, totalSlopeAngle);
            m_lowerLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Cover-plate values for interface 9; a no-op before the bolted designer is created.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(double coverPlateThickness,
                                                                                   double coverPlateMaterialFy,
                                                                                   double coverPlateMaterialE,
                                                                                   double coverPlateGap)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null) return;
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Interface 9 gusset-cleat geometry data, with the fourth argument fixed to true.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                                 double braceUnbracedLength,                                                                                                
                                                                                 xyz centerLastPoint, 
                                                                                 double sectionMidPointToCentroidDistance, 
                                                                                 double centroidPositionFactor)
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
        /// Whitmore indexes for interface 9, passed straight through.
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
        /// Fillet-welded designer for interface 9.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                                GussetDWBraceDesignInfo gusset,
                                                                WeldedBraceDesignInfo brace, 
                                                                WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads,
                                                                                    m_designer,
                                                                                    m_optimizer,
                                                                                    m_designCode,
                                                                                    gusset,
                                                                                    brace, 
                                                                                    optimizableInfo,
                                                                                    9);
            m_lowerLeftBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Claw-angle designer for interface 9, then its bolts-inside-gusset check.
        /// </summary>
        public void CreateLowerLeftBranchClawAngleDesigner(AxialDesignLoadsEN loads,
                                                           BoltsClawAngleDesignInfo bolts,
                                                           ClawAngleDesignInfo clawAgle,
                                                           GussetClawAngleDesignInfo gusset,
                                                           BraceClawAngleDesignInfo brace,
                                                           ClawAngleOptimizableDesignInfo optimizableInfo,
                                                           GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads,
                                                                      m_designer,
                                                                      m_optimizer,
                                                                      m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 9); 
            m_lowerLeftBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Splice-plate designer for interface 9; the arguments follow the same order as every
        /// other splice-plate construction, ending with 9.
        /// </summary>
        public void CreateLowerLeftBranchSplicePlateDesigner(AxialDesignLoadsEN loads,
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
            m_lowerLeftBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// General brace designer for interface 9 with gusset-coordinate and chord-collision
        /// checks.
        /// </summary>
        public void CreateLowerLeftBranchDesigner(AxialDesignLoadsEN loads,
                                                  BraceSpecialGeometryInfo brace,
                                                  AdjacentMembersDesignInfo members,
                                                  HollowSectionEndConnectionType? hollowEndConnectionType,
                                                  double slopeAngle,  
                                                  double braceUnbracedLength,
                                                  double braceSetback,
                                                  double braceWeldLength,
                                                  bool braceIsBoltedToGusset,
                                                  ENGussetConfiguration gussetConfiguration,
                                                  GetBooleanDelegate checkGussetCoordinatesGeometry,
                                                  GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerLeftBranchDesigner = new BraceDesign(loads,
                                                        m_designer,
                                                        m_optimizer,
                                                        m_designCode,
                                                        brace,
                                                        members,
                                                        hollowEndConnectionType,
                                                        9);             
            m_lowerLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Bolted connector designer for the lower (centre) branch, interface 8.
        /// </summary>
        public void CreateLowerBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                            BoltedBraceDesignInfo brace,
                                                            GussetPlateDesignInfo gusset,
                                                            BoltGroupDesignInfo bolts,                                                            
                                                            DirectlyBoltedOptimizableDesignInfo optimizableInfo, 
                                                            HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                            double totalSlopeAngle, 
                                                            ENGussetConfiguration gussetConfiguration)
        {
            // 8 pairs with ReportLowerBranchDesigners. Swapping it with the lower-left 9 would
            // exchange the two section labels.
            m_lowerBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 8, totalSlopeAngle);
            m_lowerBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Cover-plate values for interface 8; ignored when the bolted designer is absent.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(double coverPlateThickness,
                                                                               double coverPlateMaterialFy,
                                                                               double coverPlateMaterialE,
                                                                               double coverPlateGap)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null) return;
            m_lowerBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Gusset-cleat geometry for interface 8, with the same constant true flag.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                             double braceUnbracedLength,                                                                                                
                                                                             xyz centerLastPoint, 
                                                                             double sectionMidPointToCentroidDistance, 
                                                                             double centroidPositionFactor)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null) return;
            m_lowerBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }


        /// <summary>
        /// Whitmore indexes for interface 8.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(int[] columnSideIndexes,
                                                                                           int[] chordSideIndexes,
                                                                                           int[] gussetColumnSideIndexes,
                                                                                           int[] gussetChordSideIndexes)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null) return;
            m_lowerBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes, gussetColumnSideIndexes, gussetChordSideIndexes);
        }


        /// <summary>
        /// Fillet-welded designer for interface 8.
        /// </summary>
        public void CreateLowerBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                            GussetDWBraceDesignInfo gusset, 
                                                            WeldedBraceDesignInfo brace, 
                                                            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 8);
            m_lowerBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Claw-angle designer for interface 8, with the delegate stored after construction.
        /// </summary>
        public void CreateLowerBranchClawAngleDesigner(AxialDesignLoadsEN loads,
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
            {
            };
        }


        /// <summary>
        /// Splice-plate designer for interface 8 and its bolts-inside-gusset delegate.
        /// </summary>
        public void CreateLowerBranchSplicePlateDesigner(AxialDesignLoadsEN loads,
                                              BoltsSplicePlateDesignInfo bolts,
                                              SplicePlateDesignInfo splicePlate,
                                              GussetSplicePlateDesignInfo gusset,
                                              BraceSplicePlateDesignInfo brace, 
                                              SplicePlateOptimizableDesignInfo optiimzableInfo, 
                                              GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 8); 
            m_lowerBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// General brace designer for interface 8 with its two geometry checks.
        /// </summary>
        public void CreateLowerBranchDesigner(AxialDesignLoadsEN loads,
                                              BraceSpecialGeometryInfo brace,
                                              AdjacentMembersDesignInfo members,
                                              HollowSectionEndConnectionType? hollowEndConnectionType,
                                              double slopeAngle,  
                                              double braceUnbracedLength,
                                              double braceSetback,
                                              double braceWeldLength,
                                              bool braceIsBoltedToGusset,
                                              ENGussetConfiguration gussetConfiguration,
                                              GetBooleanDelegate checkGussetCoordinatesGeometry,
                                              GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerBranchDesigner = new BraceDesign(loads, 
                                                    m_designer,
                                                    m_optimizer,
                                                    m_designCode,
                                                    brace, 
                                                    members, 
                                                    hollowEndConnectionType, 
                                                    8);                                                  
            m_lowerBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Bolted connector designer for the lower-right branch, interface 10, the highest branch
        /// number.
        /// </summary>
        public void CreateLowerRightBranchDirectlyBoltedDesigner(AxialDesignLoadsEN loads,
                                                                BoltedBraceDesignInfo brace,
                                                                GussetPlateDesignInfo gusset,
                                                                BoltGroupDesignInfo bolts,                                                                
                                                                 DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                                                 HollowBraceOptimizableWeldParameters weldOptimizableInfo, 
                                                                 double totalSlopeAngle, 
                                                                 ENGussetConfiguration gussetConfiguration)
        {
            // 10 must match the ReportLowerRightBranchDesigners heading.
            m_lowerRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 10, totalSlopeAngle);
            m_lowerRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Cover-plate values for interface 10; dropped if no bolted designer exists yet.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(double coverPlateThickness,
                                                                                    double coverPlateMaterialFy,
                                                                                    double coverPlateMaterialE,
                                                                                    double coverPlateGap)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null) return;
            m_lowerRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialE, coverPlateGap);
        }


        /// <summary>
        /// Gusset-cleat geometry for interface 10, forwarded with true as the fourth argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers,
                                                                                  double braceUnbracedLength,                                                                                                
                                                                                  xyz centerLastPoint, 
                                                                                  double sectionMidPointToCentroidDistance, 
                                                                                  double centroidPositionFactor)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null) return;
            m_lowerRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true, sectionMidPointToCentroidDistance, centroidPositionFactor);
        }


        /// <summary>
        /// Whitmore index arrays for interface 10.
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
        /// Fillet-welded designer for interface 10.
        /// </summary>
        public void CreateLowerRightBranchDirectlyWeldedDesigner(AxialDesignLoadsEN loads,
                                                                 GussetDWBraceDesignInfo gusset,
                                                                 WeldedBraceDesignInfo brace, 
                                                                 WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 10); 
            m_lowerRightBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Claw-angle designer for interface 10 with its bolts-inside-gusset check.
        /// </summary>
        public void CreateLowerRightBranchClawAngleDesigner(AxialDesignLoadsEN loads,
                                                            BoltsClawAngleDesignInfo bolts,
                                                            ClawAngleDesignInfo clawAgle,
                                                            GussetClawAngleDesignInfo gusset,
                                                            BraceClawAngleDesignInfo brace,
                                                            ClawAngleOptimizableDesignInfo optimizableInfo, 
                                                            GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchClawAngleDesigner = new ClawAnglesDesign(loads,
                                                                       m_designer,
                                                                       m_optimizer,
                                                                       m_designCode,
                                                                       bolts,
                                                                       clawAgle,
                                                                       gusset,
                                                                       brace,
                                                                       optimizableInfo,
                                                                       10); 
            m_lowerRightBranchClawAngleDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchClawAngleDesigner.AfterOptimization += () =>
            {
            };
        }


        /// <summary>
        /// Splice-plate designer for interface 10.
        /// </summary>
        public void CreateLowerRightBranchSplicePlateDesigner(AxialDesignLoadsEN loads,
                                              BoltsSplicePlateDesignInfo bolts,
                                              SplicePlateDesignInfo splicePlate,
                                              GussetSplicePlateDesignInfo gusset,
                                              BraceSplicePlateDesignInfo brace, 
                                              SplicePlateOptimizableDesignInfo optiimzableInfo, 
                                              GetBooleanDelegate checkBoltsInsideGusset)
        {
            m_lowerRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, bolts, splicePlate, gusset, brace, optiimzableInfo, 10); 
            m_lowerRightBranchSplicePlateDesigner.CheckBoltsInsideGusset = checkBoltsInsideGusset;
            m_lowerRightBranchSplicePlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// General brace designer for interface 10. It is optimized and reported after the
        /// lower-right connectors and before the lower gusset.
        /// </summary>
        public void CreateLowerRightBranchDesigner(AxialDesignLoadsEN loads,
                                                   BraceSpecialGeometryInfo brace,
                                                   AdjacentMembersDesignInfo members,
                                                   HollowSectionEndConnectionType? hollowEndConnectionType,
                                                   double slopeAngle,  
                                                   double braceUnbracedLength,
                                                   double braceSetback,
                                                   double braceWeldLength,
                                                   bool braceIsBoltedToGusset,
                                                   ENGussetConfiguration gussetConfiguration,
                                                   GetBooleanDelegate checkGussetCoordinatesGeometry,
                                                   GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerRightBranchDesigner = new BraceDesign(loads,
                                                         m_designer,
                                                         m_optimizer,
                                                         m_designCode,
                                                         brace,
                                                         members,
                                                         hollowEndConnectionType,
                                                         10);             
            m_lowerRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Builds the directly welded gusset-to-chord designer for the upper gusset from
        /// chord-support loads, gusset and chord info and a weld size. Unlike the branch creators,
        /// it neither takes nor attaches any check delegates.
        /// </summary>
        public void CreateUpperGussetDirectlyWeldedPlateDesigner(SupportBeamDesignLoadsDWPlateEN loads,
                                                                 GussetDWPlateDesignInfo gusset,
                                                                 DirectlyWeldedPlate.BeamDesignInfo chord,
                                                                 double optimizableWeldSize,
                                                                 ENGussetConfiguration gussetConfiguration,
                                                                 double slopeAngle,
                                                                 bool interfaceConnectedToMemberWeb)
        {
            // The constructor receives false just before the interface number 21. Both gusset
            // designers are built with the same false value.
            m_upperGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, 
                                                                                     m_designer, 
                                                                                     m_optimizer, 
                                                                                     m_designCode, 
                                                                                     gusset, 
                                                                                     chord, 
                                                                                     optimizableWeldSize, 
                                                                                     false,
                                                                                     21);
            m_upperGussetDirectlyWeldedPlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Lower gusset counterpart, built with interface number 22 and otherwise identical
        /// arguments.
        /// </summary>
        public void CreateLowerGussetDirectlyWeldedPlateDesigner(SupportBeamDesignLoadsDWPlateEN loads,
                                                                 GussetDWPlateDesignInfo gusset,
                                                                 DirectlyWeldedPlate.BeamDesignInfo chord,
                                                                 double optimizableWeldSize,
                                                                 ENGussetConfiguration gussetConfiguration,
                                                                 double slopeAngle,
                                                                 bool interfaceConnectedToMemberWeb)
        {
            m_lowerGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, 
                                                                                     m_designer, 
                                                                                     m_optimizer, 
                                                                                     m_designCode, 
                                                                                     gusset, 
                                                                                     chord, 
                                                                                     optimizableWeldSize, 
                                                                                     false,
                                                                                     22);
            m_lowerGussetDirectlyWeldedPlateDesigner.AfterOptimization += () =>
            {
            };
        }

        /// <summary>
        /// Writes the full calculation report. It starts with the design code line and the load
        /// table. Then come upper branches 5, 6 and 7, the upper callback and gusset 21, then lower
        /// branches 9, 8 and 10, the lower callback and gusset 22. The summary ratio, notes,
        /// nomenclature and references come last.
        /// </summary>
        public void Report()
        {
            // The format puts a tab before "heading: description". For example, heading H and
            // description D produce a tab followed by "H: D".
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description)); 
            // An empty line separates the code heading from the loads table.
            m_designer.ReportText(string.Empty); 
            // The design code line is written even when loads are null, but nothing after it is.
            if (m_loads == null) return;
            // The table caption comes from the steel frame elements' language strings, while the
            // data comes from the node loads object.
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable); 
            ReportUpperRightBranchDesigners();
            ReportUpperBranchDesigners();
            ReportUpperLeftBranchDesigners();
            // The upper load-equation callback runs after all three upper branches and before the
            // upper gusset section.
            DoReportUpperGussetChordInterfaceLoadEquations(); 
            ReportUpperGussetDesigners();
            // The lower half starts at lower-left (9), not lower (8).
            ReportLowerLeftBranchDesigners();
            ReportLowerBranchDesigners();
            ReportLowerRightBranchDesigners();
            // The lower callback sits in the same position relative to the lower gusset as the
            // upper callback does to the upper gusset.
            DoReportLowerGussetChordInterfaceLoadEquations(); 
            ReportLowerGussetDesigners();
            // Written only after every designer section, so it follows all child output.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // A fresh nomenclature object is made for each report, and this same instance is
            // passed to both of the next two calls.
            EquationNomenclature nomenclatureList = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclatureList);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclatureList);
        }

        /// <summary>
        /// Runs every existing designer: the six branches first, then both gussets. This order
        /// differs from Report, which interleaves the upper gusset before the lower branches. After
        /// that it calls the geometry callback and raises AfterOptimization.
        /// </summary>
        public void Optimize()
        {
            // Upper right branch 
            OptimizeUpperRightBranchConnectors(); 
            // Upper branch 
            OptimizeUpperBranchConnectors(); 
            // Upper left branch 
            OptimizeUpperLeftBranchConnectors();
            // Lower left branch 
            OptimizeLowerLeftBranchConnectors();
            // Lower branch 
            OptimizeLowerBranchConnectors(); 
            // Lower right branch 
            OptimizeLowerRightBranchConnectors();
            // The gussets are optimized only after all six branches.
            OptimizeUpperGussetConnectors();
            OptimizeLowerGussetConnectors();
            // Skipped when no geometry callback was supplied in the constructor.
            if (m_adjustGeometry != null) m_adjustGeometry(); 
            // Invoked without a null check. AfterOptimization must be assigned before Optimize is
            // called, or a NullReferenceException is thrown after all optimization and the
            // geometry callback have already run.
            AfterOptimization();
        }

        #region IOptimizationNotification Members 

        /// <summary>
        /// Delegate required by IOptimizationNotification. This class only reads it, at the end of
        /// Optimize.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        /// <summary>
        /// Exposes the interface 5 bolted designer, for example to read results after Optimize. It
        /// is null until the matching Create runs and refers to the newest instance after a repeat
        /// Create.
        /// </summary>
        public DirectlyBoltedDesign UpperRightBranchDirectlyBoltedDesigner
        {
            get { return m_upperRightBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 5 welded designer, or null if it was never created.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperRightBranchDirectlyWeldedDesigner
        {
            get { return m_upperRightBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 5 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign UpperRightBranchClawAngleDesigner
        {
            get { return m_upperRightBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 5 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign UpperRightBranchSplicePlateDesigner
        {
            get { return m_upperRightBranchSplicePlateDesigner; }
        }


        /// <summary>
        /// Interface 6 bolted designer; null until created.
        /// </summary>
        public DirectlyBoltedDesign UpperBranchDirectlyBoltedDesigner
        {
            get { return m_upperBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 6 welded designer, or null.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperBranchDirectlyWeldedDesigner
        {
            get { return m_upperBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 6 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign UpperBranchClawAngleDesigner
        {
            get { return m_upperBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 6 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign UpperBranchSplicePlateDesigner
        {
            get { return m_upperBranchSplicePlateDesigner; }
        }



        /// <summary>
        /// Interface 7 bolted designer; null until created.
        /// </summary>
        public DirectlyBoltedDesign UpperLeftBranchDirectlyBoltedDesigner
        {
            get { return m_upperLeftBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 7 welded designer, or null.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperLeftBranchDirectlyWeldedDesigner
        {
            get { return m_upperLeftBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 7 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign UpperLeftBranchClawAngleDesigner
        {
            get { return m_upperLeftBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 7 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign UpperLeftBranchSplicePlateDesigner
        {
            get { return m_upperLeftBranchSplicePlateDesigner; }
        }


        /// <summary>
        /// Interface 9 bolted designer, the lower-left branch.
        /// </summary>
        public DirectlyBoltedDesign LowerLeftBranchDirectlyBoltedDesigner
        {
            get { return m_lowerLeftBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 9 welded designer, or null.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerLeftBranchDirectlyWeldedDesigner
        {
            get { return m_lowerLeftBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 9 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign LowerLeftBranchClawAngleDesigner
        {
            get { return m_lowerLeftBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 9 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign LowerLeftBranchSplicePlateDesigner
        {
            get { return m_lowerLeftBranchSplicePlateDesigner; }
        }


        /// <summary>
        /// Interface 8 bolted designer, the lower centre branch.
        /// </summary>
        public DirectlyBoltedDesign LowerBranchDirectlyBoltedDesigner
        {
            get { return m_lowerBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 8 welded designer, or null.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerBranchDirectlyWeldedDesigner
        {
            get { return m_lowerBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 8 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign LowerBranchClawAngleDesigner
        {
            get { return m_lowerBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 8 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign LowerBranchSplicePlateDesigner
        {
            get { return m_lowerBranchSplicePlateDesigner; }
        }


        /// <summary>
        /// Interface 10 bolted designer; null until created.
        /// </summary>
        public DirectlyBoltedDesign LowerRightBranchDirectlyBoltedDesigner
        {
            get { return m_lowerRightBranchDirectlyBoltedDesigner; }
        }

        /// <summary>
        /// Interface 10 welded designer, or null.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerRightBranchDirectlyWeldedDesigner
        {
            get { return m_lowerRightBranchDirectlyWeldedDesigner; }
        }

        /// <summary>
        /// Interface 10 claw-angle designer, or null.
        /// </summary>
        public ClawAnglesDesign LowerRightBranchClawAngleDesigner
        {
            get { return m_lowerRightBranchClawAngleDesigner; }
        }

        /// <summary>
        /// Interface 10 splice-plate designer, or null.
        /// </summary>
        public SplicePlateDesign LowerRightBranchSplicePlateDesigner
        {
            get { return m_lowerRightBranchSplicePlateDesigner; }
        }


        /// <summary>
        /// Upper gusset (interface 21) designer; null unless
        /// CreateUpperGussetDirectlyWeldedPlateDesigner has run.
        /// </summary>
        public DirectlyWeldedPlateDesign UpperGussetDirectlyWeldedPlateDesigner
        {
            get { return m_upperGussetDirectlyWeldedPlateDesigner; }
        }

        /// <summary>
        /// Lower gusset (interface 22) designer; null until created.
        /// </summary>
        public DirectlyWeldedPlateDesign LowerGussetDirectlyWeldedPlateDesigner
        {
            get { return m_lowerGussetDirectlyWeldedPlateDesigner; }
        }


        /// <summary>
        /// Callback that Report raises after the upper branch sections and before the upper gusset
        /// section. It may be left null.
        /// </summary>
        public OnReportLoadEquations OnReportUpperGussetChordInterfaceLoadEquations { get; set; }
        /// <summary>
        /// Callback raised after the lower branch sections and before the lower gusset section.
        /// Leaving it null skips it.
        /// </summary>
        public OnReportLoadEquations OnReportLowerGussetChordInterfaceLoadEquations { get; set; }
    }
}
