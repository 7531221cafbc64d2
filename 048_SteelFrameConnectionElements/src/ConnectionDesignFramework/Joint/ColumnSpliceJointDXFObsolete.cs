/*
 * Draws a column splice, made of a top and a bottom column, as DXF top, lateral and front views
 * with titles. InitializeDxf builds one support drawing per column and FinalizeDxf drops them, so
 * the view methods only work between those calls. In the lateral and front views the top column is
 * drawn first, then a vertical flip mirrors the bottom column onto the other side, all inside one
 * Push/Pop pair. The view bounds are sized from the larger section of the two columns and from the
 * top column length.
 */
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using System;

namespace ConnectionDesignFramework.Joint
{
    public abstract class ColumnSpliceJointDXFObsolete : ColumnSpliceJoint
    {
        #region FIELDS

        private TSupportDxfDrawing m_topColumnDrawing;
        private TSupportDxfDrawing m_bottomColumnDrawing;
        #endregion

        #region PRIVATE_METHODS
        private double GetDistanceSupportTitle()
        {
            return 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        #endregion

        #region DXF

        #region IMPLEMENTATION_ABS_METHODS_FOR_SPLICE_DXF
        protected override void InitializeDxf(IDxf Dxf)
        {
            // The two drawings differ only in the column passed, the number given to
            // GetColumnDataToDrawing and the boolean flag, which is false for the top column and
            // true for the bottom one.
            m_topColumnDrawing = new TSupportDxfDrawing(Dxf, GetColumnDataToDrawing(GetColumnTop(), 3, GetColumnTop().SupportFlangePosition),
                                                                   JointType.ColumnSplice, false, OnDxfVariable);

            m_bottomColumnDrawing = new TSupportDxfDrawing(Dxf, GetColumnDataToDrawing(GetColumnBottom(), 4, GetColumnBottom().SupportFlangePosition),
                                                                      JointType.ColumnSplice, true, OnDxfVariable);
        }

        protected override void FinalizeDxf()
        {
            m_topColumnDrawing = null;
            m_bottomColumnDrawing = null;
        }

        protected override void DrawTitleTopView(IDxf Dxf, string Title)
        {
            // Centres the title over the deeper section and places it half the top width plus 3 in
            // up; e.g. depths 12 and 14 in and width 10 in give x = -7, y = 5 + 3 = 8 in.
            Dxf.PushAll();
            Dxf.Translate(-Math.Max(GetColumnTopSectionDepth(), GetColumnBottomSectionDepth()) / 2,
                            GetColumnTopSectionWidth() / 2 + GetDistanceSupportTitle());

            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            Dxf.dxfTitleForView(Title);
            Dxf.PopAll();

        }

        protected override void DrawTitleLateralView(IDxf Dxf, string Title)
        {
            Dxf.PushAll();
            // Lateral and front titles sit above the top column's full length plus the 3 in gap.
            Dxf.Translate(-Math.Max(GetColumnTopSectionDepth(), GetColumnBottomSectionDepth()) / 2, GetColumnTopLength() + GetDistanceSupportTitle());
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            Dxf.dxfTitleForView(Title);
            Dxf.PopAll();
        }

        protected override void DrawTitleFrontView(IDxf Dxf, string Title)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-Math.Max(GetColumnTopSectionWidth(), GetColumnBottomSectionWidth()) / 2, GetColumnTopLength() + GetDistanceSupportTitle());
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }


        protected override void DrawDxfTopView(IDxf Dxf)
        {

            Dxf.PushMatrix();

            // The top view draws both columns with no transform between them, so they share the
            // same plan position.
            m_topColumnDrawing.DrawDXFTop();
            m_bottomColumnDrawing.DrawDXFTop();

            Dxf.PopMatrix();
        }



        protected override void DrawDxfLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            m_topColumnDrawing.DrawDXFLateral();
            // The flip affects only the bottom column because it comes after the top column is
            // drawn; PopMatrix then clears it.
            Dxf.FlipVertical();
            m_bottomColumnDrawing.DrawDXFLateral();

            Dxf.PopMatrix();

        }

        protected override void DrawDxfFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // The setback dimension is drawn here, before the columns, with an offset of -5 in,
            // while DrawDimSetback is empty.
            m_topColumnDrawing.cdxfDimSetbackForTwoColumnsFrontView(159, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_topColumnDrawing.DrawDXFFront();
            Dxf.FlipVertical();
            m_bottomColumnDrawing.DrawDXFFront();

            Dxf.PopMatrix();

        }

        protected override void DrawDimSetback(IDxf Dxf)
        {
        }
        #endregion

        #region IMPLEMENTATION_DETAILING_CONNECTOR_DXF
        protected override void DrawDxfDetailingConnector(IDxf Dxf)
        {
        }
        #endregion


        #region IMPLEMENTATION_VIEW_POSITIONS
        protected override double GetPositionTop()
        {
            return Math.Max(GetColumnTopSectionWidth(), GetColumnBottomSectionWidth()) / 2;
        }

        protected override double GetPositionLeft()
        {
            // Left and right bounds are symmetric: half the deeper section plus 10 in; e.g. depths
            // 12 and 14 in give ±17 in.
            return -(Math.Max(GetColumnTopSectionDepth(), GetColumnBottomSectionDepth()) / 2) - 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        protected override double GetPositionRight()
        {
            return (Math.Max(GetColumnTopSectionDepth(), GetColumnBottomSectionDepth()) / 2) + 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        protected override double GetPositionBottom()
        {
            // The bottom bound reserves the top column length, the title gap, the title font size
            // and another 5 in.
            return -(GetColumnTopLength() + GetDistanceSupportTitle() + dxfConnectionConstants.dxfGetFontSizeTitle() + 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }
        #endregion
        #endregion
    }
}
