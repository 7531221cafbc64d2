/*
 * Plain connector data struct holding a material, support hole data and three symmetric bolt
 * distances, with the distances zero by default.
 */
using ConnectionDesignFramework.Database;


namespace SteelFrameConnectionElements
{
    public struct RMEPlateConnectorData
    {
        public Material Material;
        public RBoltHoleData SupportData;
        public double SymmetricalBoltDistanceOutside;
        public double SymmetricalBoltDistanceInside;
        public double SymmetricalBoltSpaV;
    }
}
