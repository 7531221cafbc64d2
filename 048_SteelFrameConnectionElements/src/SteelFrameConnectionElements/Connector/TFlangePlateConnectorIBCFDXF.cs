/*
 * Changes the support-side detailing views of a flange plate connection. When the top or bottom
 * plate is full penetration, that view draws a leader and a butt weld symbol instead of the base
 * drawing. Every other case falls back to the base class.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using UnitSystem = Bentley.Structural.Units.GlobalUnitSystem;

namespace SteelFrameConnectionElements.Connector {
    public class TFlangePlateConnectorIBCFDXF : TFlangePlateConnectorIBCF {
        /// <summary>
        /// Draws a leader from the origin to the common point and places the butt weld symbol, with
        /// variable 43 and the given weld type, at that same point. The weld attributes are pushed
        /// and popped around the drawing.
        /// </summary>
        private void DrawWeldFullPenetration (IDxf Dxf, WeldTypeDraw WeldType) {
            Dxf.PushAttrib();
            this.SetWeldedProperties(Dxf);
            xyz[] Points = { xyz.ZERO, GetWeldFullPenetrationCommonPoint() };
            Dxf.cdxfLeader(Points); // Leader
            dxfButtWeldBasic(Dxf, GetWeldFullPenetrationCommonPoint(), false, this.Location, 43, WeldType);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// Gets the welding(Full Penetration) leader Point
        /// </summary>
        /// <returns>The welding leader(Full Peneration) left Point</returns>
        private xyz GetWeldFullPenetrationCommonPoint () {
            // Puts the point 5 in left of and 5 in above the origin.
            return new xyz(-5 * UnitSystem.Length.In, 5 * UnitSystem.Length.In);
        }

        protected override void DrawDxfDetailingSupportSideTopView (IDxf Dxf) {
            // Only a full penetration top plate replaces the base drawing.
            if (this.IsTopFlangePlateFullPenetration)
                this.DrawWeldFullPenetration(Dxf, this.TopFlangePlateWeldType);
            else
                base.DrawDxfDetailingSupportSideTopView(Dxf);
        }

        protected override void DrawDxfDetailingSupportSideBottomView (IDxf Dxf) {
            // Same choice as the top view, using the bottom plate's flag and weld type.
            if (this.IsBottomFlangePlateFullPenetration) 
                this.DrawWeldFullPenetration(Dxf, this.BottomFlangePlateWeldType);
            else
                base.DrawDxfDetailingSupportSideBottomView(Dxf);
        }

        public TFlangePlateConnectorIBCFDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) {
        }
    }
}
