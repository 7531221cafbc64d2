/*
 * Computes the resultant force on a column's bottom flange as the share of the axial force N_Ed in
 * proportion to the flange area A_f1 over A_1, plus the moment M_Ed divided by the lever arm
 * h_spl. The sum can optionally be multiplied by a times factor. Each Calc overload evaluates
 * first and then calls the private WriteToLog, but only while IsLogginActive() is true. Logging
 * does not influence the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqColumnBottomFlangeResultantForce : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// Each value is formatted with its own unit type inside "[", "]" and token {2}: forces as
        /// kN, areas as mm², the moment as kNm and h_spl with automatic length units. The factored
        /// template wraps the whole sum in a bracket after the multiplier. The plain template
        /// leaves the sum unbracketed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) + {11}/{12}) = {7} * ({13}*({14}/{15}) + {16}/{17}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnBottomFlangeResultantForce),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.EQNEd),
                    Nomenclature.DisplayName(Symbol.EQA_f1),
                    Nomenclature.DisplayName(Symbol.EQA1),
                    Nomenclature.DisplayName(Symbol.InputEqMEd1EdgeMoment),
                    Nomenclature.DisplayName(Symbol.EQh_spl),
                    DoubleExtension.ToSmartString(N_Ed, DataType.DecimalKN, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(A_f1, DataType.DecimalAreaMm2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(A_1, DataType.DecimalAreaMm2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(M_Ed, DataType.DecimalKNm, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(h_spl, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalKN, "{2}[", "]{2}")
                }, "SCI P358 p.187", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*({8}/{9}) + {10}/{11} = {12}*({13}/{14}) + {15}/{16} = {5}{17}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnBottomFlangeResultantForce),
                    Nomenclature.DisplayName(Symbol.EQNEd),
                    Nomenclature.DisplayName(Symbol.EQA_f1),
                    Nomenclature.DisplayName(Symbol.EQA1),
                    Nomenclature.DisplayName(Symbol.InputEqMEd1EdgeMoment),
                    Nomenclature.DisplayName(Symbol.EQh_spl),
                    DoubleExtension.ToSmartString(N_Ed, DataType.DecimalKN, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(A_f1, DataType.DecimalAreaMm2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(A_1, DataType.DecimalAreaMm2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(M_Ed, DataType.DecimalKNm, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(h_spl, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.DecimalKN, "{2}[", "]{2}")
                }, "SCI P358 p.187", EQuationPriority.Low);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl)
        {
            // Example: N_Ed 100, A_f1 2000, A_1 8000, M_Ed 50 and h_spl 0.5 give 100·0.25 + 100 =
            // 125. The moment term is added with its sign as given, so a negative M_Ed lowers the
            // flange force. M_Ed and h_spl must be in consistent units for the sum to be
            // meaningful. A zero A_1 or h_spl makes the double division give infinity or NaN.
            double Result = TimesFactor * (N_Ed * (A_f1 / A_1) + M_Ed / h_spl);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, A_f1, A_1, M_Ed, h_spl, Result);
            return Result;
        }

        public static double Calc(double N_Ed, double A_f1, double A_1, double M_Ed, double h_spl)
        {
            // This is the same sum without the factor. WriteToLog receives 1.0 so both overloads
            // share one logging path.
            double Result = (N_Ed * (A_f1 / A_1) + M_Ed / h_spl);
            if (IsLogginActive()) WriteToLog(1.0, N_Ed, A_f1, A_1, M_Ed, h_spl, Result);
            return Result;
        }

        #endregion
        
    }
}
