using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Alpha factor for calculation of shear resistance of the group of bolts with horizontal force.
    /// SCI P358 p.115 Pt. c) 
    /// </summary>
    public class EqFinPlateBoltsGroupShearAlphaFactor : EqEquation
    {
        /// <summary>
        /// This is the same report line as the A-B condition: the flag and the outcome are both
        /// printed, although Condition returns the flag as it is.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(264), /* [8]={0} */
                                    IsSingleLineOfBolts.ToString(),
                                    Convert.ToString(Result)
                                },
                             "");
        }

        /// <summary>
        /// Writes the single-line alpha. The unscaled template prints only the name and a literal 0
        /// and never reads Result, so it matches the returned value only while CalcTrue returns
        /// exactly zero.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(28), /* [8]={0} */
                                    TimesFactor.ToSmartString(),
                                    Result.ToSmartString()
                             },
                             "SCI P358 p.115");
            else
                AddEquationToLog("{6} = 0",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(28)/* [7]={0} */
                                 },
                                 "SCI P358 p.115");
        }

        private static void WriteCalcFalseToLog(double TimesFactor,double z,double p_2,  double I,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * (({8}*{9})/(2*{10})) = {7} * (({11}*{12})/(2*{13})) = {5}{14}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(28), /* [8]={0} */
                                    TimesFactor.ToSmartString(),
                                    Nomenclature.DisplayName(525),
                                    Nomenclature.DisplayName(409),
                                    Nomenclature.DisplayName(247),
                                    z.ToSmartString(DataType.Length),
                                    p_2.ToSmartString(DataType.Length),
                                    I.ToSmartString(DataType.InertiaMoment),
                                    Result.ToSmartString()
                             },
                             "SCI P358 p.115");
            else
                AddEquationToLog("{6} = ({7}*{8})/(2*{9}) = ({10}*{11})/(2*{12}) = {5}{13}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(28), /* [8]={0} */
                                        Nomenclature.DisplayName(525),
                                        Nomenclature.DisplayName(409),
                                        Nomenclature.DisplayName(247),
                                        z.ToSmartString(DataType.Length),
                                        p_2.ToSmartString(DataType.Length),
                                        I.ToSmartString(DataType.InertiaMoment),
                                        Result.ToSmartString()
                                 },
                                 "SCI P358 p.115");
        }

        /// <summary>
        /// Condition for solving the group of bolts with only one vertical line of bolts.
        /// </summary>
        /// <param name="IsSingleLineOfBolts">Boolen value is true if group of bolts has single vertical line.</param>
        /// <returns>True if the group of bolts has a single vertical line.</returns>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag is returned unchanged. CalcTrue gives the zero alpha for true, and
            // CalcFalse gives z * p_2 / (2 * I) for false.
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// Calculation of Alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.
        /// </summary>
        /// <returns>Alpha factor of 0.</returns>
        public static double CalcTrue()
        {
            // A single vertical line gets alpha = 0, so a (1 + alpha * n) term fed with it reduces
            // to 1.
            double result = 0;
            if (IsLogginActive()) WriteCalcTrueToLog(1, result);
            return result;
        }

        /// <summary>
        /// Calculation of Alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <returns>Alpha factor of 0.</returns>
        public static double CalcTrue(double TimesFactor)
        {
            // The product is 0 for any finite factor, but NaN when TimesFactor is infinite or NaN.
            double result = TimesFactor * 0;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Calculation of Alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.
        /// </summary>
        /// <param name="z">Distance of the bolt group perpendicular to center of gravity, in "Length" units.</param>
        /// <param name="p_2">Vertical spacing between bolts, in "Length" units.</param>
        /// <param name="I">Moment od inertia, in "InertiaMoment" units.</param>
        /// <returns>Learger value of alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.</returns>
        public static double CalcFalse(double z,
                                       double p_2,
                                       double I)
        {
            // Example: z = 50, p_2 = 60 and I = 15,000 give 3,000 / 30,000 = 0.1. z and p_2 must
            // be in a length unit consistent with I. I = 0 gives infinity, or NaN when z or p_2 is
            // also zero. A negative z gives a negative alpha.
            double result = z * p_2 / (2 * I);
            if (IsLogginActive()) WriteCalcFalseToLog(1, z, p_2, I, result);
            return result;
        }

        /// <summary>
        /// Calculation of Alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <param name="z">Distance of the bolt group perpendicular to center of gravity, in "Length" units.</param>
        /// <param name="p_2">Vertical spacing between bolts, in "Length" units.</param>
        /// <param name="I">Moment od inertia, in "InertiaMoment" units.</param>
        /// <returns>Learger value of alpha factor for calculation of shear resistance of the group of bolts with eccentric horizontal force.</returns>
        public static double CalcFalse(double TimesFactor,double z,
                                       double p_2,
                                       double I)
        {
            // This is evaluated as (TimesFactor * z * p_2) / (2 * I), which equals the factor
            // times the unscaled alpha.
            double result = TimesFactor * (z * p_2) / (2 * I);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, z, p_2, I, result);
            return result;
        }


    }
}
