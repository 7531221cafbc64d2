/*
 * Evaluates DG24 equation 4.11.5-8 as a double and, while logging is active, records a worked
 * version of it. Each Calc overload computes the value first, then calls WriteToLog with every
 * input and the result. WriteToLog fills a string template twice, once with symbol names from
 * Nomenclature and once with formatted values. The overload without a factor gives the same value
 * as the factored one called with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-8 
    /// </summary>
    public class EqEPSpliceM4sIntPlate1 : EqEquation
    {
        /// <summary>
        /// Builds one log entry. Slots {0} to {5} are the fixed marker strings at the head of each
        /// array, and {6} is the result's symbol. The remaining slots follow parameter order, first
        /// as names and then as values. {2} wraps each value and {5} wraps the result. An index
        /// that drifts prints the wrong name beside a number and raises no error.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form. The factor sits in slot {7} and appears in both the symbolic and
                // the numeric line, so every later index is one higher than in the other branch:
                // symbols {8} to {15}, values {16} to {23}, result {24}.
                AddEquationToLog(
                      "{6} = {7} * " +
                      "(((({8}*({9} + {10}) + {11}*{10} + 2.0*{12}*{9})/({10}*{9})) + 2.0*(({13}*{9} + {12}*{9})/({10}*{9})))*" +
                      "({14} - {15})) = " +
                      "{7} * " +
                      "(((({16}*({17} + {18}) + {19}*{18} + 2.0*{20}*{17})/({18}*{17})) + 2.0*(({21}*{17} + {20}*{17})/({18}*{17})))*" +
                      "({22} - {23})) = " +
                      "{5}{24}{5}",

                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(745),
                TimesFactor.ToSmartString(0),
                Nomenclature.DisplayName(733),
                Nomenclature.DisplayName(717),
                Nomenclature.DisplayName(719),
                Nomenclature.DisplayName(732),
                Nomenclature.DisplayName(749),
                Nomenclature.DisplayName(735),
                Nomenclature.DisplayName(114),
                Nomenclature.DisplayName(564),
                M_2p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                M_1p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_b.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_4p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}") },
                "DG24 Sec. 4.11.5",
                (EQuationPriority)1
                );
            }
            else
            {
                // Unfactored form. Symbols sit at {7} to {14}, values at {15} to {22} and the
                // result at {23}. An edit to the formula text must be made in both branches.
                AddEquationToLog(
                      "{6} = " +
                      "((({7}*({8} + {9}) + {10}*{9} + 2.0*{11}*{8})/({9}*{8})) + 2.0*(({12}*{8} + {11}*{8})/({9}*{8})))*" +
                      "({13} - {14}) = " +
                      "((({15}*({16} + {17}) + {18}*{17} + 2.0*{19}*{16})/({17}*{16})) + 2.0*(({20}*{16} + {19}*{16})/({17}*{16})))*" +
                      "({21} - {22}) = " +
                      "{5}{23}{5}",

                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(745),
                Nomenclature.DisplayName(733),
                Nomenclature.DisplayName(717),
                Nomenclature.DisplayName(719),
                Nomenclature.DisplayName(732),
                Nomenclature.DisplayName(749),
                Nomenclature.DisplayName(735),
                Nomenclature.DisplayName(114),
                Nomenclature.DisplayName(564),
                M_2p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                M_1p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_b.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_4p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}") },
                "DG24 Sec. 4.11.5",
                (EQuationPriority)1
                );
            }
        }

        /// <summary>
        /// Equation 4.11.5-8 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*S~}" default value = "1" </param>
        public static double Calc(double TimesFactor, double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t)
        {
            // The first term is (M_2p*(d'+e1') + M_1p*e1' + 2*M_b*d')/(e1'*d'), the second is
            // 2*(M_4p*d' + M_b*d')/(e1'*d'), and their sum is scaled by d - t. Example: M_2p=10,
            // d'=2, e1'=1, M_1p=4, M_b=3, M_4p=5, d=10, t=2 gives 46/2 = 23 and 2*16/2 = 16, so
            // 39*8 = 312. A zero d' or e1' makes the divisor zero, and double arithmetic then
            // yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2.0 * M_b * d_prima) / (e_1prima * d_prima) + 2.0 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t));
            // Logging runs only after the value is fixed, so turning it on or off never changes
            // what Calc returns.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_2p, d_prima, e_1prima, M_1p, M_b, M_4p, d, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-8 in em_eq_ml_mnl_sim
        /// </summary>
        public static double Calc(double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t)
        {
            // This is the factored overload's expression without the outer multiplier, so the two
            // must be edited together.
            double Result = ((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2.0 * M_b * d_prima) / (e_1prima * d_prima) + 2.0 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t);
            if (IsLogginActive())
            {
                // Passes 1 so that the choice of template goes through the same
                // MustApplyTimesFactor test as the factored overload.
                WriteToLog(1, M_2p, d_prima, e_1prima, M_1p, M_b, M_4p, d, t, Result);
            }
            return Result;
        }
    }
}
