/*
 * Computes an effective length as twice e_e plus (n - 1) spacings of p_e, optionally scaled by a
 * factor. When logging is active, it also records the formula with symbol names and substituted
 * values. Both public Calc overloads finish the arithmetic before handing the inputs and the
 * result to the private WriteToLog, so logging never affects the returned value.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using System;
    using static General.Core.DoubleExtension;
    using static General.Core.StringExtension;
    using General.DataRepository;
    using General.Core;


    public class EqFEPBeamWebEffectiveLength : EqEquation
    {


        #region Methods - Private - WriteToLog ----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Builds one log entry that shows the formula symbolically, then with formatted values,
        /// then the result. Placeholders {0} to {5} take the six fixed tokens at the head of the
        /// array, and {6} onward take the names and values in listed order, so the array order must
        /// stay in step with the numbered placeholders.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_e, Int32 n, double p_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor branch: the factor at {7} appears before both bracketed forms, the names
                // take {8} to {10}, the values {11} to {13} and the result {14}. The integer n is
                // printed with Convert.ToString, while lengths go through ToSmartString.
                AddEquationToLog("{6} = {7} * (2*{8} + ({9} - 1)*{10}) = {7} * (2*{11} + ({12} - 1)*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                 Nomenclature.DisplayName(ENomenclature.l_eff),
                                                                                                                 TimesFactor.ToSmartString(DataType.General),                   

                                                                                                                 Nomenclature.DisplayName(ENomenclature.e_e),
                                                                                                                 Nomenclature.DisplayName(ENomenclature.n),
                                                                                                                 Nomenclature.DisplayName(ENomenclature.p_e),
                                                                                                                 e_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                 Convert.ToString(n),
                                                                                                                 p_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                                                             "BCSA-JSCSC p98", EQuationPriority.Medium);
            }                         
            else
            {
                // Without the factor, every index shifts down by one, so editing either array
                // means renumbering its own format string.
                AddEquationToLog("{6} = 2*{7} + ({8} - 1)*{9} = 2*{10} + ({11} - 1)*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                                                                                                     Nomenclature.DisplayName(ENomenclature.l_eff),
                                                                                                                     Nomenclature.DisplayName(ENomenclature.e_e),
                                                                                                                     Nomenclature.DisplayName(ENomenclature.n),
                                                                                                                     Nomenclature.DisplayName(ENomenclature.p_e),
                                                                                                                     e_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                     Convert.ToString(n),
                                                                                                                     p_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                                                             "BCSA-JSCSC p98", EQuationPriority.Medium);
            }                   
        }
        #endregion


        #region Methods - Public - Calc -----------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns TimesFactor * (2*e_e + (n - 1)*p_e). For example, e_e = 40, n = 3, p_e = 70 and
        /// a factor of 0.5 give 0.5 * (80 + 140) = 110.
        /// </summary>
        public static double Calc(double TimesFactor, double e_e, Int32 n, double p_e)
        {
            double l_eff;

            // n - 1 is an integer before it meets p_e, so n = 1 leaves just 2*e_e and n = 0 gives
            // 2*e_e - p_e, since no input is checked.
            l_eff = TimesFactor * (2 * e_e + ((n - 1) * p_e));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_e, n, p_e, l_eff);
            }

            return l_eff;
        }
        #endregion


        #region Methods - Public - Calc -----------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Unscaled form of the same expression: e_e = 40, n = 3, p_e = 70 return 220.
        /// </summary>
        public static double Calc(double e_e, Int32 n, double p_e)
        {
            double l_eff;

            l_eff = 2 * e_e + ((n - 1) * p_e);

            if (IsLogginActive())
            {
                // Passing 1 lets one logger serve both overloads; whether the factor is printed is
                // left to MustApplyTimesFactor.
                WriteToLog(1, e_e, n, p_e, l_eff);
            }

            return l_eff;
        }
        #endregion




    }
}
