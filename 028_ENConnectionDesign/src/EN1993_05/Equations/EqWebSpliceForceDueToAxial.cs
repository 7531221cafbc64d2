/*
 * Gives the web its share of an axial force in proportion to area, (A_w/A)·N_Ed, optionally
 * scaled, and logs the working when logging is active. The A_w input is labelled in the log with
 * the same symbol that the web-area equation uses for its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqWebSpliceForceDueToAxial : EqEquation
    {
        #region Methods

        /// <summary>
        /// The factored template inserts the TimesFactor entry at index 7, which pushes every later
        /// symbol and value one place higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_w, double A, double N_Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
                AddEquationToLog("{6} = {7} * (({8}/{9})*{10}) = {7} * (({11}/{12})*{13}) = {5}{14}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_F_wN), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_Aweb), Nomenclature.DisplayName(Symbol.EM_A), Nomenclature.DisplayName(Symbol.EM_N_Ed), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}/{8})*{9} = ({10}/{11})*{12} = {5}{13}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_F_wN), Nomenclature.DisplayName(Symbol.EM_Aweb), Nomenclature.DisplayName(Symbol.EM_A), Nomenclature.DisplayName(Symbol.EM_N_Ed), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
        }

        /// <summary>
        ///     A_w/A*N_Ed
        /// </summary>
        public static double Calc(double TimesFactor, double A_w, double A, double N_Ed)
        {
            // Left-to-right evaluation makes this (A_w/A)·N_Ed: A_w = 30, A = 120, N_Ed = 400 give
            // 0.25·400 = 100. With A_w equal to A, the whole force goes to the web.
            double Result = TimesFactor * (A_w / A * N_Ed);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, A_w, A, N_Ed, Result);
            return Result;
        }

        /// <summary>
        ///     A_w/A*N_Ed
        /// </summary>
        public static double Calc(double A_w, double A, double N_Ed)
        {
            // Unscaled form; an A of 0 gives infinity or NaN, not an exception.
            double Result = (A_w / A * N_Ed);
            if (IsLogginActive() == true)
                WriteToLog(1, A_w, A, N_Ed, Result);
            return Result;
        }

        #endregion
    }
}
