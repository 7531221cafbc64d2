/*
 * Groups an axial, a shear and a moment value as unitless doubles; as a struct it is copied on
 * each assignment.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.AISC360.Loads
{
    public struct RInterfaceLoad
    {
        #region Fields
        public double Axial, Shear, Moment;
        #endregion Fields
    }
}
