/*
 * Turns the per-load-case axial forces of up to six truss branches into design loads for the upper
 * and lower gusset plates of a chord joint, and gathers per-branch data for gusset design.
 * Branches 1 to 3 sit above the chord (right, middle, left) and 4 to 6 below it (left, middle,
 * right). Each branch force is split into horizontal and vertical parts, which the CSA design code
 * combines into shear, axial force and moment at the gusset-to-chord interface; the results are
 * stored in one InterfaceLoads field per gusset. Work for each load case runs inside the
 * designer's ExecuteMethod callbacks, which read the loads cursor's current index. The report
 * methods rerun these calculations with ReferencesStorage switched on, so each case's equations
 * are captured in the connector equation log and then printed.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;

namespace CSAConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Joint geometry: which branches exist, their sections, slopes, rotations, working points
        /// and gusset vertexes.
        /// </summary>
        private readonly TrussGussetBranchesJoint m_joint;
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Per-load-case forces. Branch1Axial to Branch6Axial, ChordAxial, ChordM33 and Description
        /// are read through it while the designer's cursor points at a case.
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Holds the equation logs captured per equation position and load index; entries are added
        /// only while ReferencesStorage is enabled.
        /// </summary>
        private readonly TConnectorLoadEquations m_connectorLoadEquations;
        /// <summary>
        /// Filled by CalculateUpperGussetInterfaceLoads and read by
        /// GetUpperGussetChordInterfaceLoads. Every calculation replaces it with a new object,
        /// including the calculations the report methods trigger.
        /// </summary>
        private InterfaceLoads m_upperGussetInterfaceLoads;
        private InterfaceLoads m_lowerGussetInterfaceLoads;

        /// <summary>
        /// Shares an axial force by area ratio. For example, 100 kN on a 2000 mm² branch with a 500
        /// mm² portion gives 100 × 500 / 2000 = 25 kN. A zero branchArea makes the double division
        /// yield infinity or NaN rather than throw.
        /// </summary>
        private double GetProratedLoad(double axial, double branchArea, double portionArea)
        {
            return axial * portionArea / branchArea;
        }

        /// <summary>
        /// Builds an axial load object bound to the designer's loads cursor and fills it inside
        /// ExecuteMethod. This way braceAxial is evaluated with the cursor on a load case and sees
        /// that case's m_loads values. The branch-specific methods below differ only in the
        /// delegate they pass.
        /// </summary>
        private AxialDesignLoadsCSA CreateBranchAxial(Func<double> braceAxial)
        {
            var axial = new AxialDesignLoadsCSA(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                axial.Assign(m_loads.Description, braceAxial());
            });
            return axial;
        }

        /// <summary>
        /// Gives the horizontal part of a branch force; a missing branch contributes zero. Abs
        /// drops the cosine's sign, so only branchLoad carries tension or compression. For example,
        /// 100 kN at 30° gives 86.6, and 100 kN at 150° also gives 86.6.
        /// </summary>
        private double GetBranchHorizontalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            if (!hasBranch) return 0.0;
            return branchLoad * System.Math.Abs(MathEx.CosDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Gives the vertical part under the same rules. For example, 100 kN at 30° gives 100 × sin
        /// 30° = 50, and 100 kN at 210° also gives 50 because the sine's sign is dropped.
        /// </summary>
        private double GetBranchVerticalLoadComponent(bool hasBranch, double branchLoad, double totalSlopeAngle)
        {
            if (!hasBranch) return 0.0;
            return branchLoad * System.Math.Abs(MathEx.SinDeg(totalSlopeAngle));
        }

        /// <summary>
        /// Computes the upper gusset's interface shear, axial force and moment for the cursor's
        /// load case and logs the equations when recording is on. Branches 1, 2 and 3 fill the
        /// right, middle and left slots of the design-code calls.
        /// </summary>
        private void CalculateUpperGussetInterfaceLoads()
        {
            // Sized from the cursor's case count, so AssignLoad can store each case at the
            // cursor's current index.
            m_upperGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                // This index keys both the stored loads and the logged equations, which is what
                // lets the report methods later fetch one case's log.
                int index = m_designer.LoadsCursor.Current;

                double b1h = GetBranchHorizontalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
                double b2h = GetBranchHorizontalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
                double b3h = GetBranchHorizontalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);

                // Shear is built from the horizontal components only.
                double shear = m_designCode.ChordGussetInterfaceShear(b1h, b2h, b3h);

                double b1v = GetBranchVerticalLoadComponent(m_joint.HasUpperRightBranch, m_loads.Branch1Axial, m_joint.UpperRightBranchTotalSlopeAngle);
                double b2v = GetBranchVerticalLoadComponent(m_joint.HasUpperBranch, m_loads.Branch2Axial, m_joint.UpperBranchTotalSlopeAngle);
                double b3v = GetBranchVerticalLoadComponent(m_joint.HasUpperLeftBranch, m_loads.Branch3Axial, m_joint.UpperLeftBranchTotalSlopeAngle);

                // Axial force is built from the vertical components only.
                double axial = m_designCode.ChordGussetInterfaceAxial(b1v, b2v, b3v);

                // Lever arm from half the chord's in-plane depth to the gusset working point. For
                // example, a depth of 300 with a working point Y of 100 gives 150 − 100 = 50.
                double distanceY = this.Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY;
                double ec = m_joint.ChordUpperDifference;
                double moment = m_designCode.ChordGussetInterfaceMoment(b1h, b2h, b3h, b1v, b2v, b3v, distanceY, ec);

                m_upperGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);
                // Captures the equations just produced for this case, keyed by the upper-interface
                // position.
                this.AddEquationsToLog(LoadsEquationPosition.GussetUpperChordInterfaceLoads, index);
            });
        }

        /// <summary>
        /// Mirrors the upper calculation for the branches below the chord. Branch 6 (lower right),
        /// branch 5 (lower middle) and branch 4 (lower left) fill the right, middle and left slots,
        /// so the design code gets the same ordering as for the upper gusset.
        /// </summary>
        private void CalculateLowerGussetInterfaceLoads()
        {
            m_lowerGussetInterfaceLoads = new InterfaceLoads(m_designer.LoadsCursor.Count);

            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;

                double b1h = GetBranchHorizontalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
                double b2h = GetBranchHorizontalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
                double b3h = GetBranchHorizontalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);

                double shear = m_designCode.ChordGussetInterfaceShear(b1h, b2h, b3h);

                double b1v = GetBranchVerticalLoadComponent(m_joint.HasLowerRightBranch, m_loads.Branch6Axial, m_joint.LowerRightBranchTotalSlopeAngle);
                double b2v = GetBranchVerticalLoadComponent(m_joint.HasLowerBranch, m_loads.Branch5Axial, m_joint.LowerBranchTotalSlopeAngle);
                double b3v = GetBranchVerticalLoadComponent(m_joint.HasLowerLeftBranch, m_loads.Branch4Axial, m_joint.LowerLeftBranchTotalSlopeAngle);

                double axial = m_designCode.ChordGussetInterfaceAxial(b1v, b2v, b3v);

                // Uses the same chord half-depth as the upper gusset, offset by the lower working
                // point Y and paired with ChordLowerDifference.
                double distanceY = this.Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY;
                double ec = m_joint.ChordLowerDifference;
                double moment = m_designCode.ChordGussetInterfaceMoment(b1h, b2h, b3h, b1v, b2v, b3v, distanceY, ec);

                m_lowerGussetInterfaceLoads.AssignLoad(index, axial, shear, moment);
                this.AddEquationsToLog(LoadsEquationPosition.GussetLowerChordInterfaceLoads, index);
            });
        }

        /// <summary>
        /// Runs the upper interface calculation first, because the callback below reads
        /// m_upperGussetInterfaceLoads. It then packs each case's shear, axial force and moment,
        /// together with the chord's own axial force and M33, into a support-beam load set.
        /// </summary>
        private SupportBeamDesignLoadsDWPlateCSA GetUpperGussetChordInterfaceLoads()
        {
            this.CalculateUpperGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateCSA(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;
                // Arguments go in the order shear, axial, moment, whereas AssignLoad takes axial,
                // shear, moment.
                loads.Assign(index, m_loads.Description, m_upperGussetInterfaceLoads.Shear(index),
                                              m_upperGussetInterfaceLoads.Axial(index),
                                              m_upperGussetInterfaceLoads.Moment(index),
                                              m_loads.ChordAxial, m_loads.ChordM33);
            });
            return loads;
        }

        private SupportBeamDesignLoadsDWPlateCSA GetLowerGussetChordInterfaceLoads()
        {
            // Refreshes m_lowerGussetInterfaceLoads before it is read inside the callback below.
            this.CalculateLowerGussetInterfaceLoads();

            var loads = new SupportBeamDesignLoadsDWPlateCSA(m_designer.LoadsCursor);
            m_designer.ExecuteMethod(() =>
            {
                int index = m_designer.LoadsCursor.Current;
                loads.Assign(index, m_loads.Description, m_lowerGussetInterfaceLoads.Shear(index),
                                              m_lowerGussetInterfaceLoads.Axial(index),
                                              m_lowerGussetInterfaceLoads.Moment(index),
                                              m_loads.ChordAxial, m_loads.ChordM33);
            });
            return loads;
        }

        /// <summary>
        /// Returns the whole axial force of branch 1, or zero when the joint has no upper right
        /// branch. The five methods after it do the same for branches 2 to 6.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperRightBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0; });
        }

        private AxialDesignLoadsCSA GetUpperBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0; });
        }

        private AxialDesignLoadsCSA GetUpperLeftBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0; });
        }

        private AxialDesignLoadsCSA GetLowerLeftBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0; });
        }

        private AxialDesignLoadsCSA GetLowerBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0; });
        }

        private AxialDesignLoadsCSA GetLowerRightBranchAxial()
        {
            return this.CreateBranchAxial(() => { return m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0; });
        }

        /// <summary>
        /// Force share for the claw-angle part of the upper right branch. With plates, the share
        /// follows the ratio of the tf × bf area to the section area. For example, 200 kN on a 4000
        /// mm² section with tf × bf = 1000 mm² gives 50 kN. Without plates the share is half of
        /// Branch1Axial.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperRightBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperRightBranchSection.Area;
                if (m_joint.UpperRightBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    double loadAxial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch1Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Same claw-angle split for branch 2, the upper middle branch.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double loadAxial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch2Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Same claw-angle split for branch 3, the upper left branch.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperLeftBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithPlates)
                {
                    double areaPortion = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double loadAxial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch3Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Same claw-angle split for branch 4, the lower left branch.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerLeftBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double loadAxial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch4Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Same claw-angle split for branch 5, the lower middle branch.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double loadAxial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch5Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Same claw-angle split for branch 6, the lower right branch.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerRightBranchClawAngleAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithPlates)
                {
                    double areaPortion = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double loadAxial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, areaPortion);
                }
                else
                {
                    return m_loads.Branch6Axial / 2.0;
                }
            });
        }

        /// <summary>
        /// Force share for the splice-plate part of the upper right branch when angles are present;
        /// the rest of the section carries a proportional force. For example, area 3000 with tf ×
        /// bf = 600 and two angles leaves 1800, so 150 kN gives 90 kN. With one angle, 2400 remains
        /// and the share is 120 kN. Without angles the plates take the full Branch1Axial.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperRightBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperRightBranchSection.Area;
                if (m_joint.UpperRightBranchWithAngles)
                {
                    double angleArea = m_joint.UpperRightBranchSection.tf * m_joint.UpperRightBranchSection.bf;
                    // A ChannelFlangeTip section counts the tf × bf area once; every other shape
                    // counts it twice.
                    double angleCount = (m_joint.UpperRightBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasUpperRightBranch ? m_loads.Branch1Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch1Axial;
                }
            });
        }

        /// <summary>
        /// Same splice-plate split for branch 2.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperBranchSection.Area;
                if (m_joint.UpperBranchWithAngles)
                {
                    double angleArea = m_joint.UpperBranchSection.tf * m_joint.UpperBranchSection.bf;
                    double angleCount = (m_joint.UpperBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasUpperBranch ? m_loads.Branch2Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch2Axial;
                }
            });
        }

        /// <summary>
        /// Same splice-plate split for branch 3.
        /// </summary>
        private AxialDesignLoadsCSA GetUpperLeftBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.UpperLeftBranchSection.Area;
                if (m_joint.UpperLeftBranchWithAngles)
                {
                    double angleArea = m_joint.UpperLeftBranchSection.tf * m_joint.UpperLeftBranchSection.bf;
                    double angleCount = (m_joint.UpperLeftBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasUpperLeftBranch ? m_loads.Branch3Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch3Axial;
                }
            });
        }

        /// <summary>
        /// Same splice-plate split for branch 4.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerLeftBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerLeftBranchSection.Area;
                if (m_joint.LowerLeftBranchWithAngles)
                {
                    double angleArea = m_joint.LowerLeftBranchSection.tf * m_joint.LowerLeftBranchSection.bf;
                    double angleCount = (m_joint.LowerLeftBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasLowerLeftBranch ? m_loads.Branch4Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch4Axial;
                }
            });
        }

        /// <summary>
        /// Same splice-plate split for branch 5.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerBranchSection.Area;
                if (m_joint.LowerBranchWithAngles)
                {
                    double angleArea = m_joint.LowerBranchSection.tf * m_joint.LowerBranchSection.bf;
                    double angleCount = (m_joint.LowerBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasLowerBranch ? m_loads.Branch5Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch5Axial;
                }
            });
        }

        /// <summary>
        /// Same splice-plate split for branch 6.
        /// </summary>
        private AxialDesignLoadsCSA GetLowerRightBranchSplicePlateAxial()
        {
            return this.CreateBranchAxial(() =>
            {
                double area = m_joint.LowerRightBranchSection.Area;
                if (m_joint.LowerRightBranchWithAngles)
                {
                    double angleArea = m_joint.LowerRightBranchSection.tf * m_joint.LowerRightBranchSection.bf;
                    double angleCount = (m_joint.LowerRightBranchSection.Shape == SectionShapes.ChannelFlangeTip) ? 1 : 2;
                    double portionArea = area - (angleCount * angleArea);
                    double loadAxial = m_joint.HasLowerRightBranch ? m_loads.Branch6Axial : 0.0;
                    return this.GetProratedLoad(loadAxial, area, portionArea);
                }
                else
                {
                    return m_loads.Branch6Axial;
                }
            });
        }

        /// <summary>
        /// Moves whatever ReferencesStorage has recorded into the equation log under this position
        /// and load index, then clears the storage so the next case's log starts empty. While
        /// recording is off it does nothing, so normal design runs leave the log untouched.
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
        /// Recomputes the upper interface loads with recording forced on, so every case's equations
        /// land in m_connectorLoadEquations. Clearing both stores first keeps logs from earlier
        /// runs out of the result. The previous Enabled flag is restored in finally, so a failing
        /// calculation does not leave recording switched on.
        /// </summary>
        private void CalculateUpperGussetChordInterfaceForces()
        {
            bool topEnabled = ReferencesStorage.Enabled;
            try
            {
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;

                ReferencesStorage.Clear();
                this.CalculateUpperGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = topEnabled;
            }
        }

        /// <summary>
        /// Each call recomputes all cases and then prints only the log for loadIndex. The heading
        /// is the load-condition label followed by that case's description.
        /// </summary>
        private void ReportUpperGussetEquations(int loadIndex)
        {
            this.CalculateUpperGussetChordInterfaceForces();
            string description = string.Empty;
            // ExecuteMethodAt puts the cursor on loadIndex, so m_loads.Description refers to that
            // case; the closure copies the description out into the local.
            m_designer.ExecuteMethodAt(() =>
            {
                description = m_loads.Description;
            }, loadIndex);

            m_designer.ReportEquations(LanguageStrings.LanguageReport.LoadCondition + description,
                                       m_connectorLoadEquations.DesignLog(LoadsEquationPosition.GussetUpperChordInterfaceLoads, loadIndex));
        }

        /// <summary>
        /// Writes one report paragraph holding the upper-gusset equations for every load case.
        /// ReportEnd sits in finally, so the paragraph is closed even if a case throws.
        /// </summary>
        private void POnReportUpperGussetChordInterfaceLoadEquations()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageStrings.LanguageReport.BraceInterfaceForces);
            try
            {
                // With zero load cases the paragraph is opened and closed with nothing in it.
                for (int loadIndex = 0; loadIndex < m_designer.LoadsCursor.Count; loadIndex++)
                {
                    this.ReportUpperGussetEquations(loadIndex);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Lower-gusset counterpart of CalculateUpperGussetChordInterfaceForces, with the same save
        /// and restore of ReferencesStorage.Enabled.
        /// </summary>
        private void CalculateLowerGussetChordInterfaceForces()
        {
            bool topEnabled = ReferencesStorage.Enabled;
            try
            {
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;

                ReferencesStorage.Clear();
                this.CalculateLowerGussetInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = topEnabled;
            }
        }

        /// <summary>
        /// Same pattern as ReportUpperGussetEquations, but reads the log stored under the
        /// lower-interface position.
        /// </summary>
        private void ReportLowerGussetEquations(int loadIndex)
        {
            this.CalculateLowerGussetChordInterfaceForces();
            string description = string.Empty;
            m_designer.ExecuteMethodAt(() =>
            {
                description = m_loads.Description;
            }, loadIndex);

            m_designer.ReportEquations(LanguageStrings.LanguageReport.LoadCondition + description,
                                       m_connectorLoadEquations.DesignLog(LoadsEquationPosition.GussetLowerChordInterfaceLoads, loadIndex));
        }

        /// <summary>
        /// Lower counterpart of the upper report; it uses the same BraceInterfaceForces heading.
        /// </summary>
        private void POnReportLowerGussetChordInterfaceLoadEquations()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageStrings.LanguageReport.BraceInterfaceForces);
            try
            {
                for (int loadIndex = 0; loadIndex < m_designer.LoadsCursor.Count; loadIndex++)
                {
                    this.ReportLowerGussetEquations(loadIndex);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        /// <summary>
        /// Converts a rotation option into degrees. The no-rise options count as 0, and each other
        /// listed option maps to the angle in its name.
        /// </summary>
        private double GetRotation(BraceRotationAngle rotation)
        {
            switch (rotation)
            {
                case BraceRotationAngle.Angle0:
                case BraceRotationAngle.NoRise0:
                case BraceRotationAngle.NoRise180:
                    return 0;
                case BraceRotationAngle.Angle90:
                case BraceRotationAngle.RiseRight90:
                    return 90;
                case BraceRotationAngle.Angle180:
                case BraceRotationAngle.RiseLeft180:
                    return 180;
                case BraceRotationAngle.Angle270:
                case BraceRotationAngle.RiseLeft270:
                    return 270;
                default:
                    // Any enum value not listed above ends here.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// True only for square and rectangular HSS shapes.
        /// </summary>
        private bool IsHollowSectionBranch(SectionShapes shape)
        {
            return shape == SectionShapes.HSSSquare || shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// ChannelEdgeToResist is grouped with single angles, here and in GetMaxRows.
        /// </summary>
        private bool IsAngleSection(SectionShapes shape)
        {
            return shape == SectionShapes.L || shape == SectionShapes.ChannelEdgeToResist;
        }

        /// <summary>
        /// Counts the bolt rows that fit across a connected width: the usable width for the shape,
        /// divided by spacing and truncated, plus one. Max keeps the result at one or more even
        /// when the usable width is negative. Shapes not listed throw ArgumentException.
        /// </summary>
        private int GetMaxRows(SectionShapes shape, double width, double outstandingLegThickness, double boltDiameter, double lev, double spacing)
        {
            switch (shape)
            {
                case SectionShapes.L:
                case SectionShapes.ChannelEdgeToResist:
                    // For example, width 152, thickness 10, lev 32, bolt 20 and spacing 76 give
                    // (152 − 10 − 32 − 20) / 76 = 1.18, truncated to 1, so 2 rows. Subtracting the
                    // tolerance makes a quotient that lands exactly on a whole number yield one
                    // row fewer.
                    return System.Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - lev - boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.C:
                case SectionShapes.WFEdgeToResist:
                    return System.Math.Max(1, MathEx.Trunc((width - 2 * outstandingLegThickness - 2 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.ChannelFlangeTip:
                    return System.Math.Max(1, MathEx.Trunc((width - outstandingLegThickness - 2 * boltDiameter) / spacing - DesignTolerances.Length) + 1);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSSSquare:
                case SectionShapes.T:
                    // Hollow sections and tees reserve lev at both edges and do not subtract
                    // thickness or bolt diameter.
                    return System.Math.Max(1, MathEx.Trunc((width - 2 * lev) / spacing - DesignTolerances.Length) + 1);
                default:
                    throw new ArgumentException();
            }
        }

        private bool IsWeldedMember(Section section)
        {
            if (section.Shape != SectionShapes.I) return false;
            return section.r < DesignTolerances.Length;
        }

        /// <summary>
        /// Returns K when at least two branches share a chord side, and Y otherwise.
        /// </summary>
        private CSAGussetConfiguration GetGussetConfiguration(bool hasTwoOrMoreBranchesInTheSameChordSide)
        {
            if (hasTwoOrMoreBranchesInTheSameChordSide)
                return CSAGussetConfiguration.K;
            return CSAGussetConfiguration.Y;
        }

        /// <summary>
        /// Picks the upper gusset vertex indexes on the chord side: the first and last vertex for 5
        /// or 6 vertexes. Any other count, not only 4, gets { 0, 3 }.
        /// </summary>
        private int[] GetUpperPortionBranchesChordSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6) return new[] { 0, 5 };
            if (m_joint.UpperGussetVertexes.Length == 5) return new[] { 0, 4 };
            return new[] { 0, 3 };
        }

        /// <summary>
        /// Lower counterpart of the upper method, with the same vertex-count rules.
        /// </summary>
        private int[] GetLowerPortionBranchesChordSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6) return new[] { 0, 5 };
            if (m_joint.LowerGussetVertexes.Length == 5) return new[] { 0, 4 };
            return new[] { 0, 3 };
        }

        /// <summary>
        /// Builds a new chord geometry object on every call, from the chord section, its rotated
        /// flag and the supporting member's flange position. The interface calculations use its
        /// InPlaneDepth.
        /// </summary>
        private GeometryTrussChord Chord()
        {
            return new GeometryTrussChord(m_joint.ChordSection, m_joint.ChordSectionRotated, m_joint.SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Packages the upper right branch for gusset design with its simple slope angle and
        /// rotation. Hollow sections get only the long-side flag. Angle-like shapes also get the
        /// salient-leg direction, taken from OSLonBeamSide. Other shapes keep the object's
        /// defaults.
        /// </summary>
        private VerticalGussetBranchData UpperRightBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperRightBranchSection,
                                            m_joint.UpperRightBranchMaterial,
                                            m_joint.UpperRightBranchSimpleSlopeAngle,
                                            m_joint.UpperRightBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.UpperRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.UpperRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperRightBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// The upper middle branch gets a fixed 90° slope instead of an angle from the joint; its
        /// leg flags follow the same shape rules.
        /// </summary>
        private VerticalGussetBranchData UpperBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperBranchSection,
                                            m_joint.UpperBranchMaterial,
                                            90,
                                            m_joint.UpperBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.UpperBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.UpperBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Upper left counterpart, using that branch's own simple slope angle.
        /// </summary>
        private VerticalGussetBranchData UpperLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.UpperLeftBranchSection,
                                            m_joint.UpperLeftBranchMaterial,
                                            m_joint.UpperLeftBranchSimpleSlopeAngle,
                                            m_joint.UpperLeftBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.UpperLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.UpperLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.UpperLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.UpperLeftBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Lower left counterpart, using that branch's own simple slope angle.
        /// </summary>
        private VerticalGussetBranchData LowerLeftBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerLeftBranchSection,
                                            m_joint.LowerLeftBranchMaterial,
                                            m_joint.LowerLeftBranchSimpleSlopeAngle,
                                            m_joint.LowerLeftBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.LowerLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.LowerLeftBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerLeftBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerLeftBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// The lower middle branch, like the upper one, gets a fixed 90° slope.
        /// </summary>
        private VerticalGussetBranchData LowerBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerBranchSection,
                                            m_joint.LowerBranchMaterial,
                                            90,
                                            m_joint.LowerBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.LowerBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.LowerBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerBranchOSLonBeamSide;
            }

            return data;
        }

        /// <summary>
        /// Lower right counterpart, using that branch's own simple slope angle.
        /// </summary>
        private VerticalGussetBranchData LowerRightBranchVerticalData()
        {
            var data = new VerticalGussetBranchData(m_joint.LowerRightBranchSection,
                                            m_joint.LowerRightBranchMaterial,
                                            m_joint.LowerRightBranchSimpleSlopeAngle,
                                            m_joint.LowerRightBranchRotation);
            if (this.IsHollowSectionBranch(m_joint.LowerRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
            }
            else if (this.IsAngleSection(m_joint.LowerRightBranchSection.Shape))
            {
                data.LongLegConnectedToGusset = m_joint.LowerRightBranchLongSideOverGusset;
                data.SalientLegToTheRight = m_joint.LowerRightBranchOSLonBeamSide;
            }

            return data;
        }
    }
}
