/*
 * Computes a wall crippling capacity from phi, wall thickness t, plate thickness t_p, tube width
 * b, t_cp, E and f_y, then scales it by TimesFactor. The seven-argument Calc fixes TimesFactor at
 * 1 and forwards to the eight-argument Calc. That Calc does the arithmetic and, only when
 * IsLogginActive reports true, hands the finished Result to WriteToLog. WriteToLog recomputes
 * nothing, so the logged value is the returned one; it is filed under ASI DG21 Sec. 4.11 at high
 * priority.
 */
using General.Core;
using System;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqHSSWallLocalCrippling : EqEquation {

        #region Calc

        
        /// <summary>
        /// In both format strings, indices 0 to 5 take the six marker tokens that open the array,
        /// so symbols start at {6}. Each exponent (2, 1.5, 1/2) sits between two {1} markers, and
        /// the result sits between two {5} markers. Adding or removing an array entry shifts every
        /// later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double t, double t_p, double b, double t_cp, double E, double f_y, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * ({8}*1.6*{9}{1}2{1}*(1 + 6*{10}/{11}*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}) = {7} * ({15}*1.6*{16}{1}2{1}*(1 + 6*{17}/{18}*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}) = {5}{22}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.N_fc.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureMembers.phi.DisplayName
                    , NomenclatureMembers.t.DisplayName
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.E.DisplayName
                    , NomenclatureMembers.f_y.DisplayName
                    , DoubleExtension.ToSmartString(phi)
                    , DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            } else {
                // Without the TimesFactor entry the array is one shorter, so every later
                // placeholder here is one index lower than above, e.g. {14} rather than {15} for
                // phi's value.
                AddEquationToLog(@"{6} = {7}*1.6*{8}{1}2{1}*(1 + 6*{9}/{10}*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1} = {14}*1.6*{15}{1}2{1}*(1 + 6*{16}/{17}*({15}/{18}){1}1.5{1})*({19}*{20}*{18}/{15}){1}1/2{1} = {5}{21}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.N_fc.DisplayName
                    , NomenclatureMembers.phi.DisplayName
                    , NomenclatureMembers.t.DisplayName
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.E.DisplayName
                    , NomenclatureMembers.f_y.DisplayName
                    , DoubleExtension.ToSmartString(phi)
                    , DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="phi">Section Capacity Factor: 0<=phi<=1</param>
		/// <param name="t">SHS Thickness</param>
		/// <param name="t_p">Plate Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		/// <param name="t_cp">Plate Thickness</param>
		/// <param name="E">Elastic Modulus E=200N/mm2</param>
		/// <param name="f_y">Design hole tensile strength</param>
		static public double Calc(double TimesFactor, double phi, double t, double t_p, double b, double t_cp, double E, double f_y) {
            // Example: phi 0.9, t 6, t_p 10, b 100, t_cp 6, E 200000 and f_y 350 give 1.6*36 =
            // 57.6, a bracket of 1 + 0.6*1 = 1.6 and sqrt(7e7) ≈ 8366.6, so Result ≈ 693960 in the
            // inputs' units. No input is checked: t = 0 or t_cp = 0 makes zero multiply an
            // infinity and gives NaN, and a negative value under the root gives NaN.
            double Result = TimesFactor * ( phi * 1.6 * Math.Pow(t, 2) * ( 1 + 6 * t_p / b * Math.Pow(t / t_cp, 1.5)) *  Math.Sqrt( E * f_y * t_cp / t) );

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, phi, t, t_p, b, t_cp, E, f_y, Result);
            }
            return Result;
        }


		/// <param name="phi">Section Capacity Factor: 0<=phi<=1</param>
		/// <param name="t">SHS Thickness</param>
		/// <param name="t_p">Plate Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		/// <param name="t_cp">Plate Thickness</param>
		/// <param name="E">Elastic Modulus E=200N/mm2</param>
		/// <param name="f_y">Design hole tensile strength</param>
		static public double Calc(double phi, double t, double t_p, double b, double t_cp, double E, double f_y) {
            // Passing 1 makes the result the bare formula value; which log form that produces is
            // up to MustApplyTimesFactor.
            return Calc(1, phi, t, t_p, b, t_cp, E, f_y);
        }
        
        #endregion Calc

    }
}
