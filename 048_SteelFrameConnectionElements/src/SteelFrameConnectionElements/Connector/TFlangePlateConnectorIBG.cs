/*
 * Models a connection with only a top flange plate, bolted or welded to the beam, and draws a
 * short auxiliary bar under the beam's bottom flange. UpdateData runs the base update first and
 * then refills the beam and support flange plates. The graphical plate length therefore extends
 * into the support by half its web plus either the cope or half the support flange. No
 * support-side welds are drawn, and the element lists contain only the top plate.
 */
using System;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionGraphics;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// ConnectionType: TFlangePlate
    /// Support.Type: Beam
    /// Support.Plate.Type: Welded
    /// Beam.Type: Beam
    /// Beam.Plate.Type: Welded or Bolted
    /// Beam.Plate.ConcurrentType: Not concurrent
    /// </summary>
    public abstract class TFlangePlateConnectorIBG : TFlangePlateConnectorBaseDxf
    {
        #region protected methods

        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            // The beam plate's LeV is set to the top plate's edge distance after the base fill, so
            // the base cannot overwrite it.
            BeamPlate.LeV = TopFlangePlateDistToBeamEdge;
        }

        protected override void FillFlangePlateBeam()
        {
            base.FillFlangePlateBeam();
            TGenericPlate topFlangePlateBeam = GetTopFlangePlateBeam();
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                topFlangePlateBeam.L = TopFlangePlateLength;
            }
            else
            {
                // A bolted plate also spans the cope and half of the support plate thickness. h is
                // then kept equal to L.
                topFlangePlateBeam.L = TopFlangePlateLength + BeamPlate.Coped.ct + SupportPlate.tp / 2;
            }
            topFlangePlateBeam.h = topFlangePlateBeam.L;
        }
        #endregion

        #region protected methods
        protected override void DrawFlangePlates(Id3d d3d)
        {
            d3d.PushMatrix();
            // The box starts at -tw/2, the middle of the support web, and sits at the plate's
            // mid-thickness plus VerticalEccentricity.
            d3d.Translate(-SupportPlate.Section.tw / 2, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) + VerticalEccentricity, 0);
            d3d.DrawSlantedBox(TopFlangePlateWidth,
            TopFlangePlateThickness, GetGraphicalTopFlangePlateLength(), 0, SkewAngle);
            d3d.PopMatrix();

            d3d.PushMatrix();
            // The bar is as wide as the beam flange and twice its thickness long. It is centred
            // just below the beam's bottom flange.
            d3d.Translate(0, -BeamPlate.Section.d / 2 - GetBarThickness() / 2 + VerticalEccentricity, 0);
            d3d.DrawSlantedPiece(BeamPlate.Section.bf, GetBarThickness(), GetBarThickness() * 2, 0, SkewAngle, PiceType.Auxiliar);
            d3d.PopMatrix();


        }
        #endregion

        /// <summary>
        /// The body is empty on purpose in effect: this connector draws nothing on the support
        /// side.
        /// </summary>
        protected override void DrawSupportSide(Id3d d3d)
        {

        }

        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(SkewAngle);
            // The cope depth takes the place of the support overhang used in the other
            // flange-plate layout. The transforms in both branches are undone only by the single
            // pop at the end.
            double Clearance = BeamPlate.Coped.ct;
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope() + VerticalEccentricity, 0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-SlopeAngle);
                d3d.Translate(BeamPlate.Setback + Clearance /
                    CosSkew() + TopFlangePlateDistToBeamEdge + TopFlangePlateThickness / 2 * SinSlope() / CosSlope(), -FlangePlateBeamSpaH / 2);

                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(GetTopFlangePlateBeam(), false);
            }
            else
            {
                d3d.RotateAboutY(90);
                // The end weld sits at TopFlangePlateLength + bf/2 from the support centreline.
                // For the full arrangement, a second weld of length minus setback runs along the
                // plate's edge.
                d3d.Translate(-TopFlangePlateWidth / 2, BeamPlate.Section.d / 2 + VerticalEccentricity, TopFlangePlateLength + SupportPlate.Section.bf / 2);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateWidth, 0, false);
                if (WeldsBeamArrangeF == FilletArrangeType.Full)
                {
                    d3d.RotateAboutY(90);
                    d3d.Translate(0, 0, TopFlangePlateWidth);
                    d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize,
                        TopFlangePlateLength - TopFlangePlateWeldSetback, TopFlangePlateWidth, true);
                }
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// The length starts from the support web centre and adds tw/2. It then adds the cope when
        /// the beam plate is bolted, or half the support flange otherwise. For example, 250 + 5 +
        /// 100 = 355 for a welded plate with tw 10 and bf 200.
        /// </summary>
        protected double GetGraphicalTopFlangePlateLength()
        {
            double graphicalLenght = TopFlangePlateLength + SupportPlate.Section.tw / 2;
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                graphicalLenght += BeamPlate.Coped.ct;
            }
            else
            {
                graphicalLenght += SupportPlate.Section.bf / 2;
            }
            return graphicalLenght;
        }

        /// <summary>
        /// Only the top plate is listed, with its nominal length rather than the graphical one.
        /// </summary>
        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddPlate(
                    Material.Name,
                    GetTopFlangePlateBeam().Description,
                    TopFlangePlateLength,
                    TopFlangePlateWidth,
                    TopFlangePlateThickness,
                    LanguageStrings.LocationDescriptors.Description(Location),
                    LanguageStrings.ElementLocations.BeamSideTop);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            GetTopFlangePlateBeam().AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location),
                LanguageStrings.ElementLocations.BeamSideTop);
        }

        public TFlangePlateConnectorIBG(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// The flange plates are refilled after the base update so that they use the values the
        /// base has just set.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            FillFlangePlateBeam();
            FillFlangePlateSupport();
        }
    }
}
