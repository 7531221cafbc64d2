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
        public class EqEEP4YieldLineMechanismParameterUnstiffened :EqEquation
		{
			#region LOG FUNCTIONS
			/// <summary>
			/// This function adds a new equation with the entered parameters to the log
			/// </summary>
			private static void WriteToLog(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g, double Result)
			{
			// Test if the TimesFactorIs 1.0 --> this will not be written to the log
				if (MustApplyTimesFactor(TimesFactor))
					AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{13}) - 0.5) + 2/{14}*({9}*({10} + {11}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{20}) - 0.5) + 2/{21}*({16}*({17} + {18}))) = {5}{22}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(806), TimesFactor.ToSmartString(DataType.GENERALNUMBER), DisplayName(83), DisplayName(282), DisplayName(538), DisplayName(661), DisplayName(279), DisplayName(537), DisplayName(270), b_p.ToSmartString(), h_1.ToSmartString(), p_fi.ToSmartString(), s.ToSmartString(), h_0.ToSmartString(), p_f0.ToSmartString(), g.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.1, AISC 358 Table 6.2");
			// Without the times factor
				else AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{12}) - 0.5) + 2/{13}*({8}*({9} + {10})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{19}) - 0.5) + 2/{20}*({15}*({16} + {17})) = {5}{21}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", DisplayName(806), DisplayName(83), DisplayName(282), DisplayName(538), DisplayName(661), DisplayName(279), DisplayName(537), DisplayName(270), b_p.ToSmartString(), h_1.ToSmartString(), p_fi.ToSmartString(), s.ToSmartString(), h_0.ToSmartString(), p_f0.ToSmartString(), g.ToSmartString(), Result.ToSmartString()}, "DG4 Table 3.1, AISC 358 Table 6.2");
			}
		#endregion

		#region CALCULATION FUNCTIONS
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g)
			{
			// Perform calculation
				double CalcReturn = TimesFactor * (b_p/2*(h_1 * (1/p_fi + 1/s) + h_0 * (1/p_f0) - 0.5) + 2 / g * (h_1 * (p_fi + s))); 
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_f0, g, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
				
			/// <summary>
			/// The Description is missing!
			/// SHORT notation is "---"
			/// </summary>
			public static double Calc(double b_p, double h_1, double p_fi, double s, double h_0, double p_f0, double g)
			{
			// Perform calculation
				double CalcReturn = b_p/2*(h_1 * (1/p_fi + 1/s) + h_0 * (1/p_f0) - 0.5) + 2 / g * (h_1 * (p_fi + s)); 
				
			// Write to log if LOGGING is active
				if (IsLogginActive()) WriteToLog(1, b_p, h_1, p_fi, s, h_0, p_f0, g, CalcReturn);
			
			// Return value
				return CalcReturn;
			}
		#endregion
        }
    }
}
