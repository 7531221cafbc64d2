/*
 * Declares an internal contract returning in-plane moment and peak axial compression and tension.
 */
using ISConnectionDesign.Loads;
using ISConnectionDesign.Types;

namespace ISConnectionDesign.Loads
{
    interface IDesignLoads
    {
        double InPlaneMoment();
        double MaxAxialCompression();
        double MaxAxialTension();
    }
}
