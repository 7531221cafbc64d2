//******************************************************************************
//**                                                                          **
//**    GENERIC DIRECTLY CONNECTED BRACE DXF BASE CLASS                       **
//**                                                                          **
//******************************************************************************


using System;
using System.Collections;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionGraphics;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Members {
    /// <summary>
    /// Brace fastened straight to the gusset by one connector, either fillet welds, bolted plates,
    /// or round or hollow section plates. The connector is null until a connection type is set, and
    /// several members dereference it without checking.
    /// </summary>
    public abstract class TDirectlyConnectedBrace : TBraceDXF {
        // Atributos privados
        readonly TGenericPlate FPlate;        // Información de la placa del alma
        readonly TGenericPlate FGussetPlate;  // Información de la placa del gusset
        TDirectlyConnectorDXF FDirectly;      // Información de la barra soldada o atornillada

        // Obtiene la longitud de soldadura en el costado superior de la diagonal (longitud de la soldadura en el talón si está arriba, de en la punta si está abajo)
        public double GetToeWeldLWithSide() {
            if (FilletConnector == null) return 0.0;
            // In the UpperLeft and LowerRight positions heel and toe trade sides, so the upper
            // side uses the heel weld.
            if (new ArrayList { BracePosition.UpperLeft, BracePosition.LowerRight }.Contains(Position)) return FilletConnector.HeelWeldL;
            else return FilletConnector.ToeWeldL;
        }
        // Obtiene la longitud de soldadura en el costado inferior de la diagonal (longitud de la soldadura en el talón si está abajo, de en la punta si está arriba)
        public double GetHeelWeldLWithSide() {
            if (FilletConnector == null) return 0.0;
            if (new ArrayList { BracePosition.UpperLeft, BracePosition.LowerRight }.Contains(Position)) return FilletConnector.ToeWeldL;
            else return FilletConnector.HeelWeldL;
        }
        // Obtiene la longitud de la soldadura de la cartela
        public double GetSlottedPlateWeldLength() {
            if (HollowSectionBoltedConnector == null) return 0.0;
            else return HollowSectionBoltedConnector.SlottedPlateWeldLength;
        }

        // Metodos para el acceso a las propiedades privadas.
        TDirectlyBoltedConnectorDXF GetDirectlyBoltedConnector() { return FDirectly as TDirectlyBoltedConnectorDXF; }
        // Longitud minima de soldadura entre punta y talón
        double GetConnectorInitialPoint_GetMinWeldLength() { return Math.Min(FilletConnector.GetToeWeldL(), FilletConnector.GetHeelWeldL()); }
        // Longitud transversal atornillada
        double GetTransversalBoltedLength() {
            // This is the bolt spread across the rows. Example: 3 rows at 75 spacing give 150, and
            // a single row gives 0.
            if (DirectlyBoltedConnector != null) return (DirectlyBoltedConnector.BoltsNRow - 1) * DirectlyBoltedConnector.SpaV;
            return 0.0;
        }
        // Propiedades protegidas
        protected TFilletWeldConnectorDXF FilletConnector { get { return FDirectly as TFilletWeldConnectorDXF; } }
        protected TDirectlyBoltedConnectorDXF DirectlyBoltedConnector { get { return GetDirectlyBoltedConnector(); } }
        protected BoltedRoundPlateConnectorDXF HollowSectionBoltedConnector { get { return FDirectly as BoltedRoundPlateConnectorDXF; } }


        protected abstract double GetBraceFaceThickness();

        // Dibujo de la diagonal
        protected override void DrawBrace(Id3d d3d, bool MembersVisible) {
            d3d.PushMatrix();

            // Posicion de la diagonal relativa a la barra estructural
            d3d.Translate(0.0, -GetSectionCG(), 0.0);

            // Invierte el perfil HSS
            if (Math.Abs(Rotation - 90.0) < MathEx.ZERO || Math.Abs(Rotation - 180.0) < MathEx.ZERO) d3d.RotateAboutX(180.0);
            // La barra conectada
            FDirectly.DrawSupportPointView(d3d);

            d3d.PopMatrix();
        }

        // Geometria
        protected override double GetBeamFastenedLength() {
            // Sujetado por los tornillos de los planchuelas
            if (DirectlyBoltedConnector != null) return (DirectlyBoltedConnector.BoltsNCol - 1) * DirectlyBoltedConnector.SpaH;
            // Sujetado por el tobillo de la soldadura
            else if (FilletConnector != null) {
                // Rotations of 270 and 180 use the toe-side weld for the beam, and the column
                // below takes the opposite weld.
                if (Math.Abs(Rotation - 270.0) < MathEx.ZERO || Math.Abs(Rotation - 180.0) < MathEx.ZERO) return GetToeWeldLWithSide();
                else return GetHeelWeldLWithSide();
            }

            return 0.0;
        }
        protected override double GetColumnFastenedLength() {
            // Sujetado por los tornillos de los planchuelas
            if (DirectlyBoltedConnector != null) return GetBeamFastenedLength();
            // Sujetado por el talón de la soldadura
            else if (FilletConnector != null) {
                if (Math.Abs(Rotation - 270.0) < MathEx.ZERO || Math.Abs(Rotation - 180.0) < MathEx.ZERO) return GetHeelWeldLWithSide();
                else return GetToeWeldLWithSide();
            }

            return 0.0;
        }
        protected override double GetLongitudinalLength() { return FDirectly.GetLengthOnGusset(); }
        // Tipo de conexion del conector
        protected ConnectionTypes GetConnectorType() {
            if (FDirectly is TFilletWeldConnectorDXF) return ConnectionTypes.Welded;
            else if (FDirectly is TDirectlyBoltedConnectorDXF) return ConnectionTypes.Bolted;
            else if (FDirectly is BoltedRoundPlateConnectorDXF) return ConnectionTypes.Bolted;
            else return ConnectionTypes.Welded;
        }

        protected override double GetConnectedLengthOutsideGusset() {
            // Conexión rígida
            BoltedRoundPlateConnector Connector = DirectlyBoltedConnector as BoltedRoundPlateConnector;
            if (Connector != null) {
                switch (Connector.ConnectionType) {
                    case HollowSectionEndConnectionType.Tee:
                        return Connector.TeeFlangeThickness;
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return Connector.BoltedLength + Connector.CoverPlatesSpliceGap + Connector.TeeFlangeThickness;
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return Connector.BoltedLength + Connector.CoverPlatesSpliceGap;
                    default:
                        return 0.0;
                }
            }
            // Otra
            else {
                return base.GetConnectedLengthOutsideGusset();
            }
        }
        protected override double GetDistanceToWP() {
            // Excentricidad y angulo iniciales (proyeccion X de la distancia de brida a brida, mas el codo de la soldadura)
            double Width;
            // Round-plate connectors use the bolted plate width, and all other cases use the
            // section width including reinforcement.
            if (DirectlyBoltedConnector is BoltedRoundPlateConnector) {
                Width = (DirectlyBoltedConnector as BoltedRoundPlateConnector).BoltedPlateWidth;
            } else if (DirectlyBoltedConnector is BoltedPlateRoundBarConnector) {
                Width = (DirectlyBoltedConnector as BoltedPlateRoundBarConnector).BoltedPlateWidth;
            } else Width = GetLengthOnGussetWithReinforcement();
            // y0 is the length on the gusset plus the gusset edge distance. x0 is half the width
            // plus the overhang.
            double y0 = FDirectly.GetLengthOnGusset() + GussetPlate.Le;
            double x0 = Width / 2.0 + FDirectly.GetOverhangLength();
            // Calcula la distancia de punto de trabajo
            double d1 = (GetVerticalLimit() - GetWPx());
            double d2 = (GetHorizontalLimit() - GetWPy());
            // The work-point distance is the largest of the clearance distances, against the
            // vertical limit and the gusset extents, so that no corner of the connection crosses a
            // limit.
            double Result = d1 / CosAngle + (y0) + (x0) * TanAngle;
            Result = Math.Max(Result, d1 / CosAngle + GetLengthUp() * TanAngle);
            Result = Math.Max(Result, d1 / CosAngle - GetLengthDown() * TanAngle);
            // The horizontal-limit checks run only when a horizontal limit exists, which also
            // avoids a limit of zero.
            if (Math.Abs(GetHorizontalLimit()) > MathEx.ZERO) {
                Result = Math.Max(Result, d2 / SinAngle + (y0) + (x0) / TanAngle);
                Result = Math.Max(Result, d2 / SinAngle - GetLengthUp() / TanAngle);
                Result = Math.Max(Result, d2 / SinAngle + GetLengthDown() / TanAngle);
            }

            return Result;
        }
        protected override TDirectlyConnectorDXF GetDirectlyConnector() { return FDirectly; }
        /// <summary>
        /// This brace is always treated as double, which doubles the reinforcement area.
        /// </summary>
        protected override bool GetIsDouble() { return true; }
        /// <summary>
        /// The length is the longer of the connector and the reinforcement, plus one section depth.
        /// </summary>
        protected override double GetDrawingLength() { return Math.Max(FDirectly.GetLengthOnGusset() + GetSectionDepth(), ReinforcementLength + GetSectionDepth()); }
        protected override double GetLengthDown() { return GetLengthOnGussetWithReinforcement() / 2.0 + FDirectly.GetOverhangLength() + GussetPlate.L2; }
        protected virtual double GetLengthOnGusset() { return GetSectionDepth(); }
        protected override double GetLengthUp() { return GetLengthOnGussetWithReinforcement() / 2.0 + FDirectly.GetOverhangLength() + GussetPlate.L1; }
        protected xyz GetXPoint() {
            // Conector atornillado
            if (DirectlyBoltedConnector != null)
                return new xyz(GetDistanceToWP() - DirectlyBoltedConnector.LeH - (DirectlyBoltedConnector.BoltsNCol - 1) * DirectlyBoltedConnector.SpaH,
                    (DirectlyBoltedConnector.BoltsNRow - 1) * DirectlyBoltedConnector.SpaV / 2.0);
            // Conector soldado
            else if (FilletConnector != null) return new xyz(GetDistanceToWP() - FDirectly.GetLengthOnGusset(), GetLengthOnGussetWithReinforcement() / 2.0);
            else return xyz.ZERO;
        }
        protected override xyz GetXPointColumn() { return GetXPoint(); }
        /// <summary>
        /// The beam side mirrors the column point about the brace axis.
        /// </summary>
        protected override xyz GetXPointBeam() {
            xyz Value = GetXPoint();
            return new xyz(Value.x, -Value.y);
        }
        // Define el tipo de conector a utilizar
        protected virtual void SetConnectorType(ConnectionTypes Value) {
            // Destruye conector previo
            FDirectly = null;
            // Actualiza geometria de planchuelas
            FPlate.PlateType = Value;
            FGussetPlate.PlateType = Value;
            // Actualiza tipo de conector
            switch (Value) {
                case ConnectionTypes.Bolted:
                    // Planchuelas de alma, huevos de acero y contra huevo del gusset
                    if (FPlate.Section is SectionHSSCirc || FPlate.Section is SectionHSSRect)
                        FDirectly = new BoltedRoundPlateConnectorDXF(FPlate, FGussetPlate, Rotation);
                    else if (FPlate.Section is SectionRoundBar)
                        FDirectly = new BoltedPlateRoundBarConnectorDXF(FPlate, FGussetPlate, Rotation);
                    else FDirectly = new TDirectlyBoltedConnectorDXF(FPlate, FGussetPlate);

                    break;
                case ConnectionTypes.Welded:
                    // Conector soldado
                    FDirectly = new TFilletWeldConnectorDXF(FPlate, FGussetPlate);
                    break;
            }
        }
        protected override void SetMaterial(Material Value) {
            // Incluye la definición de los materiales de brazos y contra brazos en conectores auxiliares
            base.SetMaterial(Value);
            FPlate.Material = Value;
        }

        // Propiedades protegidas
        protected double GetBraceFaceThicknessWithReinforcement() {
            // Sustituye por el espesor máximo si hay refuerzo
            if (IsReinforced && !new ArrayList { SectionShapes.Elliptical, SectionShapes.Rolled }.Contains(SectionShape)) return ReinforcementThickness;
            else return GetBraceFaceThickness();
        }
        protected virtual double GetLengthOnGussetWithReinforcement() {
            // A reinforcement wider than the face widens the bearing on the gusset.
            if (IsReinforced) return Math.Max(GetLengthOnGusset(), ReinforcementWidth);
            else return GetLengthOnGusset();
        }
        protected virtual xyz GetBoltedBraceConnectorFinalPoint() {
            // Extremo final de los conectores atornillados (la recta que marca el final de la placa)
            return GetConnectorInitialPoint() + new xyz(DirectlyConnector.BraceLength, DirectlyConnector.GetWidth() / 3.0);
        }
        protected xyz GetConnectorInitialPoint() {
            // The initial and final points are only for drawing details, taken as fractions of the
            // connector size.
            xyz Result;
            // Detalles de torillos
            if (ConnectorType == ConnectionTypes.Bolted) Result = new xyz(-DirectlyConnector.GetLengthOnGusset() / 4.0, 0.0);
            // Punta de soldadura
            else if (ConnectorType == ConnectionTypes.Welded)
                Result = new xyz(-DirectlyConnector.GetLengthOnGusset() + GetConnectorInitialPoint_GetMinWeldLength(),
                    (GetLengthOnGusset() + DirectlyConnector.GetWidth()) / 2.0);
            else Result = xyz.ZERO;
            return Result;
        }
        protected xyz GetConnectorFinalPoint() {
            xyz Result = xyz.ZERO;
            // Conector atornillado
            if (ConnectorType == ConnectionTypes.Bolted) Result = GetBoltedBraceConnectorFinalPoint();
            // Punta de soldadura
            else if (ConnectorType == ConnectionTypes.Welded)
                Result = GetConnectorInitialPoint() + new xyz(DirectlyConnector.BraceLength, DirectlyConnector.GetWidth() * 6.0);
            return Result;
        }
        protected override double GetReinforcementArea() {
            // Area de refuerzo
            if (!IsReinforced) return 0.0;
            double Result = ReinforcementThickness * ReinforcementWidth;
            if (GetIsDouble()) Result = 2.0 * Result;

            return Result;
        }
        protected override double GetReinforcementX() {
            // No hay refuerzo
            if (!IsReinforced) return 0.0;
            // Posicion de la silla
            return ReinforcementThickness / 2.0;
        }
        protected virtual double GetReinforcementSeparation() {
            // Separacion
            if (!IsReinforced) return 0.0;
            else return GetBraceFaceThickness();
        }

        // Dibujar
        protected virtual void DrawReinforcement(Id3d d3d) {
            d3d.PushMatrix();

            // Places the plate's start at the connector's end on the gusset.
            d3d.Translate(ReinforcementLength / 2.0 - DirectlyConnector.GetLengthOnGusset(), 0.0, 0.0);
            d3d.DrawPlateCenter(ReinforcementLength, ReinforcementWidth, ReinforcementThickness, PlateTypes.Doubler);

            d3d.PopMatrix();
        }
        // Dibuja la soldadura de refuerzo
        protected virtual void DrawReinforcementWeld(Id3d d3d, bool Invert) {
            d3d.PushMatrix();

            // Invierte
            if (Invert) d3d.RotateAboutX(180.0);

            // Desplaza al punto de dibujo
            d3d.Translate(-DirectlyConnector.GetLengthOnGusset(), -GetReinforcementWeldSeparation() / 2.0, 0.0);

            // Coloca orientacion correcta de dibujo
            d3d.RotateAboutX(90.0);

            // Dibuja la soldadura intermitente
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, GetReinforcementWeldSeparation(), false);

            d3d.PopMatrix();
        }

        // Constructor
        public TDirectlyConnectedBrace(Section Section) {
            this.Section = Section;
            FDirectly = null;
            FPlate = new TGenericPlate();
            FPlate.Section = Section;
            FGussetPlate = new TGenericPlate();
        }

        // Actualiza la información de la geometría incluyendo la del conector
        public override void UpdateBrace() {
            base.UpdateBrace();

            // Conector
            UpdateConnector();
            // UpdateConnector and UpdateData throw if no connector type was ever set.
            FDirectly.UpdateData();
        }
        // Actualiza la información del conector
        public virtual void UpdateConnector() {
            FDirectly.DoubleConnector = GetIsDouble();
            FDirectly.RotationAngle = Rotation;
            FDirectly.BraceLength = GetDrawingLength();
            FDirectly.VerticalEccentricity = GetSectionCG();
            FDirectly.Location = Location;
            // The connector is separated by the face thickness when reinforced, and not at all
            // otherwise.
            FDirectly.ExtraSeparation = GetReinforcementSeparation();
            FDirectly.Inverted = Invert;

            // The plate takes the reinforcement thickness and width when they govern, but the
            // gusset-side plate keeps the plain section width.
            FPlate.tp = GetBraceFaceThicknessWithReinforcement();
            FPlate.b = GetLengthOnGussetWithReinforcement();

            FGussetPlate.Material = GussetPlate.Material;
            FGussetPlate.tp = GussetPlate.tp;
            FGussetPlate.b = GetLengthOnGusset();
        }

        // Propiedades públicas
        public TDirectlyConnectorDXF DirectlyConnector { get { return FDirectly; } }
        public ConnectionTypes ConnectorType { get { return GetConnectorType(); } set { SetConnectorType(value); } }
    }
}
