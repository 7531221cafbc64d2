/*
 * Computes a member's design compressive capacity as phi_N_s scaled by alpha_c, never above
 * phi_N_s itself, optionally multiplied by TimesFactor. When logging is active it writes the
 * worked equation to the log. Both Calc overloads use the same formula. The shorter one behaves
 * like a TimesFactor of 1 and passes 1 to WriteToLog, where MustApplyTimesFactor picks between two
 * log formats citing Cl. 6.3.3.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignMemberCompressiveStrength : EqEquation
    {
        #region Logging

        /// <summary>
        /// The first six strings fill placeholders {0} to {5}, and {5} is placed around the result.
        /// Display names and formatted values follow them. The TimesFactor branch inserts the
        /// factor at {7} and shifts every later placeholder by one. phi_N_s and the result are
        /// formatted as a force per length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double phi_N_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}*{9}, {9})) = {7} * (Min({10}*{11}, {11})) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(241),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(36),
                    Nomenclature.DisplayName(245),
                    alpha_c.ToSmartString(),
                    phi_N_s.ToSmartString(DataType.AnalDesForcePerLength),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "Cl. 6.3.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}*{8}, {8}) = Min({9}*{10}, {10}) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(241),
                    Nomenclature.DisplayName(36),
                    Nomenclature.DisplayName(245),
                    alpha_c.ToSmartString(),
                    phi_N_s.ToSmartString(DataType.AnalDesForcePerLength),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "Cl. 6.3.3", EQuationPriority.High);
        }

        #endregion

        /// <summary>
        /// Clause 6.3.3  
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="alpha_c">A dimensionless numnber indicating compressive strength reduction</param>
        /// <param name="phi_N_s">Compressive strength compared with resitance factor phi (N/mm^2)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double alpha_c, double phi_N_s)
        {

            // The Min caps the reduction: with phi_N_s = 1000, alpha_c = 0.8 gives 800 while
            // alpha_c = 1.2 gives 1000. So for a positive phi_N_s, an alpha_c above 1 cannot raise
            // the capacity.
            double Result = TimesFactor * MathEx.Min(alpha_c * phi_N_s, phi_N_s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, alpha_c, phi_N_s, Result);

            return Result;
        }

        public static double Calc(double alpha_c, double phi_N_s)
        {

            double Result = MathEx.Min(alpha_c * phi_N_s, phi_N_s);

            if (IsLogginActive())
                WriteToLog(1, alpha_c, phi_N_s, Result);

            return Result;
        }
    }
}
