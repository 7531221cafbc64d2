/*
 * Computes a length as TimesFactor·(2·e_1 + p) and, when logging is active, writes the expression
 * with names and values to the equation log. The two-argument Calc forwards with a factor of 1.0,
 * so only one method holds the formula. The result symbol in the log is the EccPt2SPC display
 * name, and the value is returned whether or not it was logged.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; IsLogginActive and MustApplyTimesFactor are inherited through EqEquation.
    /// </summary>
    public class EqCircularCloseToFreeEdge : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Formats one entry from the inputs and the already computed result; the six fixed tokens
        /// come first, so the meaningful placeholders start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double p, double Result)
        {
            // MustApplyTimesFactor chooses between the two templates; only the factor template has
            // TimesFactor at {7}, shifting later indices by one.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {8} and {9} are the EndDist_e1 and StraightEndDistoFreeEndDir names, {10} and
                // {11} the values of e_1 and p, and {12} the result.
                AddEquationToLog("{6} = {7} * (2.0*{8} + {9}) = {7} * (2.0*{10} + {11}) = {5}{12}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EccPt2SPC),
                                                                    TimesFactor.ToSmartString(DataType.EffectPass),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e1),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    e_1.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    p.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5",
                                                                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the names are {7} and {8}, the values {9} and {10}, and the
                // result {11}.
                AddEquationToLog("{6} = 2.0*{7} + {8} = 2.0*{9} + {10} = {5}{11}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EccPt2SPC),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e1),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    e_1.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    p.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5",
                                                                EQuationPriority.Medium);
            }

        }
        #endregion

        #region Overloads
        /// <summary>
        /// Doubles e_1 and adds p, then scales. Example: e_1 = 40, p = 60 gives 2·40 + 60 = 140;
        /// with TimesFactor = 0.5 it gives 70. No input is checked, so negative or NaN values carry
        /// through.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1, double p)
        {
            //[EC3-8] Tables 6.4, 6.5
            double resultL2 = TimesFactor * (2.0 * e_1 + p);

            // The entry is written after the value exists, so the log always matches what is
            // returned.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, e_1, p, resultL2);
            }

            return resultL2;
        }

        /// <summary>
        /// Passes 1.0 as the factor, so the result is 2·e_1 + p.
        /// </summary>
        public static double Calc(double e_1, double p)
        {
            //[EC3-8] Tables 6.4, 6.5
            return Calc(1.0, e_1, p);
        }
        #endregion
        #endregion
    }
}
