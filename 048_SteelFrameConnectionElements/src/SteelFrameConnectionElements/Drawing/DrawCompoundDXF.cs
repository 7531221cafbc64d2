/*
 * Draws fillet weld symbols into a DXF writer. Each draw call first saves the writer's attributes.
 * It then switches to the geometry group, the welds layer and the weld colour, and hands the
 * drawing to a welded helper built for that call. Last, it restores the saved attributes. The
 * variable callback given at construction is passed to every helper.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;


namespace SteelFrameConnectionElements.Drawing
{
    public class DrawCompoundDXF
    {
        private readonly TOnDxfVariable mOnDxfVariable;
        private readonly IDxf mDxf;


        public DrawCompoundDXF(IDxf Dxf, TOnDxfVariable OnDxfVariable)
        {
            mDxf = Dxf;
            mOnDxfVariable = OnDxfVariable;
        }


        public void SetWeldedProperties()
        {
            // The group, the layer and then the colour are set on the writer. The draw methods
            // call this only between a push and a pop, so these settings end when the pop runs.
            mDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            mDxf.Layer(LanguageDXF.DxfLayerWelds);
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }


        public void dxfWeldFilletBasic(TGenericPlate Welded, xyz[] Points, int Location, int VarName, int Symbol, int ConnectorLocation)
        {
            // Only plates of the Welded connection type are drawn. Any other plate returns at
            // once, with no push or pop, so the writer is left untouched.
            if (Welded.PlateType != ConnectionTypes.Welded)
                return;

            TDxfWeldedBase tmpDxfWeldedBase = new TDxfWeldedBase(mDxf, Welded, Symbol, mOnDxfVariable, ConnectorLocation);

            // This push must pair with the pop below. Without it, the weld layer and colour would
            // carry into later drawing.
            mDxf.PushAttrib();

            SetWeldedProperties();

            tmpDxfWeldedBase.DrawWeldFillet(Points, Location, VarName);

            mDxf.PopAttrib();
        }

        /// <summary>
        /// Overload with no plate and no connector location. It skips the plate-type check and
        /// draws the fillet with a leader through a different helper.
        /// </summary>
        public void dxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded tmpDxfWelded = new TDxfWelded(mDxf, Symbol, mOnDxfVariable);

            mDxf.PushAttrib();

            SetWeldedProperties();

            tmpDxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);

            mDxf.PopAttrib();
        }
    }
}
