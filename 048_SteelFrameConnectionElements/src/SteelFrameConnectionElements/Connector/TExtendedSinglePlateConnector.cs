/*
 * Sizes the plates of a two-plate shear connection and draws it in 3D. It sizes the support-side
 * plate from the support section and joint type, and draws the support-side plate, the beam-side
 * plate and their bolts and welds. For non-moment joints into a column web it also draws top and
 * bottom stiffeners with fillet welds. UpdateData refills the beam-side plate, then the
 * support-side plate. Every drawing step is wrapped in PushMatrix/PopMatrix, so its transforms
 * stay local. Offsets come from the skew angle, the eccentricities and half the sum of the beam
 * and plate thicknesses.
 */
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TExtendedSinglePlateConnector : TSinglePlateConnectorBaseDxf
    {
        #region Variables
        /// <summary>
        /// Backing field for DirectlyWeldedConnection; it is read only in FillShearPlateSupport,
        /// for web supports with a moment connection.
        /// </summary>
        private bool FDirectlyWeldedConnection;
        #endregion

        #region Methods
        /// <summary>
        /// Draws a stiffener at +d/2 and one at -d/2 of the beam, each with a fillet weld at both
        /// of its ends (±length/2), so four welds in all. Each piece sits in its own matrix pair so
        /// its transforms don't carry into the next one.
        /// </summary>
        private void DrawStiffener(Id3d d3d)
        {
            double width = GetStiffenerWidth();
            double length = GetStiffenerLength();
            double thk = GetStiffenerThickness();
            // 0.3125 inch converted into the global length unit; it is passed as the first
            // argument of every DrawWeldFillet call below.
            double stiffenerThickness = 0.3125 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;

            //Draw top stiffener
            d3d.PushMatrix();
            d3d.Translate(0, BeamPlate.Section.d / 2.0, 0);
            d3d.RotateAboutX(90);
            // After the 90° turn about X, this z shift moves the plate inward by tf - thk/2; the
            // bottom stiffener uses the mirrored value.
            d3d.Translate(0, 0, BeamPlate.Section.tf - thk / 2.0);
            d3d.DrawPlateXZPlane(width, length, thk, PlateTypes.Filler);
            d3d.PopMatrix();

            //Draw bottom stiffener
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2.0, 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + thk / 2.0);
            d3d.DrawPlateXZPlane(width, length, thk, PlateTypes.Filler);
            d3d.PopMatrix();

            //Draw welds of top stiffener
            d3d.PushMatrix();
            d3d.Translate(0, BeamPlate.Section.d / 2.0, length / 2.0);
            d3d.RotateAboutX(-90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + thk);
            d3d.DrawWeldFillet(stiffenerThickness, width, thk, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, BeamPlate.Section.d / 2.0, -length / 2.0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, BeamPlate.Section.tf);
            d3d.DrawWeldFillet(stiffenerThickness, width, thk, true);
            d3d.PopMatrix();

            //Draw welds of bottom stiffener
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2.0, length / 2.0);
            d3d.RotateAboutX(-90);
            d3d.Translate(0, 0, BeamPlate.Section.tf);
            d3d.DrawWeldFillet(stiffenerThickness, width, thk, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2.0, -length / 2.0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + thk);
            d3d.DrawWeldFillet(stiffenerThickness, width, thk, true);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Vertical shift of the support-side plate, used by DrawShearPlate and DrawSupportSide. It
        /// is nonzero only for column-flange supports. Example: support d=18 and beam d=12 give Top
        /// = -3, and Custom with DistTopGirder=1 gives -2.
        /// </summary>
        protected double ExtendedPlateSupportSideEccentricity()
        {
            if (SupportPositionType != JointType.BeamToColumnFlange)
                return 0;
            switch (GirderBeamAlignment)
            {
                case SteelFrameConnectionElements.GirderBeamAlignment.Centered: return 0;
                case SteelFrameConnectionElements.GirderBeamAlignment.Top: return -(SupportPlate.Section.d - BeamPlate.Section.d) / 2.0;
                case SteelFrameConnectionElements.GirderBeamAlignment.Custom: return -(SupportPlate.Section.d - BeamPlate.Section.d) / 2.0 + DistTopGirder;
                default: return 0;
            }
        }
        /// <summary>
        /// Stiffeners are drawn only for column-web supports without a moment connection.
        /// </summary>
        protected bool IsValidStiffener()
        {
            return (SupportPositionType == JointType.BeamToColumnWeb) && (!MomentConnection);
        }
        protected double GetStiffenerLength()
        {
            // Clear depth between the support flanges, e.g. d=14 and tf=0.5 give 13.
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }
        protected double GetStiffenerWidth()
        {
            // One flange outstand beside the web, e.g. bf=10 and tw=0.5 give 4.75.
            return (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
        }
        protected double GetStiffenerThickness()
        {
            return BeamPlate.Section.tf;
        }
        #endregion

        #region DxfMethods

        protected override void FillShearPlateSupport()
        {

            // The base fill runs first; the width and length set below then replace whatever it
            // wrote.
            base.FillShearPlateSupport();

            // The flange outstand is divided by CosSkew, so a skewed plate still spans the
            // outstand; with no skew, bf=10 and tw=0.5 give 4.75.
            ShearPlateSupportWidth = (SupportPlate.Section.bf - SupportPlate.Section.tw)/ 2 / CosSkew();

            //Setup the support type
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    ShearPlateSupportLength = SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
                    break;
                case JointType.BeamToColumnWeb:
                    // For a moment connection that is not directly welded, the plate spans the
                    // full beam depth; otherwise it spans only between the beam flanges.
                    if (MomentConnection && !DirectlyWeldedConnection)
                    {
                        ShearPlateSupportLength = BeamPlate.Section.d;
                    }
                    else
                    {
                        ShearPlateSupportLength = BeamPlate.Section.d - 2 * BeamPlate.Section.tf;
                    }
                    break;
            }
            // The h value is copied from L, after the support length has been set.
            ShearPlateSupport.h = ShearPlateSupport.L;

            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                ShearPlateSupport.OneSidedWeld = true;
                ShearPlateSupport.SideFillet = ShearPlateSupport.L;
                // Top and bottom fillets of plate width are added only for non-moment joints; the
                // side fillet along L is always set for welded plates.
                if (!MomentConnection)
                {
                    ShearPlateSupport.TopFillet = ShearPlateSupport.b;
                    ShearPlateSupport.BottomFillet = ShearPlateSupport.b;
                }
                ShearPlateSupport.FilletType = FilletArrangeType.Lateral;
            }
        }
        protected override void DrawShearPlate(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {

            //Move to shear plate over support location
            d3d.PushMatrix();

            double nomTransversalDist = (BeamPlate.tp + ShearPlateBeam.tp) / 2;
            // Shifts by half the sum of the beam and plate thicknesses, divided by CosSkew, plus
            // HorizontalEccentricity, then applies the skew rotation, so both plates share the
            // skewed frame.
            d3d.Translate(0, 0, nomTransversalDist / CosSkew() + HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);

            //Draw Shear plate over support
            d3d.PushMatrix();
            d3d.Translate(0, ExtendedPlateSupportSideEccentricity(), 0);
            d3d.DrawPlateXZPlane(ShearPlateSupport.b, ShearPlateSupportLength, ShearPlateSupport.tp, PlateTypes.Standard);
            d3d.PopMatrix();

            //Move to shear plate over beam location
            d3d.Translate(ShearPlateSupport.b, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, 0);

            //Draw shear plate over beam
            d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard);

            d3d.PopMatrix();

            // The stiffeners are drawn after the outer PopMatrix, so they get neither the skew nor
            // the eccentricity offsets.
            if (IsValidStiffener())
            {
                DrawStiffener(d3d);
            }
        }

        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0, ExtendedPlateSupportSideEccentricity(), HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);
            // SinSkew/CosSkew is the tangent of the skew. This shift moves the origin back along x
            // by the half-thickness sum times that tangent.
            d3d.Translate(-(BeamPlate.tp + ShearPlateBeam.tp) / 2 * SinSkew() / CosSkew(), 0, 0);

            d3d.PushMatrix();
            // The two bolt/weld sets sit on either side of the beam-side plate: at BeamPlate.tp/2
            // and at BeamPlate.tp/2 plus the plate thickness. Their x shifts of ± half the plate
            // thickness times the tangent follow the skewed face.
            d3d.Translate(ShearPlateBeam.tp * SinSkew() / CosSkew() / 2, 0, BeamPlate.tp / 2);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(-ShearPlateBeam.tp * SinSkew() / CosSkew() / 2, 0, BeamPlate.tp / 2 + ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();

            d3d.PopMatrix();
        }

        protected override void DrawBeamSide(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {

            //Move to center point
            d3d.PushMatrix();

            double nomTransversalDist = (BeamPlate.tp + ShearPlateBeam.tp) / 2;

            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            d3d.Translate(0,0, nomTransversalDist / CosSkew());
            d3d.RotateAboutY(SkewAngle);

            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Shifts by the plate length left over after the bolt rows and both edge
                // distances. Example: L=12, nrow=3, SpaV=3, LeV=1.5 and no stagger give 12-6-3=3.
                // Welded plates skip this shift.
                d3d.Translate(ShearPlateSupport.b, ShearPlateBeam.L - (ShearPlateBeam.nrow - 1) * ShearPlateBeam.SpaV
                - 2 * ShearPlateBeam.LeV - ShearPlateBeam.VerticalStagger, -ShearPlateBeam.tp / 2);
            }
            d3d.DrawBoltsAndWelds(ShearPlateBeam, false);

            d3d.PopMatrix();
        }
        #endregion



        #region Constructors & Destructors
        public TExtendedSinglePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate) { }
        #endregion

        #region Methods
        /// <summary>
        /// Recomputes the base data, then the beam-side plate, then the support-side plate.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }
        #endregion
        #region Properties

        public bool DirectlyWeldedConnection
        {
            get { return FDirectlyWeldedConnection; }
            set { FDirectlyWeldedConnection = value; }
        }

        #endregion
    }
}
