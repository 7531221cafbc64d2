/*
 * Coordinates the design of a joint where one to four tubular branches meet a tubular chord. The
 * constructor stores the designer, optimizer, loads, design code, chord, weld and location, all of
 * which are shared. A Create method then builds the matching joint designer and hands it that
 * shared data. Optimize runs a weld-size search through the shared optimizer for each designer
 * that exists. Report writes a design-code header and then passes reporting to the same designers.
 * A Create method has to run before Optimize or Report, or both do nothing, because every step
 * skips null designers.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.Loads;

namespace ASConnectionDesign.AS4100_1998.Design
{
    class TubularChordBranchesDesign : IDesign, IOptimizationNotification
    {
        #region Attributes

        ConnectionDesigner m_designer;

        SteelFrameConnectionOptimizer m_optimizer;

        DesignCodeAS m_designCode;

        /// <summary>
        /// Kept only to be returned by the Location property.
        /// </summary>
        int m_location;

        TrussDesignLoadsAS m_loads;

        /// <summary>
        /// The chord's thickness sets the minimum and maximum fillet weld sizes used in
        /// CheckPlateWeldSize.
        /// </summary>
        TubularMemberDesignInfo m_chord;

        TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Each of these four designers stays null until its Create method runs. Nothing here stops
        /// more than one being set, so each is handled on its own.
        /// </summary>
        OneBranchJointDesign m_oneBranchJointDesigner;

        TwoBranchJointDesign m_twoBranchesJointDesigner;

        ThreeBranchJointDesign m_threeBranchesJointDesigner;

        FourBranchJointDesign m_fourBranchesJointDesigner;

        #endregion

        /// <summary>
        /// Maps each of the six orientations to its branch label for the report, in this order:
        /// TopRight gives label 1, Top gives 2, TopLeft gives 3, BottomLeft gives 4, Bottom gives 5
        /// and BottomRight gives 6. Any other value gives an empty string.
        /// </summary>
        private string GetBranchProperNumberingToReport(BranchOrientation branchOrientation)
        {
            switch (branchOrientation)
            {
                case BranchOrientation.TopRight:
                    return LanguageStrings.LanguageReport.Branch1Number;
                case BranchOrientation.Top:
                    return LanguageStrings.LanguageReport.Branch2Number;
                case BranchOrientation.TopLeft:
                    return LanguageStrings.LanguageReport.Branch3Number;
                case BranchOrientation.BottomLeft:
                    return LanguageStrings.LanguageReport.Branch4Number;
                case BranchOrientation.Bottom:
                    return LanguageStrings.LanguageReport.Branch5Number;
                case BranchOrientation.BottomRight:
                    return LanguageStrings.LanguageReport.Branch6Number;
                default:
                    return string.Empty;
            }
        }

        #region Reporting

        void ReportOneBranchConnection()
        {
            m_oneBranchJointDesigner.Report();
        }

        void ReportTwoBranchConnection()
        {
            m_twoBranchesJointDesigner.Report();
        }
        void ReportThreeBranchConnection()
        {
            m_threeBranchesJointDesigner.Report();
        }

        void ReportFourBranchConnection()
        {
            m_fourBranchesJointDesigner.Report();
        }

        #endregion

        #region Optimization

        /// <summary>
        /// Builds a constraint that compares the current WeldSize with the design code's minimum
        /// and maximum fillet weld sizes for the chord thickness. It is registered as a check and
        /// evaluated again for each size the optimizer tries.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumFilletWeldSize(m_chord.Thickness), m_designCode.MaximumFilletWeldSize(m_chord.Thickness));
        }

        /// <summary>
        /// Runs a separate optimization for each designer that exists, in the order one, two,
        /// three, four. Each run builds its own CapacityInfo, so checks from one joint type do not
        /// carry over into the next.
        /// </summary>
        private void OptimizeWelds()
        {
            if (m_oneBranchJointDesigner != null)
            {
                OptimizWeldsForOneBranchDesign();
            }

            if (m_twoBranchesJointDesigner != null)
            {
                OptimizeWeldsForTwoBranchesDesign();
            }

            if (m_threeBranchesJointDesigner != null)
            {
                OptimizeWeldsForThreeBranchesDesign();
            }

            if (m_fourBranchesJointDesigner != null)
            {
                OptimizeWeldsForFourBranchesDesign();
            }
        }

        void OptimizWeldsForOneBranchDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            // The joint designer first adds its own weld capacity checks. The fillet size limit is
            // added after them.
            m_oneBranchJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize);

            // The optimizer gets a getter that reads the size through the WeldSize property and a
            // setter that writes into this designer. It also gets a condition that is always true,
            // the capacity checks, and the code's list of allowed weld sizes. Run then carries out
            // the search that these calls registered.
            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => { m_oneBranchJointDesigner.WeldSize = value; }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        void OptimizeWeldsForTwoBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            // Unlike the one-branch case, the multi-branch designers also add interaction checks
            // between weld capacities.
            m_twoBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_twoBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);

            capacityInfo.AddCheck(CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => { m_twoBranchesJointDesigner.WeldSize = value; }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        void OptimizeWeldsForThreeBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            m_threeBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_threeBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => { m_threeBranchesJointDesigner.WeldSize = value; }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        void OptimizeWeldsForFourBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            m_fourBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_fourBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => { m_fourBranchesJointDesigner.WeldSize = value; }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the shared inputs. No joint designer exists until one of the Create methods
        /// is called.
        /// </summary>
        public TubularChordBranchesDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
        TrussDesignLoadsAS loads, DesignCodeAS designCode, TubularMemberDesignInfo chord, TubularWeldDesignInfo weld, int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_location = location;

            m_chord = chord;
            m_weld = weld;
        }
        #endregion

        #region IDesign Members
        public void Optimize()
        {
            OptimizeWelds();
        }

        /// <summary>
        /// Writes the design code description and a blank line first. It then appends the report of
        /// each designer that exists, in the same order used for optimization.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_oneBranchJointDesigner != null)
            {
                ReportOneBranchConnection();
            }

            if (m_twoBranchesJointDesigner != null)
            {
                ReportTwoBranchConnection();
            }

            if (m_threeBranchesJointDesigner != null)
            {
                ReportThreeBranchConnection();
            }

            if (m_fourBranchesJointDesigner != null)
            {
                ReportFourBranchConnection();
            }
        }
        #endregion

        #region Add-ons

        /// <summary>
        /// Only the one- and two-branch designers receive the reinforcement plate info. If only a
        /// three- or four-branch designer exists, the call has no effect, and it must come after
        /// the relevant Create call to take effect.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            if (m_oneBranchJointDesigner != null)
            {
                m_oneBranchJointDesigner.AssignReinforcementInfo(reinforcementInfo);
            }

            if (m_twoBranchesJointDesigner != null)
            {
                m_twoBranchesJointDesigner.AssignReinforcementInfo(reinforcementInfo);
            }
        }
        /// <summary>
        /// Replaces any earlier one-branch designer. The chord, loads, weld and design code passed
        /// in are the shared instances held by this class.
        /// </summary>
        public void CreateOneBranchJointDesign(TubularMemberDesignInfo branch, BranchOrientation branchOrientation, string branchProperNumberingToReport)
        {
            m_oneBranchJointDesigner = new OneBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch, branchOrientation,m_weld,branchProperNumberingToReport);
        }

        /// <summary>
        /// The K-joint parameters and report labels are passed through unchanged. Branch 1 pairs
        /// with branch1Orientation, and the same holds for branch 2.
        /// </summary>
        public void CreateTwoBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, KJointData KJointAdditionalParameters, string branch1ProperNumberingToReport, string branch2ProperNumberingToReport)
        {
            m_twoBranchesJointDesigner = new TwoBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch1Orientation, branch2Orientation, m_weld, KJointAdditionalParameters, branch1ProperNumberingToReport, branch2ProperNumberingToReport);
        }

        /// <summary>
        /// Like the two-branch case, but it also passes the placement order of the three branches
        /// to the designer.
        /// </summary>
        public void CreateThreeBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, KJointData KJointAdditionalParameters, TrussBranchPlacementOrder order, string branch1ProperNumberingToReport, string branch2ProperNumberingToReport, string branch3ProperNumberingToReport)
        {
            m_threeBranchesJointDesigner = new ThreeBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, branch1Orientation, branch2Orientation, branch3Orientation, m_weld, KJointAdditionalParameters, order, branch1ProperNumberingToReport, branch2ProperNumberingToReport, branch3ProperNumberingToReport);
        }

        /// <summary>
        /// No K-joint data or placement order is passed for four branches, only members,
        /// orientations and report labels.
        /// </summary>
        public void CreateFourBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, TubularMemberDesignInfo branch4, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, BranchOrientation branch4Orientation, string branch1ProperNumberingToReport, string branch2ProperNumberingToReport, string branch3ProperNumberingToReport, string branch4ProperNumberingToReport)
        {
            m_fourBranchesJointDesigner = new FourBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, branch4, branch1Orientation, branch2Orientation, branch3Orientation, branch4Orientation, m_weld, branch1ProperNumberingToReport, branch2ProperNumberingToReport, branch3ProperNumberingToReport, branch4ProperNumberingToReport);
        }
        #endregion

        #region Properties

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Returns the weld size of the first designer that exists, checked in the order one, two,
        /// three, four. It returns 0 when none has been created. For example, if only the
        /// three-branch designer exists, the first two checks fail and its size is returned.
        /// </summary>
        public double WeldSize
        {
            get
            {
                if (m_oneBranchJointDesigner != null)
                {
                    return m_oneBranchJointDesigner.WeldSize;
                }

                if (m_twoBranchesJointDesigner != null)
                {
                    return m_twoBranchesJointDesigner.WeldSize;
                }

                if (m_threeBranchesJointDesigner != null)
                {
                    return m_threeBranchesJointDesigner.WeldSize;
                }

                if (m_fourBranchesJointDesigner != null)
                {
                    return m_fourBranchesJointDesigner.WeldSize;
                }

                return 0;
            }
        }
        #endregion

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
