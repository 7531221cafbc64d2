/*
 * Computes the coefficient 4 + 5.34/aspect_ratio², optionally scaled by TimesFactor, and logs it
 * under clause 13.4.1.1. Both overloads evaluate and then call WriteToLog only when logging is
 * active. The unscaled overload passes 1 as the factor. The aspect ratio is passed in already
 * divided, and the log labels it with the "a" symbol. Input and result are printed as plain
 * numbers.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqElasticMemberShearBucklingCoefficient : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double aspect_ratio, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _aspect_ratio = aspect_ratio.ToSmartString(DataType.DoubleGeneral);
				string _Result = Result.ToSmartString(DataType.DoubleGeneral);

				AddEquationToLog("{6} = {7} * (4 + (5.34)/({8}){1}2{1}) = {7} * (4 + (5.34)/({9}){1}2{1}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v), _TimesFactor,
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), _aspect_ratio, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
			else
			{
				string _aspect_ratio = aspect_ratio.ToSmartString(DataType.DoubleGeneral);
				string _Result = Result.ToSmartString(DataType.DoubleGeneral);

				AddEquationToLog("{6} = 4 + (5.34)/({7}){1}2{1} = 4 + (5.34)/({8}){1}2{1} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.k_v),
					NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), _aspect_ratio, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double aspect_ratio)
		{
			// Example: aspect_ratio = 0.5 gives 4 + 5.34/0.25 = 25.36. Large ratios approach 4,
			// and aspect_ratio = 0 gives infinity.
			double Result = TimesFactor * (4 + 5.34 / Math.Pow(aspect_ratio, 2));

			if (IsLogginActive())
			{
				EqElasticMemberShearBucklingCoefficient.WriteToLog(TimesFactor, aspect_ratio, Result);
			}

			return Result;
		}

		static public double Calc(double aspect_ratio)
		{
			// This is the same expression without the factor.
			// EqElasticMemberShearBucklingCoefficient2 swaps the 4 and the 5.34, so keep edits to
			// the two classes distinct.
			double Result = 4 + 5.34 / Math.Pow(aspect_ratio, 2);

			if (IsLogginActive())

			{
				EqElasticMemberShearBucklingCoefficient.WriteToLog(1, aspect_ratio, Result);
			}
			return Result;
		}
	}
}
