using System.Linq;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the cap plate of a tee shape branch relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct TeeCapPlateInfo
    {
        /// <summary>
        /// Only Fy and Fu are copied, so a null material throws at construction.
        /// </summary>
        public TeeCapPlateInfo(Material material, double width, double thickness)
        {
            Fy = material.Fy;
            Fu = material.Fu;
            Width = width;
            Thickness = thickness;
        }
        /// <summary>
        /// The values are set once in the constructor and cannot change afterward.
        /// </summary>
        public double Width { get; private set; }

        public double Thickness { get; private set; }


        public double Fy { get; private set; }

        public double Fu { get; private set; }
    }
}
