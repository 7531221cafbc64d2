/*
 * Computes a gross-section tension capacity as A_g * f_y / gamma_m0, optionally multiplied by a
 * factor, and logs the worked equation when logging is active. The overload without a factor
 * passes 1 to WriteToLog, and both overloads return the same expression. WriteToLog selects the
 * template that includes the factor or the one that leaves it out. The inputs are formatted as
 * area and stress, and the result is formatted as force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqTensionYieldingGrossSection : EqEquation
    {
        public static double Calc(double TimesFactor, double A_g, double f_y, double gamma_m0)
        {
            // Example: A_g = 1000, f_y = 250, gamma_m0 = 1.1 gives 250000 / 1.1 ≈ 227272.7. This
            // is double division, so gamma_m0 = 0 produces infinity or NaN rather than an
            // exception.
            double Result = TimesFactor * (A_g * f_y / gamma_m0);
             
            if (IsLogginActive()) { WriteToLog(TimesFactor, A_g, f_y, gamma_m0, Result); }
            return Result;
        }
        public static double Calc(double A_g, double f_y, double gamma_m0)
        {
            double Result = (A_g * f_y / gamma_m0);

            // The integer literal 1 is converted implicitly to the double TimesFactor parameter.
            if (IsLogginActive()) { WriteToLog(1, A_g, f_y, gamma_m0, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double A_g, double f_y, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The name list starts at index 6 with the result symbol, and {7} is the factor,
                // repeated in both halves of the equation.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(302), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(10),
                            Nomenclature.DisplayName(134), Nomenclature.DisplayName(148),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            gamma_m0.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                            "Cl. 6.2", EQuationPriority.High);
            }
            else
            {
                // Without the factor, the symbolic names occupy {7} to {9} and the numeric values
                // occupy {10} to {12}, so this list holds one fewer entry than the factored
                // branch.
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(302), Nomenclature.DisplayName(10),
                            Nomenclature.DisplayName(134), Nomenclature.DisplayName(148),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            gamma_m0.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                            "Cl. 6.2", EQuationPriority.High);
            }
        }
    }
}
