/*
 * Splits the loads of a two-branch truss joint into K, X and Y connection shares.
 * CalculateClassification builds a Load for each branch and checks equilibrium through
 * LoadCalcs.JointInEquilibrium, then chooses a case. An opposite pair goes wholly to X, and
 * branches of opposite axial sense go wholly to K when their vertical components are close.
 * Otherwise AddKXYConnectionResults splits them between K and X or Y. Branches of the same sense
 * go wholly to X or Y, depending on how the joint load's direction compares with theirs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using Bentley.Structural.Units;


namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ClassifierTwoBranchesLoads
    {
        #region Fields

        /// <summary>
        /// Branch angles in degrees, read with .Value in every classification, so both must be
        /// non-null by then. m_opposite sends both branches wholly to X and gives branch 2 the
        /// Branch3 sign rules.
        /// </summary>
        private readonly double? m_branch1Angle;
        private readonly double? m_branch2Angle;
        private readonly bool m_opposite;

        #endregion

        #region Ctors

        private double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// The ratio of the larger to the smaller magnitude must be at most 1.20: 120 and 100 pass,
        /// 125 and 100 fail. A zero value gives an infinite or NaN ratio, so the test is false.
        /// CalculateClassification calls it with the two vertical components.
        /// </summary>
        private bool AxialLoadsDifferenceLessThan20(double axial1, double axial2)
        {
            double a1 = Math.Abs(axial1), a2 = Math.Abs(axial2);

            return a1 > a2 ? a1 / a2 <= 1.20 : a2 / a1 <= 1.20;
        }

        /// <summary>
        /// The zero checks matter because Load types a zero axial as compression; without them an
        /// unloaded branch would count as compressed.
        /// </summary>
        private bool AreBothBranchesInCompression(Load branch1Load, Load branch2Load)
        {
            return !branch1Load.Axial.IsZeroForce() && !branch2Load.Axial.IsZeroForce() &&
                branch1Load.AxialType == AxialType.Compression && branch2Load.AxialType == AxialType.Compression;
        }

        private bool AreBothBranchesInTension(Load branch1Load, Load branch2Load)
        {
            return !branch1Load.Axial.IsZeroForce() && !branch2Load.Axial.IsZeroForce() &&
                branch1Load.AxialType == AxialType.Tension && branch2Load.AxialType == AxialType.Tension;
        }

        private bool RequiredBalancingForceInTension(Load branch1Load, Load branch2Load)
        {
            // using the rule of equal in-plane force components.
            if (branch1Load.AxialType == AxialType.Tension && branch2Load.AxialType == AxialType.Compression)
                return branch1Load.Axial.IsGreaterThan(branch2Load.Axial);

            if (branch1Load.AxialType == AxialType.Compression && branch2Load.AxialType == AxialType.Tension)
                return branch2Load.Axial.IsGreaterThan(branch1Load.Axial);

            return false;
        }

        /// <summary>
        /// Splits a pair of opposite-sense branches. One branch goes wholly to K, and the other is
        /// divided between K and the X or Y result passed in, with the chord axial forces divided
        /// to match.
        /// </summary>
        private void AddKXYConnectionResults(BranchNumber branchNumber1, BranchNumber branchNumber2, Load branch1Load, Load branch2Load,
           double chordLeftAxial, double chordRightAxial, double jointLoad, ConnectionResult KConnection, ConnectionResult XorY_Connection,
           out bool twoBranchCrossCondition)
        {
            // a lot more complicated. S branches of different axial types. KT branches with both in tension or compression.

            #region Assign Branch Numbers

            double leftBranchChordAxial = 0, rightBranchChordAxial = 0;

            twoBranchCrossCondition = false;

            // find which number of branch is AXIAL LARGER and which is SMALLER
            var largerComponentBranchNumber = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? branchNumber1 : branchNumber2;
            // These six picks share one test, so number, load and angle always refer to the same
            // branch. The branch labelled 'larger' is the one with the smaller absolute vertical
            // component, or branch 2 when the two tie.
            var smallerComponentBranchNumber = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? branchNumber2 : branchNumber1;
            var largerComponentBranchLoad = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? branch1Load : branch2Load;
            var smallerComponentBranchLoad = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? branch2Load : branch1Load;
            var largerComponentBranchAngle = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? m_branch1Angle.Value : m_branch2Angle.Value;
            var smallerComponentBranchAngle = Math.Abs(branch1Load.Ver).IsLessThan(Math.Abs(branch2Load.Ver)) ? m_branch2Angle.Value : m_branch1Angle.Value;

            // The sign is -1 when the two horizontal components sum to a positive value, and +1
            // otherwise, including a zero sum.
            double signDirection = ((largerComponentBranchLoad.Hor + smallerComponentBranchLoad.Hor) > 0.0 ? -1.0 : 1.0);

            var branchLargerComponent = largerComponentBranchLoad;

            // The chord side with the larger magnitude is rebuilt from the other side and twice
            // the selected branch's horizontal component. Example: left -100, right -40 and Hor 30
            // keep right at -40 and give left 2·30 - 40 = 20.
            if (Math.Abs(chordLeftAxial).IsGreaterThan(Math.Abs(chordRightAxial)))
            {
                rightBranchChordAxial = chordRightAxial;
                leftBranchChordAxial = 2.0 * branchLargerComponent.Hor + chordRightAxial;
            }
            else
            {
                leftBranchChordAxial = chordLeftAxial;
                rightBranchChordAxial = (-2.0 * branchLargerComponent.Hor + chordLeftAxial);
            }

            // The selected branch is all K, with no joint load attached to the K part.
            KConnection.Add(largerComponentBranchNumber, 100.0, largerComponentBranchLoad.Axial, leftBranchChordAxial, rightBranchChordAxial, 0.0);

            // An angle of about 90 degrees uses 1 in place of a cosine near zero, which keeps the
            // division below finite.
            double cosTheta = largerComponentBranchAngle.IsApproximatelyEqual(90.0) ? 1.0 : Math.Cos(DegreeToRadian(largerComponentBranchAngle));

            // This is the axial force whose horizontal share at the selected branch's angle equals
            // that branch's horizontal component. Example: Hor 30 at 60 degrees with a positive
            // horizontal sum gives -1·30/0.5 = -60.
            double largerComponentForceNew = signDirection * largerComponentBranchLoad.Hor / cosTheta;

            // This is the share of the other branch carried as K. Example: -60 against an axial of
            // -80 gives 75 percent, leaving 25 percent and an axial of -80 - (-60) = -20 for X or
            // Y.
            double percentagePureK = Math.Abs((largerComponentForceNew / smallerComponentBranchLoad.Axial) * 100.0);
            KConnection.Add(smallerComponentBranchNumber, percentagePureK, largerComponentForceNew, leftBranchChordAxial, rightBranchChordAxial, 0.0);

            // The X or Y part takes the rest of the branch axial, what remains of each chord force
            // after the K split, and the whole joint load.
            XorY_Connection.Add(smallerComponentBranchNumber, 100.0 - percentagePureK, smallerComponentBranchLoad.Axial - largerComponentForceNew,
                chordLeftAxial - leftBranchChordAxial, chordRightAxial - rightBranchChordAxial, jointLoad);

            #endregion

            if (AreBothBranchesInCompression(largerComponentBranchLoad, smallerComponentBranchLoad) && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(largerComponentBranchLoad, smallerComponentBranchLoad, jointLoad))
                twoBranchCrossCondition = true;

        }

        /// <summary>
        /// Null angles are accepted here and only fail when a classification reads .Value.
        /// </summary>
        public ClassifierTwoBranchesLoads(double? branch1Angle, double? branch2Angle, bool opposite)
        {
            m_branch1Angle = branch1Angle;
            m_branch2Angle = branch2Angle;
            m_opposite = opposite;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns results.Results with K, X and Y entries registered up front; a case that matches
        /// nothing leaves all three without branches. The out values report the equilibrium check,
        /// its notes and whether two compressed branches act against the joint load.
        /// </summary>
        public IConnectionResult[] CalculateClassification(double chordLeftAxial, double chordRightAxial,
            double deltaChordShear, double deltaChordMoment, double jointLoadVert, double jointLoadHorz, double branch1Axial,
            double branch1InPlaneMoment, double branch2Axial, double branch2InPlaneMoment, bool branch1IsVertical,
            bool branch2IsVertical, bool branch2IsAtBottom, out bool warningEquilibrium, out List<string> equilibriumNotes, out bool twoBranchCrossConnectionInCompression)
        {
            ClassificationResults results = new ClassificationResults();

            ConnectionResult KConnection = results.Add(ConnectionType.K);
            ConnectionResult XConnection = results.Add(ConnectionType.X);
            ConnectionResult YConnection = results.Add(ConnectionType.Y);

            twoBranchCrossConnectionInCompression = false;
            // brace axial loads in tension positive compression negative from IDEA STATICA model

            List<Load> loadsList = new List<Load>();

            Load branch1Load = new Load(), branch2Load = new Load();

            // Branch 1 always uses the Branch1 sign rules, and is treated as neither vertical nor
            // at the bottom; the default Load values set above are overwritten.
            branch1Load = new Load(m_branch1Angle.Value, branch1Axial, branch1InPlaneMoment, BranchNumber.Branch1, branch1IsVertical, false);

            loadsList.Add(branch1Load);

            // An opposite or vertical second branch uses the Branch3 rules, where a vertical
            // branch has only a vertical component; otherwise the Branch2 rules mirror branch 1
            // horizontally.
            if (m_opposite || branch2IsVertical)
                branch2Load = new Load(m_branch2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch3, branch2IsVertical, branch2IsAtBottom);
            else
                branch2Load = new Load(m_branch2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch2, branch2IsVertical, branch2IsAtBottom);

            loadsList.Add(branch2Load);

            // The force tolerance is scaled by the largest magnitude among both branch axials and
            // both chord axials.
            double chordAxialMaximum = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));

            chordAxialMaximum = Math.Max(chordAxialMaximum, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));

            double branchMomentMaximum = Math.Max(Math.Abs(branch1InPlaneMoment), Math.Abs(branch2InPlaneMoment));

            // The moment scale never drops below 1 kip·in, so all-zero moments still give a
            // non-zero scale.
            branchMomentMaximum = Math.Max(branchMomentMaximum, Math.Max(Math.Abs(deltaChordMoment), 1.0 * GlobalUnitSystem.Force.kip * GlobalUnitSystem.Length.In));

            List<string> localnotesName = new List<string>();

            // The chord axial change is passed as right minus left. warningEquilibrium receives
            // the result, which is true when all three sums are within tolerance.
            warningEquilibrium = LoadCalcs.JointInEquilibrium((chordRightAxial - chordLeftAxial), deltaChordShear, deltaChordMoment, jointLoadVert,
                jointLoadHorz, loadsList, ConnectionDesignFramework.Design.DesignTolerances.LoadClassificationTolerance(chordAxialMaximum),
                 ConnectionDesignFramework.Design.DesignTolerances.LoadClassificationToleranceMoments(branchMomentMaximum),
                out localnotesName);

            equilibriumNotes = localnotesName;

            if (m_opposite)
            {
                // Opposite branches go wholly to X, both with the vertical joint load, before any
                // axial-type test.
                XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
            }
            else if (branch1Load.AxialType != branch2Load.AxialType)
            {
                // two branches of different axial types, one tension and one compression

                if (AxialLoadsDifferenceLessThan20(branch1Load.Ver, branch2Load.Ver))
                {
                    // K connection  by default even if it is KT
                    KConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    // When the vertical components are within 20 percent of each other, both
                    // branches go wholly to K and classification stops.
                    KConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    return results.Results;
                }

                // special condition if joint vertical load is zero is a K connection
                if (jointLoadVert.IsZeroForce())
                {
                    // With a zero vertical joint load, the remainder after the K split is classed
                    // Y; otherwise it goes to X below.
                    AddKXYConnectionResults(BranchNumber.Branch1, BranchNumber.Branch2, branch1Load, branch2Load,
                        chordLeftAxial, chordRightAxial, jointLoadVert, KConnection, YConnection, out twoBranchCrossConnectionInCompression);
                }
                else
                {
                    AddKXYConnectionResults(BranchNumber.Branch1, BranchNumber.Branch2, branch1Load, branch2Load,
                        chordLeftAxial, chordRightAxial, jointLoadVert, KConnection, XConnection, out twoBranchCrossConnectionInCompression);
                }


            }
            else // two brances with the same axial type
            {
                // if branch 1 axial is zero and joint axial too and branch 2 in compression in S connection in Y direction
                if (branch1Axial.IsZeroForce() && jointLoadVert.IsZeroForce() && !m_opposite)
                {
                    // A zero-axial branch is typed compression, so these two checks catch a loaded
                    // branch beside an idle one. They do not return, and the later tests skip the
                    // idle branch because they need non-zero axials.
                    YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
                }
                // if branch 2 axial is zero and joint axial too and branch 1 in compression in S connection in Y direction
                if (branch2Axial.IsZeroForce() && jointLoadVert.IsZeroForce() && !m_opposite)
                {
                    YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
                }

                // both branches in tension and joint load in the same direction Y connection only
                if (AreBothBranchesInTension(branch1Load, branch2Load) && LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
                {
                    // When both branches are in tension and both vertical components match the
                    // joint load's sign, both go wholly to Y.
                    YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    return results.Results;
                }

                // both branches in tension and joint load opposite direction X connection only
                if (AreBothBranchesInTension(branch1Load, branch2Load) && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
                {
                    // When both are in tension but the joint load is zero or its sign does not
                    // match both vertical components, both go wholly to X.
                    XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    return results.Results;
                }

                // both branches in compression and joint load in the same direction Y connection only
                if (AreBothBranchesInCompression(branch1Load, branch2Load) && LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
                {
                    YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    return results.Results;
                }

                // both branches in compression and joint load opposite direction X connection only
                if (AreBothBranchesInCompression(branch1Load, branch2Load) && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
                {
                    // When both are compressed with a zero or unmatched joint load, both go wholly
                    // to X and the cross-connection flag is raised.
                    XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                    twoBranchCrossConnectionInCompression = true;

                    return results.Results;
                }
            }

            // Reached when no same-type case returned, for example with a zero-axial branch, or
            // after the split for opposite-sense branches.
            return results.Results;
        }

        #endregion

    }
}
