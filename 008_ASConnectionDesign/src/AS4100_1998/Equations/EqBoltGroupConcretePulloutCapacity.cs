/*
 * Holds two alternative group formulas and a flag check, each with its own log writer. Condition
 * only echoes the headed-bolt flag and logs it. No method here calls the others, so the caller
 * chooses between CalcTrue (phi * A_bc * 8 * f_c per bolt) and CalcFalse (phi * 0.9 * f_c * e_h *
 * d_b per bolt). Each formula multiplies its per-bolt term by the integer bolt count n_bt and an
 * optional factor, and logs only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_Bolts/EqBoltGroupConcretePulloutCapacity /></para></summary>
    /// </summary>
    public class EqBoltGroupConcretePulloutCapacity : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of condition</para>
        /// </summary>
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            // Shows the symbol, then the flag at {7} and the result at {8}; since Result equals
            // the flag, both print the same text.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)23), IsHeadedBolt.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor,int n_bt, double phi, double A_bc, double f_c, double Result)
        {
            // The unfactored CalcTrue passes 1 here, leaving MustApplyTimesFactor to decide
            // whether the factor term is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} is reused for the factor on both sides of the equation, which shifts
                // every later argument up one index compared with the unfactored string below.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*8*{11})) = {7} * ({12}*({13}*{14}*8*{15})) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)29), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)0), NomenclatureAnchors.DisplayName((Variable)18), n_bt.ToString(), phi.ToSmartString(),A_bc.ToSmartString(DataType.Area, "{2}[", "]{2}"),f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}*{9}*8*{10}) = {11}*({12}*{13}*8*{14}) = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)29), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)0), NomenclatureAnchors.DisplayName((Variable)18), n_bt.ToString(), phi.ToSmartString(),A_bc.ToSmartString(DataType.Area, "{2}[", "]{2}"),f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.3", EQuationPriority.High);
            }
        }

        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,int n_bt, double phi, double f_c, double e_h, double d_b, double Result)
        {
            // The factor is chosen the same way as in the CalcTrue writer. The constant 0.9 is
            // written literally into the format rather than passed as an argument, so it must stay
            // in step with the formula in CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}*0.9*{10}*{11}*{12})) = {7} * ({13}*({14}*0.9*{15}*{16}*{17})) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)29),TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)18), NomenclatureAnchors.DisplayName((Variable)41), NomenclatureAnchors.DisplayName((Variable)15), n_bt.ToString(), phi.ToSmartString(),f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ACI 318-08 Eq. D-16", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}*0.9*{9}*{10}*{11}) = {12}*({13}*0.9*{14}*{15}*{16}) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)29), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)18), NomenclatureAnchors.DisplayName((Variable)41), NomenclatureAnchors.DisplayName((Variable)15), n_bt.ToString(), phi.ToSmartString(),f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ACI 318-08 Eq. D-16", EQuationPriority.High);
            }
        }

        /// <summary>
        /// <para>Evaluates the condition</para>
        /// </summary>
        public static bool Condition(bool IsHeadedBolt)
        {
            // The flag is returned unchanged; the only effect beyond returning it is the optional
            // log entry.
            bool Result = IsHeadedBolt;

            if (IsLogginActive())
                WriteConditionToLog(IsHeadedBolt, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double CalcTrue(int n_bt, double phi, double A_bc, double f_c)
        {
            // n_bt is an int but is converted to double in the product, so the count cannot cause
            // integer overflow. Example: n_bt 4, phi 0.7, A_bc 500, f_c 32 gives 4 *
            // (0.7*500*8*32) = 4 * 89600 = 358400.
            Double Result = n_bt * (phi * A_bc * 8 * f_c);
            if (IsLogginActive())
                WriteCalcTrueToLog(1,n_bt, phi, A_bc, f_c, Result);

            return Result;
        }
        
        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double CalcTrue(double TimesFactor, int n_bt, double phi, double A_bc, double f_c)
        {
            // The factor multiplies the whole product, so a factor of 2 doubles the example above
            // to 716800.
            Double Result = TimesFactor * n_bt * (phi * A_bc * 8 * f_c);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor,n_bt, phi, A_bc, f_c, Result);

            return Result;
        }
        
         /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double CalcFalse(int n_bt, double phi, double f_c, double e_h, double d_b)
        {
            // Example: n_bt 4, phi 0.7, f_c 32, e_h 100, d_b 20 gives 4 * (0.63*32*100*20) = 4 *
            // 40320 = 161280. A zero n_bt or e_h makes the result zero.
            Double Result = n_bt * (phi * 0.9 * f_c * e_h * d_b);
            if (IsLogginActive())
                WriteCalcFalseToLog(1,n_bt, phi, f_c, e_h, d_b, Result);

            return Result;
        }
        
        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double CalcFalse(double TimesFactor, int n_bt, double phi, double f_c, double e_h, double d_b)
        {
            // Computes the same product as the unfactored CalcFalse, scaled by TimesFactor before
            // logging.
            Double Result = TimesFactor * n_bt * (phi * 0.9 * f_c * e_h * d_b);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor,n_bt, phi, f_c, e_h, d_b, Result);

            return Result;
        }


	}
}
