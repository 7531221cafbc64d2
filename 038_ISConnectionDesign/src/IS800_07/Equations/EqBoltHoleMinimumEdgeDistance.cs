using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum Edge Distance for the bolt holes (IS 800:2007 Cl. 10.2.4.2)
    /// </summary>
    public class EqBoltHoleMinimumEdgeDistance : EqEquation
    {

        #region Supporting Methods (Private)

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Edge condition: ShearedEdges
        private static void WriteConditionToLog(Boolean ShearedEdges, Boolean Result)
        {
            // Placeholders index the string array by position. {6} takes the nomenclature name and
            // {8} the converted result. Adding or removing an array element shifts every later
            // index, so the template and the array must change together.
            AddEquationToLog("{6}" + //Eq.0
                             "{3}" + //Symbol
                             " ® " + //Eq.1
                             "{3}" + //Symbol
                             "{5}" + //Break - Condition
                             "{8}" + //Result
                             "{5}",  //Break
                             new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(293), ShearedEdges.ToString(), Convert.ToString(Result) });
        }

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Times factor: TimesFactor
        //9: Minimum edge distance: d_h
        private static void WriteCalcTrueToLog(Double TimesFactor, Double d_h, Double Result)
        {
            // The overloads without a times factor pass 1 here, so one writer serves both. Each
            // layout spells out the 1.7 coefficient as literal text, which must match CalcTrue by
            // hand.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8} a nomenclature name and {9} the formatted d_h. The
                // equation is printed once symbolically and once with numbers, then {10}, the
                // result.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "1.7" + //Eq.4
                                 "*" + //Eq.5
                                 "{8}" + //d_h
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "1.7" + //Eq.4
                                 "*" + //Eq.5
                                 "{9}" + //d_h
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(99), TimesFactor.ToSmartString(), Nomenclature.DisplayName(76), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.4.2");
            }
            else //No times factor
            {
                // Without the factor every index drops by one: {7} and {8} are the name and value
                // and {9} is the result. This array therefore carries no TimesFactor entry.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "1.7" + //Eq.2
                                 "*" + //Eq.3
                                 "{7}" + //d_h
                                 " = " + //Eq.4
                                 "1.7" + //Eq.5
                                 "*" + //Eq.6
                                 "{8}" + //d_h
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(99), Nomenclature.DisplayName(76), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.4.2");
            }
        }

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Times factor: TimesFactor
        //9: Minimum edge distance: d_h
        private static void WriteCalcFalseToLog(Double TimesFactor, Double d_h, Double Result)
        {
            // This mirrors WriteCalcTrueToLog with 1.5 in place of 1.7. The printed coefficient is
            // a literal string, so changing the factor in CalcFalse does not update the report.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "1.5" + //Eq.4
                                 "*" + //Eq.5
                                 "{8}" + //d_h
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "1.5" + //Eq.4
                                 "*" + //Eq.5
                                 "{9}" + //d_h
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(99), TimesFactor.ToSmartString(), Nomenclature.DisplayName(76), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.4.2");
            }
            else //No times factor
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "1.5" + //Eq.2
                                 "*" + //Eq.3
                                 "{7}" + //d_h
                                 " = " + //Eq.4
                                 "1.5" + //Eq.5
                                 "*" + //Eq.6
                                 "{8}" + //d_h
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(99), Nomenclature.DisplayName(76), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.4.2");
            }
        }


        #endregion

        #region Equation (Public)

        /// <summary>
        /// Edge condition
        /// </summary>
        /// <param name="ShearedEdges">#Conditional#</param>
        /// <returns>#Conditional#</returns>
        public static Boolean Condition(Boolean ShearedEdges)
        {
            // The flag is returned unchanged, so the only effect beyond returning it is the report
            // entry recording which edge rule applies. CalcTrue (1.7 d_h) is documented for
            // sheared edges and CalcFalse (1.5 d_h) for the other edge types.
            Boolean Result = ShearedEdges;

            //Step2: Logging
            if (IsLogginActive()) WriteConditionToLog(ShearedEdges, Result);

            return Result;
        }

        /// <summary>
        /// Calculation when sheared edges
        /// </summary>
        /// <param name="d_h">Hole diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum edge distance [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double CalcTrue(Double d_h)
        {
            // Example: d_h = 22 mm gives 1.7 * 22 = 37.4 mm. Zero or negative d_h is not rejected
            // and flows straight into the result.
            Double Result = 1.7 * d_h;

            // Logging runs after the value is computed and never alters it.
            if (IsLogginActive()) WriteCalcTrueToLog(1, d_h, Result);

            return Result;
        }

        /// <summary>
        /// Calculation when sheared edges
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d_h">Hole diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum edge distance [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double CalcTrue(Double TimesFactor, Double d_h)
        {
            // The factor multiplies the whole product, so TimesFactor 2 with d_h = 22 mm gives
            // 74.8 mm.
            Double Result = TimesFactor * 1.7 * d_h;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, d_h, Result);

            return Result;
        }

        /// <summary>
        /// Calculation when rolled, machine flame cut, sawn or planed edges
        /// </summary>
        /// <param name="d_h">Hole diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum edge distance [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double CalcFalse(Double d_h)
        {
            // Example: d_h = 22 mm gives 1.5 * 22 = 33 mm, which is 4.4 mm less than the
            // sheared-edge value.
            Double Result = 1.5 * d_h;

            if (IsLogginActive()) WriteCalcFalseToLog(1, d_h, Result);

            return Result;
        }

        /// <summary>
        /// Calculation when rolled, machine flame cut, sawn or planed edges
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d_h">Hole diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum edge distance [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double CalcFalse(Double TimesFactor, Double d_h)
        {
            // Scaling works as in CalcTrue: TimesFactor 2 with d_h = 22 mm gives 66 mm.
            Double Result = TimesFactor * 1.5 * d_h;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, d_h, Result);

            return Result;
        }

        #endregion //Equation (Public)
    }
}
