/*
 * Gathers the branch geometry and material values that the AISC360 checks for welded gusset plate
 * connections read. The constructor copies E, Ry and Rt out of the branch Material. It reads those
 * members directly, so the material must be non-null, and later edits to it are not seen. The
 * radii about the XX and YY axes and the free edge distance have internal setters and may be
 * reassigned inside this assembly. Every other value is fixed at construction.
 */
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.Branch
{
    /// <summary>
    /// Structure with all the necessary data from the branch relative to the AISC360 design process for welded gusset plate connections
    /// </summary>
    public struct BranchGussetAdditionalGeometryInfo
    {
        public BranchGussetAdditionalGeometryInfo(Material branchMaterial, double minRadiusOfGyration,
            double radiusOfGyrationXX, double radiusOfGyrationYY, double freeEdgeDistance, 
            bool gussetWithStiffener, double branchLength, double distanceToCenterLastPoint)
        {
            BranchMaterialE = branchMaterial.E;
            BranchMaterialRy = branchMaterial.Ry;
            BranchMaterialRt = branchMaterial.Rt;
            MinRadiusOfGyration = minRadiusOfGyration;
            RadiusOfGyrationXX = radiusOfGyrationXX;
            RadiusOfGyrationYY = radiusOfGyrationYY;
            FreeEdgeDistance = freeEdgeDistance;
            GussetWithStiffener = gussetWithStiffener;
            BranchLength = branchLength;
            DistanceToCenterLastPoint = distanceToCenterLastPoint;
        }


        /// <summary>
        /// Stored as passed and not derived from the two axis radii, so it stays unchanged if those
        /// are reset through their internal setters.
        /// </summary>
        public double MinRadiusOfGyration { get; private set; }
        /// <summary>
        /// Because this is a struct, setting this on a copy leaves the original value unchanged.
        /// </summary>
        public double RadiusOfGyrationXX { get; internal set; }

        public double RadiusOfGyrationYY { get; internal set; }

        public double FreeEdgeDistance { get; internal set; }

        public double BranchMaterialE { get; private set; }
        public double BranchMaterialRy { get; private set; }

        public double BranchMaterialRt { get; private set; }

        public bool GussetWithStiffener { get; private set; }

        public double BranchLength { get; private set; }

        public double DistanceToCenterLastPoint { get; private set; }
    }
}
