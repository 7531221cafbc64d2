using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let M_pl = N_bp*( ) / 3*( ) . See &lt;&lt;Rslt&gt;&gt;.</p>
    ///   <p>where</p>
    ///   <list type="bullet">
    ///     <item>
    ///     <p> = the bending moment yield capacity of the column web</p>
    ///   </item>
    ///     <item>
    ///     <p> = yield strength of the column material</p>
    ///   </item>
    ///     <item>
    ///     <p>N = length of the base plate</p>
    ///   </item>
    ///     <item>
    ///     <p>N_bp = length of the base plate parallel to the steel column axis.</p>
    ///   </item>
    ///   </list><image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionSmallMoment-1.gif"> </image>
    ///   <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionSmallMoment-2.gif"> </image>
    ///     <p>where   is from Equation 3.47b and   is from Equation 3.47c.<image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionSmallMoment-3.gif"> </image>
    ///   </p>
    ///   <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionSmallMoment-4.gif"> </image>
    ///     <p>B = the width of the base plate perpendicular to the steel column axis</p>
    ///   <p>d = depth of the column</p>
    ///   <p>2k_des = twice the distance from the outer face of the column web to the web toe of the flange-to-web fillet</p>
    /// </summary>
    public class EqConcreteReactionCGTriangularDistributionSmallMoment : EqEquation
    {
        /// <summary>
        /// Stresses use DataType.Unit and lengths use DataType.Scientific. Each stress placeholder
        /// appears twice in the formula, once in the numerator and once in the denominator, so both
        /// uses must move together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_bp, double f_min, double f_max, double Result)
        {
            // In the factored branch index 7 holds the factor, so the symbols run from 8 to 10 and
            // the values from 11 to 13. The plain branch is one lower throughout.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*(2*{9} + {10}))/(3*({9} + {10}))) = {7} * (({11}*(2*{12} + {13}))/(3*({12} + {13}))) = {5}{14}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(796), //6// M_pl
                  // (C) - Variable
                  // (D) - Constant
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Integer), //7
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(494), //8
                  EquationNomenclatureAISC360.DisplayName(226), //9
                  EquationNomenclatureAISC360.DisplayName(225), //10
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(N_bp,DataType.Scientific, "{2}[", "]{2}"), //11
                  DoubleExtension.ToSmartString(f_min,DataType.Unit, "{2}[", "]{2}"), //12
                  DoubleExtension.ToSmartString(f_max,DataType.Unit, "{2}[", "]{2}"), //13
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Scientific, "{2}[", "]{2}") //14
                    },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}*(2*{8} + {9}))/(3*({8} + {9})) = ({10}*(2*{11} + {12}))/(3*({11} + {12})) = {5}{13}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(796), //6// M_pl
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(494), //7
                  EquationNomenclatureAISC360.DisplayName(226), //8
                  EquationNomenclatureAISC360.DisplayName(225), //9
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(N_bp,DataType.Scientific, "{2}[", "]{2}"), //10
                  DoubleExtension.ToSmartString(f_min,DataType.Unit, "{2}[", "]{2}"), //11
                  DoubleExtension.ToSmartString(f_max,DataType.Unit, "{2}[", "]{2}"), //12
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Scientific, "{2}[", "]{2}") //13
                    },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// f_min + f_max must not be zero. Double division then gives infinity, or NaN when both
        /// are zero, rather than throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double N_bp, double f_min, double f_max)
        {
            // This is the centroid of a trapezoidal pressure block of length N_bp. Equal stresses
            // give N_bp/2, the rectangular case, and f_min of zero gives N_bp/3, the triangular
            // case. Example: N_bp 12, f_min 1 and f_max 2 give 12 * 4 / 9 = 5.33.
            double Returned = TimesFactor * (N_bp * (2 * f_min + f_max) / (3 * (f_min + f_max)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_bp, f_min, f_max, Returned);

            return Returned;
        }

        public static double Calc(double N_bp, double f_min, double f_max)
        {
            // Same expression as the factored overload without the multiplier. Keep the two in
            // step, since logging with 1.0 assumes they agree.
            double Returned = N_bp * (2 * f_min + f_max) / (3 * (f_min + f_max));

            if (IsLogginActive())
                WriteToLog(1.0, N_bp, f_min, f_max, Returned);

            return Returned;
        }
    }
}
