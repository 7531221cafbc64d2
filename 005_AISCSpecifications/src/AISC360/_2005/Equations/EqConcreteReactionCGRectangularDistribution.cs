using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let Y&#8290;N. See &lt;&lt;Val&gt;&gt;.</p>
    /// <p>Let Y. &#60;&#60;Result&#62;&#62;.</p>
    /// 	<image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGRectangularDistribution-1.gif"> </image>
    ///   <para>where</para>
    ///   <list type="bullet">
    ///     <item>
    ///     <p>Y is the length of the contact surface in the direction of the bending axis calculated as: </p>
    ///       <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGRectangularDistribution-2.gif"> </image>
    /// </item>
    ///     <item>
    ///     <p>N is the length of the base plate. See &lt;&lt;LinkToProperty("N")&gt;&gt;.</p>
    /// </item>
    ///     <item>
    ///     <p>d is the depth od the column. See &lt;&lt;LinkToProperty("d")&gt;&gt;.</p>
    /// </item>
    ///     <item>
    ///     <p>2k_des is the depth of the steel column flanges for design (taken as twice the distance from the
    /// outer face of the flange to the web toe of the flange-to-web fillet). See
    /// &lt;&lt;LinkToProperty("2kdes")&gt;&gt;.</p>
    /// </item>
    /// </list>
    /// <p>where&lt;/p&gt;</p>
    ///   <p>m is the distance from the centerline of the anchors on the tension side of the base plate to the
    /// centerline of the web of the steel column;</p>
    ///   <p>n' is the lesser of 0.95d and a base plate  dimension distance from the edge of the base plate
    /// to the point of maximum concrete bearing stress beneath the column flange, defined
    /// as  , where N is the length of the base plate parallel to the steel column
    /// axis;</p>
    ///   <image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGRectangularDistribution-3.gif"> </image>
    ///   <p>B<image url="$(SolutionDir)\AISCSpecifications\AISC360_2005\Equations\doc\EqConcreteReactionCGRectangularDistribution-4.gif"> </image>
    ///   is  the  width  of  the  base  plate perpendicular to  the steel column axis .</p>
    /// </summary>
    public class EqConcreteReactionCGRectangularDistribution : EqEquation
    {

        /// <summary>
        /// Writes the half-length result to the report as a worked formula. Entries 0 to 5 are
        /// fixed tokens that the format string refers to by position. Symbols and values therefore
        /// start at index 6, and adding or removing an entry shifts every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Y, double Result)
        {
            // When the factor is shown it takes index 7 and every later item moves up by one. The
            // two branches number their placeholders differently and must be edited together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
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
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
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
        /// The resultant of a uniform bearing block lies at half its length Y. Example: TimesFactor
        /// 2 and Y 10 give 2 * 5 = 10.
        /// </summary>
        public static double Calc(double TimesFactor, double Y)
        {

            double Returned = TimesFactor * (Y / 2);

            // Logging runs after the value is fixed, so the report shows exactly the number
            // returned and the result does not depend on logging.
            if (IsLogginActive())
                WriteToLog(TimesFactor, Y, Returned);

            return Returned;
        }

        /// <summary>
        /// Unfactored form. It logs with 1.0 so both overloads share one report path. Example: Y 10
        /// gives 5. Y is not checked, so zero gives zero and a negative length passes straight
        /// through.
        /// </summary>
        public static double Calc(double Y)
        {
            double Returned = Y / 2;

            if (IsLogginActive())
                WriteToLog(1.0, Y, Returned);

            return Returned;
        }

    }
}
