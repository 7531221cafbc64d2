using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Distance from the support face to the end of the cope: L_ct + s_g1 - a_e1.
    /// </summary>
    public class EqCopedBeam_ev : EqEquation
    {
        public static double Calc(double L_ct, double s_g1, double a_e1)
        {
            double Result = L_ct + s_g1 - a_e1;
            if (IsLogginActive())
                AddEquationToLog("e_v = L_ct + s_g1 - a_e1 = {0} + {1} - {2} = {3}", new[] { DoubleExtension.ToSmartString(L_ct), DoubleExtension.ToSmartString(s_g1), DoubleExtension.ToSmartString(a_e1), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
