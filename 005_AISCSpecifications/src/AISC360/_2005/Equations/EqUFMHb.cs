/*
 * Computes hb as alpha times P divided by r_UFM, optionally scaled by a multiplier, and, while
 * logging is active, writes the symbolic formula, the substituted values and the result to the
 * equation log. Both Calc overloads compute the value first and then pass the same operands to
 * WriteToLog. The shorter overload passes 1 as the multiplier. In the log, alpha and r_UFM print
 * as lengths, and P and the result print as forces.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	#region Момент hb = с учетом эксцинтриситета
	/// <summary>
	/// Момент hb = с учетом эксцинтриситета
	/// </summary>
	public class EqUFMHb : EqEquation
    {

        #region Форматировать и записать в лог формат
        private static void WriteToLog(double TimesFactor, double alpha, double P, double r_UFM, double Result)
        {
            // MustApplyTimesFactor picks the template that shows the multiplier or the one that
            // omits it; both cite p. 13-5.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} take the six fixed markup tokens that open the array, so
                // the array order must match the placeholder numbers. {7} appears twice so the
                // multiplier shows in both the symbolic part and the numeric part.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.hb), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RUFMFormula),
                    alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 13-5", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier every index shifts down by one: {7} to {9} are symbol
                // names, {10} to {12} are values and {13} is the result.
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.hb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RUFMFormula),
                    alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 13-5", EQuationPriority.Medium);
            }
        }
        #endregion Форматировать и записать в лог формат

        #region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
        /// <summary>
        /// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
        /// </summary>
        /// <param name="TimesFactor">Дополнительный множитель</param>
        /// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <param name="P">Требуемая сила</param>
        /// <param name="r_UFM">Плечо</param>
        /// <returns>Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции</returns>
        public static double Calc(double TimesFactor, double alpha, double P, double r_UFM)
        {
            // Example: TimesFactor 1.5, alpha 4, P 100, r_UFM 8 gives 1.5 * (4 * 100 / 8) = 75. In
            // double arithmetic a zero r_UFM yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (alpha * P / r_UFM);

            // The result is computed before logging, so the log shows exactly the value that is
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha, P, r_UFM, Result);
            }

            return Result;
        }
        #endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

        #region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
        /// <summary>
        /// Статический метод рачсета формулы типового уравнения AISC 360-2005 редакции
        /// </summary>
        /// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <param name="P">Требуемая сила</param>
        /// <param name="r_UFM">Плечо</param>
        /// <returns>Статический метод рачсета формулы типового уравнения AISC 360-2005 редакции</returns>
        public static double Calc(double alpha, double P, double r_UFM)
        {
            // Example: alpha 4, P 100, r_UFM 8 gives 4 * 100 / 8 = 50.
            double Result = alpha * P / r_UFM;

            if (IsLogginActive())
            {
                // The value 1 lets this overload share the writer with the scaled overload.
                WriteToLog(1, alpha, P, r_UFM, Result);
            }

            return Result;
        }
        #endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}
	#endregion Момент hb = с учетом эксцинтриситета
}
