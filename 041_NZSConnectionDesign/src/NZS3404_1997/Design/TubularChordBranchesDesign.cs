/*
 * Designs a welded joint where tubular branches meet a tubular chord, using one of four joint
 * designers chosen by how many branches there are (one to four). A Create method must run first to
 * build the matching designer from the chord, weld, loads and design code held here; until then
 * Optimize, Report and WeldSize do nothing or return zero. Optimize sizes the weld of each built
 * designer in turn through the shared optimizer. Report writes the design code line and then each
 * built designer's own report. Branch orientations become report labels when each designer is
 * built.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    internal class TubularChordBranchesDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Shared with every joint designer created here, so all reports go to the same output.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// One optimizer instance is reused for every weld optimization run, so each run's setup
        /// must be complete before its Run call.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;

        private readonly int m_location;

        private readonly TrussDesignLoadsNZS m_loads;

        /// <summary>
        /// The chord is passed to every joint designer and also sets the fillet weld size bounds in
        /// CheckPlateWeldSize.
        /// </summary>
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Each designer stays null until its Create method is called. Nothing clears the others,
        /// so more than one can be set at a time, and Optimize and Report then handle all of them.
        /// </summary>
        private OneBranchJointDesign m_oneBranchJointDesigner;
        private TwoBranchJointDesign m_twoBranchesJointDesigner;
        private ThreeBranchJointDesign m_threeBranchesJointDesigner;
        private FourBranchJointDesign m_fourBranchesJointDesigner;

        /// <summary>
        /// Maps the six orientations to report labels, numbered 1 to 6 going from top right through
        /// top and the left side round to bottom right. Any other orientation value falls through
        /// to an empty label.
        /// </summary>
        private string GetBranchProperNumberingToReport(BranchOrientation branchOrientation)
        {
            switch (branchOrientation)
            {
                case BranchOrientation.TopRight:
                    {
                        return LanguageReport.Branch1Number;
                    }
                case BranchOrientation.Top:
                    {
                        return LanguageReport.Branch2Number;
                    }
                case BranchOrientation.TopLeft:
                    {
                        return LanguageReport.Branch3Number;
                    }
                case BranchOrientation.BottomLeft:
                    {
                        return LanguageReport.Branch4Number;
                    }
                case BranchOrientation.Bottom:
                    {
                        return LanguageReport.Branch5Number;
                    }
                case BranchOrientation.BottomRight:
                    {
                        return LanguageReport.Branch6Number;
                    }
            }
            return string.Empty;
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
        /// The minimum and maximum fillet sizes depend only on the chord thickness, so the same
        /// bounds apply to every branch weld of the joint.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateWeldSize(double weldSize)
        {
            return new SmallDimensionCheckConstrains(weldSize, m_designCode.MinimumFilletWeldSize(m_chord.Thickness), m_designCode.MaximumFilletWeldSize(m_chord.Thickness));
        }

        /// <summary>
        /// Each built designer is optimized separately, in order one to four. Each call runs the
        /// shared optimizer to completion before the next call sets it up again.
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

        private void OptimizWeldsForOneBranchDesign()
        {
            // A new CapacityInfo is made for each run, so checks from another designer never carry
            // over.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_oneBranchJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            // The size check is a lambda, so the optimizer reads the designer's current WeldSize
            // each time it tries a candidate size.
            capacityInfo.AddCheck(() => CheckPlateWeldSize(m_oneBranchJointDesigner.WeldSize));
            // The getter and the setter both work on this designer only, so the optimizer reads
            // back the same joint's size that it sets.
            m_optimizer.OptimizeWeldSize(null, () => m_oneBranchJointDesigner.WeldSize, delegate (double value)
            {
                m_oneBranchJointDesigner.WeldSize = value;
            }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        private void OptimizeWeldsForTwoBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_twoBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            // Unlike the one-branch case, joints with more than one branch also add weld
            // interaction checks before the size limit check.
            m_twoBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(() => CheckPlateWeldSize(m_twoBranchesJointDesigner.WeldSize));
            m_optimizer.OptimizeWeldSize(null, () => m_twoBranchesJointDesigner.WeldSize, delegate (double value)
            {
                m_twoBranchesJointDesigner.WeldSize = value;
            }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        private void OptimizeWeldsForThreeBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_threeBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_threeBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(() => CheckPlateWeldSize(m_threeBranchesJointDesigner.WeldSize));
            m_optimizer.OptimizeWeldSize(null, () => m_threeBranchesJointDesigner.WeldSize, delegate (double value)
            {
                m_threeBranchesJointDesigner.WeldSize = value;
            }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        private void OptimizeWeldsForFourBranchesDesign()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            m_fourBranchesJointDesigner.FillCapacitiesForWeldsOptimization(capacityInfo);
            m_fourBranchesJointDesigner.FillWeldCapacitiesInteraction(capacityInfo);
            capacityInfo.AddCheck(() => CheckPlateWeldSize(m_fourBranchesJointDesigner.WeldSize));
            m_optimizer.OptimizeWeldSize(null, () => m_fourBranchesJointDesigner.WeldSize, delegate (double value)
            {
                m_fourBranchesJointDesigner.WeldSize = value;
            }, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }

        /// <summary>
        /// Only stores the shared inputs. No joint designer exists until a Create method is called.
        /// </summary>
        public TubularChordBranchesDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TrussDesignLoadsNZS loads, DesignCodeNZS designCode, TubularMemberDesignInfo chord, TubularWeldDesignInfo weld, int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_location = location;

            m_chord = chord;
            m_weld = weld;
        }

        /// <summary>
        /// Only the weld size is optimized. If no Create method has been called, nothing runs.
        /// </summary>
        public void Optimize()
        {
            OptimizeWelds();
        }

        public void Report()
        {
            // The design code description is written before any joint output, followed by a blank
            // line.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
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

        /// <summary>
        /// Passes the reinforcement info on to the one- and two-branch designers when they exist.
        /// The three- and four-branch designers are not passed anything here.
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
        /// Calling this again replaces any earlier one-branch designer. The branch label is taken
        /// from the orientation at creation time.
        /// </summary>
        public void CreateOneBranchJointDesign(TubularMemberDesignInfo branch, BranchOrientation branchOrientation)
        {
            m_oneBranchJointDesigner = new OneBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch, branchOrientation, m_weld, GetBranchProperNumberingToReport(branchOrientation));
        }

        public void CreateTwoBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, KJointData KJointAdditionalParameters)
        {
            // The K-joint parameters go only to the two- and three-branch designers. Each branch
            // gets its label from its own orientation.
            m_twoBranchesJointDesigner = new TwoBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch1Orientation, branch2Orientation, m_weld, KJointAdditionalParameters, GetBranchProperNumberingToReport(branch1Orientation), GetBranchProperNumberingToReport(branch2Orientation));
        }

        public void CreateThreeBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, KJointData KJointAdditionalParameters, TrussBranchPlacementOrder order)
        {
            // The placement order is passed only to the three-branch designer, together with the
            // K-joint data.
            m_threeBranchesJointDesigner = new ThreeBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, branch1Orientation, branch2Orientation, branch3Orientation, m_weld, KJointAdditionalParameters, order, GetBranchProperNumberingToReport(branch1Orientation), GetBranchProperNumberingToReport(branch2Orientation), GetBranchProperNumberingToReport(branch3Orientation));
        }

        public void CreateFourBranchesJointDesign(TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, TubularMemberDesignInfo branch4, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, BranchOrientation branch4Orientation)
        {
            // Takes no K-joint data, unlike the two- and three-branch cases.
            m_fourBranchesJointDesigner = new FourBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch1, branch2, branch3, branch4, branch1Orientation, branch2Orientation, branch3Orientation, branch4Orientation, m_weld, GetBranchProperNumberingToReport(branch1Orientation), GetBranchProperNumberingToReport(branch2Orientation), GetBranchProperNumberingToReport(branch3Orientation), GetBranchProperNumberingToReport(branch4Orientation));
        }

        /// <summary>
        /// Returns the location value given to the constructor, unchanged.
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }

        public double WeldSize
        {
            get
            {
                // Reports the weld size of the first built designer in the order one, two, three,
                // four branches. For example, if both a two- and a four-branch designer exist, the
                // two-branch size is returned.
                if (m_oneBranchJointDesigner != null)
                {
                    return m_oneBranchJointDesigner.WeldSize;
                }
                else if (m_twoBranchesJointDesigner != null)
                {
                    return m_twoBranchesJointDesigner.WeldSize;
                }
                else if (m_threeBranchesJointDesigner != null)
                {
                    return m_threeBranchesJointDesigner.WeldSize;
                }
                else if (m_fourBranchesJointDesigner != null)
                {
                    return m_fourBranchesJointDesigner.WeldSize;
                }
                else
                {
                    // With no designer created yet, the size reads as zero.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Auto-property that holds the after-optimization handler required by
        /// IOptimizationNotification.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }
    }
}
