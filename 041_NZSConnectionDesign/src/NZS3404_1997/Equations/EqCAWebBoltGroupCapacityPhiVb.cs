/*
 * Multiplies the bolt group factor Z_bw by the capacity phiV_fw to give the group capacity, and
 * logs the working when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt group capacity Z_bw*phi*V_fw.
    /// </summary>
    public class EqCAWebBoltGroupCapacityPhiVb : EqEquation
    {
        public static double Calc(double Z_bw, double phiV_fw)
        {
            // Z_bw = 4 with phiV_fw = 50 gives 200; a zero factor gives zero capacity.
            double Result = Z_bw * phiV_fw;
            if (IsLogginActive())
                AddEquationToLog("phi*V_b = Z_bw * phiV_fw = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(Z_bw), DoubleExtension.ToSmartString(phiV_fw), DoubleExtension.ToSmartString(Result) }, "ASI DG5");
            return Result;
        }
    }
}
