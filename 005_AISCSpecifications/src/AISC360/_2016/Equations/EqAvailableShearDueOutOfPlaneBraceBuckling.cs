/*
 * Computes an available shear for out-of-plane brace buckling as 0.6·R_y·F_y·t_p/alpha_s,
 * optionally scaled by a factor, and records the equation when logging is active. Both Calc
 * overloads compute the result first and then hand that same value to WriteToLog, so the logged
 * result always matches the returned one. Each log entry carries the section label written in the
 * call and medium priority. The overload without a factor logs as if the factor were 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqAvailableShearDueOutOfPlaneBraceBuckling : EqEquation
    {
        /// <summary>
        /// Builds one log entry. The first six array items are style tokens, so placeholders {0} to
        /// {5} select styles, and {5}, the bold style, wraps the final result. Symbols come from
        /// numbered display names, and values are formatted by their data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_y, double F_y,
                                       double t_p, double alpha_s,
                                       double Result)
        {
            // MustApplyTimesFactor picks the template. The first prints the factor {7} in front of
            // both the symbolic and the numeric form. The second leaves it out, so every later
            // placeholder index shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}/{11}) = {7} * (0.6*{12}*{13}*{14}/{15}) = {5}{16}{5}",
                         new[]{EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                                   EquationNomenclatureAISC360.DisplayName(644),
                                                   TimesFactor.ToSmartString(),
                                                   EquationNomenclatureAISC360.DisplayName(654),
                                                   EquationNomenclatureAISC360.DisplayName(258),
                                                   EquationNomenclatureAISC360.DisplayName(726),
                                                   EquationNomenclatureAISC360.DisplayName(43),
                                                   R_y.ToSmartString(),
                                                   F_y.ToSmartString(DataType.Stress),
                                                   t_p.ToSmartString(DataType.Thickness),
                                                   alpha_s.ToSmartString(),
                                                   Result.ToSmartString(DataType.MomentPerLength)}
                    , "AISC 341 Sec. F2.6c.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9}/{10} = 0.6*{11}*{12}*{13}/{14} = {5}{15}{5}",
                         new[]{EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                                   EquationNomenclatureAISC360.DisplayName(644),
                                                   EquationNomenclatureAISC360.DisplayName(654),
                                                   EquationNomenclatureAISC360.DisplayName(258),
                                                   EquationNomenclatureAISC360.DisplayName(726),
                                                   EquationNomenclatureAISC360.DisplayName(43),
                                                   R_y.ToSmartString(),
                                                   F_y.ToSmartString(DataType.Stress),
                                                   t_p.ToSmartString(DataType.Thickness),
                                                   alpha_s.ToSmartString(),
                                                   Result.ToSmartString(DataType.MomentPerLength)}
                    , "AISC 341 Sec. F2.6c.4", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double R_y, double F_y,
                                  double t_p, double alpha_s)
        {
            // Example: TimesFactor 1, R_y 1.1, F_y 50, t_p 0.5 and alpha_s 1.5 give
            // 0.6·1.1·50·0.5/1.5 = 11. Under double arithmetic, an alpha_s of zero yields an
            // infinite or NaN value rather than an exception.
            double result = TimesFactor * (0.6 * R_y * F_y * t_p / alpha_s);
            // Building the formatted log strings is skipped unless logging is active.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, R_y, F_y, t_p, alpha_s, result);
            }
            return result;
        }

		public static double Calc(double R_y, double F_y,
								  double t_p, double alpha_s)
		{
			double result = 0.6 * R_y * F_y * t_p / alpha_s;
			if (IsLogginActive())
			{
				// Passes 1 as the factor, which matches the unscaled result. Which template is
				// written still depends on MustApplyTimesFactor(1).
				WriteToLog(1, R_y, F_y, t_p, alpha_s, result);
			}
			return result;
		}
	}
}
