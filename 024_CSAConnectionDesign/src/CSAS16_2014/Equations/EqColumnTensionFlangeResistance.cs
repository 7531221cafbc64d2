using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Equations to calculate the tension flange yield resistance of the column.
    /// </summary>
    public class EqColumnTensionFlangeResistance : EqEquation
    {
        /// <summary>
        /// Writes the branch decision to the report log. It is reached only when logging is active,
        /// so it never changes the value Condition returns.
        /// </summary>
        private static void WriteConditionToLog(bool ConnectorWeldedToColumn, bool Result)
        {
            // The first six array entries are fixed tokens referenced as {0} to {5}, so the named
            // arguments start at {6}. Here {6} is the parameter's display name and {8} is the
            // boolean result.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new[]
                             {
                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.ConnectorWeldedToColumn),
                                 Convert.ToString(ConnectorWeldedToColumn), Convert.ToString(Result)
                             }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Evaluates the condition upon which each of the CalcTrue and CalcFalse methods are to be used.
        /// </summary>
        /// <param name="ConnectorWeldedToColumn">Set to true if the connector is welded to the column.</param>
        /// <returns>True if ConnectorWeldedToColumn is true.</returns>
        public static bool Condition(bool ConnectorWeldedToColumn)
        {
            // Result is the flag unchanged. It is held in a local so the value logged and the
            // value returned are the same.
            bool Result = ConnectorWeldedToColumn;
            if (IsLogginActive()) WriteConditionToLog(ConnectorWeldedToColumn, Result);
            return Result;
        }

        /// <summary>
        /// Both branches log the formula that was already evaluated; Result is passed in, so the
        /// log never recomputes it. The constants 7 and 2 are written into the template text, so a
        /// change to the formula in CalcTrue needs both templates changed too.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi, double t_c, double F_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is TimesFactor, {8} to {10} are the symbols of phi, t_c and F_yc, and {11}
                // to {13} are their values. Every index here is one higher than in the plain
                // branch, so the two argument arrays are not interchangeable.
                AddEquationToLog("{6} = {7} * (7*{8}*{9}{1}2{1}*{10}) = {7} * (7*{11}*{12}{1}2{1}*{13}) = {5}{14}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.T_c),
                                     TimesFactor.ToSmartString(DataType.DblNumber0),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.phi),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t_c),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_yc),
                                     phi.ToSmartString(DataType.DblNumber0), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                                 },
                                 "Cl. 21.3 (b)(i)", EQuationPriority.Low);
            }
            else
            {
                // Same formula without the multiplier. Each index from {7} on is one lower than in
                // the factor branch.
                AddEquationToLog("{6} = 7*{7}*{8}{1}2{1}*{9} = 7*{10}*{11}{1}2{1}*{12} = {5}{13}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.T_c),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.phi),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t_c),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_yc),
                                     phi.ToSmartString(DataType.DblNumber0), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                                 },
                                 "Cl. 21.3 (b)(i)", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Evaluates the equation used to calculate the tension flange yield resistance of the column.
        /// </summary>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="F_yc">Specified minimum yield stress of column flange.</param>
        /// <returns>Column tension flange yield resistance.</returns>
        public static double CalcTrue(double phi, double t_c, double F_yc)
        {
            // Worked number: phi = 0.9, t_c = 20 and F_yc = 350 give 7 × 0.9 × 400 × 350 = 882000,
            // or 882 kN with lengths in mm and stress in MPa. Thickness enters squared, so
            // doubling t_c quadruples the resistance.
            double Result = 7.0 * phi * (Math.Pow(t_c, 2)) * F_yc;
            // Passes 1 as the factor so the logged result matches the factored overload called
            // with TimesFactor = 1.
            if (IsLogginActive()) WriteCalcTrueToLog(1, phi, t_c, F_yc, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the equation used to calculate the tension flange yield resistance of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="F_yc">Specified minimum yield stress of column flange.</param>
        /// <returns>Column tension flange yield resistance.</returns>
        public static double CalcTrue(double TimesFactor, double phi, double t_c, double F_yc)
        {
            // TimesFactor scales the whole expression linearly, so the example above with
            // TimesFactor = 2 gives 1764000. Its value is not checked: zero gives zero and a
            // negative factor gives a negative resistance.
            double Result = TimesFactor * 7.0 * phi * (Math.Pow(t_c, 2)) * F_yc;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, phi, t_c, F_yc, Result);
            return Result;
        }


        /// <summary>
        /// Logs the Cl. 21.3 (b)(ii) formula. The symbol and the value of g are each referenced
        /// twice in the template, so both references must move together if the array is edited.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi, double t_c, double F_yc, double b_c,
                                                double g, double e, double c_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch {12} is g and {19} is its value. Each appears under the square
                // root and again as the divisor of (e + c_b).
                AddEquationToLog(
                    "{6} = {7} * ({8}*2*{9}{1}2{1}*{10}*(({11}/{12}){1}1/2{1} + ({13} + {14})/{12})) = {7} * ({15}*2*{16}{1}2{1}*{17}*(({18}/{19}){1}1/2{1} + ({20} + {21})/{19})) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.T_c),
                        TimesFactor.ToSmartString(DataType.DblNumber0),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.phi),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_yc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.e),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.c_b),
                        phi.ToSmartString(DataType.DblNumber0), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), g.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        c_b.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 21.3 (b)(ii)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*2*{8}{1}2{1}*{9}*(({10}/{11}){1}1/2{1} + ({12} + {13})/{11}) = {14}*2*{15}{1}2{1}*{16}*(({17}/{18}){1}1/2{1} + ({19} + {20})/{18}) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.T_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.phi),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_yc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.e),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.c_b),
                        phi.ToSmartString(DataType.DblNumber0), t_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        F_yc.ToSmartString(DataType.DblStress, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"), g.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        c_b.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblForce, "{2}[", "]{2}")
                    },
                    "Cl. 21.3 (b)(ii)", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Evaluates the equation used to calculate the tension flange yield resistance of the column.
        /// </summary>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="F_yc">Specified minimum yield stress of column flange.</param>
        /// <returns>Column tension flange yield resistance.</returns>
        public static double CalcFalse(double phi, double t_c, double F_yc, double b_c, double g, double e, double c_b)
        {
            // Worked number: phi = 0.9, t_c = 20, F_yc = 350, b_c = 400, g = 100, e = 30 and c_b =
            // 20 give 0.9 × 2 × 400 × 350 × (√4 + 50/100) = 252000 × 2.5 = 630000. If g = 0 the
            // result is infinite or NaN, and a negative b_c/g makes Math.Sqrt return NaN; neither
            // case throws.
            double Result = phi * 2.0 * (Math.Pow(t_c, 2)) * F_yc * (Math.Sqrt(b_c / g) + (e + c_b) / g);
            if (IsLogginActive()) WriteCalcFalseToLog(1, phi, t_c, F_yc, b_c, g, e, c_b, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the equation used to calculate the tension flange yield resistance of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="phi">The resistance factor.</param>
        /// <param name="t_c">Column thickness.</param>
        /// <param name="F_yc">Specified minimum yield stress of column flange.</param>
        /// <returns>Column tension flange yield resistance.</returns>
        public static double CalcFalse(double TimesFactor, double phi, double t_c, double F_yc, double b_c, double g,
                                       double e, double c_b)
        {
            // Same expression as the overload above, multiplied by TimesFactor. Keep both
            // overloads in step when the formula changes.
            double Result = TimesFactor * phi * 2.0 * (Math.Pow(t_c, 2)) * F_yc * (Math.Sqrt(b_c / g) + (e + c_b) / g);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi, t_c, F_yc, b_c, g, e, c_b, Result);
            return Result;
        }
    }
}
