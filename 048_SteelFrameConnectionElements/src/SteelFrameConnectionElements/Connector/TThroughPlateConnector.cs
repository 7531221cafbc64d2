/*
 * Sizes and draws a connector whose support-side plate passes through the supporting member.
 * FillShearPlateSupport derives the support plate's width from the support depth, wall thickness
 * and bolt layout, and takes its length from the beam-side plate. Each Draw method pushes a
 * matrix, moves to the same origin shifted by the vertical and horizontal eccentricities, draws,
 * and pops. UpdateData fills the beam plate before the support plate because the support plate's
 * length reads ShearPlateBeam.Length.
 */
namespace SteelFrameConnectionElements.Connector
{

    using ConnectionDesignFramework.Database;
    using System;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Plates;

    /// <summary>Through plate connector</summary>
    public abstract class TThroughPlateConnector : TSinglePlateConnectorBaseDxf
    {
        #region Fill

        protected override void FillShearPlateSupport()
        {
            base.FillShearPlateSupport();

            // Width is support depth, bolt-line-to-weld distance, horizontal edge distance, the
            // span between bolt columns, and three support thicknesses. For example, 300 + 50 + 40
            // + (3 - 1) * 75 + 3 * 10 gives 570.
            ShearPlateSupportWidth = SupportDistanceH() + DistanceBoltLineWeldLine + ShearPlateLeH + (ShearPlatencol - 1) * ShearPlateSpaH + 3 * SupportThickness();
            ShearPlateSupportLength = ShearPlateBeam.Length;

            // Makes the support plate's h equal to its L after the base fill has run.
            ShearPlateSupport.h = ShearPlateSupport.L;

            // A welded support plate gets a single-sided fillet along its full length and no top
            // or bottom fillets.
            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                ShearPlateSupport.OneSidedWeld = true; ShearPlateSupport.SideFillet = ShearPlateSupport.L;
                ShearPlateSupport.TopFillet = 0.0; ShearPlateSupport.BottomFillet = 0.0;
            }
        }

        #endregion

        #region Drawing

        protected override void DrawShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            // Half the combined thickness of the two plates, used to step off the beam plate's
            // centre.
            Double t = (BeamPlate.tp + ShearPlateBeam.tp) / 2;
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            // Shifting by the width difference lines up the support plate's far edge with the
            // beam-side plate's.
            d3d.Translate(ShearPlateBeam.b - ShearPlateSupport.b, 0, t);
            d3d.DrawPlateXZPlane(ShearPlateSupport.b, ShearPlateSupport.L, ShearPlateSupport.tp, PlateTypes.Standard);
            
            d3d.PopMatrix();
        }

        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);

            // Draws the support plate's bolts and welds twice, one beam-side plate thickness
            // apart, with the flag true for the first pass and false for the second.
            d3d.PushMatrix();
            d3d.Translate(0, 0, BeamPlate.tp / 2);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.Translate(0, 0, ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            // Rotating 180° and moving by the support depth draws the same pair again on the
            // opposite side of the support.
            d3d.RotateAboutY(180);
            d3d.Translate(SupportDistanceH(), 0, -BeamPlate.tp / 2 - ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.Translate(0, 0, ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();

            d3d.PopMatrix();
        }

        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();

            Double t = (BeamPlate.tp + ShearPlateBeam.tp) / 2;
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            d3d.Translate(0, 0, t);
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                TGenericPlate sp = ShearPlateBeam;
                // For a bolted plate, this drops to the first bolt row. For example, L 300 with 3
                // rows at 75, LeV 40 and no stagger gives 300 - 150 - 80 = 70.
                d3d.Translate(0, sp.L - (sp.nrow - 1) * sp.SpaV - 2 * sp.LeV - sp.VerticalStagger, -sp.tp / 2);
            }            
            d3d.DrawBoltsAndWelds(ShearPlateBeam, false);

            d3d.PopMatrix();
        }
        #endregion

        #region Constructors

        public TThroughPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }

        #endregion

        #region Properties

        public Double SupportDistanceH()
        {
            Double h = 0;
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                switch (SupportPositionType)
                {
                    case JointType.BeamToColumnWeb:
                        h = SupportPlate.Section.b;
                        break;
                    case JointType.BeamToColumnFlange:
                        h = SupportPlate.Section.a;
                        break;
                }               

            }

            if(SupportPlate.Section.Shape == SectionShapes.HSS_RECT) 
            {
                h = SupportPlate.Section.d;
            }

            return h;
        }

        public Double SupportThickness()
        {
            Double t = 0;
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                t = SupportPlate.Section.T;
            }

            if(SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
            {
                t = SupportPlate.Section.T;
            }

            return t;
        }

        #endregion

        #region Update

        /// <summary>recompute all data again, for example if a parameter is changed</summary>
        public override void UpdateData()
        {
            // Runs the base update first so both fills work from refreshed data.
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }
        #endregion
    }
}
