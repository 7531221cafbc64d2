/*
 * Handler signature that draws a connector view into the given IDxf target.
 */
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public delegate void TConnectorDrawView(IDxf Dxf);
}
