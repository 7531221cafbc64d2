/*
 * Handler signature that must assign both X and Y, since both are out parameters.
 */
namespace SteelFrameConnectionElements.Connector
{
    public delegate void TEccentricityView(out double X, out double Y);
}
