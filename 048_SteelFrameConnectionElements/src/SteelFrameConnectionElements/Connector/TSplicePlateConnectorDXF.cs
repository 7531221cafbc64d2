/*
 * Draws a splice-plate connector into a DXF through IDxf, as overrides for the top, lateral and
 * front views, each split into plate, beam side, support side and dimensions. Each non-empty
 * drawing override pushes the matrix, moves to the connector origin at half the beam setback and
 * at the eccentricity, draws, and pops, so the caller's transform comes back unchanged. Mirrored
 * parts are drawn once, flipped, and drawn again inside the same pushed matrix, and the second
 * copy is drawn only when DoubleConnector is set. View extents and dimension offsets scale with
 * the larger of Length and Width, and command ids are offset by Location.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SteelFrameConnectionElements.Connector
{
    public partial class TSplicePlateConnectorDXF : TSplicePlateConnector
    {
        /// <summary>
        /// Draws the member between the splice plates as a generic member 1.4×Length long and as
        /// tall as the plate gap. PushAttrib and PopAttrib bracket Disable, so the attribute change
        /// is undone before the caller draws anything else.
        /// </summary>
        private void DrawTenuousPlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.Disable();
            Dxf.dxfMemberGeneric(GetGussetPlateLength(), GetPlateSeparation(), true);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Gives the extent of every side view as 1.3 times the larger plate side, for example
        /// Length 200 and Width 150 give 260.
        /// </summary>
        private double GetMaximunLimitConnectors()
        {
            return Math.Max(Length, Width) * 1.3d;
        }

        /// <summary>
        /// Dimension line offsets are fractions of the larger side: with 200 this one gives 100,
        /// and the two spacing offsets below give 50 and 80.
        /// </summary>
        private double GetPlateDimSize()
        {
            return Math.Max(Length, Width) * 0.5d;
        }

        private double GetSpacingDimSize1()
        {
            return Math.Max(Length, Width) * 0.25d;
        }

        private double GetSpacingDimSize2()
        {
            return Math.Max(Length, Width) * 0.4d; 
        }

        /// <summary>
        /// Equals 0.4×Length, the amount by which the gusset member is longer than the plate (80
        /// for Length 200). It sets how far out the thickness and gap dimensions are placed.
        /// </summary>
        private double GetThicknessDimSizeTopView()
        {
            return GetGussetPlateLength() - Length;
        }

        private double GetGussetPlateLength()
        {
            return Length * 1.4d;
        }

        /// <summary>
        /// Offsets a local command id by Location, for example 114 with Location 1000 gives 1114.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + this.Location;
        }

        private void DrawTopPlateSplicePlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            //Dibujamos el empalme superior
            Dxf.PushMatrix();
            // Centres the upper plate at half the gap plus half its thickness, so its inner face
            // lies on the gap edge. With a gap of 20 and t of 10 the centre is at 15 and the plate
            // spans 10 to 20.
            Dxf.Translate(0d, this.GetPlateSeparation() / 2d + this.t / 2d);
            Dxf.cdxfGeneralPlate(this.Length, this.t, 0d, false);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionHorizontalSpacing(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Id)
        {
            //Dibujamos acotación de la separación
            Dxf.PushMatrix();
            // Starts at the first bolt column, LeH in from the left end, on the outer face of the
            // lower plate. The negative offset puts the SpaH dimension below the plates.
            Dxf.Translate(-this.Length / 2d + this.LeH, -this.GetPlateSeparation() / 2d - this.t);
            Dxf.cdxfDimensionInX(Id, this.SpaH, -GetSpacingDimSize2(), this.OnDxfVariable, this.Location, (int)GlobalLanguage.TextIndexes.Explanations.Fourthly);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionHorizontalLe(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Id)
        {
            //Acotación de la longitud de fila de tornillos
            Dxf.PushMatrix();
            // Measures the edge distance LeH from the plate's left end at the same height, closer
            // in than the spacing dimension.
            Dxf.Translate(-this.Length / 2d, -this.GetPlateSeparation() / 2d - this.t);
            Dxf.cdxfDimensionInX(Id, this.LeH, -GetSpacingDimSize1(), this.OnDxfVariable, this.Location, (int)GlobalLanguage.TextIndexes.Explanations.Seventhly);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlateSplicePlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            //Dibujamos el empalme delantero
            Dxf.PushMatrix();
            // In front view the plate stands vertically left of the gap, centred half a thickness
            // beyond the gap edge.
            Dxf.Translate(-this.GetPlateSeparation() / 2d - this.t / 2d, 0d);
            Dxf.cdxfGeneralPlate(this.t, this.Width, 0d, false);
            Dxf.PopMatrix();
        }
    }

    //DXF
    public partial class TSplicePlateConnectorDXF
    {
        /// <summary>
        /// The splice connector reports no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0d;
        }

        protected override string GetConnectorNameTitle()
        {
           return SteelFrameConnectionElements.LanguageStrings.LanguageReport.SplicePlateConnection;
        }

        /// <summary>
        /// All four side views get the same extent, so the drawing area is square around the
        /// connector.
        /// </summary>
        protected override double GetLeftSideViewWidth()
        {
            return GetMaximunLimitConnectors();
        }   
    
        protected override double GetRightSideViewWidth()
        {
            return GetMaximunLimitConnectors();
        }    

        protected override double GetTopSideViewHeight()
        {
            return GetMaximunLimitConnectors();
        }   

        protected override double GetBottomSideViewHeight()
        {
            return GetMaximunLimitConnectors();
        }

        protected override void DrawDxfTopPlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // The member is rotated 90° inside its own push, so the rotation doesn't reach the
            // plates. The vertical flip after the first plate makes the second call draw the lower
            // plate.
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            Dxf.PushMatrix();
            Dxf.Rotate(90d);
            DrawTenuousPlate(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            DrawTopPlateSplicePlate(Dxf);
            Dxf.FlipVertical();
            if(DoubleConnector)
            {
                DrawTopPlateSplicePlate(Dxf);
            }
            Dxf.PopMatrix();
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            // The beam-side bolt row starts at the last bolt column. With a single plate the row
            // moves t/2 upward, toward the only, upper plate.
            Dxf.Translate(Length / 2d - LeH, 0d);
            if (!DoubleConnector)
            {
                Dxf.Translate(0d, t / 2d);
            }
            // Flip and rotation are applied after the translations, so they orient the bolt row in
            // place and do not move its start point.
            Dxf.FlipVertical();
            Dxf.Rotate(90d);
            dxfRectangularBoltsBasic(Dxf, this.BoltsNCol, this.SpaH, this.Bolt.Diameter, this.BoltLength);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopSupportSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            // The support-side row starts at the first bolt column, LeH from the left end, and is
            // rotated the opposite way from the beam side.
            Dxf.Translate(-Length / 2d + LeH, 0d);
            if (!DoubleConnector)
            {
                Dxf.Translate(0d, t / 2d);
            }
            Dxf.Rotate(-90d);
            dxfRectangularBoltsBasic(Dxf, this.BoltsNCol, this.SpaH, this.Bolt.Diameter, this.BoltLength);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopDimension(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.BeamPlate.Setback / 2d, this.Eccentricity);

            //dimension
            Dxf.PushMatrix();
            // Each spacing and edge dimension is drawn once and then mirrored with FlipHorizontal
            // under its own id (114/115 and 245/246), giving matching dimensions at both plate
            // ends.
            DrawTopDimensionHorizontalSpacing(Dxf, GetCompleteCommandID(114));
            Dxf.FlipHorizontal();
            DrawTopDimensionHorizontalSpacing(Dxf, GetCompleteCommandID(115));
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            DrawTopDimensionHorizontalLe(Dxf, GetCompleteCommandID(245));
            Dxf.FlipHorizontal();
            DrawTopDimensionHorizontalLe(Dxf, GetCompleteCommandID(246));
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            // Plate thickness is measured downward by t from the upper plate's outer face at the
            // left end.
            Dxf.Translate(-Length / 2d, GetPlateSeparation() / 2d + t);        
            Dxf.cdxfDimensionInY(GetCompleteCommandID(116), -t, -GetThicknessDimSizeTopView(), OnDxfVariable, Location, (int)GlobalLanguage.TextIndexes.Explanations.PlateThickness);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            // The gap between plates is dimensioned at the right end over its full height, with
            // the offset on the opposite side from the thickness dimension.
            Dxf.Translate(Length / 2d, GetPlateSeparation() / 2d);
            Dxf.cdxfDimensionInY(GetCompleteCommandID(117), -GetPlateSeparation(), GetThicknessDimSizeTopView());
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(-Length / 2d + LeH, GetPlateSeparation() / 2d + t);
            // The bolt group span is Length minus both edge distances, for example 200 − 2×40 =
            // 120.
            Dxf.cdxfDimensionInX(GetCompleteCommandID(118), Length - LeH * 2d, GetSpacingDimSize2());
            Dxf.PopMatrix();

            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralPlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            Dxf.cdxfGeneralPlate(this.Length, this.Width, 0d, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();  
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            // The flip comes before the translation, so the first bolt lands LeH from the right
            // end, and the beam-side grid is the mirror of the support-side grid.
            Dxf.FlipHorizontal();
            Dxf.Translate(-Length / 2d + LeH, -Width / 2d + LeV);         
            dxfCircularBoltsBasic(Dxf, this.BoltsNRow, this.BoltsNCol, this.SpaV, this.SpaH, this.Bolt.Diameter);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralSupportSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            Dxf.Translate(-Length / 2d + LeH, -Width / 2d + LeV);
            dxfCircularBoltsBasic(Dxf, this.BoltsNRow, this.BoltsNCol, this.SpaV, this.SpaH, this.Bolt.Diameter);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);

            Dxf.PushMatrix();
            Dxf.Translate(-Length / 2d, -Width / 2d);
            // Overall length runs along the bottom edge and width along the left edge, both offset
            // by half the larger side.
            Dxf.cdxfDimensionInX(GetCompleteCommandID(119), Length, -GetPlateDimSize());
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(-Length / 2d, Width / 2d);
            Dxf.cdxfDimensionInY(GetCompleteCommandID(120), -Width, -GetPlateDimSize());
            Dxf.PopMatrix();

            MathExtensions.XYZ.xyz point = new MathExtensions.XYZ.xyz(-Length / 4d, Width / 2d);

            // The dimension and text colours are set inside an attribute push, so the leader's
            // colours do not carry over to the bolt info drawn next.
            Dxf.PushAttrib();
            Dxf.Color(Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_DIMS);
            Dxf.TextColor(Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(11), point, -Length / 4, Width / 2, OnDxfVariable, new int[] { Location }, new int[] { (int)GlobalLanguage.TextIndexes.Explanations.Angle }, Description);
            Dxf.PopAttrib();

            //Información Tornillos
            point = new MathExtensions.XYZ.xyz(Length / 2d - LeH, Width / 2 - LeV + Bolt.Diameter);
            // The bolt label is anchored one bolt diameter above the top-right bolt, and the count
            // is rows×columns, for example 2×3 = 6.
            dxfBoltedInfo(Dxf, point, LeH, Width / 2, BoltsNRow * BoltsNCol);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontPlate(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            // Unlike the top view, the member is drawn here without rotation. The left plate comes
            // first, and the flipped copy on the right is drawn only for a double connector.
            DrawTenuousPlate(Dxf);
            Dxf.PushMatrix();
            DrawFrontPlateSplicePlate(Dxf);
            Dxf.FlipHorizontal();
            if(DoubleConnector)
            {
                DrawFrontPlateSplicePlate(Dxf);
            }
            Dxf.PopMatrix();
            Dxf.PopMatrix();       
        }

        protected override void DrawDxfFrontBeamSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);
            // Bolts start LeV above the bottom edge. With a single plate they move t/2 left,
            // toward the only, left plate.
            Dxf.Translate(0d, -Width / 2d + LeV);
            if(!DoubleConnector)
            {
                Dxf.Translate(-t / 2d, 0d);
            }
            dxfRectangularBoltsBasic(Dxf, this.BoltsNRow, this.SpaV, this.Bolt.Diameter, this.BoltLength);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontSupportSide(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontDimension(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2d, Eccentricity);

            Dxf.PushMatrix();
            // The vertical spacing dimension starts at the top bolt row, LeV below the top edge,
            // on the outer face of the left plate.
            Dxf.Translate(-GetPlateSeparation() / 2d -t, Width / 2d - LeV);
            Drawing.Dxf.RDimensionValues RValues = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteCommandID(121), 0.0d, -SpaV);
            RValues.DrawInY(SpaV, GetSpacingDimSize2(), OnDxfVariable, this.Location, (int)GlobalLanguage.TextIndexes.Explanations.Fifthly);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(-GetPlateSeparation() / 2d - t, Width / 2d);
            // The edge distance LeV is measured down from the top edge at the same x, with a
            // smaller offset than the spacing dimension.
            Dxf.cdxfDimensionInY(GetCompleteCommandID(122), -LeV, -GetSpacingDimSize1(), OnDxfVariable, this.Location, (int)GlobalLanguage.TextIndexes.Explanations.Sixthly);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(GetPlateSeparation() / 2d - t, Width / 2d - LeV);
            // The span between the outer bolt rows is Width − 2·LeV, for example 150 − 70 = 80,
            // placed with a positive offset.
            Dxf.cdxfDimensionInY(GetCompleteCommandID(123), -Width + LeV * 2d, GetSpacingDimSize2());
            Dxf.PopMatrix();

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Runs the base step first. When no OnDxfVariable handler is attached it stops there;
        /// otherwise it publishes two extra texts for this Location.
        /// </summary>
        protected override void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
        {
            base.PonDxfVariablesForInfoBolts(Sender, BoltsCount);

            if (OnDxfVariable == null)
            {
                return;
            }

            // The count is joined with the bolt label, for example 6 followed by the label, and
            // the hole-type label goes under the next text index.
            OnDxfVariable(this.Location, (int)GlobalLanguage.TextIndexes.Explanations.SeventhlyBis, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            OnDxfVariable(this.Location, (int)GlobalLanguage.TextIndexes.Explanations.SeventhlyTer, GetBoltHoleTypeLabel(), string.Empty);
        }

        public TSplicePlateConnectorDXF(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawDxfMainView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            base.DrawDxfMainView(Dxf);
        }
    }
}
