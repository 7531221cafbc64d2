/*
 * Mutable, serializable set of current drawing settings, each with a default, covering layer names
 * and ids as well as line, arrow, dimension, text, colour, radius, angle and justification values.
 * Every property is a plain stored value except ArrowHeadSize and DimSize: their getters multiply
 * by the scale factor fixed in the constructor, while their setters store the raw value. Disabled
 * element modes are kept in a list that Clone copies, so a clone and its source can disable modes
 * independently.
 */
using General.Core;
using General.Core.Drawing;
using System;
using System.Collections.Generic;

namespace DxfDrawing
{

    [Serializable()]
    public class DxfAttributes
    {
        #region "Declarations"

        /// <summary>
        /// Fixed at construction; the parameterless constructor keeps 1.0, so the scaled getters
        /// then return the stored values unchanged.
        /// </summary>
        private double m_DxfScaleFactor = 1.0D;

        /// <summary>
        /// Both ids start at -1 until a caller sets them.
        /// </summary>
        private int m_GroupID = -1;
        private int m_CommandId = -1;
        /// <summary>
        /// Unlike GroupID and CommandId, this id starts at 0 rather than -1.
        /// </summary>
        private int m_BaseCommandId;
        /// <summary>
        /// Nullable, so having no text id is distinct from every numeric id.
        /// </summary>
        private uint? m_TextID;

        //-- Layer attributes
        private string m_Texture = string.Empty;
        private string m_LayerGroup = "DEFAULT";
        private string m_Layer = "DEFAULT";

        //-- Line attributes
        private LineStyles m_LineStyle;
        private LineWidth m_LineWidth;
        private double m_LineScale = 1.0D;

        //-- Arrow attributes
        private double m_ArrowHeadSize = 1.0D;

        //-- Dim attributes
        private EDimStyles m_DimStyle;
        private double m_DimSize;

        //-- Text attributes
        private double m_TextFontSize = 1.0D;
        private EFontFamily m_TextFontName;
        private FontStyles m_TextFontStyle;
        private EFontDecoration m_TextFontDecoration;
        /// <summary>
        /// Text starts with the Normal weight, so FontExportAttributes uses the normal, non-bold
        /// font tables until Bold is set.
        /// </summary>
        private FontWeights m_TextFontWeights = FontWeights.Normal;

        //--Text position attributes
        private bool m_JustificationTextEnabled = false;

        //-- color attribute
        private List<EElement> m_DisabledModes = new List<EElement>();
        private RGBAColor m_Color = RGBAColor.Black;

        //-- TextColor
        private RGBAColor m_TextColor = RGBAColor.Black;

        //-- radius attribute
        private double m_Radius = 1.0D;

        private double m_Radius2 = 1.0D;

        //-- Dim offset
        private double m_DimOffset;

        //-- Angles attribute for CircumferenceArc and CirclearArc
        private double m_StartAngle;
        private double m_EndAngle;

        //-- Arrow direction
        private EArrowPosition m_ArrowDirection = EArrowPosition.InStart;

        //-- Stacked text
        private EStackedTextDirection m_StackedTextDirection;

        //-- horizontal justification
        private HorizontalTextAlignment m_HorizontalJustification;

        //--Vertical justification
        private VerticalTextAlignment m_VerticalJustification = VerticalTextAlignment.Bottom;

        //-- Angle rotation
        private double m_AngleRotation;

        #endregion

        #region "Constructors"

        public DxfAttributes()
        {

        }

        public DxfAttributes(double dxfScaleFactor)
        {
            m_DxfScaleFactor = dxfScaleFactor;

        }

	#endregion

	#region "Methods"

        /// <summary>
        /// Scaled on every read: with a factor of 2, setting ArrowHeadSize to 1.5 reads back 3, and
        /// assigning that 3 back would store 3 and read 6.
        /// </summary>
        private double GetArrowHeadSize()
        {
            return m_ArrowHeadSize * m_DxfScaleFactor;
        }

        /// <summary>
        /// Same scaling as the arrowhead, so DimSize 4 with a factor of 0.5 reads back 2.
        /// </summary>
        private double GetDimSize()
        {
            return m_DimSize * m_DxfScaleFactor;
        }

        /// <summary>
        /// Unlike the arrowhead and dimension sizes, the text size is not scaled by the DXF factor.
        /// </summary>
        private double GetTextFontSize()
        {
            return m_TextFontSize;
        }

