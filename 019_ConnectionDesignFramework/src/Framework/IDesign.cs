/*
 * Minimal design contract: a design object can report on itself and optimize itself.
 */
namespace ConnectionDesignFramework.Framework
{
    public interface IDesign
    {
        void Report();

        void Optimize();
    }
}
