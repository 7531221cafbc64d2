/*
 * Draws web doubler plates in front, lateral, top and optional bottom DXF views. The geometry,
 * offsets, view positions, separation and weld type are all fixed at construction. Each view
 * brackets its work in PushAll and PopAll, translates by parts of RDrawOffset, switches to
 * stiffener geometry and draws plate outlines with cdxfGeneralPlate. When Location is BothSide, a
 * second plate is added, spaced by separation plus thickness. The lateral dimension picks fillet
 * or full penetration leaders by weld type, while titles are empty and the custom, detailing,
 * front and top dimension hooks draw nothing.
 */
namespace SteelFrameConnectionElements
{
    using Bentley.Structural.Units;
    using General.Core.Drawing;
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements.Definitions;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Plates;

    namespace Connector
    {
        public class TDoublerStiffenerDXF : TConnectorTemplateDXF
        {
            /// <summary>
            /// The single drawing target used by every view. The same object is also handed to the
            /// base constructor.
            /// </summary>
            private readonly IDxf m_dxf;
            private readonly TOnDxfVariable m_onDxfVariable;
            private readonly WeldTypeDraw m_weldType;
            /// <summary>
            /// Supplies the view origins returned by the eccentricity overrides.
            /// </summary>
            private RViewPositionsDXF m_viewPositions;
            /// <summary>
            /// HorizontalOffset is X in the lateral, top and bottom views. LateralOffset is X in
            /// the front view and Y in the top view (negated in the bottom view). VerticalOffset is
            /// Y in the front and lateral views.
            /// </summary>
            private RDrawOffset m_drawOffset;
            private RStiffenersDoublerGeometry m_doublerGeometry;
            /// <summary>
            /// The gap between the two doublers, used only when Location is BothSide.
            /// </summary>
            private readonly double m_separation;
            /// <summary>
            /// When false, DrawBottomConnectorView draws nothing at all.
            /// </summary>
            private readonly bool m_hasBottomView;

            /// <summary>
            /// A leader from the origin to a point 4 in left of the plate width and 4 in up. With
            /// Width = 10 in the end point is (−14 in, 4 in), and weld symbols are drawn at this
            /// last point.
            /// </summary>
            private xyz[] GetOriginLeaders() => 
                new xyz[] { new xyz(0.0, 0.0), new xyz(-this.m_doublerGeometry.Width - (4.0 * GlobalUnitSystem.Length.In), 4.0 * GlobalUnitSystem.Length.In) };

            private void GetLateralFilletWeld()
            {
                // This translate is not bracketed here; the PushAll and PopAll in
                // DrawLateralDimension undo it.
                this.m_dxf.Translate(this.m_drawOffset.HorizontalOffset, 0.0);
                TWeldsGroupDimBaseDXF leaders = new TWeldsGroupDimBaseDXF(this.m_dxf, this.m_onDxfVariable, this.GetOriginLeaders(), 1, 0, 0x49);
                // The extra leader starts at −Width and joins the same weld group as the origin
                // leaders.
                xyz[] aadditionalLeaders = new xyz[] { new xyz(-this.m_doublerGeometry.Width, 0.0) };
                leaders.AddAdittionalLeaders(aadditionalLeaders);
                leaders.Draw();
            }

            private void GetLateralFullPenetrationWeld()
            {
                // The second leader starts at −Width but ends at the same point as
                // GetOriginLeaders, so both full penetration symbols land at one spot.
                xyz[] origins = new xyz[] { new xyz(-this.m_doublerGeometry.Width, 0.0), new xyz(-this.m_doublerGeometry.Width - (4.0 * GlobalUnitSystem.Length.In), 4.0 * GlobalUnitSystem.Length.In) };
                this.m_dxf.PushMatrix();
                // Welding() is set before the leaders, inside the pushed matrix, so it applies
                // only to these leaders and symbols.
                this.m_dxf.Welding();
                this.m_dxf.Translate(this.m_drawOffset.HorizontalOffset, 0.0);
                this.m_dxf.cdxfLeader(this.GetOriginLeaders());
                xyz point = this.GetOriginLeaders()[this.GetOriginLeaders().Length - 1];
                this.m_dxf.dxfWeldFullPenetration(point, false);
                this.m_dxf.cdxfLeader(origins);
                point = origins[origins.Length - 1];
                this.m_dxf.dxfWeldFullPenetration(point, false);
                this.m_dxf.PopMatrix();
            }

            protected override double GeConnectorVerticalEccentricity() => 
                0.0;

            protected override string GetFrontConnectorTitle() => 
                string.Empty;

            protected override string GetLateralConnectorTitle() => 
                string.Empty;

            protected override string GetTopConnectorTitle() => 
                string.Empty;

            /// <summary>
            /// Each view origin mixes coordinates from RViewPositionsDXF. Top uses
            /// LateralViewX/TopViewY, lateral uses LateralViewX/FrontViewY, front uses
            /// FrontViewX/FrontViewY and bottom uses FrontViewX/TopViewY.
            /// </summary>
            protected override void GetDxfEccentricityTopView(out double X, out double Y)
            {
                X = this.m_viewPositions.LateralViewX;
                Y = this.m_viewPositions.TopViewY;
            }

            protected override void GetDxfEccentricityLateralView(out double X, out double Y)
            {
                X = this.m_viewPositions.LateralViewX;
                Y = this.m_viewPositions.FrontViewY;
            }

            protected override void GetDxfEccentricityFrontView(out double X, out double Y)
            {
                X = this.m_viewPositions.FrontViewX;
                Y = this.m_viewPositions.FrontViewY;
            }

            protected override void GetDxfEccentricityBottomView(out double X, out double Y)
            {
                X = this.m_viewPositions.FrontViewX;
                Y = this.m_viewPositions.TopViewY;
            }