        //-- desable elements
        public void DisableElement(EElement element)
        {
            // Appends without checking, so the same mode can be listed more than once;
            // IncludedAsDisabledMode only tests whether it is present.
            m_DisabledModes.Add(element);
        }

        public bool IncludedAsDisabledMode(EElement element)
        {
            return m_DisabledModes.Contains(element);
        }

	#endregion

	#region "Properties"

        public int GroupID
        {
            get { return m_GroupID; }
            set { m_GroupID = value; }
        }

        public int CommandId
        {
            get { return m_CommandId; }
            set { m_CommandId = value; }
        }

        public int BaseCommandId
        {
            get { return m_BaseCommandId; }
            set { m_BaseCommandId = value; }
        }

        public uint? TextID
        {
            get { return m_TextID; }
            set { m_TextID = value; }
        }

        public string LayerGroup
        {
            get { return m_LayerGroup; }
            set { m_LayerGroup = value; }
        }

        public string Layer
        {
            get { return m_Layer; }
            set { m_Layer = value; }
        }

        public LineStyles LineStyle
        {
            get { return m_LineStyle; }
            set { m_LineStyle = value; }
        }

        public LineWidth LineWidth
        {
            get { return m_LineWidth; }
            set { m_LineWidth = value; }
        }

        public double LineScale
        {
            get { return m_LineScale; }
            set { m_LineScale = value; }
        }

        public double ArrowHeadSize
        {
            get { return GetArrowHeadSize(); }
            set { m_ArrowHeadSize = value; }
        }

        public EDimStyles DimStyle
        {
            get { return m_DimStyle; }
            set { m_DimStyle = value; }
        }

        public double DimSize
        {
            get { return GetDimSize(); }
            set { m_DimSize = value; }
        }

        public double TextFontSize
        {
            get { return GetTextFontSize(); }
            set { m_TextFontSize = value; }
        }

        public EFontFamily TextFontName
        {
            get { return m_TextFontName; }
            set { m_TextFontName = value; }
        }

        public FontStyles TextFontStyle
        {
            get { return m_TextFontStyle; }
            set { m_TextFontStyle = value; }
        }

        public EFontDecoration TextFontDecoration
        {
            get { return m_TextFontDecoration; }
            set { m_TextFontDecoration = value; }
        }

        public FontWeights TextFontWeights
        {
            get { return m_TextFontWeights; }
            set { m_TextFontWeights = value; }
        }

        public bool JustificationTextEnabled
        {
            get { return m_JustificationTextEnabled; }
            set { m_JustificationTextEnabled = value; }
        }

        public RGBAColor Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public RGBAColor TextColor
        {
            get { return m_TextColor; }
            set { m_TextColor = value; }
        }

        public double Radius
        {
            get { return m_Radius; }
            set { m_Radius = value; }
        }

        public double Radius2
        {
            get { return m_Radius2; }
            set { m_Radius2 = value; }
        }

        public double DimOffset
        {
            get { return m_DimOffset; }
            set { m_DimOffset = value; }
        }

        public double StartAngle
        {
            get { return m_StartAngle; }
            set { m_StartAngle = value; }
        }

        public double EndAngle
        {
            get { return m_EndAngle; }
            set { m_EndAngle = value; }
        }

        public EArrowPosition ArrowDirection
        {
            get { return m_ArrowDirection; }
            set { m_ArrowDirection = value; }
        }

        public EStackedTextDirection StackedTextDirection
        {
            get { return m_StackedTextDirection; }
            set { m_StackedTextDirection = value; }
        }

        public HorizontalTextAlignment HorizontalJustification
        {
            get { return m_HorizontalJustification; }
            set { m_HorizontalJustification = value; }
        }

        public VerticalTextAlignment VerticalJustification
        {
            get { return m_VerticalJustification; }
            set { m_VerticalJustification = value; }
        }

        public double AngleRotation
        {
            get { return m_AngleRotation; }
            set { m_AngleRotation = value; }
        }
        #endregion

	#region "Proccedures"

        //-- clone object
        public DxfAttributes Clone()
        {
            // MemberwiseClone would share the disabled-mode list, so the clone gets a new list
            // holding the same modes; without it, DisableElement on the clone would also disable
            // the mode on the source.
            DxfAttributes result = (DxfAttributes)MemberwiseClone();
            result.m_DisabledModes = new List<EElement>(m_DisabledModes);

            return result;
        }

	#endregion
    }
}
