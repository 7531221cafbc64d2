using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let A_n = A_g = 12. See &lt;&lt;Rslt&gt;&gt;.</p>
    /// <p>For welded connections   A_n  is the gross area of the extension:</p>
    /// <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqDirectlyWeldedBraceNetArea-1.gif"> </image>
    /// <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqDirectlyWeldedBraceNetArea-2.gif"> </image>
    /// </summary>
    public class EqDirectlyWeldedBraceNetArea : EqEquation
    {

        /// <summary>
        /// Both branches log under "Sec. D3.2" with Obsolete priority, the same tag the bolted
        /// net-area equation uses. The welded and bolted alternatives therefore read alike in the
        /// report.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(25), //6// A_nv
                  // (C) - Variable
                  // (D) - Constant
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Integer), //7
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(17), //8
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(A_g,DataType.Area, "{2}[", "]{2}"), //9
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Area, "{2}[", "]{2}") //10
                    },
                    "Sec. D3.2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(25), //6// A_nv
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(17), //7
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), //8
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Area, "{2}[", "]{2}") //9
                    },
                    "Sec. D3.2", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double A_g)
        {
            // A welded connection has no holes to deduct, so the net area equals the gross area.
            // Example: A_g 12 gives 12, or 24 with TimesFactor 2.
            double returned = TimesFactor * A_g;

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, returned);

            return returned;
        }

        /// <summary>
        /// Returns A_g unchanged. The call still records the equation and its reference in the
        /// report when logging is on.
        /// </summary>
        public static double Calc(double A_g)
        {
            double returned = A_g;

            if (IsLogginActive())
                WriteToLog(1.0, A_g, returned);

            return returned;
        }
    }
}
