//******************************************************************************
//**                                                                          **
//**    GENERIC DIRECT BRACE DXF BASE CLASS                                   **
//**                                                                          **
//******************************************************************************


using MathExtensions;
using MathExtensions.XYZ;
using ConnectionGraphics;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Members {
    /// <summary>
    /// Draws and sizes a T-section brace connected directly to the gusset, either single or
    /// doubled. DrawBrace draws the base connector first, then sets a shared orientation and draws
    /// a T on each side the rotation or doubling asks for, each with its reinforcement plate and
    /// weld when IsReinforced. Rotation and doubling are fixed at construction and drive the
    /// overrides for rotation angle, area and doubling.
    /// </summary>
    public abstract class TDirectBraceT : TDirectlyConnectedBraceDXF {
        private readonly bool m_doubleSection;
        private readonly BraceRotationAngle m_braceRotation;

        // Dibuja el perfil en forma de T
        private void DrawBrace_DrawTBrace(Id3d d3d, double Sign, bool MembersVisible) {
            d3d.PushMatrix();
            d3d.RotateAboutZ(180.0);

            // Dibuja perfil en forma de T
            RSectionDimentionsInfo Dim = SectionDimentions;
            // The Y offset puts the T beyond half the gusset thickness and any reinforcement. The
            // Z shift slides the member so only DirectlyConnector.GetLengthOnGusset() overlaps the
            // gusset: with drawing length 20 and 8 on the gusset, Z is Sign * (10 - 8) = ±2.
            d3d.Translate(0.0,
                -GussetPlate.tp / 2.0 - Dim.d - ReinforcementThickness,
                Sign * (GetDrawingLength() / 2.0 - DirectlyConnector.GetLengthOnGusset()));
            d3d.DrawSectionT(Dim.d, Dim.bf, Dim.tw, Dim.tf, Dim.k, GetDrawingLength(), SectionType.Member);

            d3d.PopMatrix();
        }

        // Dibuja el refuerzo con cerco
        private void DrawBrace_DrawBraceReinforcement(Id3d d3d, double Sign, bool MembersVisible) {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutY(90.0);
            d3d.Translate(0.0, 0.0, Sign * (GussetPlate.tp / 2.0 + ReinforcementThickness / 2.0));
            // Dibuja refuerzo
            DrawReinforcement(d3d);

            // Flips to the far face of the reinforcement plate before drawing its weld. The Invert
            // flag is taken from Sign so the two sides come out mirrored.
            d3d.RotateAboutX(-Sign * 180.0);
            d3d.Translate(0.0, 0.0, -Sign * ReinforcementThickness / 2.0);
            DrawReinforcementWeld(d3d, -Sign < MathEx.ZERO);

            d3d.PopMatrix();
        }

        protected override double GetBraceFaceThickness() { return SectionDimentions.tf; }
        protected override double GetRotation() {
            switch (m_braceRotation) {
                case BraceRotationAngle.Angle0: return 0;
                case BraceRotationAngle.Angle90: return 90;
                case BraceRotationAngle.Angle180: return 180;
                case BraceRotationAngle.Angle270: return 270;
                // Any rotation value not listed falls back to 0 degrees.
                default: return 0;
            }
        }
        protected override double GetSectionCG() { return 0.0; }
        protected override double GetSectionArea() {
            double Result = base.GetSectionArea();

            // A doubled section carries twice the single area, so a base area of 10 becomes 20.
            if (m_doubleSection) Result = 2.0 * Result;

            return Result;
        }
        protected override bool GetIsDouble() { return m_doubleSection; }
        protected override double GetLengthOnGusset() { return SectionDimentions.bf; }
        /// <summary>
        /// The intermittent reinforcement welds are spaced by the flange width bf.
        /// </summary>
        protected override double GetReinforcementWeldSeparation() { return GetLengthOnGusset(); }

        // Dibujo
        // Dibuja la pieza
        protected override void DrawBrace(Id3d d3d, bool MembersVisible) {
            base.DrawBrace(d3d, MembersVisible);

            d3d.PushMatrix();
            d3d.RotateAboutZ(90.0);
            d3d.RotateAboutX(-90.0);
            // With Angle0 or Angle180 on a single section, neither branch runs, so only the base
            // connector drawing appears.
            if (m_braceRotation == BraceRotationAngle.Angle90 || m_doubleSection) {
                DrawBrace_DrawTBrace(d3d, -1.0, MembersVisible);
                if (IsReinforced) DrawBrace_DrawBraceReinforcement(d3d, -1.0, MembersVisible);
            }

            if (m_braceRotation == BraceRotationAngle.Angle270 || m_doubleSection) {
                d3d.PushMatrix();
                // The inner push and pop limit the 180-degree flip to the T itself. The
                // reinforcement is placed by Sign instead.
                d3d.RotateAboutX(180.0);
                DrawBrace_DrawTBrace(d3d, 1.0, MembersVisible);
                d3d.PopMatrix();
                if (IsReinforced) DrawBrace_DrawBraceReinforcement(d3d, 1.0, MembersVisible);
            }
            d3d.PopMatrix();
        }

        // Constructor
        public TDirectBraceT(Section Section, BraceRotationAngle Rotation, bool DoubleSection) : base(Section) {
            // Both values are readonly, so changing rotation or doubling needs a new instance.
            m_braceRotation = Rotation;
            m_doubleSection = DoubleSection;
        }

        // Rotacion del perfil
        public BraceRotationAngle BraceRotation { get { return m_braceRotation; } }
    }
}
