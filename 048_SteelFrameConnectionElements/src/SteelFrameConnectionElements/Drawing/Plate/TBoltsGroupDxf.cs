namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Bolts;
    using SteelFrameConnectionElements.Definitions;
    using MathExtensions;
    using ConnectionDesignFramework.Framework;
    using General.Data;
    using Bentley.Structural.Units;

    /// <summary>
    /// Draws a rectangular grid of bolts (columns by rows) in top, lateral or front view, and
    /// optionally its dimension lines, using a shared IDxf matrix stack.
    /// </summary>
    public class TBoltsGroupDxf
    {
        private readonly IDxf mDxf;
        private RBoltsGroup FGroup;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly double FOriginInY;
        private readonly bool m_drawDimensions;

        #region Draw Bolt --------------------------------------------------------------------

        /// <summary>
        /// Draws a bolt group in the specified view
        /// </summary>
        private void DrawBoltsGroup(ViewType View)
        {
            double X, Y;
            // The origin depends on the view: top view maps the insertion point's x onto the
            // drawing's Y axis (negated), lateral uses only y, front uses both.
            GetBoltsGroupOrigin(out X, out Y, View);
            TBoltGeometry boltGeo = new TBoltGeometry(this.FGroup.Diameter, this.FGroup.BoltLength);
            TBoltDXF dxf = new TBoltDXF(mDxf, boltGeo);

            // The outer push/pop keeps the group translation from leaking to the caller; each bolt
            // pushes again so offsets are absolute from the group origin, not cumulative.
            mDxf.PushMatrix();
            mDxf.Translate(X, Y);

            // A zero column or row count draws nothing, since the loops never run.
            for (int C = 0; C < this.FGroup.ColumnCount; C++)
            {
                for (int R = 0; R < this.FGroup.RowCount; R++)
                {
                    mDxf.PushMatrix();
                    // Example in front view: HorizontalSpacing 3 and VerticalSpacing 2 put the
                    // bolt at C=1, R=2 at (3, 4) from the group origin.
                    mDxf.Translate(GetBoltsGroupHorizontalSpacing(R, C, View),
                        GetBoltsGroupVerticalSpacing(R, C, View));

                    dxf.DrawBolt(View);
                    mDxf.PopMatrix();
                }

            }
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws a bolt group in the top view
        /// </summary>
        private void DrawBoltTopView(int HorizontalSpacingDimID)
        {
            // Push current matrix
            mDxf.PushMatrix();

            // Set explicit position
            mDxf.Translate(0, 0);

            // Draw the bolt
            DrawBoltsGroup(ViewType.Top);

            // Only the top view has its dimensions gated here; front view never draws dimensions.
            if (m_drawDimensions) {
                // Enable dimensions connector aid
                mDxf.ConnectorDimension();

                // Draw dimensions
                DrawBoltTopViewBoltGroupHorizontalSpacingDimension(HorizontalSpacingDimID);
            }

            // Pop the current matrix
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws a bolt group in the lateral view
        /// </summary>
        private void DrawBoltLateralView(int DistanceToBeamDimId, int VerticalSpacingDimId, double DistanceToBeam, 
            double ClosestToBeamFlangeBoltYCoordinate, int VarNamePf, int VarNameSpaV)
        {
            // Push all current values
            mDxf.PushAll();
            // PushAll is paired with PopAll in finally so a failing dimension call still restores
            // the drawing state.
            try
            {
                // Set explicit position
                mDxf.Translate(0, this.FOriginInY);

                // Draw the bolt
                DrawBoltsGroup(ViewType.Lateral);

                if (m_drawDimensions) {
                    // Enable dimensions connector aid
                    mDxf.ConnectorDimension();

                    // Draw dimensions
                    DrawBoltLateralViewBoltGroupDistanceToBeamDimension(DistanceToBeamDimId, DistanceToBeamDimId, VerticalSpacingDimId, 
                        DistanceToBeam, ClosestToBeamFlangeBoltYCoordinate, VarNamePf, VarNameSpaV);
                    // Here the vertical spacing Id doubles as the dimension Id; the trailing
                    // arguments are passed through unchanged.
                    DrawBoltLateralViewBoltGroupVerticalSpacingDimension(VerticalSpacingDimId, DistanceToBeamDimId, VerticalSpacingDimId,
                        DistanceToBeam, ClosestToBeamFlangeBoltYCoordinate, VarNamePf, VarNameSpaV);
                }
            }

                // Pop all current values
            finally
            {
                mDxf.PopAll();
            }
        }

        /// <summary>
        /// Draws a bolt group in the front view
        /// </summary>
        private void DrawBoltFrontView()
        {
            // Push all current values
            mDxf.PushAll();

            // Set explicit position
            mDxf.Translate(0, this.FOriginInY);

            // Draw the bolt
            DrawBoltsGroup(ViewType.Front);

            // Pop all currnet values
            mDxf.PopAll();
        }

        /// <summary>
        /// Get the BoltsGroup horizontal spacing,
        /// for the specified row and column
        /// considering the specified view
        /// </summary>
        private double GetBoltsGroupHorizontalSpacing(int RowIndex, int ColIndex, ViewType View)
        {
            // Top and lateral views show the columns stacked vertically (or rows overlaid), so
            // nothing is offset horizontally there.
            switch (View)
            {
                case ViewType.Top:
                case ViewType.Lateral: return 0;
                case ViewType.Front: return ColIndex * this.FGroup.HorizontalSpacing;
                default: return 0;
            }
        }

        /// <summary>
        /// Get the BoltsGroup vertical spacing,
        /// for the specified row and column
        /// considering the specified view
        /// </summary>
        private double GetBoltsGroupVerticalSpacing(int RowIndex, int ColIndex, ViewType View)
        {
            switch (View)
            {
                // In top view columns run downward: column 2 with HorizontalSpacing 3 sits at Y =
                // -6, matching the negated origin.
                case ViewType.Top: return ColIndex * -this.FGroup.HorizontalSpacing;
                case ViewType.Lateral: return RowIndex * this.FGroup.VerticalSpacing;
                case ViewType.Front: return RowIndex * this.FGroup.VerticalSpacing;
                default: return 0;
            }
        }

        /// <summary>
        /// Returns the specified view origin
        /// </summary>
        private void GetBoltsGroupOrigin(out double X, out double Y, ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    X = 0;
                    Y = -this.FGroup.InsertionPoint.x;
                    break;
                case ViewType.Lateral:
                    X = 0;
                    Y = this.FGroup.InsertionPoint.y;
                    break;
                case ViewType.Front:
                    X = this.FGroup.InsertionPoint.x;
                    Y = this.FGroup.InsertionPoint.y;
                    break;
                default:
                    X = 0; Y = 0;
                    break;
            }
        }
        #endregion

        #region DrawBoltsGroup
        /// <summary>
        /// Draws the dimensions of a bolts group
        /// in the top view
        /// </summary>
        private void DrawBoltTopViewBoltGroupHorizontalSpacingDimension(int HorizontalSpacingDimID)
        {
            // Without rows there is no bolt to dimension.
            if (this.FGroup.RowCount <= 0) return;

            mDxf.PushMatrix();

            // Anchored at the top-view group origin, so the dimension starts at the first bolt and
            // spans one horizontal spacing downward.
            RDimensionValues Values = new RDimensionValues(mDxf, HorizontalSpacingDimID, 0, -this.FGroup.InsertionPoint.x);
            // 26 is the editable variable passed to the dimension callback; the line is offset 4
            // in from the bolts.
            Values.DrawInY(-this.FGroup.HorizontalSpacing, 4 * GlobalUnitSystem.Length.In, FOnDXFVariable, 
                0, 26);

            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the distance from the bolts to the near beam dimension
        /// in the lateral view
        /// </summary>
        private void DrawBoltLateralViewBoltGroupDistanceToBeamDimension(int Id, int DistanceToBeamDimId, int VerticalSpacingDimId, 
            double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate, int VarNamePf, int VarNameSpaV)
        {
            // With no rows the distance-to-beam dimension is skipped.
            if (this.FGroup.RowCount <= 0) return;

            double Offset;
            // Puts the dimension on the left for a positive distance (x = -2 in) and on the right
            // for zero or negative (x = +1.6 in), keeping it clear of the bolts.
            if (DistanceToBeam > MathEx.ZERO)
                Offset = 1;
            else Offset = -0.8;

            mDxf.PushMatrix();

            RDimensionValues Values = new RDimensionValues(mDxf, Id,
                Offset * -2 * GlobalUnitSystem.Length.In, ClosestToBeamFlangeBoltYCoordinate);

            Values.DrawInY(DistanceToBeam, 2 * GlobalUnitSystem.Length.In, FOnDXFVariable, 0, VarNamePf);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bolt vertical spacing dimension
        /// in the lateral view
        /// </summary>
        private void DrawBoltLateralViewBoltGroupVerticalSpacingDimension(int Id, int DistanceToBeamDimId, int VerticalSpacingDimId,
            double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate, int VarNamePf, int VarNameSpaV)
        {
            // A single row has no vertical spacing, so at least two rows are needed.
            if (this.FGroup.RowCount <= 1) return;

            mDxf.PushMatrix();

            // Drawn 3 in to the side, starting at the first row, spanning one vertical spacing.
            RDimensionValues Values = new RDimensionValues(mDxf, Id,
                3 * GlobalUnitSystem.Length.In, this.FGroup.InsertionPoint.y);

            Values.DrawInY(this.FGroup.VerticalSpacing, 2 * GlobalUnitSystem.Length.In, FOnDXFVariable, 0, VarNameSpaV);
            mDxf.PopMatrix();
        }

        #endregion

        #region architecture ------------------------------------------------------------
        /// <summary>
        /// OriginInY shifts the lateral and front views vertically; DrawDimensions controls whether
        /// top and lateral dimensions are drawn.
        /// </summary>
        public TBoltsGroupDxf(IDxf Dxf, RBoltsGroup Group, TOnDxfVariable OnDXFVariable, double OriginInY, bool DrawDimensions)
        {
            this.mDxf = Dxf;
            this.FGroup = Group;
            this.FOnDXFVariable = OnDXFVariable;
            this.FOriginInY = OriginInY;
            this.m_drawDimensions = DrawDimensions;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Draw a bolt group according to the
        /// specified view
        /// </summary>
        public void DrawBolt(int DistanceToBeamDimId, int VerticalSpacingDimId, int HorizontalSpacingDimId, 
            ViewType View, double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate, int VarNamePf, int VarNameSpaV)
        {
            // Views other than top, lateral and front draw nothing.
            switch (View)
            {
                case ViewType.Top: DrawBoltTopView(HorizontalSpacingDimId); break;
                case ViewType.Lateral: DrawBoltLateralView(DistanceToBeamDimId, VerticalSpacingDimId, DistanceToBeam, 
                        ClosestToBeamFlangeBoltYCoordinate, VarNamePf, VarNameSpaV); break;
                case ViewType.Front: DrawBoltFrontView(); break;
            }
        }


        #endregion

    }
}
