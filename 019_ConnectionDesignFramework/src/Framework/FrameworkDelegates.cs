/*
 * Declares a parameterless delegate for code to run after optimization.
 */
namespace ConnectionDesignFramework.Framework
{
    public delegate void AfterOptimizationEvent();
}
