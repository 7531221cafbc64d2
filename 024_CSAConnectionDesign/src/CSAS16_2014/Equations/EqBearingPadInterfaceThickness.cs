/*
 * Computes the governing interface thickness. It takes the smaller of t_ibp and t_jbp less 4 mm,
 * and can scale that by a factor. When logging is active, it writes the worked formula to the
 * inherited equation log. Each Calc overload finishes the arithmetic before it calls WriteToLog,
 * so the logged result is the same value that is returned.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqBearingPadInterfaceThickness : EqEquation
	{
		/// <summary>
		/// Picks one of two templates. If MustApplyTimesFactor accepts the factor, the log shows it
		/// in front of the min expression; otherwise it shows the bare min. The first six array
		/// entries fill slots {0} to {5}, so the symbol and value slots start at {6}. Inserting or
		/// removing an entry shifts every later index.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_ibp, double t_jbp, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min({8}, {9} - 4 {2}[mm]{2})) = {7} * (min({10}, {11} - 4 {2}[mm]{2})) = {5}{12}{5}", 
					new String[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterfaceGoverning), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessBottomPad), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            t_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}")
					},
					"DG6 Part D Sec. D6",
					EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = min({7}, {8} - 4 {2}[mm]{2}) = min({9}, {10} - 4 {2}[mm]{2}) = {5}{11}{5}", 
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterfaceGoverning), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.ThicknessBottomPad), 
                            t_ibp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"), 
                            t_jbp.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
					"DG6 Part D Sec. D6",
					EQuationPriority.Low);
			}
		}
		
		#region Methods
		
		public static double Calc(double TimesFactor, double t_ibp, double t_jbp)
		{
			// Multiplying 4 by the global millimetre unit puts the allowance in the same length
			// unit as the inputs. Example in mm: t_ibp = 10 and t_jbp = 12 give min(10, 8) = 8,
			// and a factor of 1.5 turns that into 12. If t_jbp is below 4 mm, the second term is
			// negative and becomes the result.
			double Result = TimesFactor * MathEx.Min(t_ibp, t_jbp - 4 * GlobalUnitSystem.Length.mm);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, t_ibp, t_jbp, Result);
			
			return Result;
		}

        /// <summary>
        /// Unscaled form. It passes 1 as the factor to WriteToLog, and MustApplyTimesFactor decides
        /// which template the log uses.
        /// </summary>
        public static double Calc(double t_ibp, double t_jbp)
        {
            double Result = MathEx.Min(t_ibp, t_jbp - 4 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(1, t_ibp, t_jbp, Result);;

            return Result;
        }

		#endregion
	}
}
