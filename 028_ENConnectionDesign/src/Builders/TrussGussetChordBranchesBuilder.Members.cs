/*
 * Turns the joint's six branch axial forces into the load sets used to design each branch
 * connector and each gusset-to-chord interface, and supplies the chord and branch geometry those
 * designs read. Every load object is filled by running a lambda through m_designer, which reads
 * m_loads and, where it needs one, the cursor's current index. The interface loads are resolved
 * from the horizontal and vertical components of up to three branches on each side of the chord
 * and stored per load index, then copied into support-beam load objects. The report methods redo
 * that calculation with ReferencesStorage switched on, so AddEquationsToLog can capture each load
 * case's equations in m_connectorLoadEquations. Afterwards they restore the caller's
 * ReferencesStorage setting.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// The builder's state and the helpers its branch and gusset designers share: the branch
    /// axial loads (branch 1 to 6 are the upper right, upper, upper left, lower left, lower and
    /// lower right branches), the gusset to chord interface loads and their equations, and the
    /// geometry of the chord and of each branch.
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        private readonly TrussGussetBranchesJoint m_joint;
        private readonly DesignCodeEN m_designCode;
        private readonly TrussGussetChordBranchesDesignLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Holds equations by interface position and load index; it is only written when
        /// ReferencesStorage is enabled, and cleared before each report pass.
        /// </summary>
        private readonly TConnectorLoadEquations m_connectorLoadEquations;
        /// <summary>
        /// Replaced by a new instance on every CalculateUpperGussetInterfaceLoads call, sized to
        /// LoadsCursor.Count and indexed by cursor position, so it holds only the latest pass.
        /// </summary>
        private InterfaceLoads m_upperGussetInterfaceLoads;
        private InterfaceLoads m_lowerGussetInterfaceLoads;

        /// <summary>
        /// Share of the axial force in proportion to area, e.g. axial 200 with branch area 40 and
        /// portion area 10 gives 200 * 10 / 40 = 50.
        /// </summary>
        private double GetProratedLoad(double axial, double branchArea, double portionArea)
        {
            return axial * portionArea / branchArea;
        }

        /// <summary>
        /// braceAxial is called inside the ExecuteMethod body, not before it, so the value is read
        /// from m_loads each time the designer runs that body, together with that case's
        /// Description and LoadType.
        /// </summary>
        private AxialDesignLoadsEN CreateBranchAxial(Func<double> braceAxial)
        {
            var axial = new AxialDesignLoadsEN(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                axial.Assign(m_loads.Description, braceAxial(), m_loads.LoadType);
            });
            return axial;
        }

        /// <summary>
        /// The absolute cosine makes the sign follow the branch load alone, not the angle's
        /// quadrant: a load of 100 at 60 or 120 degrees both give 50. A missing branch contributes
        /// 0.
        /// </summary>
        private double GetBranchHorizontalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            if (!hasBranch) return 0.0;
            return branchLoad * Math.Abs(MathEx.CosDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Same sign rule with the sine: a load of 100 at 60 degrees gives about 86.6, and a
        /// missing branch gives 0.
        /// </summary>
        private double GetBranchVerticalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            if (!hasBranch) return 0.0;
            return branchLoad * Math.Abs(MathEx.SinDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Shear, axial force and moment at the upper gusset to chord interface for each load case,
        /// from the horizontal and vertical components of the upper branches' forces.
        /// </summary>
        private void CalculateUpperGussetInterfaceLoads()
        {
            m_upperGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                // The cursor position is both the slot in m_upperGussetInterfaceLoads and the key
                // under which this case's equations are logged.
                int index = m_designer.LoadsCursor.Current;

                // Slots b1 to b3 take branches 1 to 3 (upper right, upper, upper left); each
                // branch passes its presence flag, so absent ones add nothing to the shear, axial
                // or moment.
                double b1h = GetBranchHorizontalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
                double b2h = GetBranchHorizontalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
                double b3h = GetBranchHorizontalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);
                double shear = m_designCode.ChordGussetInterfaceShear(b1h, b2h, b3h);

                double b1v = GetBranchVerticalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
                double b2v = GetBranchVerticalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
                double b3v = GetBranchVerticalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);
                double axial = m_designCode.ChordGussetInterfaceAxial(b1v, b2v, b3v);

                // Lever arm from the working point to the chord face: half the chord depth minus
                // the working point Y, e.g. depth 300 and Y 100 give 150 - 100 = 50.
                double distanceY = Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY;
                double moment = m_designCode.ChordGussetInterfaceMoment(b1h, b2h, b3h, b1v, b2v, b3v, distanceY, m_joint.ChordUpperDifference);

                // The loads are stored before the equations are logged, and AddEquationsToLog does
                // nothing unless ReferencesStorage is enabled.
                m_upperGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);
                AddEquationsToLog(LoadsEquationPosition.GussetUpperChordInterfaceLoads, index);
            });
        }

        private SupportBeamDesignLoadsDWPlateEN GetUpperGussetChordInterfaceLoads()
        {
            // Recomputes the stored interface loads on every call, so the copy below always
            // reflects the current m_loads.
            CalculateUpperGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateEN(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;
                // Each case carries the interface shear, axial force and moment together with the
                // chord's own axial force and M33, under that case's description and load type.
                loads.Assign(index, m_loads.Description, m_upperGussetInterfaceLoads.Shear(index), m_upperGussetInterfaceLoads.Axial(index),
                    m_upperGussetInterfaceLoads.Moment(index), m_loads.ChordAxial, m_loads.ChordM33, m_loads.LoadType);
            });
            return loads;
        }

        /// <summary>
        /// Shear, axial force and moment at the lower gusset to chord interface for each load case,
        /// from the horizontal and vertical components of the lower branches' forces.
        /// </summary>
        private void CalculateLowerGussetInterfaceLoads()
        {
            // Like the upper side, it starts from a fresh container sized to the cursor count.
            m_lowerGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;

                // Mirrors the upper side from right to left: slot b1 takes branch 6 (lower right),
                // b2 branch 5 and b3 branch 4 (lower left).
                double b1h = GetBranchHorizontalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
                double b2h = GetBranchHorizontalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
                double b3h = GetBranchHorizontalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);
                double shear = m_designCode.ChordGussetInterfaceShear(b1h, b2h, b3h);

                double b1v = GetBranchVerticalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
                double b2v = GetBranchVerticalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
                double b3v = GetBranchVerticalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);
                double axial = m_designCode.ChordGussetInterfaceAxial(b1v, b2v, b3v);

                // Same half-depth lever arm as the upper side, measured from the lower working
                // point, with ChordLowerDifference passed in place of ChordUpperDifference.
                double distanceY = Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY;
                double moment = m_designCode.ChordGussetInterfaceMoment(b1h, b2h, b3h, b1v, b2v, b3v, distanceY, m_joint.ChordLowerDifference);

                m_lowerGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);
                AddEquationsToLog(LoadsEquationPosition.GussetLowerChordInterfaceLoads, index);
            });
        }

        private SupportBeamDesignLoadsDWPlateEN GetLowerGussetChordInterfaceLoads()
        {
            // Refreshes m_lowerGussetInterfaceLoads before it is read below.
            CalculateLowerGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateEN(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;
                loads.Assign(index, m_loads.Description, m_lowerGussetInterfaceLoads.Shear(index), m_lowerGussetInterfaceLoads.Axial(index),
                    m_lowerGussetInterfaceLoads.Moment(index), m_loads.ChordAxial, m_loads.ChordM33, m_loads.LoadType);
            });
            return loads;
        }

        private AxialDesignLoadsEN GetUpperRightBranchAxial()
        {
            // A missing branch gets a zero load, so its connector is designed for no force.
            return CreateBranchAxial(() => m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0);
        }

        private AxialDesignLoadsEN GetUpperBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0);
        }

        private AxialDesignLoadsEN GetUpperLeftBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0);
        }

        private AxialDesignLoadsEN GetLowerLeftBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0);
        }

        private AxialDesignLoadsEN GetLowerBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0);
        }

        private AxialDesignLoadsEN GetLowerRightBranchAxial()
        {
            return CreateBranchAxial(() => m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0);
        }

        // A branch with claw angles and splice plates shares its force by area: the claw angles
        // take the flanges' part (tf * bf), the splice plates the rest; a branch with only one kind
        // of connector gives it the whole force (claw angles: half each).

        private AxialDesignLoadsEN GetUpperRightBranchClawAngleAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperRightBranchSection.Area;
                // With splice plates as well, the angles share the flange area tf * bf. For
                // example, area 40, tf * bf = 10 and load 200 give 50.
                if (m_joint.UpperRightBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    double loadAxial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                // Without plates the whole Branch1Axial is split evenly between the two claw
                // angles, e.g. 200 gives 100 each.
                return m_loads.Branch1Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetUpperRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperRightBranchSection.Area;
                // With claw angles as well, the plates take the area left after two flanges: area
                // 40 less 2 * 10 gives 20, so a load of 200 gives 100. Together with the two
                // angles' 50 each, that adds back up to 200.
                if (m_joint.UpperRightBranchWithAngles)
                {
                    double angleArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                // Without angles the splice plates carry the whole branch force.
                return m_loads.Branch1Axial;
            });
        }

        private AxialDesignLoadsEN GetUpperBranchClawAngleAxial()
        {
            // Same split as the upper right branch, applied to branch 2 (upper).
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double loadAxial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                return m_loads.Branch2Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetUpperBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithAngles)
                {
                    double angleArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                return m_loads.Branch2Axial;
            });
        }

        private AxialDesignLoadsEN GetUpperLeftBranchClawAngleAxial()
        {
            // Same split, applied to branch 3 (upper left).
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double loadAxial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                return m_loads.Branch3Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetUpperLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithAngles)
                {
                    double angleArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                return m_loads.Branch3Axial;
            });
        }

        private AxialDesignLoadsEN GetLowerLeftBranchClawAngleAxial()
        {
            // Same split, applied to branch 4 (lower left).
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double loadAxial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                return m_loads.Branch4Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetLowerLeftBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithAngles)
                {
                    double angleArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                return m_loads.Branch4Axial;
            });
        }

        private AxialDesignLoadsEN GetLowerBranchClawAngleAxial()
        {
            // Same split, applied to branch 5 (lower).
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double loadAxial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                return m_loads.Branch5Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetLowerBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithAngles)
                {
                    double angleArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                return m_loads.Branch5Axial;
            });
        }

        private AxialDesignLoadsEN GetLowerRightBranchClawAngleAxial()
        {
            // Same split, applied to branch 6 (lower right).
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double loadAxial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, areaPortion);
                }
                return m_loads.Branch6Axial / 2.0;
            });
        }

        private AxialDesignLoadsEN GetLowerRightBranchSplicePlateAxial()
        {
            return CreateBranchAxial(() =>
            {
                double area = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithAngles)
                {
                    double angleArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double portionArea = area - 2 * angleArea;
                    double loadAxial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0;
                    return GetProratedLoad(loadAxial, area, portionArea);
                }
                return m_loads.Branch6Axial;
            });
        }

        /// <summary>
        /// Storage is cleared right after each entry is added, so the next load index starts with
        /// an empty set of references and its entry holds only its own equations.
        /// </summary>
        private void AddEquationsToLog(LoadsEquationPosition position, int loadIndex)
        {
            if (ReferencesStorage.Enabled)
            {
                m_connectorLoadEquations.Add(position, loadIndex, ReferencesStorage.DesignLog);
                ReferencesStorage.Clear();
            }
        }

        /// <summary>
        /// Works the upper interface loads out again with the equation log on, so that their
        /// equations can be reported.
        /// </summary>
        private void CalculateUpperGussetChordInterfaceForces()
        {
            // The caller's setting is saved first and restored in finally, so logging is switched
            // back off even if the calculation throws.
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                // Both logs are emptied so that this pass's entries are the only ones present and
                // none start with stale references.
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;
                ReferencesStorage.Clear();
                // Besides logging, this pass also replaces m_upperGussetInterfaceLoads.
                CalculateUpperGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
        }

        private void ReportUpperGussetEquations(int loadIndex)
        {
            // Runs the full calculation for all cases on each call, so the report loop
            // recalculates once per load index before reading that index's entry.
            CalculateUpperGussetChordInterfaceForces();
            string description = string.Empty;
            // ExecuteMethodAt positions the designer at loadIndex so that the captured description
            // belongs to the same case as the equations.
            m_designer.ExecuteMethodAt(() =>
            {
                description = m_loads.Description;
            }, loadIndex);

            // The heading is the load condition text followed by the case description.
            m_designer.ReportEquations(LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.GussetUpperChordInterfaceLoads, loadIndex));
        }

        private void POnReportUpperGussetChordInterfaceLoadEquations()
        {
            // ReportBegin and ReportEnd are paired through finally, so the paragraph is closed
            // even if a case fails.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int loadIndex = 0; loadIndex < m_designer.LoadsCursor.Count; loadIndex++)
                {
                    ReportUpperGussetEquations(loadIndex);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Works the lower interface loads out again with the equation log on, so that their
        /// equations can be reported.
        /// </summary>
        private void CalculateLowerGussetChordInterfaceForces()
        {
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;
                ReferencesStorage.Clear();
                CalculateLowerGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
        }

        private void ReportLowerGussetEquations(int loadIndex)
        {
            // Lower counterpart of ReportUpperGussetEquations, reading the
            // GussetLowerChordInterfaceLoads entries.
            CalculateLowerGussetChordInterfaceForces();
            string description = string.Empty;
            m_designer.ExecuteMethodAt(() =>
            {
                description = m_loads.Description;
            }, loadIndex);

            m_designer.ReportEquations(LanguageReport.LoadCondition + description,
                m_connectorLoadEquations.DesignLog(LoadsEquationPosition.GussetLowerChordInterfaceLoads, loadIndex));
        }

        private void POnReportLowerGussetChordInterfaceLoadEquations()
        {
            // Uses the same paragraph heading as the upper side.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int loadIndex = 0; loadIndex < m_designer.LoadsCursor.Count; loadIndex++)
                {
                    ReportLowerGussetEquations(loadIndex);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private bool IsHollowSectionBranch(SectionShapes shape)
        {
            return shape == SectionShapes.SHS || shape == SectionShapes.HSS_RECT;
        }

        private bool IsAngleSection(SectionShapes shape)
        {
            return shape == SectionShapes.L || shape == SectionShapes.L_L;
        }

        /// <summary>
        /// Most bolt rows that fit across the attached leg or plate: angles from the outstanding
        /// leg to the edge distance on the toe, channels between both flanges, tees, double angles
        /// and hollow section plates between the two edge distances.
        /// </summary>
        private int GetMaxRows(SectionShapes shape, double width, double outstandingLegThickness, double boltDiameter, double lev, double spacing)
        {
            // Each case divides the usable width by the spacing, takes MathEx.Trunc of the result
            // after subtracting DesignTolerances.Length, and adds one for the first row. Math.Max
            // keeps at least one row when the width is too small.
            switch (shape)
            {
                case SectionShapes.L:
                    // For an angle, the usable width is the width less the outstanding leg
                    // thickness, the edge distance and one bolt diameter.
                    return Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - lev - boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.C:
                case SectionShapes._2C:
                case SectionShapes.I:
                    return Math.Max(1, MathEx.Trunc((width - 2 * outstandingLegThickness - 2 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    // These shapes only lose an edge distance on each side.
                    return Math.Max(1, MathEx.Trunc((width - 2 * lev) / spacing - DesignTolerances.Length) + 1);
                default:
                    // Any shape not listed is rejected with an exception rather than given a row
                    // count.
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// An I section with no root radius is a welded (built-up) one.
        /// </summary>
        private bool IsWeldedMember(Section section)
        {
            if (section.Shape != SectionShapes.I) return false;
            return section.r < DesignTolerances.Length;
        }

        /// <summary>
        /// Hollow section ends with cover plates put a plate on each face of the gusset.
        /// </summary>
        private bool HasDoubleTabPlate(HollowSectionEndConnectionType endConnectionType)
        {
            // Only these four cover-plate end types return true; every other end type counts as
            // single.
            switch (endConnectionType)
            {
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                case HollowSectionEndConnectionType.Cover_Plates_90:
                case HollowSectionEndConnectionType.Cover_Plates_180:
                    return true;
                default:
                    return false;
            }
        }

        private ENGussetConfiguration GetGussetConfiguration(bool hasTwoOrMoreBranchesInTheSameChordSide)
        {
            // Two or more branches on the same chord side give K, one gives Y.
            return hasTwoOrMoreBranchesInTheSameChordSide ? ENGussetConfiguration.K : ENGussetConfiguration.Y;
        }

        private int[] GetUpperPortionBranchesChordSideIndexes()
        {
            // Picks the first and last vertex of a 6- or 5-vertex gusset outline; any other vertex
            // count gives {0, 3}.
            if (m_joint.UpperGussetVertexes.Length == 6) return new[] { 0, 5 };
            if (m_joint.UpperGussetVertexes.Length == 5) return new[] { 0, 4 };
            return new[] { 0, 3 };
        }

        private int[] GetLowerPortionBranchesChordSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6) return new[] { 0, 5 };
            if (m_joint.LowerGussetVertexes.Length == 5) return new[] { 0, 4 };
            return new[] { 0, 3 };
        }

        private GeometryTrussChord Chord()
        {
            // A new chord geometry is built on every call, so each interface calculation reads the
            // joint's current chord section, rotation and flange position.
            return new GeometryTrussChord(m_joint.ChordSection, m_joint.ChordSectionRotated, m_joint.SupportingMemberFlangePosition);
        }

        private VerticalGussetBranchData UpperRightBranchVerticalData()
        {
            // Geometry uses the simple slope angle, while the load components above use the total
            // slope angle.
            var data = new VerticalGussetBranchData(m_joint.UpperRightBranchSection, m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchSimpleSlopeAngle, m_joint.UpperRightBranchRotation);
            if (IsHollowSectionBranch(m_joint.UpperRightBranchSection.Shape))
            {
                // Hollow sections set only which side lies over the gusset; angles also set the
                // salient leg side, and other shapes keep the defaults from the constructor.
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
            }
            else if (IsAngleSection(m_joint.UpperRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperRightBranchOSLonBeamSide;
            }
            return data;
        }

        private VerticalGussetBranchData UpperBranchVerticalData()
        {
            // The vertical branch is fixed at 90 degrees instead of being read from a slope
            // property.
            var data = new VerticalGussetBranchData(m_joint.UpperBranchSection, m_joint.UpperBranchMaterial, 90, m_joint.UpperBranchRotation);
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

        private VerticalGussetBranchData UpperLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperLeftBranchSection, m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchSimpleSlopeAngle, m_joint.UpperLeftBranchRotation);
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

        private VerticalGussetBranchData LowerLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerLeftBranchSection, m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchSimpleSlopeAngle, m_joint.LowerLeftBranchRotation);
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

        private VerticalGussetBranchData LowerBranchVerticalData()
        {
            // The vertical lower branch is also fixed at 90 degrees.
            var data = new VerticalGussetBranchData(m_joint.LowerBranchSection, m_joint.LowerBranchMaterial, 90, m_joint.LowerBranchRotation);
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

        private VerticalGussetBranchData LowerRightBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerRightBranchSection, m_joint.LowerRightBranchMaterial, m_joint.LowerRightBranchSimpleSlopeAngle, m_joint.LowerRightBranchRotation);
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
