using static AISCSpecifications.EquationNomenclatureAISC360;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications
{
    namespace AISC360._2005.Equations
    {
        /// <summary>
        /// The Description is missing!
        /// SHORT notation is "---"
        /// </summary>
        public class EqEEP4YieldLineMechanismParameterC :EqEquation
		{
			#region LOG FUNCTIONS
			/// <summary>
			/// This function adds a new equation with the entered parameters to the log
			/// </summary>
			private static void WriteToLog(double TimesFactor, double p_f0, double p_fi, double t_bf, double Result)
			{
			// Test if the TimesFactorIs 1.0 --> this will not be written to the log
				if (MustApplyTimesFactor(TimesFactor))
					AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(113), TimesFactor.ToSmartString(DataType.GENERALNUMBER), DisplayName(537), DisplayName(538), DisplayName(704), p_f0.ToSmartString(), p_fi.ToSmartString(), t_bf.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.4, AISC 358 Table 6.5");
			// Without the times factor
				else AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(113), DisplayName(537), DisplayName(538), DisplayName(704), p_f0.ToSmartString(), p_fi.ToSmartString(), t_bf.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.4, AISC 358 Table 6.5");
			}
		#endregion

		#region CALCULATION FUNCTIONS
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double TimesFactor, double p_f0, double p_fi, double t_bf)
			{
			// Perform calculation
				double CalcReturn = TimesFactor * (p_f0 + p_fi + t_bf);
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(TimesFactor, p_f0, p_fi, t_bf, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
				
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double p_f0, double p_fi, double t_bf)
			{
			// Perform calculation
				double CalcReturn = p_f0 + p_fi + t_bf;
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(1, p_f0, p_fi, t_bf, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
		#endregion
        }
    }
}
