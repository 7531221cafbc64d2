/*
 * Draws an unstiffened seated connector as two passes per view: a helper-angle pass and then a
 * seat-angle pass, each drawn through the inherited view routines. The shared flag
 * FSeatAngleDrawing picks the pass; each overridden hook checks it to choose between the base
 * drawing and its own seat-angle version. The flag also changes the reported location and the view
 * eccentricities. Order matters: the public view methods run the helper pass first and the seat
 * pass second, so the flag is left true afterwards, and any hook called outside these methods
 * follows whichever pass ran last.
 */
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    public class TUnstiffenedSeatedConnectorDXF : TUnstiffenedSeatedConnector
    {
        /// <summary>
        /// True while the seat angle is being drawn, false during the helper-angle pass.
        /// </summary>
        bool FSeatAngleDrawing;

        int GetCompleteCommandID(int Id)
        {
            return Id + this.Location;
        }

        /// <summary>
        /// A welded seat angle gives 0 here, so the front-view bolt translation reduces to -tp.
        /// </summary>
        double GetSeatAngleBeamBoltLength()
        {
            if (IsSeatAngleBeamBolted())
                return SeatAngleBeam.BoltLength;
            return 0;
        }

        double GetSeatAngleLength()
        {
            return SeatAngleLength;
        }

        double GetSeatAngleBeamWidth()
        {
            return SeatAngleBeam.b;
        }

        double GetSeatAngleBeamTp()
        {
            return SeatAngleBeam.tp;
        }

        double GetSeatAngleSupportWidth()
        {
            return SeatAngleSupport.b;
        }

        double GetSeatAngleSupportTp()
        {
            return SeatAngleSupport.tp;
        }

        bool IsSeatAngleBeamBolted()
        {
            return SeatAngleBeam.PlateType == ConnectionTypes.Bolted;
        }

        bool IsSeatAngleSupportBolted()
        {
            return SeatAngleSupport.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Clears the flag before the base angle drawing, so any overridden hook reached in this
        /// call takes the base path.
        /// </summary>
        void DrawHelperAngleTopView(IDxf Dxf)
        {
            FSeatAngleDrawing = false;
            DrawAngleTopView(Dxf);
        }

        void DrawHelperAngleLateralView(IDxf Dxf)
        {
            FSeatAngleDrawing = false;
            DrawAngleLateralView(Dxf);
        }

        void DrawHelperAngleFrontView(IDxf Dxf)
        {
            FSeatAngleDrawing = false;
            DrawAngleFrontView(Dxf);
        }

        void DrawSeatAngleTopView(IDxf Dxf)
        {
            FSeatAngleDrawing = true;
            // Both include flags are forced true for the seat pass, whatever the caller asked for.
            base.DrawDxfTopView(Dxf, true, true);
        }

        void DrawSeatAngleLateralView(IDxf Dxf)
        {
            FSeatAngleDrawing = true;
            Dxf.PushMatrix();
            // The seat angle is drawn half a beam depth lower, at the beam's bottom face.
            Dxf.Translate(0, -BeamSectionD / 2d);
            base.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        void DrawSeatAngleFrontView(IDxf Dxf)
        {
            FSeatAngleDrawing = true;
            Dxf.PushMatrix();
            Dxf.Translate(0, -BeamSectionD / 2d);
            // In the front view the lowered frame is also turned 90 degrees before the base view
            // is drawn.
            Dxf.Rotate(90);
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontBeamSide_DrawBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            TGenericPlate p = this.SeatAngleBeam;
            // Y centres the bolt line: ncol 3 and SpaH 3 shift it by -(2 * 3) / 2 = -3, so the
            // bolts sit at -3, 0 and 3. X puts the bolts' mid-length half a bolt length from -tp.
            Dxf.Translate(GetSeatAngleBeamBoltLength() / 2d - GetSeatAngleBeamTp(), -(p.ncol - 1) * p.SpaH / 2d);
            dxfRectangularBoltsBasic(Dxf, p.ncol, p.SpaH, p.Bolt.Diameter, p.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontDimension_DimensionBeamSpaH(IDxf Dxf)
        {
            // The dimension starts where the bolt group ends, L/2 - (LeH + SpaHTotal); for
            // example, L 8, LeH 1.5 and total spacing 3 give 4 - 4.5 = -0.5. Its text shows ncol -
            // 1 spaces over SpaHTotal.
            var dimValues = new RDimensionValues(Dxf, GetCompleteCommandID(149), BeamSectionTf, GetSeatAngleLength() / 2d - (SeatAngleBeamLeH + SeatAngleBeamSpaHTotal));
            dimValues.AssignTextForSectionDimension(this.SeatAngleBeamNcol - 1, SeatAngleBeamSpaHTotal);
            dimValues.DrawInY(SeatAngleBeamSpaHTotal, -3 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 2);
        }

        void DrawDxfFrontDimension_DimensionBeamLeH(IDxf Dxf)
        {
            // An edge distance below the MathEx.ZERO tolerance gets no dimension.
            if (SeatAngleBeamLeH < MathExtensions.MathEx.ZERO)
                return;
            var dimValues = new RDimensionValues(Dxf, GetCompleteCommandID(150), BeamSectionTf, GetSeatAngleLength() / 2d);
            // Measures LeH downward from the top end of the angle (y = L/2), set 5 in out.
            dimValues.DrawInY(-SeatAngleBeamLeH, 5 * (GlobalUnitSystem.Length.In));
        }

        void DrawDxfFrontDimension_DimensionAngleLength(IDxf Dxf)
        {
            var dimValues = new RDimensionValues(Dxf, GetCompleteCommandID(151), -GetSeatAngleSupportWidth(), GetSeatAngleLength() / 2d);
            // Both branches measure the full angle length; only the welded case passes the
            // location and the relevant-connector dimension layer.
            if (IsSeatAngleSupportBolted())
                dimValues.DrawInY(-GetSeatAngleLength(), -5 * (GlobalUnitSystem.Length.In));
            else
                dimValues.DrawInY(-GetSeatAngleLength(), -5 * (GlobalUnitSystem.Length.In), this.OnDxfVariable, this.Location, (int)ECommandIds.RELEVANT_CONNECTOR_DIMENSION_LAYER);
        }

        void DrawDxfFrontPlate_DrawSeatPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The corner is placed at (-width, L/2), so the plate fills x from -width to 0 and y
            // from L/2 down to -L/2. Its thickness is drawn as -tp.
            Dxf.Translate(-GetSeatAngleSupportWidth(), GetSeatAngleLength() / 2d);
            Dxf.cdxfGeneralPlateFromCorner(GetSeatAngleSupportWidth(), GetSeatAngleLength(), -GetSeatAngleSupportTp(), false);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontSupportSide_DrawBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            TGenericPlate p = this.SeatAngleSupport;
            // Starts the bolts at the edge distance LeV in from the far edge (-b) and centres the
            // columns in Y, as the beam-side bolts do.
            Dxf.Translate(-p.b + p.LeV, -(p.ncol - 1) * p.SpaH / 2d);
            dxfCircularBoltsBasic(Dxf, p.ncol, p.nrow, p.SpaH, p.SpaV, p.Bolt.Diameter);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontSupportSide_DrawWelds(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The leader starts at mid-width of the top end, is turned -90 degrees and runs 5 in
            // out; it passes 37 as its layer ID.
            Dxf.Translate(-GetSeatAngleSupportWidth() / 2, GetSeatAngleLength() / 2d);
            Dxf.Rotate(-90);
            xyz[] vertices = new xyz[2] { xyz.ZERO, new xyz(-GetSeatAngleSupportWidth() / 2, -5 * GlobalUnitSystem.Length.In) };
            dxfWeldFilletBasic(Dxf, vertices, this.Location, 37, (int)ECommandIds.RELEVANT_CONNECTOR_WELD_LAYER);
            Dxf.PopMatrix();
        }

        void DrawDxfLateralBeamSide_DrawSeatAngleBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            TGenericPlate p = this.SeatAngleBeam;
            // The bolts sit LeV in from the angle's outer edge b, and in Y halfway across the gap
            // between flange thickness and angle thickness. The rotation draws the rows along the
            // lateral view.
            Dxf.Translate(p.b - p.LeV, (this.BeamSectionTf - p.tp) / 2);
            Dxf.Rotate(90);
            dxfRectangularBoltsBasic(Dxf, p.nrow, p.SpaV, p.Bolt.Diameter, p.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfLateralBeamSide_DrawSeatAngleWelds(IDxf Dxf)
        {
            // The weld leader starts midway between the beam setback and the angle width, and
            // rises 5 in at the angle's outer edge.
            xyz A = new xyz((GetSeatAngleBeamWidth() + this.BeamPlate.Setback) / 2, 0);
            xyz B = new xyz(GetSeatAngleBeamWidth(), 5 * GlobalUnitSystem.Length.In);
            xyz[] vertices = new xyz[2] { A, B };
            dxfWeldFilletBasic(Dxf, vertices, this.Location, (int)ECommandIds.GENERAL_LAYER, (int)ECommandIds.RELEVANT_CONNECTOR_WELD_LAYER);
        }

        /// <summary>
        /// The beam-side edge dimension adds nothing in the lateral view.
        /// </summary>
        void DrawDxfLateralDimension_DimensionBeamLeH(IDxf Dxf)
        {

        }

        void DrawDxfLateralDimension_LeaderBoltInfo(IDxf Dxf)
        {
            // Points the bolt-info leader at the first bolt, LeH up from the far end of the
            // support leg, and passes the total bolt count nrow * ncol.
            var LeaderPoint = new xyz(GetSeatAngleSupportTp(), -GetSeatAngleSupportWidth() + SeatAngleSupportLeH);
            dxfBoltedSupportInfo(Dxf, LeaderPoint, 3 * (GlobalUnitSystem.Length.In), -5 * (GlobalUnitSystem.Length.In), SeatAngleSupportNrow * SeatAngleSupportNcol);
        }

        void DrawDxfLateralPlate_DrawSeatPlateL(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The vertical flip makes the L angle's legs hang below the origin, under the beam.
            Dxf.FlipVertical();
            Dxf.dxfAngleL(GetSeatAngleBeamWidth(), GetSeatAngleSupportWidth(), GetSeatAngleBeamTp(), GetSeatAngleBeamWidth(), 0);
            Dxf.PopMatrix();
        }

        void DrawDXFLateralSupportSide_DrawSeatSupportSide(IDxf Dxf)
        {
            // A welded support leg has no bolts to show in this view.
            if (this.SeatAngleSupport.PlateType == ConnectionTypes.Welded)
                return;
            Dxf.PushMatrix();
            TGenericPlate p = this.SeatAngleSupport;
            Dxf.Translate(0, -p.b + p.LeV);
            dxfRectangularBoltsBasic(Dxf, p.nrow, p.SpaV, p.Bolt.Diameter, p.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfTopPlate_DrawSeatPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(GetSeatAngleBeamWidth() / 2d, 0);
            Dxf.LineStyle(LineStyles.DashDot);
            Dxf.cdxfGeneralPlate(GetSeatAngleBeamWidth(), GetSeatAngleLength(), GetSeatAngleBeamTp(), false);
            Dxf.PopAll();
        }

        /// <summary>
        /// Each hook below follows one pattern: during the helper pass it defers to the base class,
        /// and during the seat pass it draws the seat-angle part chosen by whether that leg is
        /// bolted or welded.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontBeamSide(Dxf);
                return;
            }
            if (IsSeatAngleBeamBolted())
                DrawDxfFrontBeamSide_DrawBolts(Dxf);
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontDimension(Dxf);
                return;
            }
            if (IsSeatAngleBeamBolted())
            {
                DrawDxfFrontDimension_DimensionBeamSpaH(Dxf);
                DrawDxfFrontDimension_DimensionBeamLeH(Dxf);
            }
            DrawDxfFrontDimension_DimensionAngleLength(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (FSeatAngleDrawing)
            {
                DrawDxfFrontPlate_DrawSeatPlate(Dxf);
                return;
            }
            base.DrawDxfFrontPlate(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontSupportSide(Dxf);
                return;
            }
            if (IsSeatAngleSupportBolted())
            {
                DrawDxfFrontSupportSide_DrawBolts(Dxf);
                return;
            }
            DrawDxfFrontSupportSide_DrawWelds(Dxf);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfLateralBeamSide(Dxf);
                return;
            }
            if (this.IsSeatAngleBeamBolted())
            {
                DrawDxfLateralBeamSide_DrawSeatAngleBolts(Dxf);
                return;
            }
            DrawDxfLateralBeamSide_DrawSeatAngleWelds(Dxf);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfLateralDimension(Dxf);
                return;
            }

            xyz APoint = xyz.ZERO;
            xyz BPoint = new xyz(-5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In);
            // The seat pass always draws the section leader from the origin, 5 in left and 3 in
            // up, on the orthogonal dimension and text layers.
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(16), APoint, BPoint.x, BPoint.y, OnDxfVariable, new int[2] { Location, Location }, new int[] { (int)ECommandIds.ORTHOGONAL_DIMENSION_LAYER, (int)ECommandIds.ORTHOGONAL_DIMENSION_TEXT_LAYER });
            if (this.IsSeatAngleBeamBolted())
                DrawDxfLateralDimension_DimensionBeamLeH(Dxf);
            if (IsSeatAngleSupportBolted())
                DrawDxfLateralDimension_LeaderBoltInfo(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (FSeatAngleDrawing)
            {
                DrawDxfLateralPlate_DrawSeatPlateL(Dxf);
                return;
            }
            base.DrawDxfLateralPlate(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (FSeatAngleDrawing)
            {
                DrawDXFLateralSupportSide_DrawSeatSupportSide(Dxf);
                return;
            }
            base.DrawDxfLateralSupportSide(Dxf);
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // The seat pass adds no beam side, dimensions or support side to the top view; only
            // the dash-dot seat plate is drawn.
            if (!FSeatAngleDrawing)
                base.DrawDxfTopBeamSide(Dxf);
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
                base.DrawDxfTopDimension(Dxf);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (FSeatAngleDrawing)
            {
                DrawDxfTopPlate_DrawSeatPlate(Dxf);
                return;
            }
            base.DrawDxfTopPlate(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
                base.DrawDxfTopSupportSide(Dxf);
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // The seat angle is drawn without vertical eccentricity; the helper angle keeps the
            // base value.
            if (FSeatAngleDrawing)
                return 0;

            return base.GeConnectorVerticalEccentricity();
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // The base offsets apply during the seat pass or when the angle is not top-located. A
            // top-located helper angle is drawn at the origin in the top view, and shifted by
            // -HorizontalEccentricity in the lateral view.
            if (FSeatAngleDrawing || !this.AngleIsTopLocated)
            {
                base.GetDxfEccentricityTopView(out X, out Y);
                return;
            }
            X = 0;
            Y = 0;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            if (FSeatAngleDrawing || !this.AngleIsTopLocated)
            {
                base.GetDxfEccentricityLateralView(out X, out Y);
                return;
            }
            X = 0;
            Y = -this.HorizontalEccentricity;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            // In the front view the seat pass shifts by +HorizontalEccentricity and a top-located
            // helper angle by the opposite amount. Other helper angles use the base offset.
            if (FSeatAngleDrawing)
            {
                X = 0;
                Y = this.HorizontalEccentricity;
                return;
            }
            if (this.AngleIsTopLocated)
            {
                X = 0;
                Y = -this.HorizontalEccentricity;
                return;
            }

            base.GetDxfEccentricityFrontView(out X, out Y);
        }

        public TUnstiffenedSeatedConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
         base(BeamPlate, SupportPlate)
        {

        }

        public override void InitialiceDxf(IDxf Dxf)
        {
            base.InitialiceDxf(Dxf);
        }

        public override void FinaliceDxf()
        {
            base.FinaliceDxf();
        }

        public override int GetConnectorLocation()
        {
            // The seat pass reports its own HelperSeatAngle location, which GetCompleteCommandID
            // adds to every dimension ID.
            if (FSeatAngleDrawing)
                return (int)(ELocations.HelperSeatAngle);

            return base.GetConnectorLocation();
        }

        public override void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            // The helper pass must run first: the seat pass leaves the flag true.
            // IncludeSupportSide and IncludeBeamSide are not passed on.
            DrawHelperAngleTopView(Dxf);
            DrawSeatAngleTopView(Dxf);
        }

        public override void DrawDxfLateralView(IDxf Dxf)
        {
            DrawHelperAngleLateralView(Dxf);
            DrawSeatAngleLateralView(Dxf);
        }

        public override void DrawDxfFrontView(IDxf Dxf)
        {
            DrawHelperAngleFrontView(Dxf);
            DrawSeatAngleFrontView(Dxf);
        }
    }
}
