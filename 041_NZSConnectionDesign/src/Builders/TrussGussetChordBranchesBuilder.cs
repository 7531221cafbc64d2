using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;
using Loads = NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        readonly TrussGussetBranchesJoint m_joint;
        readonly DesignCodeNZS m_designCode;
        readonly Loads.TrussGussetChordBranchesDesignLoadsNZS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly TConnectorLoadEquations m_connectorLoadEquations;
        /// <summary>
        /// These are replaced on each interface calculation and are only valid after one has run.
        /// </summary>
        Loads.InterfaceLoads m_upperGussetInterfaceLoads;
        Loads.InterfaceLoads m_lowerGussetInterfaceLoads;

        /// <summary>
        /// Prorates branch axial load based on section area ratio.
        /// </summary>
        /// <param name="axial">Total axial load.</param>
        /// <param name="branchArea">Total branch area.</param>
        /// <param name="portionArea">Proportion of area selected.</param>
        /// <returns>The load corresponding to the area selected.</returns>
        double GetProratedLoad(double axial, double branchArea, double portionArea)
        {
            // branchArea must not be zero. With doubles, a zero area gives Infinity or NaN rather
            // than an exception. Example: an axial load of 200 with a branch area of 6000 and a
            // portion of 1500 gives 50.
            return axial * portionArea / branchArea;
        }

        /// <summary>
        /// Constructs the generic branch axial load object.
        /// </summary>
        /// <param name="braceAxial">Branch axial load delegate.</param>
        /// <returns>The corresponding axial load object.</returns>
        Loads.AxialDesignLoadsNZS CreateBranchAxial(Func<double> braceAxial)
        {
            // The delegate is only called inside ExecuteMethod, so the axial value is read
            // alongside Description and LoadType from the same load state.
            var axial = new Loads.AxialDesignLoadsNZS(m_designer.LoadsCursor);
            m_designer.ExecuteMethod
            (
                () =>
                {
                    axial.Assign
                    (
                        m_loads.Description,
                        braceAxial(),
                        m_loads.LoadType
                    );
                }
            );

            return axial;
        }

        /// <summary>
        /// Calculates total branch horizontal load component.
        /// </summary>
        /// <param name="hasBranch">Value indicating whether branch exists.</param>
        /// <param name="branchLoad">Total branch load.</param>
        /// <param name="totalSlopeAngle">Combined branch asp angle.</param>
        /// <returns>The load component if branch exists.</returns>
        double GetBranchHorizontalLoadComponent
        (
            bool hasBranch,
            double branchLoad,
            double totalSlopeAngle
        )
        {
            // A missing branch contributes nothing, whatever axial value the load case holds for
            // it.
            if (hasBranch == false)
            {
                return 0;
            }

            // The cosine is taken as an absolute value, so the angle never flips the sign. The
            // sign of branchLoad (tension or compression) is kept, and which way the branch leans
            // is carried only by its argument slot in the design code calls. Example: a load of
            // 100 at 60° or at 120° gives 50.
            return branchLoad * Math.Abs(MathEx.CosDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Calculates total branch vertical load component.
        /// </summary>
        /// <param name="hasBranch">Value indicating whether branch exists.</param>
        /// <param name="branchLoad">Total branch load.</param>
        /// <param name="totalSlopeAngle">Combined branch asp angle.</param>
        /// <returns>The load component if branch exists.</returns>
        double GetBranchVerticalLoadComponent
        (
            bool hasBranch,
            double branchLoad,
            double totalSlopeAngle
        )
        {
            // A missing branch contributes nothing, whatever axial value the load case holds for
            // it.
            if (hasBranch == false)
            {
                return 0;
            }

            // As with the horizontal part, the angle's sign is dropped. Example: a load of 100 at
            // 60° gives 86.6, and at 300° it also gives 86.6.
            return branchLoad * Math.Abs(MathEx.SinDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Calculates upper gusset interface loads.
        /// </summary>
        private void CalculateUpperGussetInterfaceLoads()
        {
            // The results are sized to the number of load cases and rebuilt on every call, so
            // earlier results are replaced.
            m_upperGussetInterfaceLoads = new Loads.InterfaceLoads(m_designer.LoadsCursor.Count);
            m_designer.ExecuteMethod
            (
                () =>
                {
                    // The same index is used both to store the loads and to log the equations, so
                    // report lookups by index line up with the stored values.
                    int loadIndex = m_designer.LoadsCursor.Current;

                    double branch1HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasUpperRightBranch,
                        m_loads.Branch1Axial,
                        m_joint.UpperRightBranchTotalSlopeAngle
                    );

                    double branch2HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasUpperBranch,
                        m_loads.Branch2Axial,
                        m_joint.UpperBranchTotalSlopeAngle
                    );

                    double branch3HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasUpperLeftBranch,
                        m_loads.Branch3Axial,
                        m_joint.UpperLeftBranchTotalSlopeAngle
                    );

                    double interfaceShear = m_designCode.ChordGussetInterfaceShear(
                        branch1HorizontalLoad,
                        branch2HorizontalLoad,
                        branch3HorizontalLoad
                    );

                    double branch1VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasUpperRightBranch,
                        m_loads.Branch1Axial,
                        m_joint.UpperRightBranchTotalSlopeAngle
                    );

                    double branch2VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasUpperBranch,
                        m_loads.Branch2Axial,
                        m_joint.UpperBranchTotalSlopeAngle
                    );

                    double branch3VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasUpperLeftBranch,
                        m_loads.Branch3Axial,
                        m_joint.UpperLeftBranchTotalSlopeAngle
                    );

                    double interfaceAxial = m_designCode.ChordGussetInterfaceAxial(
                        branch1VerticalLoad,
                        branch2VerticalLoad,
                        branch3VerticalLoad
                    );

                    double chordDepth = Chord().InPlaneDepth;
                    // The lever arm is the gap between half the chord's in-plane depth and the
                    // gusset working point. Example: a depth of 300 with UpperGussetWorkingPointY
                    // of 50 gives 100.
                    double yDistance = chordDepth / 2.0 - m_joint.UpperGussetWorkingPointY;
                    double interfaceMoment = m_designCode.ChordUpperGussetInterfaceMoment(
                        branch1HorizontalLoad,
                        branch2HorizontalLoad,
                        branch3HorizontalLoad,
                        branch1VerticalLoad,
                        branch2VerticalLoad,
                        branch3VerticalLoad,
                        yDistance,
                        m_joint.ChordUpperDifference
                    );

                    m_upperGussetInterfaceLoads.AssignLoad
                    (
                        loadIndex,
                        interfaceAxial,
                        interfaceShear,
                        interfaceMoment
                    );

                    // Equations are logged after the loads are stored, under the upper interface
                    // position.
                    AddEquationsToLog(
                        LoadsEquationPosition.UpperChordGussetInterface,
                        loadIndex
                    );
                }
            );
        }

        /// <summary>
        /// Calculates lower gusset interface designForces.
        /// </summary>
        private void CalculateLowerGussetInterfaceLoads()
        {
            // The results are sized to the number of load cases and rebuilt on every call, so
            // earlier results are replaced.
            m_lowerGussetInterfaceLoads = new Loads.InterfaceLoads(m_designer.LoadsCursor.Count);
            m_designer.ExecuteMethod
            (
                () =>
                {
                    int lastLoadIndex = m_designer.LoadsCursor.Current;

                    double branch6HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasLowerRightBranch,
                        m_loads.Branch6Axial,
                        m_joint.LowerRightBranchTotalSlopeAngle
                    );

                    double branch5HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasLowerBranch,
                        m_loads.Branch5Axial,
                        m_joint.LowerBranchTotalSlopeAngle
                    );

                    double branch4HorizontalLoad = GetBranchHorizontalLoadComponent(
                        m_joint.HasLowerLeftBranch,
                        m_loads.Branch4Axial,
                        m_joint.LowerLeftBranchTotalSlopeAngle
                    );

                    // The lower branches are passed as 6, 5, 4 (right, middle, left), the same
                    // order the upper side uses with 1, 2, 3, so each argument slot of
                    // ChordGussetInterfaceShear stands for the same side of the joint above and
                    // below the chord.
                    double interfaceShear = m_designCode.ChordGussetInterfaceShear(
                        branch6HorizontalLoad,
                        branch5HorizontalLoad,
                        branch4HorizontalLoad
                    );

                    double branch6VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasLowerRightBranch,
                        m_loads.Branch6Axial,
                        m_joint.LowerRightBranchTotalSlopeAngle
                    );

                    double branch5VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasLowerBranch,
                        m_loads.Branch5Axial,
                        m_joint.LowerBranchTotalSlopeAngle
                    );

                    double branch4VerticalLoad = GetBranchVerticalLoadComponent(
                        m_joint.HasLowerLeftBranch,
                        m_loads.Branch4Axial,
                        m_joint.LowerLeftBranchTotalSlopeAngle
                    );

                    double interfaceAxial = m_designCode.ChordGussetInterfaceAxial(
                        branch6VerticalLoad,
                        branch5VerticalLoad,
                        branch4VerticalLoad
                    );

                    double chordDepth = Chord().InPlaneDepth;
                    // This uses the same expression as the upper side. Only the working point, the
                    // branch loads and the moment method differ.
                    double yDistance = chordDepth / 2.0 - m_joint.LowerGussetWorkingPointY;
                    double interfaceMoment = m_designCode.ChordLowerGussetInterfaceMoment(
                        branch6HorizontalLoad,
                        branch5HorizontalLoad,
                        branch4HorizontalLoad,
                        branch6VerticalLoad,
                        branch5VerticalLoad,
                        branch4VerticalLoad,
                        yDistance,
                        m_joint.ChordLowerDifference
                    );

                    m_lowerGussetInterfaceLoads.AssignLoad
                    (
                        lastLoadIndex,
                        interfaceAxial,
                        interfaceShear,
                        interfaceMoment
                    );

                    // Equations are logged after the loads are stored, under the lower interface
                    // position.
                    AddEquationsToLog
                    (
                        LoadsEquationPosition.LowerChordGussetInterface,
                        lastLoadIndex
                    );
                }
            );
        }

        /// <summary>
        /// Gets upper gusset plate to chord interface designForces.
        /// </summary>
        /// <returns>The gusset interface loads NZS object</returns>
        private Loads.SupportBeamDesignLoadsDWPlateNZS GetUpperGussetChordInterfaceLoads()
        {
            // This must run first. It rebuilds m_upperGussetInterfaceLoads, which the lambda below
            // reads by load index.
            CalculateUpperGussetInterfaceLoads();
            var loads = new Loads.SupportBeamDesignLoadsDWPlateNZS(m_designer.LoadsCursor);

            // assigning loads
            m_designer.ExecuteMethod
            (
                () =>
                {
                    int index = m_designer.LoadsCursor.Current;
                    // Assign takes shear before axial, which is the reverse of AssignLoad (axial,
                    // shear, moment). All of these are doubles, so swapping them would compile and
                    // exchange the two silently.
                    loads.Assign
                    (
                        index,
                        m_loads.Description,
                        m_upperGussetInterfaceLoads.Shear(index),
                        m_upperGussetInterfaceLoads.Axial(index),
                        m_upperGussetInterfaceLoads.Moment(index),
                        m_loads.ChordAxial,
                        m_loads.ChordM33,
                        m_loads.LoadType
                    );
                }
            );

            return loads;
        }

        /// <summary>
        /// Gets lower gusset plate to chord interface loads.
        /// </summary>
        /// <returns>The gusset interface loads NZS.</returns>
        private Loads.SupportBeamDesignLoadsDWPlateNZS GetLowerGussetChordInterfaceLoads()
        {
            // This must run first. It rebuilds m_lowerGussetInterfaceLoads, which the lambda below
            // reads by load index.
            CalculateLowerGussetInterfaceLoads();

            var loads = new Loads.SupportBeamDesignLoadsDWPlateNZS(m_designer.LoadsCursor);

            // assigning loads
            m_designer.ExecuteMethod
            (
                () =>
                {
                    int index = m_designer.LoadsCursor.Current;
                    loads.Assign
                    (
                        index,
                        m_loads.Description,
                        m_lowerGussetInterfaceLoads.Shear(index),
                        m_lowerGussetInterfaceLoads.Axial(index),
                        m_lowerGussetInterfaceLoads.Moment(index),
                        m_loads.ChordAxial,
                        m_loads.ChordM33,
                        m_loads.LoadType
                    );
                }
            );

            return loads;
        }

        /// <summary>
        /// Gets upper right branch axial load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperRightBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                // A missing branch reports zero axial.
                return m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0;
            });
        }

        /// <summary>
        /// Gets upper branch axial load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                return m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0;
            });
        }

        /// <summary>
        /// Gets upper left branch axial loads.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperLeftBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                return m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0;
            });
        }

        /// <summary>
        /// Gets lower left branch axial loads.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerLeftBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                return m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0;
            });
        }

        /// <summary>
        /// Gets lower branch axial load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                return m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0;
            });
        }

        /// <summary>
        /// Gets lower right branch axial load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerRightBranchAxial()
        {
            return CreateBranchAxial(() =>
            {
                return m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0;
            });
        }

        /// <summary>
        /// Gets upper right branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperRightBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperRightBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.UpperRightBranchWithPlates)
                {
                    // tf × bf counts one flange as the plate-connected part. Example: tf 10 and bf
                    // 150 give 1500. With an area of 6000 and a load of 200, the prorated load is
                    // 50.
                    double plateArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    double branchLoad = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0;

                    // The branch load is already zero when the branch is missing, so the prorated
                    // share is zero too.
                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch1Axial / 2;
            });
        }

        /// <summary>
        /// Gets upper branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.UpperBranchWithPlates)
                {
                    double plateArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double branchLoad = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch2Axial / 2;
            });
        }

        /// <summary>
        /// Gets upper left branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperLeftBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperLeftBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.UpperLeftBranchWithPlates)
                {
                    double plateArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double branchLoad = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch3Axial / 2;
            });
        }


        /// <summary>
        /// Gets lower left branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerLeftBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerLeftBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.LowerLeftBranchWithPlates)
                {
                    double plateArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double branchLoad = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch4Axial / 2;
            });
        }

        /// <summary>
        /// Gets lower branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.LowerBranchWithPlates)
                {
                    double plateArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double branchLoad = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch5Axial / 2;
            });
        }

        /// <summary>
        /// Gets lower right branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerRightBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerRightBranchSection.Area;

                // branch with plates connected along branch sides?
                if (m_joint.LowerRightBranchWithPlates)
                {
                    double plateArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double branchLoad = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, plateArea);
                }

                // if it's a channel or slotted channel, half of the axial load is
                // assigned to the member web
                return m_loads.Branch6Axial / 2;
            });
        }

        /// <summary>
        /// Gets upper right brace weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperRightBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.UpperRightBranchWithAngles)
                {
                    double plateArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    // Flange area is taken off the branch area once for a channel and twice for
                    // other shapes. What remains is the share prorated to the splice plate.
                    // Example: an area of 6000, tf 10 and bf 150 on a non-channel leave 3000, so a
                    // load of 200 gives 100.
                    double shapeFactor = m_joint.UpperRightBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                // Without angles along the sides, the whole branch axial goes to the splice plate.
                return m_loads.Branch1Axial;
            });
        }

        /// <summary>
        /// Gets upper brace weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.UpperBranchWithAngles)
                {
                    double plateArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double shapeFactor = m_joint.UpperBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                return m_loads.Branch2Axial;
            });
        }

        /// <summary>
        /// Gets upper left brace weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetUpperLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.UpperLeftBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.UpperLeftBranchWithAngles)
                {
                    double plateArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double shapeFactor = m_joint.UpperLeftBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                return m_loads.Branch3Axial;
            });
        }

        /// <summary>
        /// Gets lower left brace weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerLeftBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.LowerLeftBranchWithAngles)
                {
                    double plateArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double shapeFactor = m_joint.LowerLeftBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                return m_loads.Branch4Axial;
            });
        }

        /// <summary>
        /// Gets lower branch weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.LowerBranchWithAngles)
                {
                    double plateArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double shapeFactor = m_joint.LowerBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                return m_loads.Branch5Axial;
            });
        }

        /// <summary>
        /// Gets lower right brace weld load.
        /// </summary>
        /// <returns>The branch axial loads NZS.</returns>
        private Loads.AxialDesignLoadsNZS GetLowerRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double branchArea = m_joint.LowerRightBranchSection.Area;

                // branch with angles connected along branch sides?
                if (m_joint.LowerRightBranchWithAngles)
                {
                    double plateArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double shapeFactor = m_joint.LowerRightBranchSection.Shape == SectionShapes.C ? 1.0 : 2.0; // if it's channels, only one plate
                    double branchArea2 = branchArea - shapeFactor * plateArea;
                    double branchLoad = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0;

                    return GetProratedLoad(branchLoad, branchArea, branchArea2);
                }

                return m_loads.Branch6Axial;
            });
        }

        /// <summary>
        /// Adds upper or lower gusset to chord interface equations.
        /// </summary>
        /// <param name="position">The loads equations position.</param>
        /// <param name="loadIndex">The validation load index.</param>
        private void AddEquationsToLog(LoadsEquationPosition position, int loadIndex)
        {
            // Nothing is logged unless recording is on, so normal design runs skip the log
            // entirely.
            if (ReferencesStorage.Enabled == true)
            {
                // The add and the clear are paired so each load case's entry holds only the
                // references collected since the previous add. Without the clear, one case's
                // equations would carry into the next.
                m_connectorLoadEquations.Add(position, loadIndex, ReferencesStorage.DesignLog);
                ReferencesStorage.Clear();
            }
        }

        /// <summary>
        /// Calculates upper gusset to chord interface forces and
        /// equations.
        /// </summary>
        private void CalculateUpperGussetChordInterfaceForces()
        {
            // The global recording flag is saved here and restored in finally, so an exception
            // during the calculation never leaves it switched on for other code.
            bool saveState = ReferencesStorage.Enabled;
            try
            {
                // The equation store and the reference storage are both emptied before recording
                // starts, so the log afterwards holds only this run's equations.
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;
                ReferencesStorage.Clear();

                CalculateUpperGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = saveState;
            }
        }

        /// <summary>
        /// Reports upper gusset chord interface load equations.
        /// </summary>
        /// <param name="loadIndex">The load index.</param>
        private void ReportUpperGussetEquations(int loadIndex)
        {
            // The whole interface calculation is rerun with recording forced on, so the log for
            // loadIndex exists even when recording was off. Because the equation store is cleared
            // each time, logs from earlier indices are not kept.
            CalculateUpperGussetChordInterfaceForces();

            var description = string.Empty;
            // The description is read at the requested load index and not the cursor's current
            // one. It stays empty if the lambda does not run.
            m_designer.ExecuteMethodAt
            (
                () => description = m_loads.Description, loadIndex
            );

            m_designer.ReportEquations
            (
                LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.UpperChordGussetInterface, loadIndex)
            );
        }

        /// <summary>
        /// Reports upper gusset chord interface load equations.
        /// </summary>
        private void POnReportUpperGussetChordInterfaceLoadEquations()
        {
            // ReportBegin and ReportEnd are paired through finally, so a failure in one load case
            // still closes the report section.
            m_designer.ReportBegin(EParagraphType.Main, LanguageReport.BraceInterfaceForces);
            try
            {
                // Each load case index gets its own block. With zero load cases, only the heading
                // is written.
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
        /// Calculates lower gusset to chord interface forces and
        /// equations.
        /// </summary>
        private void CalculateLowerGussetChordInterfaceForces()
        {
            // The global recording flag is saved here and restored in finally, so an exception
            // during the calculation never leaves it switched on for other code.
            bool saveState = ReferencesStorage.Enabled;
            try
            {
                // The equation store and the reference storage are both emptied before recording
                // starts, so the log afterwards holds only this run's equations.
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;
                ReferencesStorage.Clear();

                CalculateLowerGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = saveState;
            }
        }

        /// <summary>
        /// Reports lower gusset chord interface load equations.
        /// </summary>
        private void ReportLowerGussetEquations(int loadIndex)
        {
            // The whole interface calculation is rerun with recording forced on, so the log for
            // loadIndex exists even when recording was off. Because the equation store is cleared
            // each time, logs from earlier indices are not kept.
            CalculateLowerGussetChordInterfaceForces();

            var description = string.Empty;
            // The description is read at the requested load index and not the cursor's current
            // one. It stays empty if the lambda does not run.
            m_designer.ExecuteMethodAt
            (
                () => description = m_loads.Description, loadIndex
            );

            m_designer.ReportEquations
            (
                LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.LowerChordGussetInterface, loadIndex)
            );
        }

        /// <summary>
        /// Reports lower gusset chord interface load equations.
        /// </summary>
        private void POnReportLowerGussetChordInterfaceLoadEquations()
        {
            // ReportBegin and ReportEnd are paired through finally, so a failure in one load case
            // still closes the report section.
            m_designer.ReportBegin(EParagraphType.Main, LanguageReport.BraceInterfaceForces);
            try
            {
                // Each load case index gets its own block. With zero load cases, only the heading
                // is written.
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
        /// Gets a value indicating whether section is a Hollow Section.
        /// </summary>
        /// <param name="shape">SectionShape.</param>
        /// <returns>True if tubular members, false otherwise.</returns>
        private bool IsHollowSectionBranch(SectionShapes shape)
        {
            // SlottedHollowRect is not counted as hollow here.
            return shape == SectionShapes.HollowRect || shape == SectionShapes.HollowCircle;
        }

        /// <summary>
        /// Gets a value indicating whether section is a Angle.
        /// </summary>
        /// <param name="shape">SectionShape.</param>
        /// <returns>True if angle members, false otherwise.</returns>
        private bool IsAngleSection(SectionShapes shape)
        {
            return shape == SectionShapes.L || shape == SectionShapes.T2L;
        }

        /// <summary>
        /// Gets the maximum number of rows allowed for shear connectors.
        /// </summary>
        /// <param name="shape">Chord shape.</param>
        /// <param name="width">The chord section width.</param>
        /// <param name="outstandingLegThickness">The outstanding leg thickness.</param>
        /// <param name="boltDiameter">The shear nut bolt diameter.</param>
        /// <param name="lev">The minimum lev.</param>
        /// <param name="spacing">The spacing.</param>
        /// <returns>The number of shear stud bolts.</returns>
        private int GetMaxRows
        (
            SectionShapes shape,
            double width,
            double outstandingLegThickness,
            double boltDiameter,
            double lev,
            double spacing
        )
        {
            switch (shape)
            {
                case SectionShapes.L:
                case SectionShapes.T2L:

                    var numRows = (width - outstandingLegThickness - lev - boltDiameter) / spacing;
                    // The tolerance is taken off before truncating so a ratio that should be a
                    // whole number gives the same result whether rounding error lands it just
                    // above or just below. Example: width 150, leg thickness 10, lev 30, bolt 20,
                    // spacing 30 gives (150 - 10 - 30 - 20) / 30 = 3, which truncates to 2 and
                    // then 3 rows. Without the tolerance, 3.0000001 would give 4. Max keeps at
                    // least one row even when the width is too small and the ratio is negative.
                    return Math.Max(1, MathEx.Trunc(numRows - DesignTolerances.Length) + 1);

                case SectionShapes.SlottedHollowRect:
                case SectionShapes.I2C:

                    // Both sides take a leg thickness and a bolt diameter off the width. Example:
                    // width 200, thickness 10, bolt 20, spacing 40 gives (200 - 20 - 40) / 40 =
                    // 3.5, which gives 4 rows.
                    var numRows3 = (width - 2 * outstandingLegThickness - 2 * boltDiameter) / spacing;
                    return Math.Max(1, MathEx.Trunc(numRows3 - DesignTolerances.Length) + 1);

                case SectionShapes.C:

                    // Only one leg thickness is taken off here, but two bolt diameters still are.
                    var numRows2 = (width - outstandingLegThickness - 2 * boltDiameter) / spacing;
                    return Math.Max(1, MathEx.Trunc(numRows2 - DesignTolerances.Length) + 1);

                case SectionShapes.HollowCircle:
                case SectionShapes.HollowRect:
                case SectionShapes.Chord:

                    // For these shapes only the two edge distances are taken off, with no leg or
                    // bolt allowance. Example: width 200, lev 35, spacing 40 gives 130 / 40 =
                    // 3.25, which gives 4 rows.
                    var numRows4 = (width - 2 * lev) / spacing;
                    return Math.Max(1, MathEx.Trunc(numRows4 - DesignTolerances.Length) + 1);
            }

            // Any shape not listed above, TopChord included, ends here with an ArgumentException
            // instead of a row count.
            throw new ArgumentException();
        }

        /// <summary>
        /// Checks if member is welded.
        /// </summary>
        /// <param name="section">Section to check.</param>
        /// <returns>True if welded, false otherwise.</returns>
        private bool IsWeldedMember(Section section)
        {
            // Only TopChord sections can count as welded. They do so when r is below the length
            // tolerance, that is, effectively zero.
            if (section.Shape != SectionShapes.TopChord)
            {
                return false;
            }

            return section.r < DesignTolerances.Length;
        }

        /// <summary>
        /// Gets the gusset configuration according to brace distribution
        /// on one side of the chord.
        /// </summary>
        /// <param name="hasTwoOrMoreBranchesInTheSameChordSide">Indicates
        /// whether two branches are on same chord side.</param>
        /// <returns>The gusset configuration enumeration.</returns>
        private NZSGussetConfiguration GetGussetConfiguration
        (
            bool hasTwoOrMoreBranchesInTheSameChordSide
        )
        {
            // Two or more branches on one chord side give K. Otherwise, a single branch gives Y.
            if (hasTwoOrMoreBranchesInTheSameChordSide)
            {
                return NZSGussetConfiguration.K;
            }

            return NZSGussetConfiguration.Y;
        }

        /// <summary>
        /// Gets the two branches which determine chord side indexes
        /// for upper vertex array.
        /// </summary>
        /// <returns>The list of branches adjacent to chord side.</returns>
        private int[] GetUpperPortionBranchesChordSideIndexes()
        {
            // case one branch
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                // For 6 and 5 vertexes the second index is Length - 1. The fallback {0, 3} matches
                // that only when there are 4 vertexes, so the vertex array must have 4, 5 or 6
                // entries for the pair to mark the chord side.
                return new int[] { 0, 5 };
            }

            // case two branches
            if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new int[] { 0, 4 };
            }

            // case three branches
            return new int[] { 0, 3 };
        }

        /// <summary>
        /// Gets the two branches which determine chord side indexes
        /// for lower vertex array.
        /// </summary>
        /// <returns>The list of branches adjacent to chord side.</returns>
        private int[] GetLowerPortionBranchesChordSideIndexes()
        {
            // case one branch
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                // Same rule as the upper array: only 4, 5 or 6 vertexes give the first and last
                // index as the chord-side pair.
                return new int[] { 0, 5 };
            }

            // case two branches
            if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new int[] { 0, 4 };
            }

            // case three branches
            return new int[] { 0, 3 };
        }

        private GeometryTrussChord Chord()
        {
            // A new object is built on each call, so it always reflects the joint's current chord
            // section, rotation and flange position.
            return new GeometryTrussChord(m_joint.ChordSection, m_joint.ChordSectionRotated, m_joint.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// upper right branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData UpperRightBranchVerticalData()
        {
            // Geometry uses the simple slope angle, while the load components use the total slope
            // angle. Do not swap one for the other.
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.UpperRightBranchSection,
                m_joint.UpperRightBranchMaterial,
                m_joint.UpperRightBranchSimpleSlopeAngle,
                m_joint.UpperRightBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.UpperRightBranchSection.Shape))
            {
                // Hollow sections set only the long-side flag. Angles also set the salient leg
                // side, and other shapes keep what the constructor gave.
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.UpperRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperRightBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// upper branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData UpperBranchVerticalData()
        {
            // The middle branch is always set at 90° here. No slope angle is read from the joint.
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.UpperBranchSection,
                m_joint.UpperBranchMaterial,
                90.0,
                m_joint.UpperBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.UpperBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.UpperBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// upper left branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData UpperLeftBranchVerticalData()
        {
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.UpperLeftBranchSection,
                m_joint.UpperLeftBranchMaterial,
                m_joint.UpperLeftBranchSimpleSlopeAngle,
                m_joint.UpperLeftBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.UpperLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.UpperLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperLeftBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// lower left branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData LowerLeftBranchVerticalData()
        {
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.LowerLeftBranchSection,
                m_joint.LowerLeftBranchMaterial,
                m_joint.LowerLeftBranchSimpleSlopeAngle,
                m_joint.LowerLeftBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.LowerLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.LowerLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerLeftBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// lower branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData LowerBranchVerticalData()
        {
            // The middle branch is always set at 90° here. No slope angle is read from the joint.
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.LowerBranchSection,
                m_joint.LowerBranchMaterial,
                90.0,
                m_joint.LowerBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.LowerBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.LowerBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerBranchOSLonBeamSide;
            }
            return data;
        }

        /// <summary>
        /// Gets the gusset branch data representing the geometry of
        /// lower right branch.
        /// </summary>
        /// <returns>The gusset branch data.</returns>
        private VerticalGussetBranchData LowerRightBranchVerticalData()
        {
            VerticalGussetBranchData data = new VerticalGussetBranchData
            (
                m_joint.LowerRightBranchSection,
                m_joint.LowerRightBranchMaterial,
                m_joint.LowerRightBranchSimpleSlopeAngle,
                m_joint.LowerRightBranchRotation
            );

            if (IsHollowSectionBranch(m_joint.LowerRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.LowerRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerRightBranchOSLonBeamSide;
            }

            return data;
        }
    }
}
