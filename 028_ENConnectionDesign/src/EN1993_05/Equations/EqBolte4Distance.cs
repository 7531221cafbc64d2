using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for performing equations defined in en 1993 part 1-8 table 3.3
    /// </summary>
    public class EqBolte4Distance : EqEquation
    {

        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="e_1">The variable e_1</param>
        /// <param name="d_0slotted">The variable d_0slotted</param>
        /// <param name="d_0">The variable d_0</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double e_1, double d_0slotted, double d_0, double Result)
        {
            // Only the log layout branches here. The result passed in is already final.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log labels all lengths with LENGTHS_mm, but the arithmetic applies no
                // conversion, so e_1, d_0slotted and d_0 must share one unit. This entry is logged
                // at Medium priority, unlike the slip resistance entries.
                AddEquationToLog("{6} = {7} * ({8} - {9}/2.0 + 0.5*{10}) = {7} * ({11} - {12}/2.0 + 0.5*{13}) = {5}{14}{5}",
                                 "~*s~",               //<--Separator start
                                 "~*S~",               //<--Separator end
                                 "~Unit1~",            //<--Current units identifier
                                 "~symbol~",           //<--Symbol yes/no identifier
                                 "~*I~",               //<--Italic identifier
                                 "~*B~",               //<--Bold identifier
                                 Nomenclature.DisplayName(Symbol.e_4),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName(Symbol.e_1),
                                 Nomenclature.DisplayName(Symbol.d_0slotted),
                                 Nomenclature.DisplayName(Symbol.d_0),
                                 e_1.ToSmartString(DataType.LENGTHS_mm), //{11}
                                 d_0slotted.ToSmartString(DataType.LENGTHS_mm),//{12}
                                 d_0.ToSmartString(DataType.LENGTHS_mm), //{13}
                                 Result.ToSmartString(DataType.LENGTHS_mm),//{14}
                                 "pt. 1-8 Table 3.3",
                                 EQuationPriority.Medium);
            }
            else
            {
                // In the unscaled layout the value placeholders are one lower than in the scaled
                // layout.
                AddEquationToLog("{6} = {7} - {8}/2.0 + 0.5*{9} = {10} - {11}/2.0 + 0.5*{12} = {5}{13}{5}",
                                 "~*s~",               //<--Separator start
                                 "~*S~",               //<--Separator end
                                 "~Unit1~",            //<--Current units identifier
                                 "~symbol~",           //<--Symbol yes/no identifier
                                 "~*I~",               //<--Italic identifier
                                 "~*B~",               //<--Bold identifier
                                 Nomenclature.DisplayName(Symbol.e_4),
                                 Nomenclature.DisplayName(Symbol.e_1),
                                 Nomenclature.DisplayName(Symbol.d_0slotted),
                                 Nomenclature.DisplayName(Symbol.d_0),
                                 e_1.ToSmartString(DataType.LENGTHS_mm), //{10}
                                 d_0slotted.ToSmartString(DataType.LENGTHS_mm),//{11}
                                 d_0.ToSmartString(DataType.LENGTHS_mm), //{12}
                                 Result.ToSmartString(DataType.LENGTHS_mm),//{13}
                                 "pt. 1-8 Table 3.3",
                                 EQuationPriority.Medium);

            }
        }
        #endregion

        #region Calculation of equation
        /// <summary>
        /// Calculates the specified times factor using the specified parameters using the equation defined in en 1993 part 1-8 table 3.3.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="e_1">The variable e_1</param>
        /// <param name="d_0slotted">The variable d_0slotted</param>
        /// <param name="d_0">The variable d_0</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double TimesFactor, double e_1, double d_0slotted, double d_0)
        {
            // The literal 2.0 keeps the division in double. Example: e_1 40 mm, d_0slotted 30 mm
            // and d_0 22 mm give 40 - 15 + 11 = 36 mm. When d_0slotted equals d_0 the result is
            // e_1 unchanged. The result is not clamped, so a wide slot can give a value below
            // zero.
            double result = TimesFactor * (e_1 - d_0slotted / 2.0 + 0.5 * d_0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, e_1, d_0slotted, d_0, result);

            return result;

        }

        /// <summary>
        /// Calculates the specified parameters using the equation defined in en 1993 part 1-8 table 3.3.
        /// </summary>
        /// <param name="e_1">The variable e_1</param>
        /// <param name="d_0slotted">The variable d_0slotted</param>
        /// <param name="d_0">The variable d_0</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double e_1, double d_0slotted, double d_0)
        {
            // A three-value call binds here. Adding a fourth double moves the call to the scaled
            // overload, with e_1 read as TimesFactor.
            double result = e_1 - d_0slotted / 2.0 + 0.5 * d_0;

            // A factor of 1 is logged to match the unscaled result.
            if (IsLogginActive())
                WriteToLog(1, e_1, d_0slotted, d_0, result);

            return result;

        }

        #endregion
    }
}
