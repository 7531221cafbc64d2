using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let h/t_w &gt; 1.37∙(k_v∙E/F_y)^(1/2). See &lt;&lt;Rslt&gt;&gt;.</p>
    ///   <p>where</p>
    ///   <list type="bullet">
    ///     <item>
    ///     <p>a = For an interior panel, a is the distance between transverse stiffeners. For an end panel,
    ///the distance between the first and second transverse stiffener. (in.)</p>
    ///     </item>
    ///     <item>
    ///     <p>E = modulus, E = 29000 ksi
    ///</p>
    ///     </item>
    ///     <item>
    ///     <p>h = clear distance between flanges</p>
    ///     </item>
    ///     <item>
    ///     <p>k_v = shear buckling coefficient</p>
    ///     </item>
    ///     <item>
    ///     <p>t_w = web thickness of the column</p>
    ///     </item>
    ///     <item>
    ///     <p>F_y= column web shear yield stress.</p>
    ///     </item>
    ///   </list>
    ///   <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqCvLimit3-1.gif"> </image>
    /// </summary>
    public class EqCvLimit3 : EqEquation
    {
        /// <summary>
        /// Uses the same placeholder layout as the other two limit checks, so the three report
        /// lines line up. The result is logged as True or False.
        /// </summary>
        private static void WriteToLog(double h, double t_w, double k_v, double E, double F_y, bool Result)
        {
            AddEquationToLog("{6} = {7}/{8}>1.37*({9}*{10}/{11}){1}1/2{1} = {12}/{13}>1.37*({14}*{15}/{16}){1}1/2{1} = {5}{17}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(136), //6
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(278), //7
                  EquationNomenclatureAISC360.DisplayName(741), //8
                  EquationNomenclatureAISC360.DisplayName(352), //9
                  EquationNomenclatureAISC360.DisplayName(189), //10
                  EquationNomenclatureAISC360.DisplayName(258), //11
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(h,DataType.Scientific, "{2}[", "]{2}"), //12
                  DoubleExtension.ToSmartString(t_w,DataType.Scientific, "{2}[", "]{2}"), //13
                  DoubleExtension.ToSmartString(k_v,DataType.Integer), //14
                  DoubleExtension.ToSmartString(E,DataType.Stress, "{2}[", "]{2}"), //15
                  DoubleExtension.ToSmartString(F_y,DataType.Stress, "{2}[", "]{2}"), //16
                  // (G) - Variable (Result Validation)
                  Result.ToString() //17
                    },
                    "Sec. G2.1", EQuationPriority.Low);
        }

        /// <summary>
        /// With h positive, a zero t_w makes the ratio infinite and returns true when the limit is
        /// finite. NaN from a negative radicand returns false.
        /// </summary>
        public static bool Calc(double h, double t_w, double k_v, double E, double F_y)
        {
            // True only strictly above 1.37 * sqrt(k_v * E / F_y) + MathEx.ZERO, the complement of
            // the upper test in EqCvLimit2. Example: k_v 5, E 29000 and F_y 50 give 73.78, so
            // h/t_w 80 returns true and 70 false.
            bool Returned = h / t_w > 1.37 * Math.Sqrt(k_v * E / F_y) + MathEx.ZERO;

            if (IsLogginActive())
                WriteToLog(h, t_w, k_v,E,F_y, Returned);

            return Returned;
        }
    }
}
