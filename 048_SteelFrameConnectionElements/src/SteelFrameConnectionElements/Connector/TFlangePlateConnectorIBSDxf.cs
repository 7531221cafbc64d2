using Units = Bentley.Structural.Units;
using System;

using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Clase de dibujo del conector del Perfil I simétrico
    /// </summary>
    public class TFlangePlateConnectorIBSDxf : TFlangePlateConnectorIBS
    {
        /// <summary>
        /// Obtiene el Id de la cota con el CompleteID (completo o simple)
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private int GetCompleteDimensionID(int Id)
        {
            // Base IDs are offset by Location; 78 with Location 100 gives 178.
            return Id + this.Location;
        }

        /// <summary>
        /// Dibuja la platina superior lateral
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfLateralPlate_DrawPlateTop(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // Moves the origin to plate mid-thickness beyond the beam edge, then along X by half
            // the length, since the plate is drawn about the origin. Its left edge, at the
            // support, is left out.
            Dxf.Translate(0.0, this.GetLateralDistanceToBeamEdge() + this.TopFPThickness / 2.0);
            Dxf.Translate(TopFPLength / 2.0, 0.0);

            // Plancha superior
            Dxf.cdxfGeneralPlateWithoutLeftSide(this.TopFPLength, this.TopFPThickness);

            // Doble chapa + GetBeamSection().tf 
            if (this.IncludeDoublePlate())
            {
                // Moves down by one plate thickness plus the beam flange thickness, so the second
                // plate lies on the other face of the flange. TopFPThickness 0.75 and tf 0.5 give
                // a 1.25 shift. The move holds until PopMatrix.
                Dxf.Translate(0.0, -this.TopFPThickness - this.GetBeamSection().tf);
                Dxf.cdxfGeneralPlateWithoutLeftSide(this.TopFPLength, this.TopFPThickness);

            }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dibuja la platina inferior lateral
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfLateralPlate_DrawPlateBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // Mirror of the top plate below the beam, using the bottom plate's own length and
            // thickness.
            Dxf.Translate(0.0, -(this.GetLateralDistanceToBeamEdge() + this.BottomFPThickness / 2.0));
            Dxf.Translate(BottomFPLength / 2.0, 0.0);


            Dxf.cdxfGeneralPlateWithoutLeftSide(this.BottomFPLength, this.BottomFPThickness);

            if (this.IncludeDoublePlate()) // Doble chapa + GetBeamSection().tf 
            {
                // Moves up, mirroring the top case, so the second plate lies on the other face of
                // the bottom flange.
                Dxf.Translate(0.0, this.BottomFPThickness + this.GetBeamSection().tf);
                Dxf.cdxfGeneralPlateWithoutLeftSide(this.BottomFPLength, this.BottomFPThickness);
            }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dibuja la platina interior superior frontal
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfFrontPlate_DrawTopInnerPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Draws one plate at +Z, then shifts by -2Z to mirror it about the centreline. An
            // offset Z of 3 gives plates centred at x = 3 and x = -3.
            Dxf.Translate(this.GetTopInnerPlateOffsetZ(), this.GetTopInnerPlateOffsetY());
            Dxf.cdxfGeneralPlate(this.GetInnerPlateTopWidth(), this.TopFPThickness, 0, false);
            Dxf.Translate(-2.0 * this.GetTopInnerPlateOffsetZ(), 0.0);
            Dxf.cdxfGeneralPlate(this.GetInnerPlateTopWidth(), this.TopFPThickness, 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dibuja la platina interior inferior frontal
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfFrontPlate_DrawBottomInnerPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.GetBottomInnerPlateOffsetZ(), this.GetBottomInnerPlateOffsetY());
            Dxf.cdxfGeneralPlate(this.GetInnerPlateBottomWidth(), this.BottomFPThickness, 0, false);
            Dxf.Translate(-2.0 * this.GetBottomInnerPlateOffsetZ(), 0.0);
            Dxf.cdxfGeneralPlate(this.GetInnerPlateBottomWidth(), this.BottomFPThickness, 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Retroceso del cordón para la cota superior del detalle
        /// </summary>
        /// <returns></returns>
        private double DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback()
        {
            // The weld dimension starts at the larger of the beam setback and the weld setback.
            // Values of 1.5 and 2 give 2.
            return Math.Max(this.BeamPlate.Setback, this.TopFlangePlateWeldSetback);
        }

        /// <summary>
        /// Retroceso del cordón para la cota inferior del detalle
        /// </summary>
        /// <returns></returns>
        private double DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback()
        {
            return Math.Max(this.BeamPlate.Setback, this.BottomFlangePlateWeldSetback);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Shifted by half the length, so the plate spans x = 0 to TopFPLength with its left
            // edge omitted.
            Dxf.Translate(TopFPLength / 2.0, 0.0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(this.TopFPLength, this.TopFPWidth);
            Dxf.PopMatrix();
        }
        protected override void DrawWeldBeamSideForDetailingBottom(IDxf Dxf)
        {
            /// Para detallar una unión soldada propiamente hecha con el Perfil I Simétrico, hay que indicar un número de cordón y el número de piezas
            /// Pero como en DXF no existe esa posibilidad, no lo haremos por el momento:
        }
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {

            this.DrawDxfLateralPlate_DrawPlateTop(Dxf);
            DrawDxfLateralPlate_DrawPlateBottom(Dxf);
        }
        protected override void DrawDxfBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BottomFPLength / 2.0, 0.0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(this.BottomFPLength, this.BottomFPWidth);
            Dxf.PopMatrix();

        }

        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            // The title is centred 5 in beyond the plate width.
            DrawTopDetailingTitle(Dxf, new xyz(0.0, this.TopFPWidth + 5.0 * Units.GlobalUnitSystem.Length.In), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            // Dibujamos la plancha superior
            base.DrawDxfFrontPlate(Dxf);

            if (IncludeDoublePlate()) // Dibujar planchas interiores
            {

                this.DrawDxfFrontPlate_DrawTopInnerPlate(Dxf);
                this.DrawDxfFrontPlate_DrawBottomInnerPlate(Dxf);
            }
        }
        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            DrawDxfTopPlate(Dxf);
        }
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
            /// No dibujamos el soporte
        }
        protected override void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {

            // The base dimensions are always drawn; the returns below only skip the weld-length
            // dimension.
            base.DrawDxfDetailingDimensionTopView(Dxf);

            // No hay nada que dibujar si la planchas superiores están atornilladas
            // la cota de detalle está asociada al cordón de soldadura
            if (IsTopFlangePlateBolted())
            {
                return;
            }

            // Opción no soportada
            if (this.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }

            // Si la longitud del cordón es mayor que la longitud del Perfil I Simétrico, 
            // no lo dibujamos - no tiene sentido
            if (DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback() > this.TopFPLength)
            {
                return;
            }

            // Runs from the weld start to the plate end and carries the weld-length label.
            // TopFPLength 12 and a weld start of 2 give a length of 10, placed 4 in below.
            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(78),
                DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback(),
                -this.TopFPWidth / 2.0);
            DimInfo.PreText = GetWeldLengthLabel();
            DimInfo.DrawInX(-DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback() + this.TopFPLength, -4.0 * Units.GlobalUnitSystem.Length.In);
        }

        protected override void DrawDxfDetailingTitleBottomView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
            DrawBottomDetailingTitle(Dxf, new xyz(0.0, this.BottomFPWidth + 5.0 * Units.GlobalUnitSystem.Length.In));
            Dxf.PopAttrib();
        }
        protected override void DrawDxfDetailingPlateBottomView(IDxf Dxf)
        {
            DrawDxfBottomPlate(Dxf);
        }
        protected override void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {
            // No dibujamos soporte
        }
        protected override void DrawDxfDetailingDimensionBottomView(IDxf Dxf)
        {
            base.DrawDxfDetailingDimensionBottomView(Dxf);

            // No hay nada que dibujar si la planchas inferiores están atornilladas
            // la cota de detalle está asociada al cordón de soldadura
            if (IsBottomFlangePlateBolted())
            {
                return;
            }

            // Si la longitud del cordón es mayor que la longitud del Perfil I Simétrico, 
            // no lo dibujamos - no tiene sentido
            if (DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback() > this.BottomFPLength)
            {
                return;
            }

            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(79),
                this.BottomFPLength,
                -this.BottomFPWidth / 2.0);
            // Starts at the plate end and measures back to the weld start, so its length is
            // BottomFPLength minus the weld start, placed 3 in off the plate.
            DimInfo.DrawInX(-this.BottomFPLength + DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback(), 3.0 * Units.GlobalUnitSystem.Length.In);
        }

        public TFlangePlateConnectorIBSDxf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {

        }
    }
}
