using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinforcedWallThickness : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t"> Wall thickness of the member </param>
        /// <param name="t_pre"> Equivalent thickness of the reinforcing plate </param>
        /// <param name="Result"> Resulting reinforced wall thickness </param>
        private static void WriteToLog(double TimesFactor, double t, double t_pre, double Result)
        {

            // Both branches log the same Result that Calc already computed, so this test changes
            // only the printed formula, never the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array entries 0 to 5 fill the fixed tokens {0} to {5}, so symbols start at {6}.
                // {7} is the factor and appears twice because it prints in both the symbolic and
                // the numeric half.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_w),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t), 
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pr),
                        (t).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (t_pre).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                // Without a factor slot every index is one lower: {7} and {8} are symbols, {9} and
                // {10} the values.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_w),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_pr),
                        (t).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (t_pre).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the reinforced wall thickness. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t"> Wall thickness of the member </param>
        /// <param name="t_pre"> Equivalent thickness of the reinforcing plate </param>
        /// <returns>Reinforced wall thickness. </returns>
        public static double Calc(double TimesFactor, double t, double t_pre)
        {

            // The factor multiplies the sum, not each term: factor 1.2, t 6, t_pre 4 gives 1.2 ×
            // 10 = 12. Result is computed before logging so the log shows exactly what is
            // returned.
            double Result = TimesFactor * (t + t_pre);
            if (IsLogginActive()) WriteToLog(TimesFactor, t, t_pre, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the reinforced wall thickness. </summary>
        /// <param name="t"> Wall thickness of the member </param>
        /// <param name="t_pre"> Equivalent thickness of the reinforcing plate </param>
        /// <returns>Reinforced wall thickness. </returns>
        public static double Calc(double t, double t_pre)
        {
            // Plain sum, e.g. 6 + 4 = 10. Passing 1 leaves the value unchanged, but which log form
            // prints still depends on MustApplyTimesFactor(1).
            double Result = t + t_pre;
            if (IsLogginActive()) WriteToLog(1, t, t_pre, Result);
            return Result;
        } //---Calc

    } //---EqReinforcedWallThickness

} //---NS: ASConnectionDesign.AS4100_1998.Equations
