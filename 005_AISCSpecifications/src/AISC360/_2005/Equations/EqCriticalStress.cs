using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let 𝐹_cr = (max(0, (φ_v∙〖F_y〗^2 - 3τ_u^2))^(1/2) = (max(0, (0.9∙〖36〗^2 - 3∙5.98^2))^(1/2) = 17.82. See &lt;&lt;RsltCt&gt;&gt;.</p>
    ///   <p>where</p>
    ///   <list type="bullet">
    ///     <item>
    ///     <p>𝐹_cr = Critical stress for shear</p>
    ///     </item>
    ///     <item>
    ///     <p>τ_u = Average shear from LRFD factored loads</p>
    ///     </item>
    ///     <item>
    ///     <p>𝐹_y = Specified minimum yield stress</p>
    ///     </item>
    ///     <item>
    ///     <p>φ_v = Resistance factor</p>
    ///     </item>
    ///     <item>
    ///     <p>max() = selecting the maximum value of the
    ///"two values()"</p>
    ///     </item>
    ///   </list>
    /// </summary>
    public class EqCriticalStress : EqEquation
    {
        /// <summary>
        /// The format wraps the exponents 2 and 1/2 in token 1, so the squares and the root in the
        /// report depend on that token keeping index 1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double f_v, double Result)
        {
            // The factored branch puts TimesFactor at 7, the symbols at 8 to 10 and the values at
            // 11 to 13. The plain branch sits one lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((max(0, ({8}*{9}){1}2{1} - 3*{10}{1}2{1})){1}1/2{1}) = {7} * ((max(0, ({11}*{12}){1}2{1} - 3*{13}{1}2{1})){1}1/2{1}) = {5}{14}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(574), //6// F_cr
                // (C) - Variable
                // (D) - Constant)
                DoubleExtension.ToSmartString(TimesFactor, DataType.Integer), //7
                // (E) - Nomenclature Exceptional
                EquationNomenclatureAISC360.DisplayName(568), //8
                EquationNomenclatureAISC360.DisplayName(258), //9
                EquationNomenclatureAISC360.DisplayName(253), //10
                // (F) - Variable (Value Validation)
                DoubleExtension.ToSmartString(PhiOmega,DataType.Integer), //11
                DoubleExtension.ToSmartString(F_y,DataType.Stress, "{2}[", "]{2}"), //12
                DoubleExtension.ToSmartString(f_v,DataType.Stress, "{2}[", "]{2}"), //13
                // (G) - Variable (Result Validation)
                DoubleExtension.ToSmartString(Result,DataType.Stress, "{2}[", "]{2}") //14
                    },
                    "p. 10-103", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (max(0, ({7}*{8}){1}2{1} - 3*{9}{1}2{1})){1}1/2{1} = (max(0, ({10}*{11}){1}2{1} - 3*{12}{1}2{1})){1}1/2{1} = {5}{13}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(574), //6// F_cr
                  // (C) - Variable
                  // (D) - Constant)
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(568), //7
                EquationNomenclatureAISC360.DisplayName(258), //8
                EquationNomenclatureAISC360.DisplayName(253), //9
                // (F) - Variable (Value Validation)
                DoubleExtension.ToSmartString(PhiOmega,DataType.Integer), //10
                DoubleExtension.ToSmartString(F_y,DataType.Stress, "{2}[", "]{2}"), //11
                DoubleExtension.ToSmartString(f_v,DataType.Stress, "{2}[", "]{2}"), //12
                // (G) - Variable (Result Validation)
                DoubleExtension.ToSmartString(Result,DataType.Stress, "{2}[", "]{2}") //13
                    },
                    "p. 10-103", EQuationPriority.High);
        }

        /// <summary>
        /// f_v enters squared, so its sign does not change the result. PhiOmega multiplies F_y
        /// before the square is taken.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double f_v)
        {
            // The radicand is clamped at zero, so when 3 * f_v^2 exceeds (PhiOmega * F_y)^2 the
            // result is 0 instead of the NaN Math.Sqrt gives for negatives. Example: 0.9, 36 and
            // 5.98 give sqrt(1049.76 - 107.28) = 30.70, and f_v 20 gives 0.
            double Returned = TimesFactor * Math.Sqrt(MathEx.Max(0.0, Math.Pow((PhiOmega * F_y), 2.0) - 3.0 * Math.Pow(f_v, 2.0)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, f_v, Returned);

            return Returned;
        }

        /// <summary>
        /// Unfactored form, logged with factor 1.0. Passing PhiOmega 1.0 leaves F_y unreduced
        /// inside the radicand.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double f_v)
        {
            double Returned = Math.Sqrt(MathEx.Max(0.0, Math.Pow((PhiOmega * F_y), 2.0) - 3.0 * Math.Pow(f_v, 2.0)));

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_y, f_v, Returned);

            return Returned;
        }
    }
}
