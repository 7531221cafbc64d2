using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Draws the anchor rods of a base plate in one view: the points as seen from above in the
    /// top view, their projections in the side views. The group is moved by half the offset, so
    /// an offset of minus the plate length puts it on the plate the drawer draws from its corner.
    /// </summary>
    public class TAnchorsGroupDxf
    {
        private readonly IDxf mDxf;
        private readonly RAnchorsGroupDXFData FData;
        private readonly double FOffset;

        private TBoltBaseDXF CreateAnchorDxf()
        {
            switch (FData.AnchorType)
            {
                case AnchorTypes.HookedL:
                    return new TAnchorBoltLDXF(mDxf, new TAnchorHookedBoltGeometry(FData.Diameter, FData.Length, FData.LockNutProvided), FData.HookOrientation);
                case AnchorTypes.HookedJ:
                    return new TAnchorBoltJDXF(mDxf, new TAnchorHookedBoltGeometry(FData.Diameter, FData.Length, FData.LockNutProvided), FData.HookOrientation);
                default:
                    return new TAnchorBoltDXF(mDxf, new TAnchorBoltGeometry(FData.Diameter, FData.Length, FData.LockNutProvided, FData.HeadType));
            }
        }

        public TAnchorsGroupDxf(IDxf Dxf, RAnchorsGroupDXFData Data, double Offset)
        {
            mDxf = Dxf;
            FData = Data;
            FOffset = Offset;
        }

        public void DrawAnchor(ViewType View)
        {
            mDxf.PushMatrix();
            mDxf.Translate(FData.InsertionPoint.x, FData.InsertionPoint.y + FOffset / 2.0);
            CreateAnchorDxf().DrawArrayBolts(FData.AsArrayOfRxyz, View);
            mDxf.PopMatrix();
        }
    }
}
