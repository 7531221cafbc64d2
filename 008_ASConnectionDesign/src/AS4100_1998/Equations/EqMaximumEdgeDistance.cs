/*
 * Computes the maximum edge distance as 2.5 times the fastener diameter d_f, optionally scaled by
 * a times factor, and logs the worked equation when logging is active. Each Calc overload
 * calculates first, then calls WriteToLog only when IsLogginActive() is true, and returns the
 * value it calculated.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation calc plate for the maximum edge distance clause 9.1 DesignGuide12.
    /// </summary>
    public class EqMaximumEdgeDistance : EqEquation
    {
        #region Helper

        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            // Selects the template that shows the factor only when MustApplyTimesFactor accepts
            // it. The numeric result that is passed in is printed as is.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.MaxEdgeDist),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.Id.FastenDiaGross),
                        d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "DG12 Sec. 9.1",
                    EQuationPriority.High);
            }
            else
            {
                // Entry {7} is the symbol for d_f and {8} is its formatted value, so the line
                // reads symbolically first and numerically second.
                AddEquationToLog("{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.MaxEdgeDist),
                        Nomenclature.DisplayName(Nomenclature.Id.FastenDiaGross),
                        d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "DG12 Sec. 9.1",
                    EQuationPriority.High);
            }
        }

        #endregion


        /// <summary>
        /// Calculates the maximum edge distance.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="d_f">> The FasteningDia.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_f)
        {
            // Example: a d_f of 20 mm gives 50 mm, and with a factor of 1.5 it gives 75 mm. No
            // unit constant is involved, so the result has the same length unit as d_f.
            double result = TimesFactor * (2.5 * d_f);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the maximum edge distance.
        /// </summary>
        ///<param name="d_f">> The FasteningDia.</param>
        public static double Calc(double d_f)
        {
            // Example: a d_f of 24 mm gives 60 mm. A zero or negative diameter passes straight
            // through without any check.
            double result = 2.5 * d_f;
            if (IsLogginActive())
            {
                // A factor of 1 is handed on so the logging helper can pick the plain template.
                WriteToLog(1, d_f, result);
            }
            return result;
        }
    }
}
