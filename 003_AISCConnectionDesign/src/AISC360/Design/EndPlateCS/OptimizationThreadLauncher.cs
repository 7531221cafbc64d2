using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.DesignCode.ConnectedPlate;
using AISCConnectionDesign.AISC360.Calculators;
using AISCConnectionDesign.AISC360.DesignCode.Block;
using AISCConnectionDesign.AISC360.DesignCode.Bolt;
using AISCConnectionDesign.AISC360.DesignCode.BoltGroup;
using AISCConnectionDesign.AISC360.DesignCode.FillerPlate;
using AISCConnectionDesign.AISC360.DesignCode.StiffenerPlate;
using AISCConnectionDesign.AISC360.DesignCode.WeldGroup;
using AISCConnectionDesign.AISC360.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Utility;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    /// <summary>
    /// Signature for a callback raised when optimization finishes; it carries no result, so a
    /// handler has to read the outcome elsewhere.
    /// </summary>
    public delegate void OnOptimizationFinished();

}
