/*
 * Draws a column splice joint, a top and a bottom column, into a DXF document in top, lateral and
 * front views, each with a title. It also computes the frame that bounds those views. The
 * constructor only stores its inputs. InitializeDxf must run before any view method, because it
 * builds the two TSupportDxfDrawing objects those methods call. In the lateral and front views
 * each column is shifted by half the setback in opposite directions, and the bottom one is
 * mirrored vertically. The frame edges come from the larger of the two sections plus fixed inch
 * margins.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using System;

namespace ConnectionDesignFramework.Joint
{
    class ColumnSpliceJointDXF : JointTemplateDxf
    {
        #region ----Atributtes
        /// <summary>
        /// Every view and title method saves and restores the transform around its own
        /// translations, so no offset carries over into the next view.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;

        /// <summary>
        /// Both stay null until InitializeDxf assigns them; any view method called earlier would
        /// dereference null.
        /// </summary>
        private TSupportDxfDrawing m_topColumn;
        private TSupportDxfDrawing m_bottomColumn;

        private readonly Section m_topColumnSection;
        private readonly Section m_bottomColumnSection;

        /// <summary>
        /// The full setback is used as two halves, one per column, in the lateral and front views.
        /// </summary>
        private readonly double m_setBack;
        private readonly int m_topColumnLocation;
        private readonly int m_bottomColumnLocation;

        private BuiltUpIFlangePosition m_topColumnFlangePosition;
        private BuiltUpIFlangePosition m_bottomColumnFlangePosition;
        #endregion

        #region ----Private Methods

        #region Gets
        /// <summary>
        /// A fixed 3 inch gap, multiplied by GlobalUnitSystem.Length.In so the result is in the
        /// current length units.
        /// </summary>
        private double GetDistanceSupportTitle()
        {
            return 3 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Both columns are drawn with this same length, the sum of the two depths; depths of 12
        /// and 14 give 26.
        /// </summary>
        private double GetLengthForDrawing()
        {
            return m_topColumnSection.Depth + m_bottomColumnSection.Depth;
        }

        /// <summary>
        /// Rebuilt from the four position overrides on every call, in the order top, bottom, left,
        /// right.
        /// </summary>
        private RViewPositionsDXF GetViewPositionDXF()
        {

            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight());
        }
        #endregion

        #region Create Objects

        /// <summary>
        /// For a non-I2C section with depths 12 (top) and 14 (bottom), this gives (0, 13, 6). An
        /// I2C section gets all zeros.
        /// </summary>
        private REccentricity CreateEccentricityForTopColumn()
        {
            if (m_topColumnSection.Shape != SectionShapes.I2C)
            {
                return new REccentricity(0, GetLengthForDrawing() / 2, m_topColumnSection.Depth / 2);
            }
            else
            {
                return new REccentricity(0, 0, 0);
            }
        }

        /// <summary>
        /// Same rule as the top column, but with the bottom column's own depth; depths 12 and 14
        /// give (0, 13, 7).
        /// </summary>
        private REccentricity CreateEccentricityForBottomColumn()
        {
            if (m_bottomColumnSection.Shape != SectionShapes.I2C)
            {
                return new REccentricity(0, GetLengthForDrawing() / 2, m_bottomColumnSection.Depth / 2);
            }
            else
            {
                return new REccentricity(0, 0, 0);
            }
        }
        #endregion
        #endregion

        #region ----Protected Methods

        #region AbsDxf

        /// <summary>
        /// Both supports receive identical arguments except section, eccentricity, location and
        /// flange position. Both are typed as a column splice with plate direction not considered.
        /// </summary>
        protected override void InitializeDxf()
        {
            m_topColumn = new TSupportDxfDrawing(m_dxf, new RDrawingSupportData(m_topColumnSection,
                                                                                 CreateEccentricityForTopColumn(),
                                                                                 GetLengthForDrawing(),
                                                                                 0,
                                                                                 m_topColumnLocation,
                                                                                 PlateDirection.NotConsidered,
                                                                                 m_topColumnFlangePosition
                                                                                 ),
                                                 JointType.ColumnSplice,
                                                 true,
                                                 m_onDxfVariable);


            m_bottomColumn = new TSupportDxfDrawing(m_dxf, new RDrawingSupportData(m_bottomColumnSection,
                                                                                    CreateEccentricityForBottomColumn(),
                                                                                    GetLengthForDrawing(),
                                                                                    0,
                                                                                    m_bottomColumnLocation,
                                                                                    PlateDirection.NotConsidered,
                                                                                    m_bottomColumnFlangePosition
                                                                                    ),
                                                 JointType.ColumnSplice,
                                                 true,
                                                 m_onDxfVariable);
        }

        /// <summary>
        /// Nothing is created in InitializeDxf that needs closing here.
        /// </summary>
        protected override void FinalizeDxf()
        {
        }

        #endregion

        #region Dibujo de Material

        /// <summary>
        /// The title x is minus half of the larger depth. Its y is half the top column's depth plus
        /// the 3 inch gap. With depths 12 and 14 that gives (-7, 6 + 3).
        /// </summary>
        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushAll();

            m_dxf.Translate(-Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2,
                            m_topColumnSection.Depth / 2 + GetDistanceSupportTitle());

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.BaseLine);

            m_dxf.dxfTitleForView(Title);

            m_dxf.PopAll();
        }

        protected override void DrawTitleLateralView(string Title)
        {
            // PushAll and PopAll bracket the translation and the text justification, as in the top
            // view title.
            m_dxf.PushAll();

            // The lateral title sits the full drawing length plus the gap above the origin, which
            // clears both columns.
            m_dxf.Translate(-Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2,
                            GetLengthForDrawing() +  GetDistanceSupportTitle());

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.BaseLine);

            m_dxf.dxfTitleForView(Title);

            m_dxf.PopAll();
        }

        protected override void DrawTitleFrontView(string Title)
        {
            // Only the matrix is saved here, where the other two title methods use PushAll.
            m_dxf.PushMatrix();

            // The front view is offset by half of the larger width rather than depth, because this
            // view shows the section width.
            m_dxf.Translate(-Math.Max(m_topColumnSection.Width, m_bottomColumnSection.Width) / 2,
                             GetLengthForDrawing() + GetDistanceSupportTitle());

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.BaseLine);

            m_dxf.dxfTitleForView(Title);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// No translation is applied here; each column's placement comes only from the eccentricity
        /// given in InitializeDxf.
        /// </summary>
        protected override void DrawTopView()
        {
            m_dxf.PushMatrix();

            m_topColumn.DrawDXFTop();
            m_bottomColumn.DrawDXFTop();

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralView()
        {
            m_dxf.PushMatrix();

            // The inner push limits the top column's shift to its own drawing, so the bottom
            // column starts again from the view origin.
            m_dxf.PushMatrix();
            // The direction of the shift depends only on the top section's shape. I2C moves the
            // top column by +setback/2; any other shape moves it by -setback/2.
            if (m_topColumnSection.Shape == SectionShapes.I2C)
            {
                m_dxf.Translate(0, m_setBack / 2);
            }
            else
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            m_topColumn.DrawDXFLateral();
            m_dxf.PopMatrix();

            m_dxf.PushMatrix();
            // The bottom column always takes the opposite sign. For a 1 inch setback on a non-I2C
            // top column it moves +0.5 while the top moves -0.5.
            if (m_topColumnSection.Shape == SectionShapes.I2C)
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            else
            {
                m_dxf.Translate(0, m_setBack / 2);
            }
            // The flip comes after the translation, so the mirrored bottom column is reflected
            // about the shifted origin.
            m_dxf.FlipVertical();
            m_bottomColumn.DrawDXFLateral();
            m_dxf.PopMatrix();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontView()
        {
            m_dxf.PushMatrix();

            m_dxf.PushMatrix();
            // This uses the same half-setback and flip scheme as the lateral view, keyed on the
            // top section's shape.
            if (m_topColumnSection.Shape == SectionShapes.I2C)
            {
                m_dxf.Translate(0, m_setBack / 2);
            }
            else
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            m_topColumn.DrawDXFFront();
            m_dxf.PopMatrix();

            m_dxf.PushMatrix();
            if (m_topColumnSection.Shape == SectionShapes.I2C)
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            else
            {
                m_dxf.Translate(0, m_setBack / 2);
            }
            m_dxf.FlipVertical();
            m_bottomColumn.DrawDXFFront();
            m_dxf.PopMatrix();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// No setback dimension is drawn for this joint.
        /// </summary>
        protected override void DrawDimSetback()
        {
        }
        #endregion
        #endregion

        #region ----Constructor
        /// <summary>
        /// Only assignments happen here. The drawing supports are not created until InitializeDxf
        /// runs.
        /// </summary>
        public ColumnSpliceJointDXF(IDxf Dxf, Section TopColumnSection, Section BottomColumnSection, int TopColumnLocationDescriptor, int BottomColumnLocationDescriptor, double SetBack, TOnDxfVariable OnDxfVariable, BuiltUpIFlangePosition topColumnFlangePosition, BuiltUpIFlangePosition bottomColumnFlangePosition) : base(Dxf)
        {
            this.m_dxf = Dxf;
            this.m_topColumnSection = TopColumnSection;
            this.m_bottomColumnSection = BottomColumnSection;
            this.m_setBack = SetBack;
            this.m_onDxfVariable = OnDxfVariable;
            this.m_topColumnLocation = TopColumnLocationDescriptor;
            this.m_bottomColumnLocation = BottomColumnLocationDescriptor;
            this.m_topColumnFlangePosition = topColumnFlangePosition;
            this.m_bottomColumnFlangePosition = bottomColumnFlangePosition;
        }
        #endregion

        #region ----Overriden methods

        protected override double GetPositionTop()
        {
            // The top edge is half of the larger width plus 17.5 inches. Widths of 10 and 12 give
            // 6 + 17.5 = 23.5 inches.
            return Math.Max(m_topColumnSection.Width, m_bottomColumnSection.Width) / 2 + 17.5 * GlobalUnitSystem.Length.In;
        }

        protected override double GetPositionLeft()
        {
            // The left edge mirrors GetPositionRight: half of the larger depth plus a 10 inch
            // margin, negated.
            return  -( Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2 + 10 *  GlobalUnitSystem.Length.In);
        }

        protected override double GetPositionRight()
        {
            return Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2 + 10 * GlobalUnitSystem.Length.In;
        }

        protected override double GetPositionBottom()
        {
            // The bottom edge stacks the drawing length, the title gap, the title font size and 5
            // inches. With a length of 26 and a font size of 1 this gives -(26 + 3 + 1 + 5) = -35.
            return -( GetLengthForDrawing() + GetDistanceSupportTitle() + dxfConnectionConstants.dxfGetFontSizeTitle() + 5 * GlobalUnitSystem.Length.In);
        }
        #endregion

        #region Getters
        /// <summary>
        /// The positions are not cached; each read recomputes them from the current sections.
        /// </summary>
        public RViewPositionsDXF ViewPositionDXF
        {
            get { return GetViewPositionDXF(); }
        }
        #endregion

    }
}
