using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    //EN 1993-1-8 Eq 6.35
    public class EqDesignEdgeDistanceEquivalentTStubEP : EqEquation
    {
        /// <summary>
        /// Writes Eq 6.35 to the log. Here the reference argument is the integer 1 rather than a
        /// clause string, and the priority is low.
        /// </summary>
        static void WriteToLog(double TimesFactor, double e_1, double p_3, double t_w, double a, double d_0, double Result)
        {
            // The names are passed in the order e_1, p_3, t_w, a, and the (2)^0.5 root, then d_0.
            // The format indices depend on this order.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 0.5*({9} - {10} - 2.0*{11}*(2.0){1}0.5{1}) + {12}/2.0)) = {7} * (min({13}, 0.5*({14} - {15} - 2.0*{16}*(2.0){1}0.5{1}) + {17}/2.0)) = {5}{18}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(114),      //Bolt - rectangle distance between hole center and left edge.
                    TimesFactor.ToSmartString(DataType.Dimensionless), //{7}
                    Nomenclature.DisplayName(113),      //Bolt - rectangle distance between hole center and right edge.
                    Nomenclature.DisplayName(411),      //Distance between grid lines
                    Nomenclature.DisplayName(468),      //Welding - effective width for fillet weld
                    Nomenclature.DisplayName(0),        //Concentration - root of expression
                    Nomenclature.DisplayName(94),       //Bolt - diameter
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{13}
                    p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{14}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{15}
                    a.ToSmartString(DataType.Length, "{2}[", "]{2}"),       //{16}
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{17}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{18}
                    },
                    1, EQuationPriority.Low); //Eq 6.35
            else
                AddEquationToLog("{6} = min({7}, 0.5*({8} - {9} - 2.0*{10}*(2.0){1}0.5{1}) + {11}/2.0) = min({12}, 0.5*({13} - {14} - 2.0*{15}*(2.0){1}0.5{1}) + {16}/2.0) = {5}{17}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(114),      //Bolt - rectangle distance between hole center and left edge.
                    Nomenclature.DisplayName(113),      //Bolt - rectangle distance between hole center and right edge.
                    Nomenclature.DisplayName(411),      //Distance between grid lines
                    Nomenclature.DisplayName(468),      //Welding - effective width for fillet weld
                    Nomenclature.DisplayName(0),        //Concentration - root of expression
                    Nomenclature.DisplayName(94),       //Bolt - diameter
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{12}
                    p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{13}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{14}
                    a.ToSmartString(DataType.Length, "{2}[", "]{2}"),       //{15}
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{16}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{17}
                    },
                    1, EQuationPriority.Low); //Eq 6.35
            // The result is logged as a length, unlike the force results of the other equations.
            return;
        }

        /// <summary>
        /// Calculates EqDesignEdgeDistanceEquivalentTStubEP.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1, double p_3, double t_w, double a, double d_0)
        {
            // The value is the smaller of e_1 and half the clear space left after the web and two
            // weld throats, plus half the hole. For example, with e_1=50, p_3=200, t_w=10, a=5 and
            // d_0=22: 0.5*(200-10-14.14)+11 = 98.9, so the result is 50. A large weld can make the
            // second term negative, and the minimum then passes that value through.
            double res = TimesFactor * (MathEx.Min(e_1, 0.5 * (p_3 - t_w - 2 * a * Math.Pow(2, 0.5)) + d_0 / 2));
            if (IsLogginActive()) WriteToLog(TimesFactor, e_1, p_3, t_w, a, d_0, res);
            return res;

        }

        /// <summary>
        /// Calculates EqDesignEdgeDistanceEquivalentTStubEP.
        /// </summary>
        public static double Calc(double e_1, double p_3, double t_w, double a, double d_0)
        {
            // This matches the factored overload with the factor removed.
            double res = MathEx.Min(e_1, 0.5 * (p_3 - t_w - 2 * a * Math.Pow(2, 0.5)) + d_0 / 2);
            if (IsLogginActive()) WriteToLog(1, e_1, p_3, t_w, a, d_0, res);
            return res;

        }
    }
}
