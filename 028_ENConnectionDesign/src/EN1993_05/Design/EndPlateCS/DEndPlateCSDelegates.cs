/*
 * Declares a parameterless void callback type for when optimization finishes.
 */
namespace ENConnectionDesign.EN1993_05.Design.EndPlateCS
{
    public delegate void OnOptimizationFinished();
}
