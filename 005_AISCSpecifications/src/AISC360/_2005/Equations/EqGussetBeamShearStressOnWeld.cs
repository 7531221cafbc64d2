/*
 * Computes a force per length by dividing H_b by l, optionally scaled by TimesFactor, and logs it
 * with tag argument 9 at low priority. It has the same structure as EqGussetBeamAxialStressOnWeld,
 * using a different force input and result symbol and the same length symbol.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetBeamShearStressOnWeld : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template, and the result value is formatted as force
        /// per length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_b, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(250), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(292), EquationNomenclatureAISC360.DisplayName(355), H_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(250), EquationNomenclatureAISC360.DisplayName(292), EquationNomenclatureAISC360.DisplayName(355), H_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, 9, EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double H_b, double l)
		{
			// Example: H_b 48 and l 16 give 3, and TimesFactor 2 gives 6. Since the inputs are
			// doubles, l of 0 gives infinity, or NaN when H_b is also 0, rather than throwing.
			double Result = TimesFactor * (H_b / l);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, H_b, l, Result);
			}

			return Result;
		} // TimesFactor * (H_b / l)
        
        public static double Calc(double H_b, double l)
        {
            // Unscaled quotient; the logging call receives TimesFactor 1.
            double Result = H_b / l;

            if (IsLogginActive())
            {
                WriteToLog(1, H_b, l, Result);
            }

            return Result;
        } // H_b / l

    } // public class EqGussetBeamShearStressOnWeld : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
