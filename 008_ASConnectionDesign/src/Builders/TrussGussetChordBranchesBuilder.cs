using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;
using Bentley.GeometryNET;
using Math = System.Math;
using MathExtensions;
using ConnectionDesignFramework.Reports;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Builds the design of a truss chord joint with branches connected through gusset plates
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        //Members

        /// <summary>
        /// Stores the data model of the joint to be designed
        /// </summary>
        private readonly TrussGussetBranchesJoint m_joint;

        /// <summary>
        /// Store the design loads
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsAS m_loads;

        /// <summary>
        /// Stores the internals forces by the gusset branch interface with the chord
        /// </summary>
        private InterfaceLoads m_upperGussetInterfaceLoads, m_lowerGussetInterfaceLoads;

        /// <summary>
        /// Stores the designer
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Stores the optimizer of the connection member prior the current design
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Stores the design code as
        /// </summary>
        private readonly DesignCodeAS m_designCode;

        /// <summary>
        /// Stores the equations of the loads
        /// </summary>
        private readonly TConnectorLoadEquations m_connectorLoadEquations;

        /// <summary>
        /// Prorated load
        /// </summary>
        /// <param name="axial">Axial load of the branch</param>
        /// <param name="branchArea">Area of the branch</param>
        /// <param name="portionArea">Area of the portion</param>
        /// <returns>The prorated load</returns>
        private double GetProratedLoad(double axial, double branchArea, double portionArea)
        {
            // Shares the branch axial in proportion to area, e.g. 100 kN on a 4000 mm² branch with
            // a 1000 mm² portion gives 25 kN. A zero branch area divides by zero and yields
            // infinity or NaN rather than throwing, since these are doubles.
            return axial * portionArea / branchArea;
        }

        /// <summary>
        /// Creates a branch axial
        /// </summary>
        /// <param name="braceAxial">Branch description</param>
        /// <returns>The created branch axial</returns>
        private AxialDesignLoadsAS CreateBranchAxial(Func<double> braceAxial)
        {
            // The load object is sized from the loads cursor, so it holds one entry for each load
            // condition.
            var axial = new AxialDesignLoadsAS(m_designer.LoadsCursor);
            // ExecuteMethod runs the lambda once for each load condition, so braceAxial must be
            // reread inside the delegate and not captured beforehand, or every condition would get
            // the same value.
            m_designer.ExecuteMethod(() => axial.Assign(m_loads.Description, braceAxial(),
                m_loads.LoadType));
            return axial;
        }

        /// <summary>
        /// Gets the load component perpendicular to the chord
        /// </summary>
        /// <param name="hasBranch">This is true if the gusset have the branch</param>
        /// <param name="branchLoad">Axial of the branch</param>
        /// <param name="totalSlopeAngle">Total slope angle of the branch</param>
        /// <returns>The branch load component</returns>
        private double GetBranchHorizontalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            // An absent branch adds nothing, so the interface sums can always take all three
            // slots.
            if (!hasBranch)
                return 0;
            // The absolute value makes the component a magnitude whatever the sign of the angle,
            // so the sign of the result comes only from the axial. For example, 100 kN at 60
            // degrees gives 50 kN.
            return branchLoad * Math.Abs(MathEx.CosDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Gets the load component parallel to the chord
        /// </summary>
        /// <param name="hasBranch">This is true if the gusset have the branch</param>
        /// <param name="branchLoad">Axial of the branch</param>
        /// <param name="totalSlopeAngle">Total slope angle of the branch</param>
        /// <returns>The branch load component</returns>
        private double GetBranchVerticalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            if (!hasBranch)
                return 0;
            // Same sign rule as the horizontal component. For example, 100 kN at 60 degrees gives
            // about 86.6 kN.
            return branchLoad * Math.Abs(MathEx.SinDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Gets the internal interface forces of the upper gusset with the chord
        /// </summary>
        private void CalculateUpperGussetInterfaceLoads()
        {
            // A fresh store is made on every call, so running this again, as the equation report
            // does, replaces the results of the earlier run.
            m_upperGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                //Gets the current load condition index
                var index = m_designer.LoadsCursor.Current;

                // On the upper gusset, branch 1 is the upper right branch, branch 2 the upper
                // branch and branch 3 the upper left branch. The lower gusset maps them in the
                // reverse order.
                var branch1Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial,
                    m_joint.UpperRightBranchTotalSlopeAngle);
                var branch2Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial,
                    m_joint.UpperBranchTotalSlopeAngle);
                var branch3Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial,
                    m_joint.UpperLeftBranchTotalSlopeAngle);
                var shear = m_designCode.ChordGussetInterfaceShear(branch1Horizontal, branch2Horizontal, branch3Horizontal);

                var branch1Parallel = GetBranchVerticalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial,
                    m_joint.UpperRightBranchTotalSlopeAngle);
                var branch2Parallel = GetBranchVerticalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial,
                    m_joint.UpperBranchTotalSlopeAngle);
                var branch3Parallel = GetBranchVerticalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial,
                    m_joint.UpperLeftBranchTotalSlopeAngle);
                var axial = m_designCode.ChordGussetInterfaceAxial(branch1Parallel, branch2Parallel, branch3Parallel);

                // The lever runs from the working point of the gusset to the face of the chord,
                // taken as half the in-plane depth of the chord less the working point Y of the
                // gusset.
                var lever = Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY;
                var difference = m_joint.ChordUpperDifference;
                var moment = m_designCode.ChordUpperGussetInterfaceMoment(
                    branch1Horizontal, branch2Horizontal, branch3Horizontal,
                    branch1Parallel, branch2Parallel, branch3Parallel, lever, difference);

                m_upperGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);

                // Logging has to come after the design code calls, because those calls are what
                // fill ReferencesStorage. When logging is off, this returns at once.
                AddEquationsToLog(LoadsEquationPosition.UpperChordGussetInterface, index);
            });
        }

        /// <summary>
        /// Gets the internal interface forces of the lower gusset with the chord
        /// </summary>
        private void CalculateLowerGussetInterfaceLoads()
        {
            m_lowerGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                //Gets the current load condition index
                var index = m_designer.LoadsCursor.Current;

                // On the lower gusset the slots are mirrored: slot 1 takes branch 6 (lower right),
                // slot 2 takes branch 5 and slot 3 takes branch 4 (lower left).
                var branch1Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial,
                    m_joint.LowerRightBranchTotalSlopeAngle);
                var branch2Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial,
                    m_joint.LowerBranchTotalSlopeAngle);
                var branch3Horizontal = GetBranchHorizontalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial,
                    m_joint.LowerLeftBranchTotalSlopeAngle);
                var shear = m_designCode.ChordGussetInterfaceShear(branch1Horizontal, branch2Horizontal, branch3Horizontal);

                var branch1Parallel = GetBranchVerticalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial,
                    m_joint.LowerRightBranchTotalSlopeAngle);
                var branch2Parallel = GetBranchVerticalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial,
                    m_joint.LowerBranchTotalSlopeAngle);
                var branch3Parallel = GetBranchVerticalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial,
                    m_joint.LowerLeftBranchTotalSlopeAngle);
                var axial = m_designCode.ChordGussetInterfaceAxial(branch1Parallel, branch2Parallel, branch3Parallel);

                // This uses the same lever rule as the upper gusset, but measured from the working
                // point of the lower gusset.
                var lever = Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY;
                var difference = m_joint.ChordLowerDifference;
                var moment = m_designCode.ChordLowerGussetInterfaceMoment(
                    branch1Horizontal, branch2Horizontal, branch3Horizontal,
                    branch1Parallel, branch2Parallel, branch3Parallel, lever, difference);

                m_lowerGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);

                AddEquationsToLog(LoadsEquationPosition.LowerChordGussetInterface, index);
            });
        }

        /// <summary>
        /// Internal results of the branch with the chord
        /// </summary>
        /// <returns>The design loads</returns>
        private SupportBeamDesignLoadsDWPlateAS GetUpperGussetChordInterfaceLoads()
        {
            //Calculates the internal forces of the gusset at the chord interface
            CalculateUpperGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateAS(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                var index = m_designer.LoadsCursor.Current;
                // Chord axial and M33 pass through unchanged, so the chord is checked with its own
                // member loads together with the interface forces.
                loads.Assign(index, m_loads.Description,
                    m_upperGussetInterfaceLoads.Shear(index),
                    m_upperGussetInterfaceLoads.Axial(index),
                    m_upperGussetInterfaceLoads.Moment(index),
                    m_loads.ChordAxial, m_loads.ChordM33, m_loads.LoadType);
            });
            return loads;
        }

        /// <summary>
        /// Internal results of the branch with the chord
        /// </summary>
        /// <returns>The design loads</returns>
        private SupportBeamDesignLoadsDWPlateAS GetLowerGussetChordInterfaceLoads()
        {
            //Calculates the internal forces of the gusset at the chord interface
            CalculateLowerGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateAS(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                var index = m_designer.LoadsCursor.Current;
                loads.Assign(index, m_loads.Description,
                    m_lowerGussetInterfaceLoads.Shear(index),
                    m_lowerGussetInterfaceLoads.Axial(index),
                    m_lowerGussetInterfaceLoads.Moment(index),
                    m_loads.ChordAxial, m_loads.ChordM33, m_loads.LoadType);
            });
            return loads;
        }

        /// <summary>
        /// Gets the design forces of the upper right branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetUpperRightBranchAxial()
        {
            // An absent branch gives a zero axial load, so later checks can still run for every
            // position.
            return CreateBranchAxial(() => m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the upper branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetUpperBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the upper left branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetUpperLeftBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the lower left branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetLowerLeftBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the lower branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetLowerBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the lower right branch that is connected to
        /// the gusset-chord interface through the branch
        /// </summary>
        private AxialDesignLoadsAS GetLowerRightBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0);
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the upper right branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperRightBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperRightBranchSection.Area;
                // With plates, the claw angle takes the share of one flange, tf times bf, of the
                // branch area. For example, 100 kN on a 4000 mm² section with a 10 x 150 flange
                // gives 37.5 kN.
                if (m_joint.UpperRightBranchWithPlates)
                {
                    var portionArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    var axial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half between the two claw angles. Unlike the
                // branch above, this reads the axial without checking HasUpperRightBranch.
                return m_loads.Branch1Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the upper branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithPlates)
                {
                    var portionArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    var axial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half. Unlike the branch above, this reads
                // the axial without checking HasUpperBranch.
                return m_loads.Branch2Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the upper left branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperLeftBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithPlates)
                {
                    var portionArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    var axial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half. Unlike the branch above, this reads
                // the axial without checking HasUpperLeftBranch.
                return m_loads.Branch3Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the lower left branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerLeftBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithPlates)
                {
                    var portionArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    var axial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half. Unlike the branch above, this reads
                // the axial without checking HasLowerLeftBranch.
                return m_loads.Branch4Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the lower branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithPlates)
                {
                    var portionArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    var axial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half. Unlike the branch above, this reads
                // the axial without checking HasLowerBranch.
                return m_loads.Branch5Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the claw angle of the lower right branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerRightBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithPlates)
                {
                    var portionArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    var axial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0;
                    return GetProratedLoad(axial, branchArea, portionArea);
                }

                // Without plates the load is split in half. Unlike the branch above, this reads
                // the axial without checking HasLowerRightBranch.
                return m_loads.Branch6Axial / 2;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the upper right branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperRightBranchSection.Area;
                // When angles take the flanges, the splice plate gets the web share. For example,
                // an I-section of 4000 mm² with two 10 x 150 flanges leaves 1000 mm², which is 25
                // kN out of 100 kN.
                if (m_joint.UpperRightBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.UpperRightBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0;
                    // This is the web area that remains after taking away one flange for a channel
                    // or two flanges otherwise.
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch1Axial;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the upper branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.UpperBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0;
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch2Axial;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the upper left branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetUpperLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.UpperLeftBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0;
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch3Axial;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the lower left branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.LowerLeftBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0;
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch4Axial;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the lower branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.LowerBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0;
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch5Axial;
            });
        }

        /// <summary>
        /// Gets the design forces of the splice plate of the lower right branch considering
        /// the gusset-branch interface
        /// </summary>
        private AxialDesignLoadsAS GetLowerRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                var branchArea = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithAngles)
                {
                    //Flange area
                    var flangeArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;

                    // Channels only have one flange and I can have two flanges
                    var flanges = m_joint.LowerRightBranchSection.Shape == SectionShapes.C ? 1 : 2;

                    //Portion area is the area of the web
                    var webArea = branchArea - flanges * flangeArea;
                    var axial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0;
                    return GetProratedLoad(axial, branchArea, webArea);
                }

                //There are not connection plates
                return m_loads.Branch6Axial;
            });
        }

        /// <summary>
        /// Addes the equations to the log
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="loadIndex">Load index</param>
        private void AddEquationsToLog(LoadsEquationPosition position, int loadIndex)
        {
            // Nothing is recorded unless a report run has enabled the storage. The storage is then
            // cleared after each condition, so each log entry holds the equations of one condition
            // only.
            if (!ReferencesStorage.Enabled)
                return;
            m_connectorLoadEquations.Add(position, loadIndex, ReferencesStorage.DesignLog);
            ReferencesStorage.Clear();
        }

        /// <summary>
        /// Calculates the internal forces at the chord - upper gusset interface to report the equations
        /// </summary>
        private void CalculateUpperGussetChordInterfaceForces()
        {
            // Stores the state of reference storage
            var storageState = ReferencesStorage.Enabled;
            // The try/finally puts back the earlier Enabled state even if the calculation throws,
            // so the global logging state does not leak into later design runs.
            try
            {
                //Clears the logs
                m_connectorLoadEquations.Clear();

                //Enables the reference log
                ReferencesStorage.Enabled = true;

                //Clears the logs
                ReferencesStorage.Clear();

                //Method with equations printed to the log
                CalculateUpperGussetInterfaceLoads();
            }
            finally
            {
                //Recover the reference storage
                ReferencesStorage.Enabled = storageState;
            }
        }

        /// <summary>
        /// Reports the equations for the loads condition
        /// </summary>
        /// <param name="loadIndex">Load index</param>
        private void ReportUpperGussetEquations(int loadIndex)
        {
            //Recalculates the design forces to report the equations
            CalculateUpperGussetChordInterfaceForces();

            //Creates a new paragraph
            var description = string.Empty;
            // The description has to be read at this load index, because m_loads gives its values
            // only for the cursor position that is current.
            m_designer.ExecuteMethodAt(() => { description = m_loads.Description; }, loadIndex);
            // Every call recalculates all load conditions, so the full log is rebuilt for each
            // index that is reported.
            m_designer.ReportEquations(LanguageStrings.LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.UpperChordGussetInterface, loadIndex));
        }

        /// <summary>
        /// Reports the braces design internal forces (per each load condition)
        /// </summary>
        private void POnReportUpperGussetChordInterfaceLoadEquations()
        {
            m_designer.ReportBegin(EParagraphType.SubSection, LanguageStrings.LanguageReport.BraceInterfaceForces);

            // The try/finally makes sure ReportBegin is always matched by ReportEnd.
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                {
                    ReportUpperGussetEquations(i);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Calculates the internal forces at the chord - lower gusset interface to report the equations
        /// </summary>
        private void CalculateLowerGussetChordInterfaceForces()
        {
            // Stores the state of reference storage
            var storageState = ReferencesStorage.Enabled;
            // The try/finally puts back the earlier Enabled state even if the calculation throws.
            try
            {
                //Clears the logs
                m_connectorLoadEquations.Clear();

                //Enables the reference log
                ReferencesStorage.Enabled = true;

                //Clears the logs
                ReferencesStorage.Clear();

                //Method with equations printed to the log
                CalculateLowerGussetInterfaceLoads();
            }
            finally
            {
                //Recover the reference storage
                ReferencesStorage.Enabled = storageState;
            }
        }

        /// <summary>
        /// Reports the equations for the loads condition
        /// </summary>
        /// <param name="loadIndex">Load index</param>
        private void ReportLowerGussetEquations(int loadIndex)
        {
            //Recalculates the design forces to report the equations
            CalculateLowerGussetChordInterfaceForces();

            //Creates a new paragraph
            var description = string.Empty;
            // The description has to be read at this load index, because m_loads gives its values
            // only for the cursor position that is current.
            m_designer.ExecuteMethodAt(() => { description = m_loads.Description; }, loadIndex);
            m_designer.ReportEquations(LanguageStrings.LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.LowerChordGussetInterface, loadIndex));
        }

        /// <summary>
        /// Reports the braces design internal forces (per each load condition)
        /// </summary>
        private void POnReportLowerGussetChordInterfaceLoadEquations()
        {
            m_designer.ReportBegin(EParagraphType.SubSection, LanguageStrings.LanguageReport.BraceInterfaceForces);

            // The try/finally makes sure ReportBegin is always matched by ReportEnd.
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                {
                    ReportLowerGussetEquations(i);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// This is true if the section is a hollow section
        /// </summary>
        private bool IsHollowSectionBranch(SectionShapes shape)
        {
            return shape == SectionShapes.Round || shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// This is true if the section is an angle section
        /// </summary>
        private bool IsAngleSection(SectionShapes shape)
        {
            return shape == SectionShapes.L || shape == SectionShapes.CrossAngle;
        }

        /// <summary>
        /// Gets the maximum quantity of bolts
        /// </summary>
        /// <param name="shape">Chord cross-section shape</param>
        /// <param name="width">Width perpendicular to the loads direction</param>
        /// <param name="outstandingLegThickness">Thickness of the flanges</param>
        /// <param name="boltDiameter">Bolts diameter</param>
        /// <param name="lev">End distance</param>
        /// <param name="spacing">Bolts spacing</param>
        /// <returns>The maximum number of rows</returns>
        private int GetMaxRows(SectionShapes shape, double width, double outstandingLegThickness,
            double boltDiameter, double lev, double spacing)
        {
            switch (shape)
            {
                case SectionShapes.L:
                case SectionShapes.CrossAngle:
                    // Subtracting DesignTolerances.Length before truncating stops an exact fit
                    // from being rounded up by floating-point error. The result is never less than
                    // one row. For example, a width of 100, a thickness of 10, lev of 30, a
                    // diameter of 20 and a spacing of 20 give trunc(2) + 1 = 3 rows.
                    return Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - lev - boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.I:
                case SectionShapes.WeakAxisChannel:
                case SectionShapes.MiscChannel:
                    // Room is taken off for both flanges and two bolt diameters at the edges.
                    return Math.Max(1, MathEx.Trunc((width - 2 * outstandingLegThickness - 2 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.C:
                    return Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - 2 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.T:
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    // Here only the edge distance at each side limits the rows.
                    return Math.Max(1, MathEx.Trunc((width - 2 * lev) / spacing - DesignTolerances.Length) + 1);
            }

            // Any other shape is outside what this method handles.
            throw new ArgumentException();
        }

        /// <summary>
        /// This is true if the member is welded
        /// </summary>
        /// <param name="section">Member section</param>
        private bool IsWeldedMember(Section section)
        {
            if (section.Shape != SectionShapes.I)
                return false;
            // A root radius of about zero marks a welded I-section, while hot-rolled sections have
            // a fillet.
            return section.r < DesignTolerances.Length;
        }

        /// <summary>
        /// Gets the gusset configuration
        /// </summary>
        /// <param name="hasTwoOrMoreBranchesInTheSameChordSide">This is true if there are two or more branches in the same chord side</param>
        /// <returns>The gusset configuration</returns>
        private ASGussetConfiguration GetGussetConfiguration(bool hasTwoOrMoreBranchesInTheSameChordSide)
        {
            //If there are two or more branches in the same chord side
            if (hasTwoOrMoreBranchesInTheSameChordSide)
                return ASGussetConfiguration.K;

            //Default value
            return ASGussetConfiguration.Y;
        }

        /// <summary>
        /// Gets the branches indexes in the portion of the upper gusset
        /// </summary>
        private int[] GetUpperPortionBranchesChordSideIndexes()
        {
            // The indexes pick the first and last vertex on the chord side. With fewer than five
            // vertexes the last one is taken as index 3, so the array must hold at least four
            // vertexes.
            switch (m_joint.UpperGussetVertexes.Length)
            {
                case 6:
                    return new[] {0, 5};
                case 5:
                    return new[] {0, 4};
                default:
                    return new[] {0, 3};
            }
        }

        /// <summary>
        /// Gets the branches indexes in the portion of the lower gusset
        /// </summary>
        private int[] GetLowerPortionBranchesChordSideIndexes()
        {
            // The indexes pick the first and last vertex on the chord side. With fewer than five
            // vertexes the last one is taken as index 3, so the array must hold at least four
            // vertexes.
            switch (m_joint.LowerGussetVertexes.Length)
            {
                case 6:
                    return new[] {0, 5};
                case 5:
                    return new[] {0, 4};
                default:
                    return new[] {0, 3};
            }
        }

        /// <summary>
        /// Calculates the area of the huge branches connected directly by I-section
        /// </summary>
        /// <param name="braceSection">Brace section</param>
        private double GetBraceDirectlyISectionArea(Section braceSection)
        {
            // Only I-sections are valid here, because the flange width and web thickness terms are
            // defined for them.
            if (braceSection.Shape != SectionShapes.I)
                throw new ArgumentException();

            //Calculates the area that will add to flanges
            var additionalArea = 2 * braceSection.tf * (braceSection.bf - braceSection.tw) / 2;

            //Return the original area minus the required area to modify the flanges
            return braceSection.Area - additionalArea;
        }

        /// <summary>
        /// Gets the chord geometry
        /// </summary>
        private GeometryTrussChord Chord()
        {
            // A new geometry object is built on each call, so it always follows the current chord
            // section and rotation.
            return new GeometryTrussChord(m_joint.ChordSection, m_joint.ChordSectionRotated, m_joint.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Gets the data of the upper-right brace (primary member)
        /// </summary>
        private VerticalGussetBranchData UpperRightBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperRightBranchSection, m_joint.UpperRightBranchMaterial,
                m_joint.UpperRightBranchSimpleSlopeAngle, m_joint.UpperRightBranchRotation);
            // Hollow sections need only the orientation of the long side. Angles also need the
            // side of the outstanding leg. Other shapes keep the default values.
            if (IsHollowSectionBranch(m_joint.UpperRightBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.UpperRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperRightBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the data of the upper brace (primary member)
        /// </summary>
        private VerticalGussetBranchData UpperBranchVerticalData()
        {
            // The middle branch is taken as square to the chord, so its slope is fixed at 90
            // degrees and not read from the joint.
            var data = new VerticalGussetBranchData(m_joint.UpperBranchSection, m_joint.UpperBranchMaterial,
                90, m_joint.UpperBranchRotation);
            if (IsHollowSectionBranch(m_joint.UpperBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.UpperBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the data of the upper left brace (primary member)
        /// </summary>
        private VerticalGussetBranchData UpperLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperLeftBranchSection, m_joint.UpperLeftBranchMaterial,
                m_joint.UpperLeftBranchSimpleSlopeAngle, m_joint.UpperLeftBranchRotation);
            if (IsHollowSectionBranch(m_joint.UpperLeftBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.UpperLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperLeftBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the data of the lowe left brace (primary member)
        /// </summary>
        private VerticalGussetBranchData LowerLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerLeftBranchSection, m_joint.LowerLeftBranchMaterial,
                m_joint.LowerLeftBranchSimpleSlopeAngle, m_joint.LowerLeftBranchRotation);
            if (IsHollowSectionBranch(m_joint.LowerLeftBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.LowerLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerLeftBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the data of the lower brace (primary member)
        /// </summary>
        private VerticalGussetBranchData LowerBranchVerticalData()
        {
            // The middle branch is taken as square to the chord, so its slope is fixed at 90
            // degrees and not read from the joint.
            var data = new VerticalGussetBranchData(m_joint.LowerBranchSection, m_joint.LowerBranchMaterial,
                90, m_joint.LowerBranchRotation);
            if (IsHollowSectionBranch(m_joint.LowerBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.LowerBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the data of the lower right brace (primary member)
        /// </summary>
        private VerticalGussetBranchData LowerRightBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerRightBranchSection, m_joint.LowerRightBranchMaterial,
                m_joint.LowerRightBranchSimpleSlopeAngle, m_joint.LowerRightBranchRotation);
            if (IsHollowSectionBranch(m_joint.LowerRightBranchSection.Shape))
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
            else if (IsAngleSection(m_joint.LowerRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerRightBranchOSLonBeamSide;
            }
            return data;
        }

        #region Upper gusset

        /// <summary>
        /// This is true if the upper right brace is connected directly to gusset
        /// </summary>
        private bool IsUpperRightBranchDirectlyBoltedToGusset()
        {
            //Check if the section is an I-section
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.I)
                return m_joint.UpperRightBranchConnectorType == BraceConnectorType.ChannelBeamSystem;
            //The other profiles
            return m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted;
        }

        #endregion
    }
}
