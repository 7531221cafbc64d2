/*
 * Returns half of the thickness t_p, optionally scaled by TimesFactor, and logs the formula at low
 * priority with no reference label. The result is logged under the same symbol index that
 * EqGravityCenterOfTheInnerAndOuterPlates uses for y_inner.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqGravityCenterOfTheInnerPlate : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(804), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(726), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(804), EquationNomenclatureAISC360.DisplayName(726), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_p)
		{
			// Example: t_p 12 gives 6, and with TimesFactor 2 it gives 2 * 6 = 12. A negative t_p
			// is not rejected and gives a negative distance.
			double Result = TimesFactor * (0.5 * t_p);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, Result);
			}

			return Result;
		} // public static double Calc(double TimesFactor, double t_p)

		public static double Calc(double t_p)
		{
			// The 0.5 constant is written literally into both log templates, so changing it here
			// means changing those strings as well.
			double Result = (0.5 * t_p);

			if (IsLogginActive())
			{
				WriteToLog(1, t_p, Result);
			}

			return Result;
		} // public static double Calc(double t_p)

	} // public class EqGravityCenterOfTheInnerPlate : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
