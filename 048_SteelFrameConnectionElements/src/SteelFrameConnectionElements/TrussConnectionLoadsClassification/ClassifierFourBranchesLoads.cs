/*
 * Classifies a four-branch truss joint as X, K or Y from the tension or compression sense of each
 * brace. CalculateClassification wraps each brace axial and in-plane moment in a Load at its
 * stored angle. It then checks joint equilibrium, with tolerances scaled from the largest force
 * and moment. Finally it runs the sense tests in a fixed order and fills exactly one of three
 * result containers, or none. Every branch placed in a connection carries 100 percent of its own
 * axial, along with the chord axials and the vertical joint load.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ClassifierFourBranchesLoads
    {
        /// <summary>
        /// The angles are nullable but read with .Value during classification, so a null angle
        /// makes CalculateClassification throw InvalidOperationException.
        /// </summary>
        readonly double? m_brace1Angle;
        readonly double? m_brace2Angle;
        readonly double? m_brace3Angle;
        readonly double? m_brace4Angle;

        /// <summary>
        /// Puts all four branches into the K connection at 100 percent with their full axial. A
        /// second call on the same connection would throw, because ConnectionResult rejects a
        /// repeated branch number.
        /// </summary>
        private void AddKBraceConnectionResults(double chordLoadLeft, double chordLoadRigth, double jointLoad, double brace1Axial, double brace2Axial, double brace3Axial,
                                            double brace4Axial, ConnectionResult KConnection)
        {
            KConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        private bool AreAllBracesInCompression(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            return brace1Load.AxialType == AxialType.Compression && brace2Load.AxialType == AxialType.Compression &&
                   brace3Load.AxialType == AxialType.Compression && brace4Load.AxialType == AxialType.Compression;
        }

        /// <summary>
        /// True when brace 1 and brace 2 have opposite senses and brace 3 and brace 4 also have
        /// opposite senses, e.g. compression, tension, tension, compression.
        /// </summary>
        private bool AreBracesInterleaved(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            bool check1 = (brace1Load.AxialType == AxialType.Compression && brace2Load.AxialType == AxialType.Tension) ||
                          (brace1Load.AxialType == AxialType.Tension && brace2Load.AxialType == AxialType.Compression);
            bool check2 = (brace3Load.AxialType == AxialType.Compression && brace4Load.AxialType == AxialType.Tension) ||
                          (brace3Load.AxialType == AxialType.Tension && brace4Load.AxialType == AxialType.Compression);
            return check1 && check2;
        }

        /// <summary>
        /// True when brace 1 and brace 2 share a sense, and brace 3 and brace 4 share the opposite sense. The
        /// all-compression case is already caught earlier by the caller.
        /// </summary>
        private bool OneSideInTensionAndTheOtherInCompression(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            bool check1 = (brace1Load.AxialType == AxialType.Compression && brace2Load.AxialType == AxialType.Compression) ||
                          (brace1Load.AxialType == AxialType.Tension && brace2Load.AxialType == AxialType.Tension);
            bool check2 = (brace3Load.AxialType == AxialType.Compression && brace4Load.AxialType == AxialType.Compression) ||
                          (brace3Load.AxialType == AxialType.Tension && brace4Load.AxialType == AxialType.Tension);
            // The last test rejects the all-tension case, in which both pairs agree within
            // themselves but brace 1 and brace 3 share a sense.
            return check1 && check2 && brace1Load.AxialType != brace3Load.AxialType;
        }

        private void AddXBraceConnectionsResults(double chordLoadLeft, double chordLoadRigth, double jointLoad, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, ConnectionResult XConnection)
        {
            XConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        /// <summary>
        /// Fills the Y connection the same way the X and K methods fill theirs; the three methods
        /// differ only in their target.
        /// </summary>
        private void AddYBraceConnectionsResults(double chordLoadLeft, double chordLoadRigth, double jointLoad, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, ConnectionResult YConnection)
        {
            YConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        public ClassifierFourBranchesLoads(double? brace1Angle, double? brace2Angle, double? brace3Angle, double? brace4Angle)
        {
            m_brace1Angle = brace1Angle;
            m_brace2Angle = brace2Angle;
            m_brace3Angle = brace3Angle;
            m_brace4Angle = brace4Angle;
        }

        public IConnectionResult[] CalculateClassification(double chordLeftAxial, double chordRightAxial,
                                                           double deltaChordShear, double deltaChordMoment,
                                                           double jointLoadVert, double jointLoadHorz,
                                                           double branch1Axial, double branch1InPlaneMoment,
                                                           double branch2Axial, double branch2InPlaneMoment,
                                                           double branch3Axial, double branch3InPlaneMoment,
                                                           double branch4Axial, double branch4InPlaneMoment,
                                                           out bool warningEquilibrium, out List<string> equilibriumNotes)
        {
            // The three containers are created in the order X, K, Y and all three are returned, so
            // callers see empty connections for the types that were not chosen.
            ClassificationResults ConnectionsResults = new ClassificationResults();
            ConnectionResult XConnection = ConnectionsResults.Add(ConnectionType.X);
            ConnectionResult KConnection = ConnectionsResults.Add(ConnectionType.K);
            ConnectionResult YConnection = ConnectionsResults.Add(ConnectionType.Y);

            List<Load> LoadBranches = new List<Load>();
            // Each Load is also added to LoadBranches, which only the equilibrium check reads; the
            // classification tests below use B1L to B4L directly.
            var B1L = new Load(m_brace1Angle.Value, branch1Axial, branch1InPlaneMoment, BranchNumber.Branch1, false, false);
            LoadBranches.Add(B1L);
            var B2L = new Load(m_brace2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch2, false, false);
            LoadBranches.Add(B2L);
            var B3L = new Load(m_brace3Angle.Value, branch3Axial, branch3InPlaneMoment, BranchNumber.Branch3, false, false);
            LoadBranches.Add(B3L);
            var B4L = new Load(m_brace4Angle.Value, branch4Axial, branch4InPlaneMoment, BranchNumber.Branch4, false, false);
            LoadBranches.Add(B4L);

            // maxForce is the largest magnitude among the four brace axials and the two chord
            // axials; it scales the force tolerance for the equilibrium check.
            double maxForce = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));
            maxForce = Math.Max(maxForce, Math.Max(Math.Abs(branch3Axial), Math.Abs(branch4Axial)));
            maxForce = Math.Max(maxForce, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));

            // maxMoment takes the brace 1 and brace 2 moments and the chord moment change, with a
            // floor of 1 kip times 1 inch, so the moment tolerance is always based on at least 1
            // kip-in.
            double maxMoment = Math.Max(Math.Abs(branch1InPlaneMoment), Math.Abs(branch2InPlaneMoment));
            maxMoment = Math.Max(maxMoment, Math.Max(Math.Abs(deltaChordMoment), 1 * GlobalUnitSystem.Force.kip * GlobalUnitSystem.Length.In));

            List<string> equilibriumResults = new List<string>();
            // The chord axial change passed in is right minus left; for example, left 50 and right
            // 80 give 30. The equilibrium outcome is only passed out, and the classification below
            // runs whatever it returns.
            warningEquilibrium = LoadCalcs.JointInEquilibrium(-chordLeftAxial + chordRightAxial, deltaChordShear, deltaChordMoment, jointLoadVert, jointLoadHorz, LoadBranches, DesignTolerances.LoadClassificationTolerance(maxForce), DesignTolerances.LoadClassificationToleranceMoments(maxMoment), out equilibriumResults);
            equilibriumNotes = equilibriumResults;

            // The tests run in order and the first match wins. All compression gives X, opposite
            // senses within each pair give K, and pairs with opposite senses to each other give Y
            // or X. Anything else, such as all four braces in tension, leaves every container
            // empty.
            if (AreAllBracesInCompression(B1L, B2L, B3L, B4L))
            {
                AddXBraceConnectionsResults(chordLeftAxial, chordRightAxial, jointLoadVert, branch1Axial, branch2Axial, branch3Axial, branch4Axial, XConnection);
            }
            else if (AreBracesInterleaved(B1L, B2L, B3L, B4L))
            {
                AddKBraceConnectionResults(chordLeftAxial, chordRightAxial, jointLoadVert, branch1Axial, branch2Axial, branch3Axial, branch4Axial, KConnection);
            }
            else if (OneSideInTensionAndTheOtherInCompression(B1L, B2L, B3L, B4L))
            {
                // When the two pairs have opposite senses, a vertical joint load within the force
                // tolerance of zero makes the joint Y; any larger vertical joint load makes it X.
                if (jointLoadVert.IsZeroForce())
                {
                    AddYBraceConnectionsResults(chordLeftAxial, chordRightAxial, jointLoadVert, branch1Axial, branch2Axial, branch3Axial, branch4Axial, YConnection);
                }
                else
                {
                    AddXBraceConnectionsResults(chordLeftAxial, chordRightAxial, jointLoadVert, branch1Axial, branch2Axial, branch3Axial, branch4Axial, XConnection);
                }
            }
            return ConnectionsResults.Results;
        }

    }
}
