/*
 * Computes half of what remains of b after subtracting t and w_e, optionally times a factor, and
 * logs the worked form when logging is active. Each Calc overload evaluates the expression first.
 * It then passes its inputs and result to WriteToLog, which chooses between a factored and an
 * unfactored format string before calling AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeZ : EqEquation
    {
        /// <summary>
        /// The string array is indexed by the format slots. Slots 0 to 5 are markup tokens and slot
        /// 6 is the result symbol. The symbol names and formatted lengths follow in the same order
        /// as in the formula, b, t, w_e, with each value wrapped in the slot 2 token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double w_e, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10})/2) = {7} * (({11} - {12} - {13})/2) = {5}{14}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.Z_hs),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.b),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.w_e),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the symbol names start at slot 7 and the values at slot 10,
                // one below their factored positions, and the result moves to slot 13.
                AddEquationToLog("{6} = ({7} - {8} - {9})/2 = ({10} - {11} - {12})/2 = {5}{13}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.Z_hs),
                Nomenclature.DisplayName(ENomenclature.b),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.w_e),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b, double t, double w_e)
        {
            // Example: b = 200, t = 10, w_e = 50 gives (200 - 10 - 50) / 2 = 70. Nothing here
            // stops t + w_e from exceeding b, in which case the result comes out negative.
            var equation = TimesFactor * ((b - t - w_e) / 2d);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t, w_e, equation);
            }
            return equation;
        }

        public static double Calc(double b, double t, double w_e)
        {
            // Same expression as the factored overload with the factor left out; the log call
            // below passes 1 in its place.
            var equation = (b - t - w_e) / 2d;
            if (IsLogginActive())
            {
                WriteToLog(1, b, t, w_e, equation);
            }
            return equation;
        }
    }
}
