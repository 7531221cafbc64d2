/*
 * Declares OnOptimizationFinished, a delegate type that takes no arguments and returns nothing, so
 * a handler gets no data through the call itself.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Calculators;
using AISCConnectionDesign.AISC360.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    public delegate void OnOptimizationFinished();

}
