/*
 * Models a connector in which a plate, welded along a round bar brace, is bolted to a support
 * plate. The plate's length and width are derived on each call from the bolt grid (BoltsNCol,
 * SpaH, LeH, BoltsNRow, SpaV, LeV), the bar diameter from GetBeamSection().d, and the weld and
 * setback properties. These properties must therefore be set before the layout, element list or
 * drawing is used. The derived sizes feed the beam plate width, the bolt grip, the listed plate
 * and weld, and the 3D view.
 */
using System;
using ConnectionDesignFramework.Database;

using MathExtensions.XYZ;

using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;


using ST = Bentley.Structural;

namespace SteelFrameConnectionElements.Connector {
    public abstract class BoltedPlateRoundBarConnector : TDirectlyBoltedConnectorDXF {

        #region private methods

        /// <summary>
        /// Distance between the first and last bolt columns: 3 columns 3 apart give 6, and a single
        /// column gives 0.
        /// </summary>
        private double GetBoltedLongitudinalSpan() {
            return (BoltsNCol - 1) * SpaH;
        }
        /// <summary>
        /// Adds the edge distance at both ends: 6 + 2 * 1.5 = 9.
        /// </summary>
        private double GetBoltedLength() {
            return GetBoltedLongitudinalSpan() + 2 * LeH;
        }
        /// <summary>
        /// Returns the offset from the bar axis where a cut at depth w = WeldSize meets the
        /// surface, which is the half-chord sqrt(2 r w - w^2). With r = 1 and w = 0.25 this is
        /// about 0.66. Sizes at or above r, allowing for the added tolerance term, clamp to r; for
        /// w past 2r the square-root argument would turn negative.
        /// </summary>
        private double GetInsertionPointYWeld() {
            double Width = GetBraceWidth() / 2;
            double WeldInsertionY;
            if (WeldSize + MathExtensions.MathEx.ZERO * DesignTolerances.SectionDimension >= Width)
                WeldInsertionY = Width;
            else {
                WeldInsertionY = System.Math.Sqrt(2 * Width * WeldSize - Math.Pow(WeldSize, 2));
            }
            return WeldInsertionY;
        }
        /// <summary>
        /// Takes the wider of two needs: the bar plus a weld and clearance on each side, or the
        /// bolt rows plus edge distances. For example, d = 2, weld 0.25 and clearance 0.5 give 3.5,
        /// while 3 rows 3 apart with 1.5 edges give 9, so 9 wins.
        /// </summary>
        private double GetBoltedPlateWidth() {
            return Math.Max(GetBraceWidth() + 2 * WeldSize + 2 * WeldClearance, (BoltsNRow - 1) * SpaV + 2 * LeV);
        }
        #endregion

        #region Elements Description
        private void AddEndPlatesElements(Elements.TConnectionElementList ConnectionElementList) {
            ConnectionElementList.AddPlate(this.PlateMaterial.Name, PlateTools.BuildPlateDescription(this.GetTotalPlateLength(), GetBoltedPlateWidth(), this.PlateThickness), GetTotalPlateLength(), GetBoltedPlateWidth(), PlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
        }
        private void AddEndConnectorWelds(TConnectionElementList ConnectionElementList) {
            // The length is doubled because one weld runs along each side of the bar.
            ConnectionElementList.AddWeldGroup(this.Weld.Name, SteelConnectionElements.WeldType.Fillet, this.Weld.Fexx, 2 * this.WeldLength, this.WeldSize, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
        }
        #endregion
        #region Properties

        public Weld Weld { get; set; }

        public double WeldSize { get; set; }

        public Material PlateMaterial { get; set; }

        public double PlateThickness { get; set; }

        public PlateComponentType PlateType { get; set; }

        #endregion

        #region Connector Layout

        public double BoltedPlateWidth { get { return GetBoltedPlateWidth(); } }
        public double BoltedLength { get { return GetBoltedLength(); } }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Bolted length plus the welded length and setback: 9 + 6 + 1 = 16.
        /// </summary>
        protected double GetTotalPlateLength() {
            return GetBoltedLength() + WeldLength + ConnectedMemberSetback;
        }
        protected double GetPlateLongitudinalEccentricity() {
            // With the figures above, this gives 16 / 2 - 6 - 3 = -1. The 3D view uses it to place
            // the plate centre along the plate.
            return GetTotalPlateLength() / 2 - GetBoltedLongitudinalSpan() - 2 * LeH;
        }
        protected double GetBraceWidth() {
            return GetBeamSection().d;
        }
        #endregion
        #region TConnector implementation

        protected override void FillBeamPlate() {
            // Keeps the base fill, then replaces the width with the derived plate width.
            base.FillBeamPlate();
            BeamPlate.b = BoltedPlateWidth;
        }
        protected override double GetBoltLength() {
            // The bolt grip is the support plate plus this plate.
            return GetSupportPlate().tp + this.PlateThickness;
        }
        protected override double BoltLongitudinalOffset() {
            return GetSupportPlate().tp / 2;
        }
        #endregion

        #region Connector Location

        public double WeldClearance { get; set; }
        public double ConnectedMemberSetback { get; set; }

        public double WeldLength { get; set; }
        public double BraceDrawingLength { get { return WeldLength * 1.5; } }
        public double HorizontalDrawingEccentricity { get { return -GetBraceWidth() / 2; } }
        public double LongitudinalDrawingEccentricity { get { return ConnectedMemberSetback; } }
        #endregion

        #region Add Connector Elements
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList) {
            base.AddBasicPlatesElement(ConnectionElementList);
            AddEndPlatesElements(ConnectionElementList);
            AddEndConnectorWelds(ConnectionElementList);
        }
        #endregion

        #region constructor

        public BoltedPlateRoundBarConnector(TGenericPlate beamPlate, TGenericPlate supportPlate, double braceRotation) : base(beamPlate, supportPlate) { }
        #endregion

        #region General Draw

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide) {
            // Only round bar sections are drawn; any other shape returns before even the base view
            // is drawn.
            if (GetBeamSection().Shape != ConnectionDesignFramework.Database.SectionShapes.ROUND_BAR) {
                return;
            }
            d3d.PushMatrix();
            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(-90);
            // Centres the plate in thickness between the support plate and itself.
            d3d.Translate((GetSupportPlate().tp + PlateThickness) / 2, GetPlateLongitudinalEccentricity(), 0);
            d3d.DrawPlateCenter(this.PlateThickness, GetTotalPlateLength(), GetBoltedPlateWidth(), PlateTypes.Standard);
            d3d.PopMatrix();

            double WeldInsertionY = GetInsertionPointYWeld();

            d3d.PushMatrix();
            // Two fillet welds of WeldLength start at the setback at ±GetInsertionPointYWeld(),
            // the second with its end points swapped. The base view is drawn after them.
            d3d.Translate(ConnectedMemberSetback, WeldInsertionY, -GetSupportPlate().tp / 2);
            d3d.DrawWeld(MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(WeldLength, 0, 0), WeldSize, WeldTypeDraw.Fillet);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(ConnectedMemberSetback, -WeldInsertionY, -GetSupportPlate().tp / 2);
            d3d.DrawWeld(new MathExtensions.XYZ.xyz(WeldLength, 0, 0), xyz.ZERO, WeldSize, WeldTypeDraw.Fillet);
            d3d.PopMatrix();

            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
        }
        #endregion

    }
}
