/*
 * Computes the net force component along the chord from two members. Each member's force is
 * projected by the cosine of its angle in degrees, and member 1's projection is subtracted from
 * member 2's, with an optional scaling factor. Each Calc overload computes the value, then passes
 * all inputs and the result to WriteToLog when logging is active. The log labels the result with
 * display symbol 209, which EqKovNlapped100 also shows for its along input, so the two log entries
 * chain in the report.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovNlapped100along : EqEquation
	{
		#region Private Static Functions

		/// <summary>
		/// Symbol 208 with angle 186 is paired with N_x2 and theta_2, and 207 with 185 is paired
		/// with N_x1 and theta_1. Keep the symbol order matching the value order.
		/// </summary>
		static void WriteToLog( double TimesFactor, double N_x2, 
			                    double theta_2, double N_x1, double theta_1, 
			                    double Result )
		{         
			// With a factor, slot {7} holds TimesFactor, the symbols are at 8 to 11 and the values
			// at 12 to 15. The plain template drops the factor, so each index is one lower. Both
			// templates expect N_x2, theta_2, N_x1, theta_1 in that array order, and the angles
			// are formatted as unitless numbers.
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * ({8}*CosDeg({9}) - {10}*CosDeg({11})) = {7} * ({12}*CosDeg({13}) - {14}*CosDeg({15})) = {5}{16}{5}", 
     		                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  Nomenclature.DisplayName(209),
								  TimesFactor.ToSmartString( DataType.None ),
                                  Nomenclature.DisplayName(208), 
                                  Nomenclature.DisplayName(186), Nomenclature.DisplayName(207),
                                  Nomenclature.DisplayName(185),
                                  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_2.ToSmartString( DataType.None ),
                                  N_x1.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_1.ToSmartString( DataType.None ),
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = {7}*CosDeg({8}) - {9}*CosDeg({10}) = {11}*CosDeg({12}) - {13}*CosDeg({14}) = {5}{15}{5}",  
     		                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  Nomenclature.DisplayName(209), 
                                  Nomenclature.DisplayName(208), Nomenclature.DisplayName(186),
                                  Nomenclature.DisplayName(207),
                                  Nomenclature.DisplayName(185),
                                  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_2.ToSmartString( DataType.None ),
                                  N_x1.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_1.ToSmartString( DataType.None ),
                                  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		/// <summary>
		/// Scaled overload. TimesFactor multiplies the whole difference, so a factor of -1 reverses
		/// its sign. Swapping member 1 and member 2 also flips the sign.
		/// </summary>
		public static double Calc( double TimesFactor, double N_x2, 
			                       double theta_2, double N_x1, double theta_1 )
		{
			// Angles are in degrees, because CosDeg is used. The result is the difference of the
			// two members' components along the chord. Example: N_x2=100, theta_2=60, N_x1=50,
			// theta_1=0 gives 100*0.5 - 50*1 = 0.
			double Result = TimesFactor * (N_x2 * MathExtensions.MathEx.CosDeg( theta_2 )- 
				                           N_x1 * MathExtensions.MathEx.CosDeg( theta_1 ));						
			
			// Logging follows the computation, so the logged result is exactly the returned value.
			if( IsLogginActive() )
				WriteToLog( TimesFactor, N_x2, theta_2, N_x1, theta_1, Result );

			return Result;
		}

		/// <summary>
		/// Unscaled overload using the same formula; it logs with a factor of 1.
		/// </summary>
		public static double Calc( double N_x2, double theta_2, double N_x1, double theta_1 )
		{
			// Example: N_x2 = 100, theta_2 = 45, N_x1 = 100 and theta_1 = 45 give 0, since equal
			// projections cancel. With theta_1 = 90 instead, the result is about 70.7.
			double Result = N_x2 * MathExtensions.MathEx.CosDeg( theta_2 ) - 
				            N_x1 * MathExtensions.MathEx.CosDeg( theta_1 );						
			
			if( IsLogginActive() )
				WriteToLog( 1, N_x2, theta_2, N_x1, theta_1, Result );

			return Result;
		}

		#endregion
	}
}
