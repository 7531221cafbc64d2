/*
 * Adds DXF output to a support-beam joint that has stiffeners on the support.
 * DrawDxfStiffenerSupportBeamJoint first draws the base joint views. Then, unless the connector
 * reports a rectangular-section support, it draws the column stiffeners. It builds these from the
 * base's section, flange position, stiffener geometry, weld data and panel-zone type, and places
 * them using the current view positions.
 */
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace ConnectionDesignFramework.Joint
{

    public abstract class StiffenerSupportBeamJointDxf : StiffenerSupportBeamJoint
    {

        #region Support stiffener

        private void DrawDXFColumnStiffeners(IDxf Dxf)
        {
           TColumnStiffenersDrawerDXF ColStif = new TColumnStiffenersDrawerDXF( Dxf , base.OnDxfVariable , base.SupportSection , base.ColumnFlangePosition , this.DrawDXFColumnStiffeners_GetViewPositions() , base.GetStiffenersGeometry() , base.GetTransverseWeldInfo() , base.GetDiagonalWeldInfo() , base.GetDoublerWeldInfo() , base.TransverseStiffenersLocation , base.WebPanelZoneStiffenersType );

            // Doubler geometry is attached only when the web panel zone uses a doubler.
            if( base.WebPanelZoneStiffenersType == WebStiffenerType.Doubler )
                ColStif.AssignDoublerGeometryData( base.GetDoublerGeometry() , 0 );
            ColStif.Draw( false );
        }

        /// <summary>
        /// The extents are read from the position overrides each time the stiffeners are drawn.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF DrawDXFColumnStiffeners_GetViewPositions()
        {
           return new SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF( GetPositionTop() , GetPositionBottom(), GetPositionLeft(), GetPositionRight() );
        }
        #endregion
        public StiffenerSupportBeamJointDxf() : base() { }

        public void DrawDxfStiffenerSupportBeamJoint(IDxf Dxf , int Index)
        {
            base.DrawDxf( Dxf , Index );
            if( this.GetConnector().IsRectangularSectionSupport == false )
                DrawDXFColumnStiffeners( Dxf );
        }

    }

}
