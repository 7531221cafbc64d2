/*
 * An internal contract that reads an in-plane moment and the largest axial compression and tension
 * as plain doubles, with no unit attached.
 */
namespace JalsaLia.BS5950_00.Loads
{
    interface IDesignLoads
    {
        double InPlaneMoment();
        double MaxAxialCompression();
        double MaxAxialTension();
    }
}
