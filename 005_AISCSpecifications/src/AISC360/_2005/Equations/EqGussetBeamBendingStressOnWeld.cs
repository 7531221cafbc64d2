/*
 * Computes a force per length as M_b divided by l squared over four, optionally scaled by
 * TimesFactor. It logs the formula with tag argument 9 at low priority. Squaring is done with
 * System.Math.Pow in Calc, and the templates write the exponent and the divisor 4 as literal text.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetBeamBendingStressOnWeld : EqEquation
    {
        /// <summary>
        /// The {1}2{1} fragment wraps the literal 2 in the fixed token at array index 1 for the
        /// exponent. The /4 in the template must stay in step with the 4.0 in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_b, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({9}{1}2{1}/4)) = {7} * ({10}/({11}{1}2{1}/4)) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(244), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(433), EquationNomenclatureAISC360.DisplayName(355), M_b.ToSmartString(DataType.Moment, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/({8}{1}2{1}/4) = {9}/({10}{1}2{1}/4) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(244), EquationNomenclatureAISC360.DisplayName(433), EquationNomenclatureAISC360.DisplayName(355), M_b.ToSmartString(DataType.Moment, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double M_b, double l)
		{
			// Example: M_b 100 and l 10 give 100 / (100 / 4) = 4, and TimesFactor 3 gives 12.
			// Squaring drops the sign of l, and l of 0 makes the divisor 0, so the result is
			// infinity or NaN.
			double Result = TimesFactor * (M_b / (System.Math.Pow(l, 2.0) / 4.0));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, M_b, l, Result);
			}

			return Result;
		} // TimesFactor * (M_b / (System.Math.Pow(l, 2.0) / 4.0))
        
        public static double Calc(double M_b, double l)
        {
            // Equivalent to 4 * M_b / l², so halving l quadruples the result.
            double Result = M_b / (System.Math.Pow(l, 2.0) / 4.0);

            if (IsLogginActive())
            {
                WriteToLog(1, M_b, l, Result);
            }

            return Result;
        } // M_b / (System.Math.Pow(l, 2.0) / 4.0)

    } // public class EqGussetBeamBendingStressOnWeld : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
