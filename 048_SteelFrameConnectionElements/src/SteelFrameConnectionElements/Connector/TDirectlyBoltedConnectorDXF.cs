/*
 * Draws a directly bolted plate connection into a DXF drawing. DrawDxf writes the title, then
 * calls the inherited lateral and front view drawing, then an overridable detail hook; among the
 * view hooks overridden here, only the lateral beam side (a circular bolt grid) and the lateral
 * dimensions draw anything. Each step pushes the Dxf matrix or attribute stack, translates, draws
 * and pops, so the next step starts from the same origin. Dimension IDs are offset by Location,
 * and dimension and bolt-count values are passed to the OnDxfVariable handler with Location and
 * fixed variable numbers.
 */
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Connector
{
    public class TDirectlyBoltedConnectorDXF : TDirectlyBoltedConnector
    {
        /// <summary>
        /// UpdateDxf runs before anything is drawn, and PushAll/PopAll keep the text justification
        /// and title offset from leaking into the views drawn after it.
        /// </summary>
        private void DrawTitle(IDxf Dxf)
        {
            UpdateDxf(Dxf);
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            Dxf.Translate(0, TitleVerticalOffset());
            Dxf.dxfMainTitleViews(ConnectorTitle());
            Dxf.dxfTitleForView(GetLateralConnectorTitle());
            Dxf.PopAll();
        }

        private void DrawLine(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.Color(RGBAColor.Red);
            Dxf.Begin(EElement.Lines);
            Dxf.Vertex(0.0, 0.0);
            Dxf.Vertex(2.0, 2.0);
            Dxf.End();
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Dimension line offsets scale with the connector width; for example, a width of 10 gives
        /// 6 here, 12 for size 3 and 15 for size 4.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return GetWidth() * 0.6;
        }

        private double GetSpacingDimSize3()
        {
            return GetSpacingDimSize1() * 2;
        }

        private double GetSpacingDimSize4()
        {
            return GetSpacingDimSize1() * 2.5;
        }

        /// <summary>
        /// Gives each dimension an ID that is unique per connector location; for example, Id 225 at
        /// Location 3 gives 228.
        /// </summary>
        protected int GetCompleteDimensionID(int Id)
        {
            return (Id + Location);
        }

        protected virtual string ConnectorTitle()
        {
            return LanguageReport.DirectlyBoltedPlateConnection;
        }

        /// <summary>
        /// The title sits above the view by an amount that depends on the beam section shape; any
        /// other shape throws, and the exception reaches DrawTitle and DrawDxf.
        /// </summary>
        protected virtual double TitleVerticalOffset()
        {
            switch (BeamPlate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.C:
                    // The constant part is 6.0 times the global length unit for inches, so the
                    // offset stays in the drawing's length units.
                    return 1.8 * BeamPlate.Section.a + (6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                case ConnectionDesignFramework.Database.SectionShapes.WideFlangeShape:
                    return 5 * BeamPlate.b + 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    return 1.8 * BeamPlate.b + (6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                default:
                    throw new ArgumentException("Unknown section shape");
            }
        }

        /// <summary>
        /// X position of the first bolt column, measured LeH in from the gusset end; for example, a
        /// length on gusset of 200 and LeH of 40 give -160.
        /// </summary>
        protected virtual double BoltEdgeDistance()
        {
            return (-GetLengthOnGusset() + this.LeH);
        }
        protected virtual void DrawDxfDetail(IDxf Dxf)
        {
        }

        protected virtual double BoltGroupDistanceToEdge()
        {
            return -LeH;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return -VerticalEccentricity;
        }

        /// <summary>
        /// Moves to the first bolt, LeV above the lower plate edge at -width/2, then draws a
        /// BoltsNRow by BoltsNCol grid at SpaV/SpaH pitch.
        /// </summary>
        protected virtual void DrawLateralViewBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BoltEdgeDistance(), LeV - GetWidth() / 2.0);
            dxfCircularBoltsBasic(Dxf, BoltsNRow, BoltsNCol, SpaV, SpaH, Bolt.Diameter);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            DrawLateralViewBolts(Dxf);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Uses the same origin as the default bolt position, so each dimension below is placed
            // relative to the first bolt.
            Dxf.Translate(-GetLengthOnGusset() + LeH, LeV - GetWidth() / 2.0);

            Dxf.PushMatrix();
            // Horizontal pitch dimension sits one bolt diameter below the bolts and measures back
            // SpaH from the second column.
            Dxf.Translate(SpaH, -Bolt.Diameter);
            Dxf.cdxfDimensionInX(GetCompleteDimensionID(225), -SpaH, GetSpacingDimSize4(), OnDxfVariable, Location, 230);
            Dxf.PopMatrix();

            // A vertical pitch exists only with more than one row.
            if (BoltsNRow > 1)
            {
                Dxf.PushMatrix();
                Dxf.Translate(-LeH, SpaV);
                Dxf.cdxfDimensionInY(GetCompleteDimensionID(226), -SpaV, -GetSpacingDimSize4(), OnDxfVariable, Location, 231);
                Dxf.PopMatrix();
            }

            // Only C sections get the vertical edge distance dimension.
            if (BeamPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.C)
            {
                Dxf.PushMatrix();
                // At 0 or 90 degrees the view is flipped and shifted by the bolt group height plus
                // LeV; for example, 3 rows at SpaV 75 with LeV 40 give a shift of -190.
                if ((Math.Abs(RotationAngle - 90.0) < MathExtensions.MathEx.ZERO) ||
                    (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO))
                {
                    Dxf.FlipVertical();
                    Dxf.Translate(-LeH, -(BoltsNRow - 1) * SpaV - LeV);
                }
                else
                    Dxf.Translate(-LeH, -LeV);
                Dxf.cdxfDimensionInY(GetCompleteDimensionID(227), LeV, GetSpacingDimSize3(), OnDxfVariable, Location, 232);
                Dxf.PopMatrix();
            }
            Dxf.PushMatrix();
            // Horizontal edge distance LeH, placed at the plate edge below the first bolt row.
            Dxf.Translate(BoltGroupDistanceToEdge(), -LeV);
            Dxf.cdxfDimensionInX(GetCompleteDimensionID(228), LeH, -GetSpacingDimSize3(), OnDxfVariable, Location, 233);
            Dxf.PopMatrix();

            // Overall column span is drawn only for more than two columns; for example, 4 columns
            // at SpaH 70 span 210. This call passes no handler or variable number.
            if (BoltsNCol > 2)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, -Bolt.Diameter);
                Dxf.cdxfDimensionInX(GetCompleteDimensionID(229), (SpaH * (BoltsNCol - 1)), -GetSpacingDimSize1());
                Dxf.PopMatrix();
            }

            // Bolt group extent, with one diameter added vertically; for example, 3 columns at
            // SpaH 70 and 2 rows at SpaV 75 with a diameter of 20 give (140, 95).
            var xy = new MathExtensions.XYZ.xyz(SpaH * (BoltsNCol - 1),
                                                SpaV * (BoltsNRow - 1) + Bolt.Diameter);

            dxfBoltedInfo(Dxf, xy, GetWidth() / 2.0, GetWidth() * 1.5, (BoltsNRow * BoltsNCol));
            Dxf.PopMatrix();
        }
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
        }


        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {

        }

        /// <summary>
        /// After the base handling, reports the bolt count with its label as variable 234 and the
        /// hole type as variable 235; if no handler is attached, nothing is reported.
        /// </summary>
        protected override void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
        {
            base.PonDxfVariablesForInfoBolts(Sender, BoltsCount);
            if (OnDxfVariable == null)
                return;
            OnDxfVariable.Invoke(Location, 234, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            OnDxfVariable.Invoke(Location, 235, GetBoltHoleTypeLabel(), string.Empty);
        }

        public TDirectlyBoltedConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// The title is drawn first, then the views, with the detail hook last.
        /// </summary>
        public override void DrawDxf(IDxf Dxf)
        {
            DrawTitle(Dxf);
            DrawDxfLateralView(Dxf);
            DrawDxfFrontView(Dxf);
            DrawDxfDetail(Dxf);
        }
    }
}
