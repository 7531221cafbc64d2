/*
 * Resolves a branch axial force into horizontal and vertical components at the joint, using the
 * branch number to choose the component signs. The components are stored with the axial value,
 * in-plane moment and tension or compression type in an immutable struct that LoadCalcs and
 * ClassifierTwoBranchesLoads read.
 */
using System;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    // axial positive in tension.  Horizontal positive to the right of the connection, vertical positive downwards.
    // branch1 top right vertical branch, branch 2 top left branch, branch 3 bottom left branch usually but could be a
    // bottom branch and if yes then isAtBottom must be true.
    public struct Load
    {
        #region Fields

        private readonly double m_horizontal;
        private readonly double m_vertical;
        private readonly BranchNumber m_braceNumber;
        private readonly AxialType m_axialType;
        private readonly double m_axial;
        private readonly double m_inPlaneMoment;

        #endregion

        #region Ctors

        private double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// All six fields are set before the switch because a struct constructor must assign every
        /// field; the zeros also remain for any branch number the switch does not list. An axial of
        /// exactly zero is typed as compression.
        /// </summary>
        public Load(double angle, double axial, double inPlaneMoment, BranchNumber brace, bool isKT, bool IsAtBottom)
        {
            m_axial = axial;
            m_inPlaneMoment = inPlaneMoment;
            m_horizontal = 0;
            m_vertical = 0;
            m_braceNumber = brace;

            if (axial > 0)
                m_axialType = AxialType.Tension;
            else
                m_axialType = AxialType.Compression;

            switch (brace)
            {
                // Example: angle 60 and axial 100 give Hor = 100·cos60° = 50 and Ver = 100·sin60°
                // ≈ 86.6. Branch2 flips the horizontal sign and Branch4 the vertical one.
                case BranchNumber.Branch1:
                    {
                        m_horizontal = axial * Math.Cos(DegreeToRadian(angle)); // normally axial > 0.0
                        m_vertical = axial * Math.Sin(DegreeToRadian(angle));
                    }
                    break;

                case BranchNumber.Branch2:
                    {
                        m_horizontal = -axial * Math.Cos(DegreeToRadian(angle)); // normally axial > 0.0
                        m_vertical = axial * Math.Sin(DegreeToRadian(angle));
                    } break;

                case BranchNumber.Branch3:
                    {
                        // A vertical branch puts the whole axial into the vertical component,
                        // negated when it sits at the bottom; otherwise both components are
                        // negated relative to Branch1.
                        if (isKT)
                        {
                            m_horizontal = 0;
                            m_vertical = IsAtBottom ? -axial : axial;
                        }
                        else
                        {
                            m_horizontal = -axial * Math.Cos(DegreeToRadian(angle)); // normally axial > 0.0
                            m_vertical = -axial * Math.Sin(DegreeToRadian(angle));
                        }
                    }
                    break;

                case BranchNumber.Branch4:
                    {
                        m_horizontal = axial * Math.Cos(DegreeToRadian(angle)); // normally axial > 0.0
                        m_vertical = -axial * Math.Sin(DegreeToRadian(angle));
                    } break;
            }
        }

        #endregion

        #region Properties

        public double Axial { get { return m_axial; } }

        public double InPlaneMoment { get { return m_inPlaneMoment; } }

        public double Hor { get { return m_horizontal; } }

        public double Ver { get { return m_vertical; } }

        public AxialType AxialType { get { return m_axialType; } }

        public BranchNumber BraceNumber { get { return m_braceNumber; } }

        #endregion

    }
}
