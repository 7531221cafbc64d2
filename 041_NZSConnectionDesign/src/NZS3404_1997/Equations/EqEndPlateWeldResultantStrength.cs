/*
 * Computes a force as (phi_V_ww² − N_gfi²)^0.5, optionally multiplied by TimesFactor, and logs it
 * using symbols from NomenclatureMembers. The first input uses the same symbol, DisplayName(277),
 * that EqEndPlateWeldDirectShear logs for its result, so the two log entries share that name.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEndPlateWeldResultantStrength : EqEquation
	{
	    /// <summary>
	    /// Both forces and the result are formatted as Force values. The factor branch adds
	    /// TimesFactor at {7} and shifts each later index by one.
	    /// </summary>
	    private static void WriteToLog(double TimesFactor, double phi_V_ww, double N_gfi, double Result)
	    {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
	            AddEquationToLog("{6} = {7} * (({8}{1}2{1} - {9}{1}2{1}){1}0.5{1}) = {7} * (({10}{1}2{1} - {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
	                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	                                            NomenclatureMembers.DisplayName(276), DoubleExtension.ToSmartString(TimesFactor), NomenclatureMembers.DisplayName(277), NomenclatureMembers.DisplayName(212), DoubleExtension.ToSmartString(phi_V_ww, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_gfi, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
	                             "SCNZ VIII.D.8", EQuationPriority.High);
	        }
	        else
	        {
	            AddEquationToLog("{6} = ({7}{1}2{1} - {8}{1}2{1}){1}0.5{1} = ({9}{1}2{1} - {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
	                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	                                            NomenclatureMembers.DisplayName(276), NomenclatureMembers.DisplayName(277), NomenclatureMembers.DisplayName(212), DoubleExtension.ToSmartString(phi_V_ww, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(N_gfi, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
	                             "SCNZ VIII.D.8", EQuationPriority.High);
	        }
	    }

        public static double Calc(double TimesFactor, double phi_V_ww, double N_gfi)
        {
            // Example: phi_V_ww 586.5 kN and N_gfi 300 kN give (343,982 − 90,000)^0.5 ≈ 504.0 kN.
            // The signs of the inputs do not matter because both are squared. If |N_gfi| exceeds
            // phi_V_ww, the difference is negative and Math.Pow returns NaN, which is returned and
            // logged as is.
            var Result = TimesFactor * Math.Pow(Math.Pow(phi_V_ww, 2) - Math.Pow(N_gfi, 2), 0.5);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_V_ww, N_gfi, Result);

            return Result;
        }

        public static double Calc(double phi_V_ww, double N_gfi)
        {
            // Same root without the factor; it logs with 1 in the factor slot.
            var Result = Math.Pow(Math.Pow(phi_V_ww, 2) - Math.Pow(N_gfi, 2), 0.5);

            if (IsLogginActive())
                WriteToLog(1, phi_V_ww, N_gfi, Result);

            return Result;
        }
	}
}
