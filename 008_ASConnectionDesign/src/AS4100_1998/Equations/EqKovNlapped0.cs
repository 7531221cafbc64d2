/*
 * Returns N_x2, optionally multiplied by a factor, and logs the step when logging is active. The
 * one-argument Calc passes 1 as the factor to WriteToLog. WriteToLog chooses between a template
 * that shows the factor and one that leaves it out through MustApplyTimesFactor. Both templates
 * log at medium priority and format the input and the result as forces.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovNlapped0 : EqEquation
	{
		#region Private Static Functions

		static void WriteToLog( double TimesFactor, double N_x2, double Result )
		{         
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", 
         		                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  Nomenclature.DisplayName(205),
								  TimesFactor.ToSmartString( DataType.None ),
								  Nomenclature.DisplayName(208),
								  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = {7} = {5}{9}{5}", 
         		                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                 Nomenclature.DisplayName(205),
                                 Nomenclature.DisplayName(208),
                                 N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
                                 Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                 "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		public static double Calc( double TimesFactor, double N_x2 )
		{
			// Example: N_x2 50 with TimesFactor 2 gives 100.
			double Result = TimesFactor * N_x2;		

			if( IsLogginActive() )
				WriteToLog( TimesFactor, N_x2, Result );

			return Result;
		}

		public static double Calc( double N_x2 )
		{
			// Without a factor the input is returned unchanged, and the step is still written to
			// the log when logging is active.
			double Result = N_x2;		

			if( IsLogginActive() )
				WriteToLog( 1, N_x2, Result );

			return Result;
		}

		#endregion
	}
}
