/*
 * Parameterless handler signature that returns one double value.
 */
namespace SteelFrameConnectionElements.Connector
{
    public delegate double TViewDimensions();
}