            protected override void DrawDetailingConnectorView()
            {
            }

            protected override void DrawDetailingCustomView()
            {
            }

            protected override void DrawDetailingDimension()
            {
            }

            /// <summary>
            /// The front view draws plates of thickness by length in continuous line. With
            /// thickness 0.5 and separation 1, the second plate is shifted 1.5 along X.
            /// </summary>
            protected override void DrawFrontConnectorView()
            {
                this.m_dxf.PushAll();
                this.m_dxf.Translate(this.m_drawOffset.LateralOffset, this.m_drawOffset.VerticalOffset);
                this.m_dxf.StiffenerGeometry();
                this.m_dxf.LineStyle(LineStyles.Continuous);
                this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Thickness, this.m_doublerGeometry.Length, 0.0, false);
                if (this.m_doublerGeometry.Location == WebDoublerLocation.BothSide)
                {
                    this.m_dxf.Translate(this.m_separation + this.m_doublerGeometry.Thickness, 0.0);
                    this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Thickness, this.m_doublerGeometry.Length, 0.0, false);
                }
                this.m_dxf.PopAll();
            }

            protected override void DrawFrontCustomView()
            {
            }

            protected override void DrawFrontDimension()
            {
            }

            protected override void DrawLateralConnectorView()
            {
                this.m_dxf.PushAll();
                this.m_dxf.Translate(this.m_drawOffset.HorizontalOffset, this.m_drawOffset.VerticalOffset);
                this.m_dxf.StiffenerGeometry();
                // Shifts left by half the width before drawing the plate. For example, Width 8
                // moves the origin to −4.
                this.m_dxf.Translate(-this.m_doublerGeometry.Width / 2.0, 0.0);
                this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Width, this.m_doublerGeometry.Length, 0.0, false);
                this.m_dxf.PopAll();
            }

            protected override void DrawLateralCustomView()
            {
            }

            protected override void DrawLateralDimension()
            {
                this.m_dxf.PushAll();
                // Weld types other than Fillet and FullPenetration draw no leaders.
                switch (this.m_weldType)
                {
                    case WeldTypeDraw.Fillet:
                        this.GetLateralFilletWeld();
                        break;

                    case WeldTypeDraw.FullPenetration:
                        this.GetLateralFullPenetrationWeld();
                        break;
                }
                this.m_dxf.PopAll();
            }

            protected override void DrawTopConnectorView()
            {
                this.m_dxf.PushAll();
                this.m_dxf.Translate(this.m_drawOffset.HorizontalOffset, this.m_drawOffset.LateralOffset);
                this.m_dxf.StiffenerGeometry();
                // A continuous line is set only for flush doublers; otherwise the style left by
                // StiffenerGeometry stays.
                if (this.m_doublerGeometry.IsDoublersFlush)
                {
                    this.m_dxf.LineStyle(LineStyles.Continuous);
                }
                this.m_dxf.Translate(-this.m_doublerGeometry.Width / 2.0, 0.0);
                this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Width, this.m_doublerGeometry.Thickness, 0.0, false);
                if (this.m_doublerGeometry.Location == WebDoublerLocation.BothSide)
                {
                    // The second doubler sits above the first, by separation plus thickness.
                    this.m_dxf.Translate(0.0, this.m_separation + this.m_doublerGeometry.Thickness);
                    this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Width, this.m_doublerGeometry.Thickness, 0.0, false);
                }
                this.m_dxf.PopAll();
            }

            /// <summary>
            /// Mirrors the top view below the origin: LateralOffset is negated and the second plate
            /// is placed downward.
            /// </summary>
            protected override void DrawBottomConnectorView()
            {
                if (this.m_hasBottomView)
                {
                    this.m_dxf.PushAll();
                    this.m_dxf.Translate(this.m_drawOffset.HorizontalOffset, -this.m_drawOffset.LateralOffset);
                    this.m_dxf.StiffenerGeometry();
                    if (this.m_doublerGeometry.IsDoublersFlush)
                    {
                        this.m_dxf.LineStyle(LineStyles.Continuous);
                    }
                    this.m_dxf.Translate(-this.m_doublerGeometry.Width / 2.0, 0.0);
                    this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Width, this.m_doublerGeometry.Thickness, 0.0, false);
                    if (this.m_doublerGeometry.Location == WebDoublerLocation.BothSide)
                    {
                        this.m_dxf.Translate(0.0, -this.m_separation - this.m_doublerGeometry.Thickness);
                        this.m_dxf.cdxfGeneralPlate(this.m_doublerGeometry.Width, this.m_doublerGeometry.Thickness, 0.0, false);
                    }
                    this.m_dxf.PopAll();
                }
            }

            protected override void DrawTopCustomView()
            {
            }

            protected override void DrawTopDimension()
            {
            }

            /// <summary>
            /// Stores every argument as given, with no validation; Dxf is both passed to the base
            /// and kept in m_dxf.
            /// </summary>
            public TDoublerStiffenerDXF(IDxf Dxf, RViewPositionsDXF viewPositions, RDrawOffset DrawOffset, RStiffenersDoublerGeometry DoublerGeometry, double Separation, TOnDxfVariable OnDXFVariable, WeldTypeDraw WeldType, bool hasBottomView) : base(Dxf)
            {
                this.m_dxf = Dxf;
                this.m_viewPositions = viewPositions;
                this.m_drawOffset = DrawOffset;
                this.m_doublerGeometry = DoublerGeometry;
                this.m_separation = Separation;
                this.m_onDxfVariable = OnDXFVariable;
                this.m_weldType = WeldType;
                this.m_hasBottomView = hasBottomView;
            }
        }
    }
}
