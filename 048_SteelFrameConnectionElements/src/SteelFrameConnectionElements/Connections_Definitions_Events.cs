/*
 * Declares callback signatures for change notices and for per-position connector and gusset
 * actions. It also declares a getter and setter pair for an AnchorDiameterSize value.
 */
using System;

namespace SteelFrameConnectionElements
{
    public delegate void TOnChange(int ID);
    public delegate void TOnExecuteConnectorObject(ConnectorPosition Index);
    public delegate void TOnExecuteGussetObject(BracePosition Index);
    public delegate AnchorDiameterSize TOnGetEAnchorDiameter();
    public delegate void TOnSetEAnchorDiameter(AnchorDiameterSize Value);

}
