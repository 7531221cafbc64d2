/*
 * Computes a yield line factor for a stiffened seat as (2/(2*T - B_SS)) * (C_SS*D_SS + E_SS +
 * G_SS), optionally multiplied by a factor. Each Calc overload evaluates the expression and then,
 * only when equation logging is active, passes every input and the result to WriteToLog.
 * WriteToLog records the symbolic and numeric forms at medium priority. C_SS, D_SS and the result
 * are logged without a unit, while T, B_SS, E_SS and G_SS are formatted as lengths.
 */
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	//-----------------------------------------------------------------
	// Calculation of the Yield Line Factor Cyl for Stiffened Seat of hollow Sections
	//
	public class EqStiffenedSeatedYieldLineFactor : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS, double Result)
		{
			// The factored form repeats the factor in front of both the symbolic and the numeric
			// expression. The unfactored form drops it, so its placeholder numbers shift down by
			// one.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ((2/(2*{8} - {9}))*({10}*{11} + {12} + {13})) = {7} * ((2/(2*{14} - {15}))*({16}*{17} + {18} + {19})) = {5}{20}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(80), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(74), EquationNomenclatureAISC360.DisplayName(85), EquationNomenclatureAISC360.DisplayName(86), EquationNomenclatureAISC360.DisplayName(87), EquationNomenclatureAISC360.DisplayName(88),
				EquationNomenclatureAISC360.DisplayName(90), T.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), B_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), C_SS.ToSmartString(), D_SS.ToSmartString(), E_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), G_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString() }, 4, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = (2/(2*{7} - {8}))*({9}*{10} + {11} + {12}) = (2/(2*{13} - {14}))*({15}*{16} + {17} + {18}) = {5}{19}{5}",
					new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(80), EquationNomenclatureAISC360.DisplayName(74), EquationNomenclatureAISC360.DisplayName(85), EquationNomenclatureAISC360.DisplayName(86), EquationNomenclatureAISC360.DisplayName(87), EquationNomenclatureAISC360.DisplayName(88),
				EquationNomenclatureAISC360.DisplayName(90), T.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), B_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), C_SS.ToSmartString(), D_SS.ToSmartString(), E_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), G_SS.ToSmartString(DataType.DoubleLength, "{2}[", "]{2}"), Result.ToSmartString() }, 4, EQuationPriority.Medium);
		}
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS)
		{
			// The literal 2 is promoted to double because T is a double, so there is no integer
			// division. If 2*T equals B_SS the quotient is infinite, or NaN when the second
			// bracket is also zero, and that value is returned as is.
			double result = TimesFactor * ((2 / (2 * T - B_SS)) * (C_SS * D_SS + E_SS + G_SS));
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, T, B_SS, C_SS, D_SS, E_SS, G_SS, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS)
		{
			// Example: T 10, B_SS 4, C_SS 2, D_SS 3, E_SS 1, G_SS 5 gives 2/16 = 0.125 times 12 =
			// 1.5.
			double result = (2 / (2 * T - B_SS)) * (C_SS * D_SS + E_SS + G_SS);
			if (EqEquation.IsLogginActive())
				WriteToLog(1, T, B_SS, C_SS, D_SS, E_SS, G_SS, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
