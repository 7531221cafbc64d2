/*
 * Carries one bolt configuration for claw angle design: size, area, pitch, minimum pretension and
 * grade, plus the longitudinal, transverse and group transverse spacings. As a struct it is copied
 * on assignment, so a change to TransverseSpacing affects only the copy it is made on.
 */
using System;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    internal struct BoltsClawAngleDesignInfo
    {
        #region Constructors

        /// <summary>
        /// Arguments are positional, and their order differs from the property list below: the five
        /// bolt values come first and the three spacings come last.
        /// </summary>
        public BoltsClawAngleDesignInfo(double diameter, double area, double pitch, double minimumPretension, BoltGrade grade,
                                                double longitudinalSapacing, double transversalSpacing, double groupTransverseSpacing)
        {
            Diameter = diameter;
            LongitudinalSpacing = longitudinalSapacing;
            TransverseSpacing = transversalSpacing;
            GroupTransverseSpacing = groupTransverseSpacing;
            Area = area;
            Pitch = pitch;
            MinimumPretension = minimumPretension;
            Grade = grade;
        }

        #endregion

        #region Properties between ClawAngleOptimizableDesignInfo and ClawAnglesDesign

        public double Diameter { get; private set; }

        public double Area { get; private set; }

        public double LongitudinalSpacing { get; private set; }

        /// <summary>
        /// Unlike the other properties, this one can be set from inside the assembly after
        /// construction.
        /// </summary>
        public Double TransverseSpacing { get; internal set; }

        public Double GroupTransverseSpacing { get; private set; }

        public Double Pitch { get; private set; }

        public Double MinimumPretension { get; private set; }

        public BoltGrade Grade { get; private set; }
        #endregion
    }
}
