/*
 * Parameterless handler signature that returns one double.
 */
namespace SteelFrameConnectionElements.Connector
{
    public delegate double TMoveConnectorValues();
}
