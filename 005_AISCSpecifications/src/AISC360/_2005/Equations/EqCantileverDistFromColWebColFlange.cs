/*
 * Computes three related quantities and logs each one. EqCantileverVarX builds X from column
 * depth, b, the load P, PhiOmega and P_p. EqCantileverVarLambda turns X into a value capped at 1,
 * and EqCantileverDistFromColWebColFlange multiplies a lambda by the square root of depth times b
 * and divides by 4. The classes do not call each other, but the display name each logs for its
 * result is the one the next logs for its input, so the log reads as a chain from X to lambda to
 * the distance. Every Calc has an overload that scales its returned value by TimesFactor and one
 * that passes 1 to the logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Distance from column web to column flange
    /// </summary>
    public class EqCantileverDistFromColWebColFlange : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// Logs the distance at medium priority. The factor form has one more slot than the plain
        /// form, so each template must stay paired with its own array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda_cantilever, double depth_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows factor * (lambda*(depth*b)^(1/2)/4). The {1}1/2{1} pieces use token slot 1
                // around the exponent text.
                const string Equation = "{6} = {7} * ({8}*({9}*{10}){1}1/2{1}/4) = {7} * ({11}*({12}*{13}){1}1/2{1}/4) = {5}{14}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                // Entries 6 to 10 are display names whose meaning the trailing notes record.
                // Entries 11 to 14 are the formatted values, with lambda as DataType.D0 and the
                // lengths as DataType.Length.
                var args = new[] {
                    "~*s~",                                                                     //{0}
                    "~*S~",                                                                     //{1}
                    "~Unit1~",                                                                  //{2}
                    "~symbol~",                                                                 //{3}
                    "~*I~",                                                                     //{4}
                    "~*B~",                                                                     //{5}
                    EquationNomenclatureAISC360.DisplayName(498),                               //{6}, l_cantilever
                    TimesFactor.ToSmartString(DataType.D0),                                     //{7}, times factor
                    EquationNomenclatureAISC360.DisplayName(418),                               //{8}, lamda_cantilever
                    EquationNomenclatureAISC360.DisplayName(182),                               //{9}, depth_c
                    EquationNomenclatureAISC360.DisplayName(63),                                //{10}, b_c
                    lambda_cantilever.ToSmartString(DataType.D0),                               //{11}
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                     //{12}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                         //{13}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                       //{14}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // The plain form shifts every name and value down by one slot, so the result sits
                // at 13.
                const string Equation = "{6} = {7}*({8}*{9}){1}1/2{1}/4 = {10}*({11}*{12}){1}1/2{1}/4 = {5}{13}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                var args = new[] {
                    "~*s~",                                                                     //{0}
                    "~*S~",                                                                     //{1}
                    "~Unit1~",                                                                  //{2}
                    "~symbol~",                                                                 //{3}
                    "~*I~",                                                                     //{4}
                    "~*B~",                                                                     //{5}
                    EquationNomenclatureAISC360.DisplayName(498),                               //{6}, l_cantilever
                    EquationNomenclatureAISC360.DisplayName(418),                               //{7}, lamda_cantilever
                    EquationNomenclatureAISC360.DisplayName(182),                               //{8}, depth_c
                    EquationNomenclatureAISC360.DisplayName(63),                                //{9}, b_c
                    lambda_cantilever.ToSmartString(DataType.D0),                               //{10}
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                     //{11}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                         //{12}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")                       //{13}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }
        #endregion
      
        #region Methods

        /// <summary>
        /// Distance from column web to column flange.
        /// </summary>
        /// <param name="lambda_cantilever">ratio of l<sub>cantilever</sub> to length of column (unit: Scalar)</param>
        /// <param name="depth_c">depth of column (unit: Length)</param>
        /// <param name="b_c">b of column (unit: Length)</param>
        /// <returns>distance from column web to column flange</returns>
        public static double Calc(double TimesFactor, double lambda_cantilever, double depth_c, double b_c)
        {
            // Example: lambda = 1, depth_c = 12 and b_c = 12 give sqrt(144) = 12, then 12/4 = 3,
            // and TimesFactor = 2 doubles that to 6. A negative depth_c*b_c makes Math.Sqrt return
            // NaN, and that NaN is returned.
            double Result = TimesFactor * (lambda_cantilever * Math.Sqrt(depth_c * b_c) / 4);
            // Logging comes after the result is fixed, so it never changes the value returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, lambda_cantilever, depth_c, b_c, Result);
            return Result;
        }

        /// <summary>
        /// Distance from column web to column flange.
        /// </summary>
        /// <param name="lambda_cantilever">ratio of l<sub>cantilever</sub> to length of column (unit: Scalar)</param>
        /// <param name="depth_c">depth of column (unit: Length)</param>
        /// <param name="b_c">b of column (unit: Length)</param>
        /// <returns>distance from column web to column flange</returns>
        public static double Calc(double lambda_cantilever, double depth_c, double b_c)
        {
            // Unscaled form: lambda = 0.8, depth_c = 16 and b_c = 4 give 0.8*sqrt(64)/4 = 0.8*8/4
            // = 1.6.
            double Result = lambda_cantilever * Math.Sqrt(depth_c * b_c) / 4;
            if (IsLogginActive()) WriteToLog(1, lambda_cantilever, depth_c, b_c, Result);
            return Result;
        }
        #endregion
    }

    /// <summary>
    /// Variation of lambda.
    /// </summary>
    public class EqCantileverVarLambda : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// Logs lambda at medium priority. X and the result are formatted with DataType.D0 because
        /// both are unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double X, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template writes min(..., 1.0) explicitly, which mirrors the cap in Calc, so
                // a change to the cap must be made in both places.
                const string Equation = "{6} = {7} * (min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0)) = {7} * (min(2*({9}){1}1/2{1}/(1 + (1 - {9}){1}1/2{1}), 1.0)) = {5}{10}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                // Slot 8 is the symbol for X, and the template uses it twice because X appears
                // under both square roots.
                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(418),                       //{6}
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(793),                       //{8}
                    X.ToSmartString(DataType.D0),                                       //{9}
                    Result.ToSmartString(DataType.D0)                                   //{10}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // Plain form: the X symbol moves to slot 7, its value to 8 and the result to 9.
                const string Equation = "{6} = min(2*({7}){1}1/2{1}/(1 + (1 - {7}){1}1/2{1}), 1.0) = min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0) = {5}{9}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(418),                       //{6}
                    EquationNomenclatureAISC360.DisplayName(793),                       //{7}
                    X.ToSmartString(DataType.D0),                                       //{8}
                    Result.ToSmartString(DataType.D0)                                   //{9}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }
        #endregion      
        
        #region Methods

        /// <summary>
        /// Variation of lambda.
        /// </summary>
        /// <param name="X">X value (unit: Scalar)</param>
        /// <returns>Variation of lambda</returns>
        public static new double Calc(double TimesFactor, double X)
        {
            // TimesFactor is applied after the cap, so a factor above 1 can give a result above 1.
            // X = 0.75 reaches the cap, and factor 2 then returns 2.
            double Result = TimesFactor * MathEx.Min(2 * Math.Sqrt(X) / (1 + Math.Sqrt(1 - X)), 1);
            if (IsLogginActive()) WriteToLog(TimesFactor, X, Result);
            return Result;
        }


        /// <summary>
        /// Variation of lambda.
        /// </summary>
        /// <param name="X">X value (unit: Scalar)</param>
        /// <returns>Variation of lambda</returns>
        public static new double Calc(double X)
        {
            // Example: X = 0.36 gives 2*0.6 = 1.2 over 1 + sqrt(0.64) = 1.8, which is 0.667. X =
            // 0.75 gives 1.732/1.5 = 1.155, capped to 1. At X = 1 the ratio is 2/1 = 2, capped to
            // 1, and at X = 0 it is 0. Outside 0 to 1 one of the square roots is NaN, and the
            // result then depends on how MathEx.Min handles NaN.
            double Result = MathEx.Min(2 * Math.Sqrt(X) / (1 + Math.Sqrt(1 - X)), 1);
            if (IsLogginActive()) WriteToLog(1, X, Result);
            return Result;
        }
        #endregion
    }

    /// <summary>
    /// Variation of x.
    /// </summary>
    public class EqCantileverVarX : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Logs X at medium priority. Lengths use DataType.Length, P and P_p use DataType.D3, and
        /// PhiOmega and the result use DataType.D0.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double b_c, double P, double PhiOmega, double P_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor form shows the product 4*d*b/(d+b)^2 times P/(PhiOmega*P_p), first
                // with symbols in slots 8 to 12 and then with values in slots 13 to 17.
                const string Equation = "{6} = {7} * ((4*{8}*{9}/({8} + {9}){1}2{1})*{10}/({11}*{12})) = {7} * ((4*{13}*{14}/({13} + {14}){1}2{1})*{15}/({16}*{17})) = {5}{18}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                // The trailing notes on entries 6 and 8 to 12 record which display name each index
                // gives. These entries must keep the order the template expects.
                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(793),                       //{6},X
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(182),                       //{8},depth_c
                    EquationNomenclatureAISC360.DisplayName(63),                        //{9},b_c
                    EquationNomenclatureAISC360.DisplayName(527),                       //{10},P
                    EquationNomenclatureAISC360.DisplayName(568),                       //{11},Phi_omega
                    EquationNomenclatureAISC360.DisplayName(546),                       //{12},Pp
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),             //{13}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{14}
                    P.ToSmartString(DataType.D3, "{2}[", "]{2}"),                       //{15}
                    PhiOmega.ToSmartString(DataType.D0),                                //{16}
                    P_p.ToSmartString(DataType.D3, "{2}[", "]{2}"),                     //{17}
                    Result.ToSmartString(DataType.D0)                                   //{18}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // The plain form drops the factor slot, so each name and value index is one lower
                // than in the factor form.
                const string Equation = "{6} = (4*{7}*{8}/({7} + {8}){1}2{1})*{9}/({10}*{11}) = (4*{12}*{13}/({12} + {13}){1}2{1})*{14}/({15}*{16}) = {5}{17}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
                var priority = EQuationPriority.Medium;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(793),                       //{6},X
                    EquationNomenclatureAISC360.DisplayName(182),                       //{7},depth_c
                    EquationNomenclatureAISC360.DisplayName(63),                        //{8},b_c
                    EquationNomenclatureAISC360.DisplayName(527),                       //{9},P
                    EquationNomenclatureAISC360.DisplayName(568),                       //{10},Phi_omega
                    EquationNomenclatureAISC360.DisplayName(546),                       //{11},Pp
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),             //{12}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{13}
                    P.ToSmartString(DataType.D3, "{2}[", "]{2}"),                       //{14}
                    PhiOmega.ToSmartString(DataType.D0),                                //{15}
                    P_p.ToSmartString(DataType.D3, "{2}[", "]{2}"),                     //{16}
                    Result.ToSmartString(DataType.D0)                                   //{17}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }
        #endregion
      
        #region Methods

        /// <summary>
        /// Variation of x.
        /// </summary>
        /// <param name="depth_c">depth of column (unit: Length) </param>
        /// <param name="b_c">b of column (unit: Length)</param>
        /// <param name="P">column horizontal load, positive for compression (unit: Force)</param>
        /// <param name="PhiOmega">connection&apos;s strength adjustment factor (unit: Scalar)</param>
        /// <param name="P_p">P<sub>p</sub> (unit: Force) </param>
        /// <returns>variation of X</returns>
        public static double Calc(double TimesFactor, double depth_c, double b_c, double P, double PhiOmega, double P_p)
        {
            // For positive depth_c and b_c, 4*d*b/(d+b)^2 is at most 1 and equals 1 only when the
            // two are equal. 12 and 12 give 576/576 = 1, while 16 and 8 give 512/576 = 0.889. With
            // the first pair, P = 100, PhiOmega = 0.65 and P_p = 400 give 100/260 = 0.385.
            double Result = TimesFactor * ((4 * depth_c * b_c / Math.Pow(depth_c + b_c, 2)) * P / (PhiOmega * P_p));
            // All five inputs and the scaled result are logged, so the displayed factor matches
            // the returned value.
            if (IsLogginActive()) WriteToLog(TimesFactor, depth_c, b_c, P, PhiOmega, P_p, Result);
            return Result;
        }

        /// <summary>
        /// Variation of x.
        /// </summary>
        /// <param name="depth_c">depth of column (unit: Length) </param>
        /// <param name="b_c">b of column (unit: Length)</param>
        /// <param name="P">column horizontal load, positive for compression (unit: Force)</param>
        /// <param name="PhiOmega">connection&apos;s strength adjustment factor (unit: Scalar)</param>
        /// <param name="P_p">P<sub>p</sub> (unit: Force) </param>
        /// <returns>variation of X</returns>
        public static double Calc(double depth_c, double b_c, double P, double PhiOmega, double P_p)
        {
            // A zero PhiOmega or P_p, or depth_c + b_c = 0, divides by zero. For doubles that
            // yields infinity or NaN rather than an exception, and the value is returned as is.
            double Result = (4 * depth_c * b_c / Math.Pow(depth_c + b_c, 2)) * P / (PhiOmega * P_p);
            if (IsLogginActive()) WriteToLog(1, depth_c, b_c, P, PhiOmega, P_p, Result);
            return Result;
        }
        #endregion

    }

}
