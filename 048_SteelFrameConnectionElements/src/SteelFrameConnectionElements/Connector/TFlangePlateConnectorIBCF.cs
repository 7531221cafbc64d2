/*
 * Models a flange-plate beam connection and draws it in 3D, with extra handling for column
 * splices, a weld type for each flange plate and an optional shortening of the transverse top
 * weld. FillFlangePlateBeam runs the base fill and then overrides its results: it decides
 * DevelopedFillers from FillerThickness, copies BoltLengthCS into both beam-side plates when
 * bolted, and sets fillet lengths on a welded top plate. The drawing overrides place each plate,
 * weld or bolt group inside a matched PushMatrix/PopMatrix pair on the Id3d stack, so no transform
 * leaks into the next element. The report-length overrides give the plate length measured on the
 * beam side.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TFlangePlateConnectorIBCF : TFlangePlateConnectorBaseDxf
    {
        #region members

        /// <summary>
        /// Gap between the two splice plates; used to move plates in from the flange positions when
        /// the joint is a column splice.
        /// </summary>
        private double FUserPlatesSeparation;
        private double FBoltLengthCS;
        /// <summary>
        /// Plate width used instead of the flange plate widths when drawing a column splice.
        /// </summary>
        private double FPlateWidthCS;
        private double FFillerThickness;
        private double FPackingThickness;
        private bool FFillerExists;
        /// <summary>
        /// Computed by FillFlangePlateBeam for column splices; any value set earlier is overwritten
        /// there.
        /// </summary>
        private bool FDevelopedFillers;
        //IBCF
        private WeldTypeDraw FTopFlangePlateWeldType;
        private WeldTypeDraw FBottomFlangePlateWeldType;
        /// <summary>
        /// Stays false until AddAditionalJointInfo sets it, and while false SeismicWeldReduction
        /// returns zero.
        /// </summary>
        private bool FConsiderPartialWeldLength;

        #endregion


        #region Drawing        
        /// <summary>
        /// Length cut from the transverse top fillet weld. When the plate is wider than bf the
        /// extra width is also removed: plate 8 in and bf 7 in give 8 - 7 + 2 = 3 in, so a 5 in
        /// weld is drawn. Otherwise the cut is 2 in.
        /// </summary>
        private double SeismicWeldReduction()
        {
            double HorizontalWeldReduction = 0.0;
            if (!this.FConsiderPartialWeldLength)
                return HorizontalWeldReduction;                       
            HorizontalWeldReduction = 2.0 * GlobalUnitSystem.Length.In;
            // The MathEx.ZERO tolerance lets a plate equal to bf take this branch, which still
            // yields 2 in because the width difference is zero.
            if (TopFlangePlateWidth + MathEx.ZERO > BeamPlate.Section.bf)
                HorizontalWeldReduction =
                    TopFlangePlateWidth - BeamPlate.Section.bf + 2 * GlobalUnitSystem.Length.In;
            return HorizontalWeldReduction;
        }

        /// <summary>
        /// Draws a pair of inner plates at the top and another at the bottom, mirrored across z =
        /// 0.
        /// </summary>
        private void DrawInternalPlates(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, GetTopInnerPlateOffsetY(), GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(TopFlangePlateLength, TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);
            //Other side
            d3d.Translate(0.0, 0.0, -2.0 * GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(TopFlangePlateLength, TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0.0, GetBottomInnerPlateOffsetY(), GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(BottomFlangePlateLength, BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            //Other side
            d3d.Translate(0.0, 0.0, -2 * GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(BottomFlangePlateLength, BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            d3d.PopMatrix();
        }

        #endregion

        #region 3d beam side
        /// <summary>
        /// Draws beam-side fillet welds on both splice plates. Both sides use the top plate's
        /// thickness, length and weld size.
        /// </summary>
        private void DrawBeamSideDrawWeldsColumnSplice(Id3d d3d)
        {
            //Support side
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutY(90.0);
            //Move drawing points to splice line
            d3d.Translate(0.0, 0.0, -UserPlatesSeparation / 2.0 - TopFlangePlateThickness / 2.0);
            //First side
            d3d.PushMatrix();
            //Move drawing points to top flange plate inner face
            d3d.Translate(-PlateWidthCS / 2.0, TopFlangePlateLength, TopFlangePlateThickness / 2.0);
            // Transverse fillet across the plate width at the plate's far end.
            d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, PlateWidthCS, 0.0, true);
            // The Full arrangement adds a longitudinal fillet along the plate edge, with its
            // length shortened by the weld setback.
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90.0);
                d3d.RotateAboutX(-90.0);
                d3d.Translate(0.0, 0.0, PlateWidthCS);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateLength - TopFlangePlateWeldSetback, PlateWidthCS, true);
            }
            d3d.PopMatrix();
            //Second side
            d3d.PushMatrix();
            // Flipping 180 degrees and moving by the separation plus one plate thickness mirrors
            // the same welds onto the opposite plate.
            d3d.RotateAboutY(180.0);
            d3d.Translate(0.0, 0.0, -UserPlatesSeparation - TopFlangePlateThickness);
            d3d.Translate(-PlateWidthCS / 2.0, TopFlangePlateLength, TopFlangePlateThickness / 2.0);
            d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, PlateWidthCS, 0.0, true);
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90.0);
                d3d.RotateAboutX(-90.0);
                d3d.Translate(0.0, 0.0, PlateWidthCS);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateLength - TopFlangePlateWeldSetback, PlateWidthCS, true);
            }
            d3d.PopMatrix();
            d3d.PopMatrix();

        }

        /// <summary>
        /// Sign is +1 for the top plate and -1 for the bottom one. Offset puts the weld at the
        /// plate's mid-thickness: with d = 12 and thickness 1 it is +6.5 or -6.5.
        /// </summary>
        private void DrawSupportSideDrawFlangeWelds(Id3d d3d,
            double Width, double Thickness, double Sign, bool IsFullPenetration, bool IsTopFlangeWeld)
        {
            double Offset = Sign * (GetBeamSection().d + Thickness) / 2.0;
            if (!IsFullPenetration)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90.0);
                // Fillet welds take their leg size from SupportWeldSize for the top plate and from
                // BottomSupportWeldSize for the bottom plate.
                if (IsTopFlangeWeld)
                    d3d.DrawFilletWeld(new xyz(-Width / 2.0, Offset),
                        new xyz(Width / 2.0, Offset), SupportWeldSize, Thickness, Transformer);
                else
                    d3d.DrawFilletWeld(new xyz(-Width / 2.0, Offset),
                        new xyz(Width / 2.0, Offset), BottomSupportWeldSize, Thickness, Transformer);
                d3d.PopMatrix();
            }
            else //Welding of column splice flanges and plates
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90.0);

                // The full-penetration weld sits half a thickness above Offset, so 7.0 for the top
                // plate and -6.0 for the bottom plate in the example above.
                d3d.DrawWeld(new xyz(Width / 2.0, Offset + Thickness / 2.0),
                    new xyz(-Width / 2.0, Offset + Thickness / 2.0), Thickness, WeldTypeDraw.FullPenetration, Transformer);

                d3d.PopMatrix();
            }

        }

        #endregion

        #region Inherited
        /// <summary>
        /// The base fill runs first, so the values assigned below replace whatever it set.
        /// </summary>
        protected override void FillFlangePlateBeam()
        {
            base.FillFlangePlateBeam();
            if (this.IsColumnSplice)
            {
                //Calculation of filler influence on breaking length of a packing plate
                double PSUM = (1.0 - 0.4 * (FillerThickness - 0.25 * GlobalUnitSystem.Length.In) / GlobalUnitSystem.Length.In); //Reduction Factor
                // With a 0.5 in filler and a thicker flange of 0.5 in this gives 1 / (1 + 0.5 /
                // 1.0) = 0.667.
                double BreakingLengthRatio1 = 1.0 / (1.0 + FillerThickness /
                    (FillerThickness + Math.Max(BeamPlate.Section.tfTop, BeamPlate.Section.tfBot)));


                // Fillers are not developed only when the filler is between 0.25 and 0.75 in,
                // tolerance included, and the factor exceeds the ratio; the 0.5 in example gives
                // 0.9 > 0.667, so false. A zero filler is outside the range, so true.
                if (FillerThickness > 0.25 * GlobalUnitSystem.Length.In - MathEx.ZERO &&
                    FillerThickness < 0.75 * GlobalUnitSystem.Length.In + MathEx.ZERO &&
                    PSUM > BreakingLengthRatio1)
                    this.DevelopedFillers = false;
                else
                    this.DevelopedFillers = true;

                // The top plate's connection type decides for both plates, so the bottom plate
                // also gets BoltLengthCS.
                if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
                {

                    GetTopFlangePlateBeam().BoltLength = this.BoltLengthCS;
                    GetBottomFlangePlateBeam().BoltLength = this.BoltLengthCS;
                }

            }
            //IBCF Part
            if (this.TopFlangePlateBeam.PlateType == ConnectionTypes.Welded)
            {
                // Arrangements other than Lateral and Full keep the fillet values from the base
                // fill.
                switch (this.WeldsBeamArrangeF)
                {
                    case FilletArrangeType.Lateral:
                        {
                            this.TopFlangePlateBeam.TopFillet = 0.0;
                            this.TopFlangePlateBeam.BottomFillet = 0.0;
                            // Lateral welds use only the side fillet, equal to the plate width.
                            this.TopFlangePlateBeam.SideFillet = this.TopFlangePlateWidth;
                            break;
                        }
                    case FilletArrangeType.Full:
                        {
                            // The setback is divided by the slope cosine. Length 10, setback 2 and
                            // zero slope give 8.
                            this.TopFlangePlateBeam.TopFillet =
                                this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / CosSlope();
                            this.TopFlangePlateBeam.BottomFillet =
                                this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / CosSlope();
                            this.TopFlangePlateBeam.SideFillet = this.TopFlangePlateWidth;
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Draws both flange plates offset by HorizontalEccentricity, then the inner plates if they
        /// are needed.
        /// </summary>
        protected override void DrawFlangePlates(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, HorizontalEccentricity);

            //Bottom flange plate
            d3d.PushMatrix();
            //translate 
            d3d.Translate(0.0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
            //Separate locally
            if (this.IsColumnSplice)
                d3d.Translate(0.0,
                    (BeamPlate.Section.d - UserPlatesSeparation) / 2.0, 0.0);
            d3d.DrawSlantedBox(SupportPositionType == JointType.ColumnSplice ?
                    FPlateWidthCS : BottomFlangePlateWidth, BottomFlangePlateThickness, BottomFlangePlateLength, SlopeAngle, SkewAngle);
            d3d.PopMatrix();

            //Top flange plate
            d3d.PushMatrix();
            //translate y
            d3d.Translate(0.0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
            //Separate locally
            if (this.IsColumnSplice)
                d3d.Translate(0.0,
                    (-BeamPlate.Section.d + UserPlatesSeparation) / 2.0, 0.0);
            d3d.DrawSlantedBox((SupportPositionType == JointType.ColumnSplice) ?
                FPlateWidthCS : TopFlangePlateWidth, TopFlangePlateThickness, TopFlangePlateLength,
                SlopeAngle, SkewAngle);
            d3d.PopMatrix();

            d3d.PopMatrix();

            // Inner plates are drawn after the eccentricity transform is popped, so they are not
            // shifted by HorizontalEccentricity.
            if (IncludeDoublePlate())
                this.DrawInternalPlates(d3d);
        }

        /// <summary>
        /// Draws the support-side welds of the top (+1) and bottom (-1) plates, using each plate's
        /// own width, thickness and weld type.
        /// </summary>
        protected override void DrawSupportSide(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, HorizontalEccentricity);

            //Flange plates with welds
            this.DrawSupportSideDrawFlangeWelds(d3d, this.TopFlangePlateWidth,
                this.TopFlangePlateThickness, 1.0, this.IsTopFlangePlateFullPenetration, true);
            this.DrawSupportSideDrawFlangeWelds(d3d, this.BottomFlangePlateWidth,
                this.BottomFlangePlateThickness, -1.0, this.IsBottomFlangePlateFullPenetration, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Welded column splices use their own weld routine and skip the eccentricity and skew
        /// transforms. Other joints draw bolts or welds inside three nested matrices, which the
        /// three final pops close.
        /// </summary>
        protected override void DrawBeamSide(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            if ((this.IsColumnSplice) &&
                (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded))
            {
                this.DrawBeamSideDrawWeldsColumnSplice(d3d);
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, 0.0, HorizontalEccentricity);

                d3d.PushMatrix();
                d3d.RotateAboutY(SkewAngle); //Tilt to the right due to skew

                //Bolts position
                d3d.PushMatrix();
                if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
                {
                    double ExtraDistance = 0.0;
                    d3d.PushMatrix();
                    if (this.IsColumnSplice)
                        d3d.Translate(0.0,
                            (-BeamPlate.Section.d + UserPlatesSeparation) / 2.0, 0.0);
                    // Climbs to the top flange level, half the depth over the slope cosine, plus
                    // VerticalEccentricity.
                    d3d.Translate(0, BeamPlate.Section.d / 2.0 / CosSlope() + VerticalEccentricity, 0.0);
                    d3d.RotateAboutX(-90.0);
                    d3d.RotateAboutY(-SlopeAngle);
                    // Moves along the plate to the first bolt line. The last term, t/2 times the
                    // slope tangent, adjusts for the sloped plate. The lateral term centres the
                    // bolt columns: 4 columns at 3 in spacing start at -4.5.
                    d3d.Translate(BeamPlate.Setback + ExtraDistance / CosSkew() + TopFlangePlateDistToBeamEdge +
                        TopFlangePlateThickness / 2.0 * SinSlope() / CosSlope(),
                        -(((this.TopFlangePlateBeam.ncol - 1) * this.FlangePlateBeamSpaH) / 2.0));
                    d3d.RotateAboutZ(90.0);
                    d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetTopFlangePlateBeam(), false);
                    d3d.PopMatrix();

                    d3d.PushMatrix();
                    // Reverses the column-splice shift for the bottom plate, moving it up toward
                    // the centre.
                    if (this.IsColumnSplice)
                        d3d.Translate(0.0,
                            -(-BeamPlate.Section.d + UserPlatesSeparation) / 2.0, 0.0);
                    d3d.RotateAboutX(+90.0);
                    d3d.Translate(0, 0.0, BeamPlate.Section.d / 2.0 / CosSlope());
                    d3d.RotateAboutY(+SlopeAngle);
                    // Same placement as the top bolts, but the slope term is subtracted because
                    // the bottom plate is mirrored.
                    d3d.Translate(BottomFlangePlateDistToBeamEdge + BeamPlate.Setback + ExtraDistance / CosSkew() -
                        BottomFlangePlateThickness / 2.0 * SinSlope() / CosSlope(),
                        -(((this.BottomFlangePlateBeam.ncol - 1) * this.FlangePlateBeamSpaH) / 2.0), 0.0);
                    d3d.RotateAboutZ(90.0);
                    d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetBottomFlangePlateBeam(), false);
                    d3d.PopMatrix();
                }
                if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
                {
                    d3d.PushMatrix();
                    //Top flange plate
                    double SetbackReduction = 0.0;
                    double TopFilletLength;
                    // Lateral leaves SetbackReduction at zero, so the side fillet below is
                    // skipped. Full sets it to the welded length past the setback.
                    if (this.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                        TopFilletLength = this.TopFlangePlateLength;
                    else
                    {
                        SetbackReduction = this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / CosSlope();
                        TopFilletLength = this.TopFlangePlateLength;
                    }

                    d3d.Translate(0.0, BeamPlate.Section.d / 2.0 / CosSlope(), this.TopFlangePlateWidth / 2.0);
                    d3d.RotateAboutY(90.0);
                    d3d.RotateAboutX(-SlopeAngle);
                    // Shifting by half the reduction centres the shortened transverse weld across
                    // the plate width.
                    d3d.Translate(SeismicWeldReduction() / 2.0, 0.0, TopFilletLength + this.TopFlangePlateThickness / 2.0 * SinSlope() / CosSlope());
                    d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateWidth - SeismicWeldReduction(), 0.0, false);
                    d3d.PopMatrix();
                    //Bottom flange plate
                    d3d.PushMatrix();
                    // The bottom plate's fillet is drawn for both arrangements, with bf as its
                    // width and its length reduced by the setback.
                    d3d.Translate(0.0, -BeamPlate.Section.d / 2.0 / CosSlope(), BeamPlate.Section.bf / 2.0);
                    d3d.RotateAboutZ(SlopeAngle);
                    d3d.Translate(this.BottomFlangePlateWeldSetback, 0.0, 0.0);
                    d3d.DrawWeldFillet(this.BottomFlangePlateBeamWeldSize,
                        this.BottomFlangePlateLength - this.BottomFlangePlateWeldSetback, BeamPlate.Section.bf, true);
                    d3d.PopMatrix();
                    //Side flange plate
                    d3d.PushMatrix();
                    d3d.Translate(0.0, (BeamPlate.Section.d / 2) / CosSlope(), TopFlangePlateWidth / 2.0);
                    d3d.RotateAboutZ(SlopeAngle);
                    // Starts the side fillet at TopFilletLength - SetbackReduction, which equals
                    // setback / cos(slope). Length 10 and setback 2 start it at 2 with a length of
                    // 8.
                    d3d.Translate(TopFilletLength - SetbackReduction, 0.0, 0.0);
                    if (SetbackReduction > 0)
                        d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize,
                            SetbackReduction + this.TopFlangePlateThickness / 2.0 * SinSlope() / CosSlope(), this.TopFlangePlateWidth, true);

                    d3d.PopMatrix();
                }


                d3d.PopMatrix();

                d3d.PopMatrix();

                d3d.PopMatrix();

            }

        }
        #endregion


        #region Methods

        public TFlangePlateConnectorIBCF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// Returns a bolt spacing for bolted top plates, BeamPlate.SpaH when Location is 3 and
        /// SupportBoltsSpaH otherwise, and the top plate width for welded ones.
        /// </summary>
        public double GetDistanceGaxialForce()
        {
            double Result;
            if (this.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                if (this.Location == 3)
                    Result = this.BeamPlate.SpaH;
                else
                    Result = this.SupportBoltsSpaH;
            }
            else
                Result = this.TopFlangePlateWidth;
            return Result;
        }
        //Add aditional joint information
        public void AddAditionalJointInfo(bool ConsiderPartialWeldLength)
        {
            this.FConsiderPartialWeldLength = ConsiderPartialWeldLength;
        }

        #endregion

        #region Properties

        public WeldTypeDraw TopFlangePlateWeldType
        {
            get { return this.FTopFlangePlateWeldType; }
            // Also writes the value to the support-side plate, so its weld type matches the
            // connector's.
            set {
                //IBCF Beam Generalno
                this.TopFlangePlateSupport.WeldType = value;
                this.FTopFlangePlateWeldType = value;}
        }

        public WeldTypeDraw BottomFlangePlateWeldType
        {
            get { return this.FBottomFlangePlateWeldType; }
            // Also writes the value to the bottom support-side plate, keeping the two in step.
            set {
                //IBCF Beam Generalno
                this.BottomFlangePlateSupport.WeldType = value;
                this.FBottomFlangePlateWeldType = value;
            }
        }

        /// <summary>
        /// Worked out from SupportPositionType on each access rather than stored.
        /// </summary>
        public bool IsColumnSplice
        {
            get { return (SupportPositionType == JointType.ColumnSplice); }
        }
        public double UserPlatesSeparation
        {
            get { return this.FUserPlatesSeparation; }
            set { this.FUserPlatesSeparation = value; }
        }
        public double BoltLengthCS
        {
            get { return this.FBoltLengthCS; }
            set { this.FBoltLengthCS = value; }
        }
        public double PlateWidthCS
        {
            get { return this.FPlateWidthCS; }
            set { this.FPlateWidthCS = value; }
        }
        public double FillerThickness
        {
            get { return this.FFillerThickness; }
            set { this.FFillerThickness = value; }
        }
        public double PackingThickness
        {
            get { return this.FPackingThickness; }
            set { this.FPackingThickness = value; }
        }
        public bool FillerExists
        {
            get { return this.FFillerExists; }
            set { this.FFillerExists = value; }
        }
        public bool DevelopedFillers
        {
            get { return this.FDevelopedFillers; }
            set { this.FDevelopedFillers = value; }
        }

        /// <summary>
        /// Selects the full-penetration branch of DrawSupportSideDrawFlangeWelds for the top plate.
        /// </summary>
        public bool IsTopFlangePlateFullPenetration
        {
            get { return this.TopFlangePlateWeldType == WeldTypeDraw.FullPenetration; }
        }

        public bool IsBottomFlangePlateFullPenetration
        {
            get { return this.BottomFlangePlateWeldType == WeldTypeDraw.FullPenetration; }
        }

        /// <summary>
        /// Bolted plates report the edge distance plus the bolted length. Full welds report at
        /// least the setback. The listed unsupported arrangements throw, and any other value falls
        /// back to the plate length.
        /// </summary>
        public override double TopFlangePlateDataReportPartialLength()
        {
            if (this.IsTopFlangePlateBolted())
                return TopFlangePlateDistToBeamEdge + TopFlangeBoltedFromFirstBoltLineToBeamEnd();
            switch (this.WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return TopFlangePlateLength;
                case FilletArrangeType.Full:
                    return Math.Max(TopFlangePlateWeldSetback, TopFlangePlateLength);
                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return TopFlangePlateLength;
            }
        }

        /// <summary>
        /// Mirrors the top-plate report for the bottom plate, using its own bolting test, edge
        /// distance, setback and length.
        /// </summary>
        public override double BottomFlangePlateDataReportPartialLength()
        {
            if (this.IsBottomFlangePlateBolted())
                return BottomFlangePlateDistToBeamEdge + BottomFlangeBoltedFromFirstBoltLineToBeamEnd();
            switch (this.WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return BottomFlangePlateLength;
                case FilletArrangeType.Full:
                    return Math.Max(BottomFlangePlateWeldSetback, BottomFlangePlateLength);
                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return BottomFlangePlateLength;
            }
        }

        #endregion
    }
}
