/*
 * Computes the coefficient 5.34 + 4/aspect_ratio², optionally scaled by TimesFactor. It has the
 * same structure as EqElasticMemberShearBucklingCoefficient with the two constants swapped. Each
 * overload computes the value and calls WriteToLog only when logging is active. The unscaled
 * overload passes 1 as the factor. The templates print the ratio and the result as plain numbers.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqElasticMemberShearBucklingCoefficient2 : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double aspect_ratio, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _aspect_ratio = aspect_ratio.ToSmartString(DataType.DoubleGeneral);
				string _Result = Result.ToSmartString(DataType.DoubleGeneral);

				AddEquationToLog("{6} = {7} * (5.34 + (4)/({8}){1}2{1}) = {7} * (5.34 + (4)/({9}){1}2{1}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v), _TimesFactor,
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), _aspect_ratio, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
			else
			{
				string _aspect_ratio = aspect_ratio.ToSmartString(DataType.DoubleGeneral);
				string _Result = Result.ToSmartString(DataType.DoubleGeneral);

				AddEquationToLog("{6} = 5.34 + (4)/({7}){1}2{1} = 5.34 + (4)/({8}){1}2{1} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), _aspect_ratio, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double aspect_ratio)
		{
			// Example: aspect_ratio = 2 gives 5.34 + 4/4 = 6.34. Large ratios approach 5.34, and
			// aspect_ratio = 0 gives infinity.
			double Result = TimesFactor * (5.34 + 4 / Math.Pow(aspect_ratio, 2));

			if (IsLogginActive())
			{
				EqElasticMemberShearBucklingCoefficient2.WriteToLog(TimesFactor, aspect_ratio, Result);
			}

			return Result;
		}

		static public double Calc(double aspect_ratio)
		{
			// Both this expression and the scaled one must keep the 5.34 and 4 in this order. The
			// log templates print these constants as literal text, so they must change together.
			double Result = 5.34 + 4 / Math.Pow(aspect_ratio, 2);

			if (IsLogginActive())
			{
				EqElasticMemberShearBucklingCoefficient2.WriteToLog(1, aspect_ratio, Result);
			}

			return Result;
		}
	}
}
