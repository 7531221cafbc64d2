/*
 * Exposes the IDxfDrawer primitives on Dxf as one-line forwards to mDrawingDxf, then builds
 * drawing presets on top of them. The element presets set the group layer, the layer, the colour
 * and sometimes the line width. No push saves the previous values, so each setting lasts until
 * something changes it. cdxfLaunchVariables either hands a variable to the caller's callback or
 * writes literal text. The weld methods draw full and partial penetration weld symbols, with
 * lengths in inches through GlobalUnitSystem, each wrapped in a drawing block.
 */
using DxfDrawing;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        #region"Propiedades de dibujado"

		/// <summary>
		/// Begin and End bracket the Vertex, Radius, Angles and Text calls that make up one element
		/// of the given EElement kind.
		/// </summary>
		public void Begin(EElement Mode)
        {
            mDrawingDxf.Begin(Mode);
        }

        public void End()
        {
            mDrawingDxf.End();
        }

        public void BaseCommandId(Int32 Value)
        {
            mDrawingDxf.BaseCommandId(Value);
        }

        ///<summary>
        ///Asignación de número de objeto que se ha de dibujar
        ///</summary>
        ///<param name="Id">Identificador de número de objeto</param>
        public void CommandId(Int32 Id)
        {
            mDrawingDxf.CommandId(Id);
        }

        public void GroupLayer(string GroupLayer)
        {
            mDrawingDxf.GroupLayer(GroupLayer);
        }

        public void Layer(string Layer)
        {
            mDrawingDxf.Layer(Layer);
        }

        #region Posición

        public void Vertex(double X, double Y)
        {
            mDrawingDxf.Vertex(X, Y);
        }

        public void Radius(double Radius)
        {
            // The single value is passed as both radii of the drawer's two-radius Radius call.
            // Other drawing code calls mDrawingDxf.Radius directly with one or two radii.
            mDrawingDxf.Radius(Radius, Radius);
        }

        public void Angles(double StartAngle, double EndAngle, EArrowPosition ArrowIn)
        {
            mDrawingDxf.Angles(StartAngle, EndAngle, ArrowIn);
        }

        #endregion

        #region Atributos

        public void LineStyle(LineStyles Style)
        {
            mDrawingDxf.LineStyle(Style);
        }

        public void LineWidth(LineWidth Width)
        {
            mDrawingDxf.LineWidth(Width);
        }

        public void LineScale(double scale)
        {
            mDrawingDxf.LineScale(scale);
        }

        public void Color(RGBAColor Color)
        {
            mDrawingDxf.Color(Color);
        }

        public void TextID(Int32 Id)
        {
            mDrawingDxf.TextID(Id);
        }

        public void JustificationTextEnabled(Boolean Value)
        {
            mDrawingDxf.JustificationTextEnabled(Value);
        }

		public void Disable(EElement Mode)
        {
            mDrawingDxf.Disable(Mode);
        }

		public Boolean CommandEnabled(EElement Mode)
        {
            return mDrawingDxf.CommandEnabled(Mode);
        }

        #endregion

        #region Acotamiento

        public void DimSize(double Size)
        {
            mDrawingDxf.DimSize(Size);
        }

        public void DimStyle(EDimStyles Style)
        {
            mDrawingDxf.DimStyle(Style);
        }

        public void DimOffset(double Offset)
        {
            mDrawingDxf.DimOffset(Offset);
        }

        #endregion

        #region Segments

        public void ArrowHeadSize(double Size)
        {
            mDrawingDxf.ArrowHeadSize(Size);
        }

        #endregion

        #region Fonts

        public void FontSize(double Size)
        {
            mDrawingDxf.FontSize(Size);
        }

        public void FontStyle(FontStyles Style)
        {
            mDrawingDxf.FontStyle(Style);
        }
        #endregion

        #region Operaciones

        /// <summary>
        /// The PushMatrix/PopMatrix, PushAttrib/PopAttrib and PushAll/PopAll pairs below must be
        /// called in matching pairs. The drawing methods rely on them to keep transforms and styles
        /// local to a call.
        /// </summary>
        public void PushMatrix()
        {
            mDrawingDxf.PushMatrix();
        }

        public void PopMatrix()
        {
            mDrawingDxf.PopMatrix();
        }

        public void Rotate(double Angle)
        {
            mDrawingDxf.Rotate(Angle);
        }

        public void FlipHorizontal()
        {
            mDrawingDxf.FlipHorizontal();
        }

        public void FlipVertical()
        {
            mDrawingDxf.FlipVertical();
        }

        public void Translate(double X, double Y)
        {
            mDrawingDxf.Translate(X, Y);
        }

        public void Scale(double X, double Y)
        {
            mDrawingDxf.Scale(X, Y);
        }

        #endregion

        #region Gestion de atributos

        public void PushAttrib()
        {
            mDrawingDxf.PushAttrib();
        }
        public void PopAttrib()
        {
            mDrawingDxf.PopAttrib();
        }
        public void PushAll()
        {
            mDrawingDxf.PushAll();
        }

		public void PopAll()
        {
            mDrawingDxf.PopAll();
        }
        #endregion

        #region Texto

        ///<summary>
        ///Asignar texto que se ha de dibujar
        ///</summary>
        ///<param name="Text">Texto a dibujar</param>
        public void Text(String Text)
        {
            mDrawingDxf.Text(Text);
        }

        public void TextJustify(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical)
        {
            mDrawingDxf.TextAlignment(Horizontal, Vertical);
        }

        ///<summary>
        ///Color del texto que se ha de dibujar
        ///</summary>
        ///<param name="Color">Color del texto a dibujar</param>
        public void TextColor(RGBAColor Color)
        {
            mDrawingDxf.TextColor(Color);
        }
        
        public void FontDecoration(EFontDecoration fontDecoration)
        {
            mDrawingDxf.FontDecoration(fontDecoration);
        }

        public void FontWeights(FontWeights fontWeight)
        {
            mDrawingDxf.FontWeights(fontWeight);
        }

        /// <summary>
        /// Direction of stacked texts
        /// </summary>
        /// <param name="Direction">Horizontal or vertical order</param>
        public void TextDirection(EStackedTextDirection Direction)
        {
            mDrawingDxf.TextDirection(Direction);
        }
        #endregion

        #region Blocks

        public void BlockBegin(Double X, Double Y)
        {
            mDrawingDxf.BlockBegin(X, Y);
        }

        public void BlockEnd()
        {
            mDrawingDxf.BlockEnd();
        }

        #endregion
        #endregion

        #region Public Methods

        #region ApplyToXYZ

        public MathExtensions.XYZ.xyz ToGlobal(MathExtensions.XYZ.xyz Location)
        {
            return mDrawingDxf.ToGlobal(Location);
        }
        #endregion
        #region Configurar elementos

        public void MemberDimension()
        {
            // Dimensiones de miembro
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerDimensions);
            // Sets the group layer, layer and colour without saving the old values, so they stay
            // in force until set again. The presets that follow work the same way.
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerMemberDimensions);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
        }

        public void MemberGeometry()
        {
            // Geometría de los miembros
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerGeometry);
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerMembers);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_MEMBERS);
        }

        public void ConnectorGeometry()
        {
            // Geometría de las uniones
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerGeometry);
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerConnectors);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
        }

        public void StiffenerGeometry()
        {
            // Geometría de las rigidizadores
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerGeometry);
            // Stiffeners share the connectors layer and differ from connectors only in colour.
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerConnectors);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
        }

        public void ConnectorDimension()
        {
            // Dimensiones de las uniones
            mDrawingDxf.LineWidth(global::General.Core.Drawing.LineWidth.Normal);
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerDimensions);
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerConnectorDimensions);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
        }

        public void Disable()
        {
            // Disable
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_TENUOUS);
            mDrawingDxf.LineWidth(global::General.Core.Drawing.LineWidth.Normal);
        }

        public void Welding()
        {
            // Soldaduras
            mDrawingDxf.GroupLayer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerGeometry);
            mDrawingDxf.Layer(global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerWelds);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            mDrawingDxf.LineWidth(global::General.Core.Drawing.LineWidth.Normal);
        }

        public void ConcreteBaseGeometry()
        {
            // Geometŕia de las bases de hormigón
            mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            mDrawingDxf.Layer(LanguageDXF.DxfDiagramName);
            mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
        }

        #endregion

        #region Cargar variables

        public void cdxfLaunchVariables(ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location, int VariableName)
        {
            // Overload with no literal, prefix or suffix text. Without a callback, nothing is
            // written.
            cdxfLaunchVariables(OnDxfVariable, Location, VariableName, String.Empty, String.Empty);
        }

        public void cdxfLaunchVariables(ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName)
        {
            // Walks VarsName by index and reads Location at the same index, so Location needs at
            // least as many entries as VarsName.
            for (int var = 0; var <= VarsName.GetUpperBound(0); var++)
                cdxfLaunchVariables(OnDxfVariable, Location[var], VarsName[var]);
        }

        public void cdxfLaunchVariables(ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location, int VariableName, string PreText, string PostText)
        {
            cdxfLaunchVariables(OnDxfVariable, Location, VariableName, String.Empty, PreText, PostText);
        }

        public void cdxfLaunchVariables(ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location, int VariableName, string Text, string PreText, string PostText)
        {
            // Nothing happens when the current command is disabled. With a callback, the callback
            // receives Location, VariableName, PreText and PostText, and Text is ignored.
            // Otherwise, Text is used when it is not blank, and it is wrapped in PreText and
            // PostText when either of them is not blank. For example, Text "12", PreText "t=" and
            // PostText " mm" write "t=12 mm". The strings are trimmed on this path, so Text and
            // PreText must not be null.
            if (!mDrawingDxf.CurrentCommandEnabled()) return;

            if (OnDxfVariable != null)
            {
                OnDxfVariable(Location, VariableName, PreText, PostText);
                return;
            }

            string myText = String.Empty;

            if (Text.Trim() != string.Empty) myText = Text;
            if (PreText.Trim() != string.Empty || PostText.Trim() != string.Empty)
                myText = PreText + myText + PostText;

            if (myText != String.Empty) mDrawingDxf.Text(myText);
        }

        #endregion

        #region Weld

        private void DrawWeldFullPenetrationWeldSymbol(xyz StartPoint, bool RightSide)
        {
            // Places the symbol at x = weld length + half the symbol size, which is 3 in. When
            // RightSide is false the caller has already flipped horizontally, and this method
            // flips again. The position is therefore mirrored while the symbol's shape is drawn
            // unmirrored. The strip runs from (-0.5, -1) up to (-0.5, 0) and down to (0.5, -1), in
            // inches.
            PushMatrix();
            Translate(GetWeldLength() + (GetWeldSymbolSize() / 2), 0);

            if (!RightSide) FlipHorizontal();

            Begin(EElement.LineStrip);
            Vertex(-GetWeldSymbolSize() / 2, -GetWeldSymbolSize());
            Vertex(-GetWeldSymbolSize() / 2, 0);
            Vertex(GetWeldSymbolSize() / 2, -GetWeldSymbolSize());
            End();
            PopMatrix();
        }

        private void DrawWeldFullPenetrationFlagSymbol(xyz StartPoint, bool RightSide)
        {
            PushMatrix();

            // Draws a 1 in vertical staff at the origin with a filled triangular flag on its upper
            // half. This method flips when RightSide is true and the caller flips when it is
            // false, so the flag is mirrored exactly once either way.
            cdxfVerticalLine(GetWeldSymbolSize(), 0, 0, false);

            if (RightSide) FlipHorizontal();

            Begin(EElement.Solid);
            Vertex(0, GetWeldSymbolSize()/ 2);
            Vertex(0, GetWeldSymbolSize());
            Vertex(-GetWeldSymbolSize()/ 2, GetWeldSymbolSize()* 0.75);
            End();

            PopMatrix();
        }

        private void DrawWeldPartialPenetrationWeldSymbol(xyz StartPoint, bool RightSide, int VarName, TOnDxfVariable OnDxfVariable)
        {
            // Uses the same strip geometry and the same flip handling as
            // DrawWeldFullPenetrationWeldSymbol.
            PushMatrix();
            Translate(GetWeldLength() + (GetWeldSymbolSize() / 2), 0);

            if (!RightSide) FlipHorizontal();
            
            Begin(EElement.LineStrip);
            Vertex(-GetWeldSymbolSize() / 2, -GetWeldSymbolSize());
            Vertex(-GetWeldSymbolSize() / 2, 0);
            Vertex(GetWeldSymbolSize() / 2, -GetWeldSymbolSize());
            End();

            PopMatrix();
        }

        public double GetWeldSize()
        {
            // These getters return fixed lengths given in inches through
            // GlobalUnitSystem.Length.In: 3, 1 and 2.5 in, in this order.
            return 3 * GlobalUnitSystem.Length.In;
        }

        public double GetWeldSymbolSize()
        {
            return 1 * GlobalUnitSystem.Length.In;
        }

        public double GetWeldLength()
        {
            return 2.5 * GlobalUnitSystem.Length.In;
        }

        public void dxfWeldFullPenetration(xyz StartPoint, bool RightSide)
        {
            // The whole symbol is one block. BlockEnd sits in finally, so the block is closed even
            // if drawing throws. The horizontal line is GetWeldSize + GetWeldLength = 5.5 in long
            // from the start point, and the flip makes it run left when RightSide is false.
            BlockBegin(0, 0);
            try
            {
                this.PushMatrix();

                this.Translate(StartPoint.x, StartPoint.y);

                if (!RightSide) this.FlipHorizontal();

                cdxfHorizontalLine(GetWeldSize() + GetWeldLength(), 0, 0, false);

                DrawWeldFullPenetrationWeldSymbol(StartPoint, RightSide);
                DrawWeldFullPenetrationFlagSymbol(StartPoint, RightSide);

                this.PopMatrix();
            }
            finally
            {
                BlockEnd();
            }
        }

        public void dxfWeldPartialPenetration(xyz StartPoint, bool RightSide, int Location, int VarName, TOnDxfVariable OnDxfVariable)
        {
            BlockBegin(0, 0);
            try
            {
                this.PushMatrix();

                this.Translate(StartPoint.x, StartPoint.y);

                // The variable text is written at the start point before any flip, so it is never
                // mirrored.
                Begin(EElement.Text);
                TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                if (OnDxfVariable != null) OnDxfVariable(Location, VarName, String.Empty, null);
                End();

                if (!RightSide) this.FlipHorizontal();

                cdxfHorizontalLine(GetWeldSize() + GetWeldLength(), 0, 0, false);

                DrawWeldPartialPenetrationWeldSymbol(StartPoint, RightSide, VarName, OnDxfVariable);

                // FlipVertical mirrors the second copy of the symbol below the reference line.
                // PopMatrix removes both this flip and the horizontal one.
                FlipVertical();
                DrawWeldPartialPenetrationWeldSymbol(StartPoint, RightSide, VarName, OnDxfVariable);

                this.PopMatrix();
            }
            finally
            {
                BlockEnd();
            }
        }
        #endregion

        #endregion
    }
}
