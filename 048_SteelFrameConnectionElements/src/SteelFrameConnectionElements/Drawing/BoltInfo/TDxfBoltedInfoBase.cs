/*
 * Adds the plate whose bolt pattern subclasses read when placing leaders, while drawing and id
 * offsetting stay in the parent class.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public abstract class TDxfBoltedInfoBase : TDxfBoltedInfo
    {
        protected TGenericPlate FBolted;

        public TDxfBoltedInfoBase(IDxf Dxf, int Location, TGenericPlate Bolted) : base(Dxf, Location)
        {
            FBolted = Bolted;
        }
    }
}
