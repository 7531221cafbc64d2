/*
 * Holds a settable AfterOptimization handler of type AfterOptimizationEvent.
 */
namespace ConnectionDesignFramework.Framework
{
    public interface IOptimizationNotification
    {
        AfterOptimizationEvent AfterOptimization
        {
            get; set;
        }
    }
}
