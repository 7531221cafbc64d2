/*
 * Divides a stress f_pl by √3, optionally multiplies it by a factor, and records the calculation
 * in the equation log when logging is active. The logged symbol names here are literal strings
 * rather than Nomenclature lookups.
 */
using System;
using ConnectionDesignFramework.Design;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ---------------------------------------------------------<br />
    /// Shear strength of the plate: f_pl / (3.0)^1/2<br />
    /// ---------------------------------------------------------
    /// </summary>
    public class EqEPSpliceMFtp : EqEquation
    {

        #region 	Private Methods

        /// <summary>
        /// The result is formatted as a stress, the same data type as f_pl, because dividing by √3
        /// leaves the unit unchanged.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double f_pl, double Result)
        {			
			if ( MustApplyTimesFactor ( TimesFactor ) )
				AddEquationToLog("{6} = {7} * ({8}/(3.0){1}1/2{1}) = {7} * ({9}/(3.0){1}1/2{1}) = {5}{10}{5}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"FtpThickness",
					TimesFactor.ToSmartString(),
					"f_pl",
					f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.6");
			else
				AddEquationToLog("{6} = {7}/(3.0){1}1/2{1} = {8}/(3.0){1}1/2{1} = {5}{9}{5}", new[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					"FtpThickness",
					"f_pl",
					f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.6");
        }

        #endregion

        public static double Calc(double TimesFactor, double f_pl)
        {
            // Math.Sqrt(3) ≈ 1.732, so f_pl = 250 gives about 144.3, and a factor of 0.9 lowers
            // that to about 129.9.
            double result = TimesFactor * (f_pl/ Math.Sqrt(3));
			
			if ( IsLogginActive() ) WriteToLog(TimesFactor, f_pl, result);
			
            return result;

        }

        public static double Calc(double f_pl)
        {
            double result = f_pl/ Math.Sqrt(3);

			if ( IsLogginActive() ) WriteToLog(1, f_pl, result);
			
            return result;
        }
    }
}
