/*
 * Computes a force per length by dividing V_b by l, optionally scaled by TimesFactor, and logs the
 * formula with a numeric tag argument of 9 and low priority. Both overloads compute the quotient
 * before the logging check, so the logged and returned values are the same.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetBeamAxialStressOnWeld : EqEquation
    {
        /// <summary>
        /// The result value is formatted as force per length, while V_b is formatted as a force and
        /// l as a length, matching the quotient in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_b, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(240), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(754), EquationNomenclatureAISC360.DisplayName(355), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(240), EquationNomenclatureAISC360.DisplayName(754), EquationNomenclatureAISC360.DisplayName(355), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double V_b, double l)
		{
			// Example: V_b 60 and l 12 give 5, and TimesFactor 2 gives 10. Because these are
			// doubles, l of 0 gives infinity, or NaN when V_b is also 0, instead of an exception.
			double Result = TimesFactor * (V_b / l);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, V_b, l, Result);
			}

			return Result;
		} // TimesFactor * (V_b / l)
		
        public static double Calc(double V_b, double l)
        {
            // Unscaled quotient, e.g. 60 / 12 = 5; logging is given TimesFactor 1.
            double Result = V_b / l;

            if (IsLogginActive())
            {
                WriteToLog(1, V_b, l, Result);
            }

            return Result;
        } // V_b / l

    } // public class EqGussetBeamAxialStressOnWeld : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
