/*
 * Each class computes one force quantity and can write the equation, with symbols and numbers, to
 * the equation log. Every public Calc computes the result first, then calls its private WriteToLog
 * only when IsLogginActive is true, and returns the same value either way. Each Calc comes in two
 * overloads: one takes TimesFactor and multiplies the result by it, while the other passes 1 to
 * the logger. In each template, slots {0} to {5} are the six fixed tokens, and later slots are
 * display names, then values.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    #region Using Directives

    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    #endregion

	/// <summary>
	/// Returns N_x2 unchanged, or N_x2 times TimesFactor.
	/// </summary>
	public class EqKovNlapped0 : EqEquation
	{
		#region Private Static Functions

		/// <summary>
		/// The choice of template depends only on MustApplyTimesFactor, so the log may leave out
		/// the factor even when Result was multiplied by it.
		/// </summary>
		static void WriteToLog( double TimesFactor, double N_x2, double Result )
		{         
			// With the factor shown, {7} holds TimesFactor and the text reads name = factor *
			// (symbol) = factor * (value) = result. Without it, every later slot moves down by
			// one.
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", 
         		                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  NomenclatureTubular.DisplayName( 205 ),
								  TimesFactor.ToSmartString( DataType.None ),
								  NomenclatureTubular.DisplayName( 208 ),
								  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = {7} = {5}{9}{5}", 
         		                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                 NomenclatureTubular.DisplayName( 205 ),
                                 NomenclatureTubular.DisplayName( 208 ),
                                 N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
                                 Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                 "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		public static double Calc( double TimesFactor, double N_x2 )
		{
			// For example, a TimesFactor of 1.5 and an N_x2 of 200 give 300.
			double Result = TimesFactor * N_x2;		

			if( IsLogginActive() )
				WriteToLog( TimesFactor, N_x2, Result );

			return Result;
		}

		/// <summary>
		/// Passes 1 as the factor so the logger can pick the template without it.
		/// </summary>
		public static double Calc( double N_x2 )
		{
			double Result = N_x2;		

			if( IsLogginActive() )
				WriteToLog( 1, N_x2, Result );

			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Combines two force components by taking the square root of their squares, so the result is
	/// never negative before scaling. For example, 3 and 4 give 5, and a factor of 2 makes it 10.
	/// </summary>
	public class EqKovNlapped100 : EqEquation
	{
		#region Private Static Functions

		/// <summary>
		/// The square and the square root are written in the template by wrapping 2 and 1/2 in the
		/// {1} token. The along and normal values fill the slots after the three display names.
		/// </summary>
		static void WriteToLog( double TimesFactor, double N_lapped100along, 
			                    double N_lapped100normal, double Result )
		{         
			// With the factor shown, slots {8} and {9} are the component names and {10} and {11}
			// are their values. Without it, those slots are {7} to {10}.
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}", 
     		                      new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  NomenclatureTubular.DisplayName( 206 ),
								  TimesFactor.ToSmartString( DataType.None ),
                                  NomenclatureTubular.DisplayName( 209 ),
                                  NomenclatureTubular.DisplayName( 210 ),
                                  N_lapped100along.ToSmartString( DataType.Force, "{2}[", "]{2}" ), 
								  N_lapped100normal.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",  
     		                      new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName( 206 ), 
                                  NomenclatureTubular.DisplayName( 209 ),
                                  NomenclatureTubular.DisplayName( 210 ),
                                  N_lapped100along.ToSmartString( DataType.Force, "{2}[", "]{2}" ), N_lapped100normal.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		public static double Calc( double TimesFactor, double N_lapped100along, 
			                       double N_lapped100normal )
		{
			// Math.Pow(x, 2) drops the sign of each component, so swapping the sign of either
			// input gives the same result.
			double Result = TimesFactor * System.Math.Sqrt( Math.Pow( N_lapped100along, 2 ) + 
				                                            Math.Pow( N_lapped100normal, 2 ) );		
			
			if( IsLogginActive() )
     			WriteToLog( TimesFactor, N_lapped100along, N_lapped100normal, Result );

			return Result;
		}

		/// <summary>
		/// Same as the scaled overload with a factor of 1. For example, 6 and 8 give 10.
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
	
	/// <summary>
	/// Subtracts N_x1 times CosDeg(theta_1) from N_x2 times CosDeg(theta_2), so the result can be
	/// negative.
	/// </summary>
	public class EqKovNlapped100along : EqEquation
	{
		#region Private Static Functions

		/// <summary>
		/// Angles are formatted with DataType.None and forces with DataType.Force, so only the
		/// forces get the {2} wrapping.
		/// </summary>
		static void WriteToLog( double TimesFactor, double N_x2, 
			                    double theta_2, double N_x1, double theta_1, 
			                    double Result )
		{         
			// Names fill the slots in the order of the arguments: result, then N_x2, theta_2, N_x1
			// and theta_1. The values then repeat that order in the second half of the equation.
			if( EqEquation.MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog( "{6} = {7} * ({8}*CosDeg({9}) - {10}*CosDeg({11})) = {7} * ({12}*CosDeg({13}) - {14}*CosDeg({15})) = {5}{16}{5}", 
     		                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  NomenclatureTubular.DisplayName( 209 ),
								  TimesFactor.ToSmartString( DataType.None ),
                                  NomenclatureTubular.DisplayName( 208 ), 
                                  NomenclatureTubular.DisplayName( 186 ), NomenclatureTubular.DisplayName( 207 ),
                                  NomenclatureTubular.DisplayName( 185 ),
                                  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_2.ToSmartString( DataType.None ),
                                  N_x1.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_1.ToSmartString( DataType.None ),
								  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
								  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
			else
				AddEquationToLog( "{6} = {7}*CosDeg({8}) - {9}*CosDeg({10}) = {11}*CosDeg({12}) - {13}*CosDeg({14}) = {5}{15}{5}",  
     		                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                  NomenclatureTubular.DisplayName( 209 ), 
                                  NomenclatureTubular.DisplayName( 208 ), NomenclatureTubular.DisplayName( 186 ),
                                  NomenclatureTubular.DisplayName( 207 ),
                                  NomenclatureTubular.DisplayName( 185 ),
                                  N_x2.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_2.ToSmartString( DataType.None ),
                                  N_x1.ToSmartString( DataType.Force, "{2}[", "]{2}" ), theta_1.ToSmartString( DataType.None ),
                                  Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
                                  "DG27 Sec. 3.11.6", EQuationPriority.Medium );
		}

		#endregion

		#region Public Static Functions

		public static double Calc( double TimesFactor, double N_x2, 
			                       double theta_2, double N_x1, double theta_1 )
		{
			// The whole difference is scaled, not each term. If CosDeg returns 0.5 for theta_2 and
			// 1 for theta_1, then N_x2 = 10 and N_x1 = 4 give 10*0.5 - 4*1 = 1, and a factor of 2
			// makes it 2.
			double Result = TimesFactor * (N_x2 * MathExtensions.MathEx.CosDeg( theta_2 )- 
				                           N_x1 * MathExtensions.MathEx.CosDeg( theta_1 ));						
			
			if( IsLogginActive() )
				WriteToLog( TimesFactor, N_x2, theta_2, N_x1, theta_1, Result );

			return Result;
		}

		/// <summary>
		/// Unscaled form, which logs with a factor of 1.
		/// </summary>
		public static double Calc( double N_x2, double theta_2, double N_x1, double theta_1 )
		{
			double Result = N_x2 * MathExtensions.MathEx.CosDeg( theta_2 ) - 
				            N_x1 * MathExtensions.MathEx.CosDeg( theta_1 );						
			
			if( IsLogginActive() )
				WriteToLog( 1, N_x2, theta_2, N_x1, theta_1, Result );

			return Result;
		}

		#endregion
	}
}
