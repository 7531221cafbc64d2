/*
 * Marks a gusset as Upper or Lower; the enum is internal, so only this assembly can use it, and
 * Upper is the default.
 */
using AISCConnectionDesign.AISC360.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using Point3d = Bentley.GeometryNET.DPoint3d;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    internal enum GussetLocation
    {
        Upper, Lower
    }
}
