/*
 * Splits the axial loads of a three-branch truss joint between two K connections and one X
 * connection. Braces 1 and 2 take the angles given to the constructor, and brace 3 is fixed at 90
 * degrees. After the same kind of equilibrium check as the four-branch classifier, the code
 * branches on whether braces 1 and 2 share a sense. Each case assigns parts of the brace axials to
 * K1, K2 and, when there is a vertical joint load, to X. Each part is recorded with a percentage
 * of its brace's axial from LoadCalcs.Percentage.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ClassifierThreeBranchesLoads
    {
        readonly double? m_brace1Angle;
        readonly double? m_brace2Angle;
        readonly double? m_brace3Angle;

        /// <summary>
        /// The brace passed first (firstBranch) is carried fully in K1. The second (secondBranch, at
        /// secondBraceAngle) takes the axial that balances the first one's vertical component, and
        /// its leftover goes to K2. Brace 3, minus the joint load, also goes to K2.
        /// </summary>
        private void CalculateKConnectionsForSameAxialTypeBranches(double jointLoad, double brace1Axial, double brace2Axial, double brace3Axial,
                                                                  double chordLoadLeft, double chordLoadRigth,
                                                                  ConnectionResult KConnection1, ConnectionResult KConnection2, Load brace1Load,
                                                                  BranchNumber firstBranch, BranchNumber secondBranch, double secondBraceAngle)
        {
            KConnection1.Add(firstBranch, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);

            // The second brace's share is the axial whose Ver cancels the first brace's Ver; it is
            // found by dividing by the sine of the second brace's angle after DegToRad. For
            // example, Ver 30 with a 30 degree second brace gives sin 0.5 and axialBrace2 -60.
            // With brace2Axial -80, K1 gets -60 and K2 gets the remaining -20, at 100 minus K1's
            // percentage.
            double axialBrace2 = -brace1Load.Ver / Math.Sin(LoadCalcs.DegToRad(secondBraceAngle));
            double percentageBrace2 = LoadCalcs.Percentage(brace2Axial, axialBrace2);

            KConnection1.Add(secondBranch, percentageBrace2, axialBrace2, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection2.Add(secondBranch, 100 - percentageBrace2, brace2Axial - axialBrace2, chordLoadLeft, chordLoadRigth, jointLoad);
            // Brace 3 goes to K2 as its axial minus the vertical joint load; the caller gives the
            // joint load itself to X.
            double percentageBrace3 = LoadCalcs.Percentage(brace3Axial, brace3Axial - jointLoad);
            KConnection2.Add(BranchNumber.Branch3, percentageBrace3, brace3Axial - jointLoad, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        public ClassifierThreeBranchesLoads(double? brace1Angle, double? brace2Angle)
        {
            m_brace1Angle = brace1Angle;
            m_brace2Angle = brace2Angle;
            // Brace 3 is fixed at 90 degrees, so only braces 1 and 2 take an angle from the
            // caller.
            m_brace3Angle = 90d;
        }

        public IConnectionResult[] CalculateClassification(double chordLeftAxial, double chordRightAxial,
                                                           double deltaChordShear, double deltaChordMoment,
                                                           double jointLoadVert, double jointLoadHorz,
                                                           double branch1Axial, double branch1InPlaneMoment,
                                                           double branch2Axial, double branch2InPlaneMoment,
                                                           double branch3Axial, double branch3InPlaneMoment,
                                                           out bool warningEquilibrium, out List<string> equilibriumNotes)
        {
            ClassificationResults ConnectionsResults = new ClassificationResults();
            // Containers are created as K1, K2, X, and all three are returned even when X receives
            // nothing.
            ConnectionResult KConnection1 = ConnectionsResults.Add(ConnectionType.K);
            ConnectionResult KConnection2 = ConnectionsResults.Add(ConnectionType.K);
            ConnectionResult XConnection = ConnectionsResults.Add(ConnectionType.X);

            List<Load> LoadBranches = new List<Load>();
            var B1L = new Load(m_brace1Angle.Value, branch1Axial, branch1InPlaneMoment, BranchNumber.Branch1, true, false);
            LoadBranches.Add(B1L);
            var B2L = new Load(m_brace2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch2, true, false);
            LoadBranches.Add(B2L);
            var B3L = new Load(m_brace3Angle.Value, branch3Axial, branch3InPlaneMoment, BranchNumber.Branch3, true, false);
            LoadBranches.Add(B3L);

            // maxForce covers all three brace axials and both chord axials; maxMoment has the same
            // 1 kip-in floor as the four-branch classifier.
            double maxForce = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));
            maxForce = Math.Max(maxForce, Math.Abs(branch3Axial));
            maxForce = Math.Max(maxForce, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));

            double maxMoment = Math.Max(Math.Abs(branch1InPlaneMoment), Math.Abs(branch2InPlaneMoment));
            maxMoment = Math.Max(maxMoment, Math.Max(Math.Abs(deltaChordMoment), 1 * GlobalUnitSystem.Force.kip * GlobalUnitSystem.Length.In));

            List<string> equilibriumResults = new List<string>();
            warningEquilibrium = LoadCalcs.JointInEquilibrium(-chordLeftAxial + chordRightAxial, deltaChordShear, deltaChordMoment, jointLoadVert, jointLoadHorz, LoadBranches, DesignTolerances.LoadClassificationTolerance(maxForce), DesignTolerances.LoadClassificationToleranceMoments(maxMoment), out equilibriumResults);
            equilibriumNotes = equilibriumResults;

            // Same sense: brace 1 and brace 2 each go fully to their own K connection. Each is
            // paired with a part of brace 3 equal to minus its Ver; for example, Ver 30 and 40
            // give brace 3 parts of -30 in K1 and -40 in K2.
            if (B1L.AxialType == B2L.AxialType)
            {
                KConnection1.Add(BranchNumber.Branch1, 100, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);

                double percentageBrace3 = LoadCalcs.Percentage(B3L.Axial, B1L.Ver);
                KConnection1.Add(BranchNumber.Branch3, percentageBrace3, -B1L.Ver, chordLeftAxial, chordRightAxial, jointLoadVert);

                KConnection2.Add(BranchNumber.Branch2, 100, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
                double percentageBrace32 = LoadCalcs.Percentage(B3L.Axial, B2L.Ver);
                KConnection2.Add(BranchNumber.Branch3, percentageBrace32, -B2L.Ver, chordLeftAxial, chordRightAxial, jointLoadVert);

                // Any non-zero vertical joint load, with no tolerance applied, adds the rest of
                // brace 3 to X. Its percentage is 100 minus both K percentages and its axial is
                // minus the joint load.
                if (Math.Abs(jointLoadVert) > 0)
                {
                    XConnection.Add(BranchNumber.Branch3, 100 - percentageBrace3 - percentageBrace32, -jointLoadVert, chordLeftAxial, chordRightAxial, jointLoadVert);
                }
            }
            // Opposite senses: the brace with the smaller magnitude is carried whole in K1 and the
            // larger one is split. On a tie, brace 2 is carried whole and brace 1 is split.
            if (B1L.AxialType != B2L.AxialType)
            {
                if (Math.Abs(B2L.Axial) > Math.Abs(B1L.Axial))
                {
                    CalculateKConnectionsForSameAxialTypeBranches(jointLoadVert, branch1Axial, branch2Axial, branch3Axial,
                                                                     chordLeftAxial, chordRightAxial,
                                                                     KConnection1, KConnection2, B1L,
                                                                     BranchNumber.Branch1, BranchNumber.Branch2, m_brace2Angle.Value);
                }
                else
                {
                    CalculateKConnectionsForSameAxialTypeBranches(jointLoadVert, branch2Axial, branch1Axial, branch3Axial,
                                                                     chordLeftAxial, chordRightAxial,
                                                                     KConnection1, KConnection2, B2L,
                                                                     BranchNumber.Branch2, BranchNumber.Branch1, m_brace1Angle.Value);
                }

                // In this case X records brace 3 at 100 percent with the joint load itself, not
                // its negative as in the same-sense case.
                if (Math.Abs(jointLoadVert) > 0)
                {
                    XConnection.Add(BranchNumber.Branch3, 100, jointLoadVert, chordLeftAxial, chordRightAxial, jointLoadVert);
                }
            }

            return ConnectionsResults.Results;
        }
    }
}
