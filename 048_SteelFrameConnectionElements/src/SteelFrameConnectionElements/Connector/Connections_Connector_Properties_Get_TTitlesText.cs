/*
 * Parameterless handler signature that returns a string.
 */
namespace SteelFrameConnectionElements.Connector
{
    public delegate string TTitlesText();
}
