using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureDepth</c> provides static methods to calculate the depth of the failure plane of a lug plate loaded by shear. 
    /// </summary>
    public class EqShearLugProjectedFailureDepth : EqEquation
    {

        /// <summary>
        /// Logs the depth formula, listing D_v as the result symbol. Note that the caller's
        /// argument order (d_lug, c_lug, t_cs) must match the placeholder order used here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_lug, double c_lug, double t_cs, double Result)
        {
            // The factor only changes the layout of the logged text. The value passed in is
            // already factored.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is reused on both sides of the log line. The sum d_lug + c_lug is shown
                // inside min so readers see which term governs.
                AddEquationToLog("{6} = {7} * (min({8} + {9}, {10})) = {7} * (min({11} + {12}, {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.D_v_BasePlate),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.d_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.c_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.t_cs_BasePlate),
                    d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Low);
            }
            else
            {
                // In the unfactored layout the substituted values start at {10} instead of {11}.
                AddEquationToLog("{6} = min({7} + {8}, {9}) = min({10} + {11}, {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.D_v_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.d_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.c_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.t_cs_BasePlate),
                    d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Calculates the depth of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="d_lug">The depth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <param name="t_cs">Thickness of the base plate.</param>
        /// <returns>The depth of the failure plane of a lug plate loaded by shear (D_v).</returns>
        public static double Calc(double TimesFactor, double d_lug, double c_lug, double t_cs)
        {
            // The depth is capped at t_cs. For example, d_lug 150 and c_lug 50 with t_cs 180 give
            // min(200, 180) = 180. The factor scales the value after the min, not the individual
            // terms.
            var Result = TimesFactor * MathEx.Min(d_lug + c_lug, t_cs);

            if (IsLogginActive()) { WriteToLog(TimesFactor, d_lug, c_lug, t_cs, Result); }

            return Result;
        }


        /// <summary>
        /// Calculates the depth of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="d_lug">The depth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <param name="t_cs">Thickness of the base plate.</param>
        /// <returns>The depth of the failure plane of a lug plate loaded by shear (D_v).</returns>
        public static double Calc(double d_lug, double c_lug, double t_cs)
        {
            // With no factor, the value passed to the logger is exactly the min.
            var Result = MathEx.Min(d_lug + c_lug, t_cs);

            if (IsLogginActive()) { WriteToLog(1, d_lug, c_lug, t_cs, Result); }

            return Result;
        }


    }
}
