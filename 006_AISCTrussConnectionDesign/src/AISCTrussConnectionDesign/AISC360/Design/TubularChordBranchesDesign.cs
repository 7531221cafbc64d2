/*
 * Coordinates the design of one tubular chord joint through up to four branch-count designers.
 * Callers create one or more of the one-, two-, three- or four-branch designers with the Create
 * methods, and Optimize, Report and WeldSize then act on whichever exist, always in one, two,
 * three, four order. Weld optimization builds a fresh CapacityInfo for each designer and adds a
 * minimum fillet weld check derived from the chord thickness. The shared optimizer then searches
 * the design code's allowed weld sizes, writing each trial size into that designer. Every designer
 * created later shares the report writer, design code, loads, chord and weld info given to the
 * constructor.
 */
using AISCTrussConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Loads;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    internal class TubularChordBranchesDesign : IDesign, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelTrussConnectionOptimizer m_optimizer;
        private readonly DesignCodeAISC m_designCode;
        private readonly TrussDesignLoadsAISC m_loads;
        /// <summary>
        /// Stored only so Location can return it; nothing else in this class reads it.
        /// </summary>
        private readonly int m_location;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Each of these stays null until its Create method runs, and every member below skips the
        /// null ones, so any combination of them may be active at once.
        /// </summary>
        private OneBranchJointDesign m_oneBranchJointDesigner;
        private TwoBranchJointDesign m_twoBranchesJointDesigner;
        private ThreeBranchJointDesign m_threeBranchesJointDesigner;
        private FourBranchJointDesign m_fourBranchesJointDesigner;

        /// <summary>
        /// Maps each of the six orientations to its report label, with TopLeft as label 1 through
        /// Right as label 6; any other value gives an empty string.
        /// </summary>
        private string GetBranchProperNumberingToReport(BranchOrientation branchOrientation)
        {
            switch(branchOrientation)
            {
                case BranchOrientation.TopLeft:
                    return LanguageReport.Branch1Number;

                case BranchOrientation.TopRight:
                    return LanguageReport.Branch2Number;

                case BranchOrientation.BottomLeft:
                    return LanguageReport.Branch3Number;

                case BranchOrientation.BottomRight:
                    return LanguageReport.Branch4Number;

                case BranchOrientation.Left:
                    return LanguageReport.Branch5Number;

                case BranchOrientation.Right:
                    return LanguageReport.Branch6Number;

                default:
                    return string.Empty;
            }
        }

        private void ReportOneBranchConnection()
        {
            m_oneBranchJointDesigner.Report();
        }

        private void ReportTwoBranchConnection()
        {
            m_twoBranchesJointDesigner.Report();
        }

        private void ReportThreeBranchConnection()
        {
            m_threeBranchesJointDesigner.Report();
        }

        private void ReportFourBranchConnection()
        {
            m_fourBranchesJointDesigner.Report();
        }

        /// <summary>
        /// Builds the minimum-weld constraint from the design code's minimum fillet weld D for the
        /// chord wall thickness. That value is converted to a weld size and paired with the current
        /// WeldSize. A chord whose shape is not HSS makes Thickness throw at this point.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            int weldSize = m_designCode.MinimumDofFilletWelds(m_chord.Thickness);
            return new SmallDimensionCheckConstrains(WeldSize, DesignCodeAISC.WeldDToWeldSize(weldSize), null);
        }

        /// <summary>
        /// Optimizes each created designer in turn, and each optimizer run completes before the
        /// next designer is set up.
        /// </summary>
        private void OptimizeWelds()
        {
            if(m_oneBranchJointDesigner != null) OptimizWeldsForOneBranchDesign();

            if(m_twoBranchesJointDesigner != null) OptimizeWeldsForTwoBranchesDesign();

            if(m_threeBranchesJointDesigner != null) OptimizeWeldsForThreeBranchesDesign();

            if(m_fourBranchesJointDesigner != null) OptimizeWeldsForFourBranchesDesign();
        }

        /// <summary>
        /// The one-branch case adds only the designer's own weld capacities and the minimum-size
        /// check, with no weld capacity interaction entries.
        /// </summary>
        private void OptimizWeldsForOneBranchDesign()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_oneBranchJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize); 

            // Each trial size from the allowed list is written straight into this designer, and
            // the current size is read back through WeldSize. That getter returns the first
            // non-null designer's size, and the condition delegate always allows the trial.
            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => m_oneBranchJointDesigner.WeldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            // Runs the search configured by the OptimizeWeldSize call just above.
            m_optimizer.Run();
        }

        private void OptimizeWeldsForTwoBranchesDesign()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_twoBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            // Multi-branch designers also contribute weld capacity interaction entries before the
            // minimum-size check is appended.
            m_twoBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize); 

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => m_twoBranchesJointDesigner.WeldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        private void OptimizeWeldsForThreeBranchesDesign()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_threeBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_threeBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => m_threeBranchesJointDesigner.WeldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        private void OptimizeWeldsForFourBranchesDesign()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_fourBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_fourBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo); 
            capacityInfo.AddCheck(CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => m_fourBranchesJointDesigner.WeldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        /// <summary>
        /// Only stores the shared references; until a Create method is called, Optimize does
        /// nothing and Report writes only its header.
        /// </summary>
        public TubularChordBranchesDesign(ConnectionDesigner designer, SteelTrussConnectionOptimizer optimizer, TrussDesignLoadsAISC loads, 
            DesignCodeAISC designCode, TubularMemberDesignInfo chord, TubularWeldDesignInfo weld, int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_location = location;  
            m_chord = chord;
            m_weld = weld;          
        }

        #region Interface IDesign
        public void Optimize()
        {
            OptimizeWelds();
        }

        /// <summary>
        /// Writes a tab-indented design code line and a blank line, then each created designer's
        /// own report.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if(m_oneBranchJointDesigner != null) ReportOneBranchConnection();

            if(m_twoBranchesJointDesigner != null) ReportTwoBranchConnection();

            if(m_threeBranchesJointDesigner != null) ReportThreeBranchConnection();

            if(m_fourBranchesJointDesigner != null) ReportFourBranchConnection();
        }
        #endregion

        /// <summary>
        /// Returns the location passed to the constructor unchanged.
        /// </summary>
        public int Location { get { return m_location; } }

        /// <summary>
        /// Returns the first created designer's weld size, checked in one, two, three, four order,
        /// or 0.0 when none exists. The optimizer also uses this getter to read the current size.
        /// </summary>
        public double WeldSize
        {
            get
            {
                if(m_oneBranchJointDesigner != null) return m_oneBranchJointDesigner.WeldSize;

                if(m_twoBranchesJointDesigner != null) return m_twoBranchesJointDesigner.WeldSize;

                if(m_threeBranchesJointDesigner != null) return m_threeBranchesJointDesigner.WeldSize;

                if(m_fourBranchesJointDesigner != null) return m_fourBranchesJointDesigner.WeldSize;

                return 0.0;
            }
        }

        /// <summary>
        /// Forwards the reinforcement data to the one- and two-branch designers only; the three-
        /// and four-branch designers are not given it here.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            if(m_oneBranchJointDesigner != null) m_oneBranchJointDesigner.AssignReinforcementInfo(reinforcementInfo);

            if(m_twoBranchesJointDesigner != null) m_twoBranchesJointDesigner.AssignReinforcementInfo(reinforcementInfo);
        }

        /// <summary>
        /// Calling this again replaces the previous one-branch designer, and the new one gets the
        /// chord, weld, loads and design code held by this class.
        /// </summary>
        public void CreateOneBranchJointDesign(TubularMemberDesignInfo branch, BranchOrientation branchOrientation, string branchProperNumberingToReport, ChordConnectedFaceLocation chordConnectedFaceForBranch)
        {
            m_oneBranchJointDesigner = new OneBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch, branchOrientation,
                m_weld, branchProperNumberingToReport, chordConnectedFaceForBranch);
        }

        /// <summary>
        /// Besides both branches' orientations, report labels and connected chord faces, the
        /// two-branch designer receives KJointAdditionalParameters.
        /// </summary>
        public void CreateTwoBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation,
            KJointData KJointAdditionalParameters, string branch1ProperNumberingToReport, string branch2ProperNumberingToReport, ChordConnectedFaceLocation chordConnectedFaceForBranch1, ChordConnectedFaceLocation chordConnectedFaceForBranch2)
        {
            m_twoBranchesJointDesigner = new TwoBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch1Orientation, branch2Orientation,
                m_weld, KJointAdditionalParameters, branch1ProperNumberingToReport, branch2ProperNumberingToReport, chordConnectedFaceForBranch1, chordConnectedFaceForBranch2);
        }

        /// <summary>
        /// The three-branch designer also receives the K-joint data and the branch placement order;
        /// any earlier three-branch designer is replaced.
        /// </summary>
        public void CreateThreeBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, BranchOrientation branch1Orientation,
            BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, KJointData KJointAdditionalParameters, TrussBranchPlacementOrder order,
            string branch1ProperNumberingToReport, string branch2ProperNumberingToReport, string branch3ProperNumberingToReport, ChordConnectedFaceLocation chordConnectedFaceForBranch1, ChordConnectedFaceLocation chordConnectedFaceForBranch2, ChordConnectedFaceLocation chordConnectedFaceForBranch3)
        {
            m_threeBranchesJointDesigner = new ThreeBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, 
                branch1Orientation, branch2Orientation, branch3Orientation, m_weld, KJointAdditionalParameters, order, branch1ProperNumberingToReport, branch2ProperNumberingToReport,
                branch3ProperNumberingToReport, chordConnectedFaceForBranch1, chordConnectedFaceForBranch2, chordConnectedFaceForBranch3);
        }

        /// <summary>
        /// Unlike the two- and three-branch cases, no K-joint data or placement order is passed to
        /// the four-branch designer.
        /// </summary>
        public void CreateFourBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, TubularMemberDesignInfo branch4,
            BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, BranchOrientation branch4Orientation, string branch1ProperNumberingToReport,
            string branch2ProperNumberingToReport, string branch3ProperNumberingToReport, string branch4ProperNumberingToReport, ChordConnectedFaceLocation chordConnectedFaceForBranch1, ChordConnectedFaceLocation chordConnectedFaceForBranch2, ChordConnectedFaceLocation chordConnectedFaceForBranch3, ChordConnectedFaceLocation chordConnectedFaceForBranch4)
        {
            m_fourBranchesJointDesigner = new FourBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, branch4,
                branch1Orientation, branch2Orientation, branch3Orientation, branch4Orientation, m_weld, branch1ProperNumberingToReport,
                branch2ProperNumberingToReport, branch3ProperNumberingToReport, branch4ProperNumberingToReport, chordConnectedFaceForBranch1,
                chordConnectedFaceForBranch2, chordConnectedFaceForBranch3, chordConnectedFaceForBranch4);
        }

        /// <summary>
        /// Callers assign this; nothing in this class raises or reads it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
