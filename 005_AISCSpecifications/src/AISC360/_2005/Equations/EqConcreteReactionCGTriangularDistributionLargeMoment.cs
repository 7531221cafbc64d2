using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let M_pl&#8290;N. See &lt;&lt;Val&gt;&gt;.</p>
    /// <p>Let Y&#8290;/3. See &lt;&lt;Val&gt;&gt;.</p>
    /// <p>Let Y. &#60;&#60;Result&#62;&#62;.</p>
    /// <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionLargeMoment-1.gif"> </image>
    /// <p>where&#8290;</p>
    /// <list type="bullet">
    ///     <item>
    ///     <p>Y=the length of the region in compression under the flange in the axial direction of the column, taken to be equal
    ///     to the width of the bending moment distribution at the bearing interface. <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionLargeMoment-2.gif"> </image> &#60;&#60;FormatEquationGifLinePrevious&#62;&#62;&#60;&#60;Ref("rm288")&#62;&#62; </image> </p></item>
    ///     <item>
    ///     <p>N = length of the base plate. See &lt;&lt;LinkToProperty("N")&gt;&gt;.</p></item>
    ///     <item>
    ///     <p>d = depth of the column. See &lt;&lt;LinkToProperty("d")&gt;&gt;.</p></item>
    ///     <item>
    ///     <p>2k_des = depth of the steel column flanges for design (taken as twice the distance from the outer face of the
    /// flange to the web toe of the flange-to-web fillet). See
    /// &lt;&lt;LinkToProperty("2kdes")&gt;&gt;.</p></item>
    ///     <item>
    ///     <p>m = distance from the centerline of the anchors on the tension side of the base plate to the centerline of the
    ///     web of the steel column;</p></item>
    ///     <item>
    ///     <p>n' = lesser of 0.95d and  , where N is the length of the base plate parallel to the steel column axis.;</p></item>
    ///   <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionLargeMoment-3.gif"> </image>
    ///   ;
    ///</list>
    /// <p>where</p>
    /// <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGTriangularDistributionLargeMoment-4.gif"> </image>
    ///     <p>and&#8290;</p>
    ///   <p>B = width of the base plate perpendicular to steel the column axis.</p>
    /// </summary>
    public class EqConcreteReactionCGTriangularDistributionLargeMoment : EqEquation
    {

        /// <summary>
        /// Writes the one-third result to the report. Both format strings hard-code /3, so they
        /// must change together with Calc if the divisor changes.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Y, double Result)
        {
            // The factored branch puts TimesFactor at index 7, Y at 9 and the result at 10. The
            // plain branch uses 7, 8 and 9 for the symbol, Y and the result.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/3) = {7} * ({9}/3) = {5}{10}{5}",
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
                  EquationNomenclatureAISC360.DisplayName(799), //8
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(Y,DataType.Scientific, "{2}[", "]{2}"), //9
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Scientific, "{2}[", "]{2}") //10
                    },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/3 = {8}/3 = {5}{9}{5}",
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
                  EquationNomenclatureAISC360.DisplayName(799), //7
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(Y,DataType.Scientific, "{2}[", "]{2}"), //8
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Scientific, "{2}[", "]{2}") //9
                    },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// For a triangular pressure block the resultant sits one third of the length Y from the
        /// loaded edge. Example: TimesFactor 1.5 and Y 9 give 1.5 * 3 = 4.5.
        /// </summary>
        public static double Calc(double TimesFactor, double Y)
        {
            double Returned = TimesFactor * (Y / 3);

            if (IsLogginActive())
                WriteToLog(TimesFactor, Y, Returned);

            return Returned;
        }

        /// <summary>
        /// Example: Y 9 gives 3. Passing 1.0 to WriteToLog keeps one logging path for both
        /// overloads. Y is not checked, so a negative length gives a negative distance.
        /// </summary>
        public static double Calc(double Y)
        {
            double Returned = Y / 3;

            if (IsLogginActive())
                WriteToLog(1.0, Y, Returned);

            return Returned;
        }
    }
}
