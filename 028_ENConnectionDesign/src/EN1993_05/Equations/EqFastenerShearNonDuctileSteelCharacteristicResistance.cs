/*
 * Computes a characteristic shear resistance as the product k_51·V_Rks, optionally scaled by a
 * times factor. When logging is active, it writes the equation with the numbers filled in to the
 * calculation log. Each Calc overload computes first, then passes inputs and result to WriteToLog,
 * which chooses between two formats through MustApplyTimesFactor. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearNonDuctileSteelCharacteristicResistance : EqEquation
    {

        /// <summary>
        /// Writes equation to log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_51, double V_Rks, double Result)
        {
            //EQUATION: Result = V_Rk,c = k_51*V_Rks

            if (MustApplyTimesFactor(TimesFactor))
            {//equation with times factor
                // Arguments are positional here: the format string, then Values, whose indices
                // line up with the placeholders. {10} and {11} hold k_51 and V_Rks, and the result
                // is wrapped in {2}[ ]{2} unit tokens inside {5} markers. No reference or priority
                // is passed in this branch.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rd),
                                   TimesFactor.ToSmartString(dataType: DataType.F0),
                                   NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51),
                                   NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rks),
                                   k_51.ToSmartString(dataType: DataType.F0),
                                   V_Rks.ToSmartString(dataType: DataType.F3, lead: "{2}[", trail: "]{2}"),
                                   Result.ToSmartString(dataType: DataType.F3, lead: "{2}[", trail: "]{2}")});
            }
            else
            {//equation without times factor
                // Without the factor the indices shift down by one: {9} and {10} are the values
                // and {11} is the result.
                AddEquationToLog(EquationFormat: "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rd),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rks),
                    k_51.ToSmartString(dataType: DataType.F0),
                    V_Rks.ToSmartString(dataType: DataType.F3, lead: "{2}[", trail: "]{2}"),
                    Result.ToSmartString(dataType: DataType.F3, lead: "{2}[", trail: "]{2}")});
            };
        }

        /// <summary>
        /// Calculates Result = TimesFactor * V_Rkc = TimesFactor * k51 * V_Rks.
        /// </summary>
        public static double Calc(double TimesFactor, double k_51, double V_Rks)
        {
            // Example: k_51 = 0.8 and V_Rks = 50 give 40, and TimesFactor 2 makes the result 80. A
            // zero in any argument gives zero.
            double calcResult = TimesFactor * (k_51 * V_Rks);//EQUATION
            if (IsLogginActive()) WriteToLog(TimesFactor, k_51, V_Rks, calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = V_Rkc = k51 * V_Rks.
        /// </summary>
        public static double Calc(double k_51, double V_Rks)
        {
            double calcResult = k_51 * V_Rks;//EQUATION
            // TimesFactor 1.0 leaves the product unchanged and lets both overloads share one log
            // writer.
            if (IsLogginActive()) WriteToLog(TimesFactor: 1.0, k_51, V_Rks, Result: calcResult);
            return calcResult;
        }

    }
}
