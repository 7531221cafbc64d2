/*
 * Combines the along-chord and normal force components on the lapped branch into one resultant,
 * optionally scaled by a factor. Both Calc overloads compute the value first and then, when
 * logging is active, call WriteToLog. WriteToLog picks one of two templates and fills it with
 * display symbols and formatted force values.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovNlapped100 : EqEquation
	{
		#region Private Static Functions

		/// <summary>
		/// Placeholders {0} to {5} index the fixed marker tokens at the start of the array, and {6}
		/// onward follow the symbol-then-value order after them. Inserting an argument means
		/// renumbering every later placeholder.
		/// </summary>
		static void WriteToLog( double TimesFactor, double N_lapped100along, 
			                    double N_lapped100normal, double Result )
		{         
			// When the factor is shown it takes slot {7}, so every later index is one higher than
			// in the plain template below.
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}", 
     		                      new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  Nomenclature.DisplayName(206),
								  TimesFactor.ToSmartString( DataType.None ),
                                  Nomenclature.DisplayName(209),
                                  Nomenclature.DisplayName(210),
                                  N_lapped100along.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
								  N_lapped100normal.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",  
     		                      new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(206), 
                                  Nomenclature.DisplayName(209),
                                  Nomenclature.DisplayName(210),
                                  N_lapped100along.ToSmartString( DataType.Force, "{2}[", "]{2}" ), N_lapped100normal.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		/// <summary>
		/// Scaled overload. TimesFactor is applied after the square root, so a factor of 2 on
		/// components 30 and 40 gives 100.
		/// </summary>
		public static double Calc( double TimesFactor, double N_lapped100along, 
			                       double N_lapped100normal )
		{
			// The along and normal components combine as a vector resultant, so the sign of each
			// input drops out and the result is never negative unless TimesFactor is. Example:
			// along=30, normal=40 gives 50.
			double Result = TimesFactor * System.Math.Sqrt( Math.Pow( N_lapped100along, 2 ) + 
				                                            Math.Pow( N_lapped100normal, 2 ) );		
			
			// The result is computed whether or not logging is on; logging only records it.
			if( IsLogginActive() )
     			WriteToLog( TimesFactor, N_lapped100along, N_lapped100normal, Result );

			return Result;
		}

		/// <summary>
		/// Unscaled overload. It computes the same resultant and logs with a factor of 1, so
		/// WriteToLog gets the same arguments as from the scaled form.
		/// </summary>
		public static double Calc( double N_lapped100along, double N_lapped100normal )
		{
			double Result = System.Math.Sqrt( Math.Pow( N_lapped100along, 2 ) + 
				                              Math.Pow( N_lapped100normal, 2 ) );		
			
			if( IsLogginActive() )
     			WriteToLog( 1, N_lapped100along, N_lapped100normal, Result );

			return Result;
		}

		#endregion
	}
}
