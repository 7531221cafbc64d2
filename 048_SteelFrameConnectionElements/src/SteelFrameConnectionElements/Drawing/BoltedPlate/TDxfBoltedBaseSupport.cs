/*
 * Draws the bolts on the support side of a connection for top, lateral and front views, each in
 * two passes. The first pass is a virtual bolt drawing step. The second is a virtual dimension
 * step run inside a saved attribute state after ConnectorDimension, so dimension styling does not
 * carry into later drawing. Only the top view draws bolts by default, and subclasses override the
 * other steps.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBoltedBaseSupport : TDxfBoltedBase
    {
        private readonly IDxf mDxf;

        protected virtual void dxfBoltsFrontView()
        {

        }

        protected virtual void dxfBoltsLateralView()
        {

        }

        protected virtual void dxfBoltsTopView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            // Moves to the plate-thickness side and to the first column, b - LeH below the origin,
            // then lays ncol side-view bolts at spacing SpaH.
            mDxf.Translate(-plate.BoltLength/2 + plate.tp, -plate.b + plate.LeH);

            dxfRectangularBolts(plate.ncol, plate.SpaH, Diameter, plate.BoltLength);

            mDxf.PopMatrix();
        }

        protected virtual void dxfDimsFrontView()
        {
        }

        protected virtual void dxfDimsLateralView()
        {
        }

        protected virtual void dxfDimsTopView()
        {
        }

        public TDxfBoltedBaseSupport(IDxf Dxf, TGenericPlate Bolts, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        public void DrawTopView()
        {
            dxfBoltsTopView();

            mDxf.PushAttrib();

            mDxf.ConnectorDimension();

            dxfDimsTopView();

            mDxf.PopAttrib();
        }

        public void DrawLateralView()
        {

            dxfBoltsLateralView();

            mDxf.PushAttrib();

            mDxf.ConnectorDimension();

            dxfDimsLateralView();

            mDxf.PopAttrib();
        }

        public void DrawFrontView()
        {
            dxfBoltsFrontView();

            mDxf.PushAttrib();

            mDxf.ConnectorDimension();

            dxfDimsFrontView();

            mDxf.PopAttrib();
        }
    }
}
