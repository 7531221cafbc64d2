using static AISCSpecifications.EquationNomenclatureAISC360;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications
{
    namespace AISC360._2005.Equations
    {
        /// <summary>
        /// The Description is missing!
        /// SHORT notation is "---"
        /// </summary>
        public class EqEEP4YieldLineMechanismParameterPfi :EqEquation
		{
			#region LOG FUNCTIONS
			/// <summary>
			/// This function adds a new equation with the entered parameters to the log
			/// </summary>
			private static void WriteToLog(double TimesFactor, double p_fi, double s, double Result)
			{
			// Test if the TimesFactorIs 1.0 --> this will not be written to the log
				if (MustApplyTimesFactor(TimesFactor))
					AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(538), TimesFactor.ToSmartString(DataType.GENERALNUMBER), DisplayName(538), DisplayName(661), p_fi.ToSmartString(), s.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.1, AISC 358 Table 6.2");
			// Without the times factor
				else AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(538), DisplayName(538), DisplayName(661), p_fi.ToSmartString(), s.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.1, AISC 358 Table 6.2");
			}
		#endregion

		#region CALCULATION FUNCTIONS
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double TimesFactor, double p_fi, double s)
			{
			// Perform calculation
				double CalcReturn = TimesFactor * MathEx.Min(new [] {p_fi, s});
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(TimesFactor, p_fi, s, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
				
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double p_fi, double s)
			{
			// Perform calculation
				double CalcReturn = MathEx.Min(new [] {p_fi, s});
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(1, p_fi, s, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
		#endregion
        }
    }
}
