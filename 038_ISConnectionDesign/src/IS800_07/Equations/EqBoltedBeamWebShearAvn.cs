using System;
using System.Linq;
using global::ConnectionDesignFramework.Design;
using global::ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>Net shear area of web of beam under shear in shear lug angle with web cleats or shear end plate.</summary>
	public class EqBoltedBeamWebShearAvn : EqEquation
	{
		#region LOG
		
		/// <summary>
		/// Report line for A_vn. The n_1 placeholder is used twice because n_1 appears in both the
		/// pitch term and the hole term.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_w, double e_1, double n_1, double p_1, double d_0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})) = {7} * ({13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})) = {5}{18}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_vn),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_1),Nomenclature.DisplayName(Nomenclature.ID.n_1),Nomenclature.DisplayName(Nomenclature.ID.p_1),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_1.ToSmartString(),p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
					string.Empty,
					EQuationPriority.Medium
				);
				
				return;
			}
			
			AddEquationToLog
			(
				"{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11}) = {12}*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16}) = {5}{17}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_vn),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_1),Nomenclature.DisplayName(Nomenclature.ID.n_1),Nomenclature.DisplayName(Nomenclature.ID.p_1),Nomenclature.DisplayName(Nomenclature.ID.d_0),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_1.ToSmartString(),p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
				string.Empty,
				EQuationPriority.Medium
			);
		}
		
		#endregion //LOG
		
		#region CALC
		
		/// <param name="TimesFactor">factor helding the count of bolts in line.</param>
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_1">end distance of the outermost bolt from beam or cope edge.</param>
		/// <param name="n_1">number of bolts in a line (coped beams).</param>
		/// <param name="p_1">the staggered pitch distance of two consecutive bolts along the beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double Calc(Double TimesFactor, Double t_w, Double e_1, Double n_1, Double p_1, Double d_0)
		{
			Double Result;
			
			// Equals the unscaled Calc below multiplied by TimesFactor. The result is computed
			// before logging because the report prints it.
			Result = TimesFactor*(t_w*(e_1 + (n_1 - 1)*p_1 - (n_1 - 0.5)*d_0));
			
			if (IsLogginActive()) WriteToLog(TimesFactor, t_w, e_1, n_1, p_1, d_0, Result);
			
			return	Result;
		}
		
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_1">end distance of the outermost bolt from beam or cope edge.</param>
		/// <param name="n_1">number of bolts in a line (coped beams).</param>
		/// <param name="p_1">the staggered pitch distance of two consecutive bolts along the beam.</param>
		/// <param name="d_0">diameter of the bolt hole.</param>
		public static Double Calc(Double t_w, Double e_1, Double n_1, Double p_1, Double d_0)
		{
			Double Result;
			
			// The gross shear length is reduced by n_1 - 0.5 hole diameters, so one hole counts as
			// half. Example: t_w = 8, e_1 = 40, p_1 = 60, d_0 = 22 (mm) and n_1 = 3 give 8*(160 -
			// 2.5*22) = 840 mm², against 1280 mm² gross. If the hole deduction exceeds the gross
			// length, the negative area is returned as is.
			Result = t_w*(e_1 + (n_1 - 1)*p_1 - (n_1 - 0.5)*d_0);
			
			if (IsLogginActive()) WriteToLog(1, t_w, e_1, n_1, p_1, d_0, Result);
			
			return	Result;
		}
		
		
		#endregion //CALC
	}
}
