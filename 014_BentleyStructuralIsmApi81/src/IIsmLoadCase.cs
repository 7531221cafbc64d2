/*
 * Declares a load case as an IIsmObject, adding no members of its own.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmLoadCase : IIsmObject
    {
    }
}
