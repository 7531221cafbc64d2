using System;
using System.Linq;
using global::ConnectionDesignFramework.Design;
using global::ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	/// <summary>Gross shear area of web of beam in shear lug angle with web cleats or shear end plate with beams where<br>
	/// t_w is the thickness of the web;<br>
	/// e_1 is end distance of the outermost bolt from beam or cope edge (t_w < e_1 <= 2.0d_0);<br>
	/// n_1 is number of bolts in a line (coped beams); and<br>
	/// p_1 is the staggered pitch distance of two consecutive bolts along the beam<br>
	/// (consecutive holes shall not be considered in the same plane unless the staggered pitch is less than 2.5 times the nominal diameter of the bolt).</summary>
	public class EqBoltedBeamWebShearAvg : EqEquation
	{
		#region LOG
		
		/// <summary>
		/// Report line for A_vg. n_1 is printed without a length unit because it is a count, while
		/// the other inputs go through DataType.Length.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_w, double e_1, double n_1, double p_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog
				(
					"{6} = {7} * ({8}*({9} + ({10} - 1)*{11})) = {7} * ({12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}",
					new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_vg),TimesFactor.ToSmartString(),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_1),Nomenclature.DisplayName(Nomenclature.ID.n_1),Nomenclature.DisplayName(Nomenclature.ID.p_1),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_1.ToSmartString(),p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
					string.Empty,
					EQuationPriority.Medium
				);
				
				return;
			}
			
			AddEquationToLog
			(
				"{6} = {7}*({8} + ({9} - 1)*{10}) = {11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}",
				new[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName(Nomenclature.ID.A_vg),Nomenclature.DisplayName(Nomenclature.ID.t_w),Nomenclature.DisplayName(Nomenclature.ID.e_1),Nomenclature.DisplayName(Nomenclature.ID.n_1),Nomenclature.DisplayName(Nomenclature.ID.p_1),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),n_1.ToSmartString(),p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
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
		public static Double Calc(Double TimesFactor, Double t_w, Double e_1, Double n_1, Double p_1)
		{
			Double Result;
			
			// Equals the unscaled Calc multiplied by TimesFactor, applied after the web term is
			// formed. The result is logged only after it is computed, since the report prints it.
			Result = TimesFactor*(t_w*(e_1 + (n_1 - 1)*p_1));
			
			if (IsLogginActive()) WriteToLog(TimesFactor, t_w, e_1, n_1, p_1, Result);
			
			return	Result;
		}
		
		/// <param name="t_w">web thickness.</param>
		/// <param name="e_1">end distance of the outermost bolt from beam or cope edge.</param>
		/// <param name="n_1">number of bolts in a line (coped beams).</param>
		/// <param name="p_1">the staggered pitch distance of two consecutive bolts along the beam.</param>
		public static Double Calc(Double t_w, Double e_1, Double n_1, Double p_1)
		{
			Double Result;
			
			// The shear length is e_1 plus n_1 - 1 pitches. Example: t_w = 8 mm, e_1 = 40 mm, n_1
			// = 3, p_1 = 60 mm gives 8*(40 + 2*60) = 1280 mm². With n_1 = 1, only t_w*e_1 remains.
			// n_1 is a Double, so a fractional count is not rejected.
			Result = t_w*(e_1 + (n_1 - 1)*p_1);
			
			if (IsLogginActive()) WriteToLog(1, t_w, e_1, n_1, p_1, Result);
			
			return	Result;
		}
		
		
		#endregion //CALC
	}
}
