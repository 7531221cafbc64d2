/*
 * Evaluates (2 / (2 * T - B_SS)) * (C_SS * D_SS + E_SS + G_SS), optionally times a multiplier, and
 * logs all six inputs and the result when logging is active. The two overloads hold the same
 * formula inline, and the one without a multiplier logs it as 1.
 */
using System;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
	//-----------------------------------------------------------------
	// Calculation of the Yield Line Factor Cyl for Stiffened Seat of hollow Sections
	//
	public class EqStiffenedSeatedYieldLineFactor : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, T = {8}, B_SS = {9}, C_SS = {10}, D_SS = {11}, E_SS = {12}, G_SS = {13}, Result = {14}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedYieldLineFactor", Convert.ToString(TimesFactor), Convert.ToString(T), Convert.ToString(B_SS), Convert.ToString(C_SS), Convert.ToString(D_SS), Convert.ToString(E_SS), Convert.ToString(G_SS), Convert.ToString(Result) }, "");
        }
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS)
		{
			// Because 2 * T is a double, the division is floating point even though the literals
			// are integers. Example: T = 10, B_SS = 4, C_SS = 1, D_SS = 2, E_SS = 3 and G_SS = 4
			// give 2 / 16 * 9 = 1.125. If 2 * T equals B_SS the result is infinity, and if 2 * T
			// is below B_SS the factor is negative.
			double result = TimesFactor * ((2 / (2 * T - B_SS)) * (C_SS * D_SS + E_SS + G_SS));
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, T, B_SS, C_SS, D_SS, E_SS, G_SS, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double T, double B_SS, double C_SS, double D_SS, double E_SS, double G_SS)
		{
			double result = (2 / (2 * T - B_SS)) * (C_SS * D_SS + E_SS + G_SS);
			if (EqEquation.IsLogginActive())
				WriteToLog(1, T, B_SS, C_SS, D_SS, E_SS, G_SS, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
