/*
 * Holds the mutable drawing settings of a DXF entity, from ids, layer and line style to text font,
 * colours, radii, angles and alignment, each behind a plain get/set property with a field default.
 * It also keeps a list of disabled Element values, which DisableElement adds to and
 * IncludedAsDisabledMode queries. Clone gives a copy whose disabled list can change without
 * touching the original's. Fields without an initializer, such as DimOffset, AngleRotation and
 * JustificationTextEnabled, start at 0 or false.
 */
using System;
using General.Core.Drawing;
using MathExtensions;
using System.Collections.Generic;

namespace General.DesktopControls.Dxf
{
    [Serializable]
    public class DxfAttributes
    {
        #region Private Variables

            int m_BaseCommandId;
            /// <summary>
            /// GroupID and CommandId start at -1 until set, while BaseCommandId has no initializer
            /// and starts at 0.
            /// </summary>
            int m_GroupID = -1;
            int m_CommandId = -1;

            /// <summary>
            /// Null means no text id has been assigned, which is distinct from an id of 0.
            /// </summary>
            uint? m_TextID;

            string m_Texture = string.Empty;
            /// <summary>
            /// LayerGroup and Layer both start as the text DEFAULT.
            /// </summary>
            string m_LayerGroup = "DEFAULT";
            string m_Layer = "DEFAULT";

            LineStyles m_LineStyle;
            LineWidth m_LineWidth;

            // Dimension
            DimStyles m_DimStyle;
            /// <summary>
            /// DimSize starts at 0, while TextFontSize and ArrowHeadSize below start at 1.
            /// </summary>
            double m_DimSize = 0;

            // Text Settings
            double m_TextFontSize = 1;
            double m_ArrowHeadSize =1;
            FontFamily m_TextFontName;
            FontStyles m_TextFontStyle;
            FontDecoration m_TextFontDecoration;
            /// <summary>
            /// Weight starts at Normal; the other font fields start at their type's default value.
            /// </summary>
            FontWeights m_TextFontWeights = FontWeights.Normal;

            /// <summary>
            /// Disabled elements in insertion order; duplicates are kept, since DisableElement adds
            /// without checking.
            /// </summary>
            List<Element> m_DisabledModes = new List<Element>();

            // Line Settings
            RGBAColor m_Color = RGBAColor.Black;

            // Text Color Setting
            RGBAColor m_TextColor = RGBAColor.Black;

            // Circle and Arc Settings
            double m_Radius = 1;
            /// <summary>
            /// Both radii start at 1 rather than 0.
            /// </summary>
            double m_Radius2 = 1;

            // Arrow Settings
            ArrowPosition m_ArrowDirection = ArrowPosition.OneDirection;

            // Justification Text Settings
            bool m_JustificationTextEnabled;

            double m_DimOffset;

            // Start and End Angle for arc drawing
            double m_StartAngle;
            /// <summary>
            /// Start and end angles start at 0 and are stored as given, with no normalisation to a
            /// range.
            /// </summary>
            double m_EndAngle;

            StackedTextDirection m_StackedTextDirection;

            // Horizontal and Vertical Alignment
            HorizontalTextAlignment m_HorizontalJustification;
            /// <summary>
            /// Vertical alignment starts at Middle; horizontal starts at its enum's default value.
            /// </summary>
            VerticalTextAlignment m_VerticalJustification = VerticalTextAlignment.Middle; 

            // Scale
            public double LineScale { get; set; }

            // Angle Rotation
            double m_AngleRotation;

        #endregion//Private Variables

        #region Public Methods

            /// <summary>
            /// LineScale is set here because an auto-property without an initializer would start at
            /// 0; Clone copies the value without running this constructor.
            /// </summary>
            public DxfAttributes()
            {
               LineScale = 1;
            }

            /// <summary>
            /// Adding the same element twice stores it twice, and nothing in this class removes
            /// entries afterwards.
            /// </summary>
            public void DisableElement(Element element)
            {
                m_DisabledModes.Add(element);
            }

            /// <summary>
            /// Uses List.Contains, so the match follows Element's equality; any entry added by
            /// DisableElement makes this return true.
            /// </summary>
            public bool IncludedAsDisabledMode(Element element)
            {
                return m_DisabledModes.Contains(element);
            }

        #endregion//Public Methods

        #region Properties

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

            public double ArrowHeadSize
            {
                get { return m_ArrowHeadSize; }
                set { m_ArrowHeadSize = value; }
            }

            public DimStyles DimStyle
            {
                get { return m_DimStyle; }
                set { m_DimStyle = value; }
            }

            public double DimSize
            {
                get { return m_DimSize; }
                set { m_DimSize = value; }
            }

            public double TextFontSize
            { 
                get { return m_TextFontSize; }
                set { m_TextFontSize = value; }
            }

            public FontFamily TextFontName
            {
                get { return m_TextFontName; }
                set { m_TextFontName = value; }
            }

            public FontStyles TextFontStyle
            {
                get { return m_TextFontStyle; }
                set { m_TextFontStyle = value; }
            }

            public FontDecoration TextFontDecoration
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
                set { m_Color  = value; }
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

            public ArrowPosition ArrowDirection
            {
                 get { return m_ArrowDirection; }
                 set { m_ArrowDirection = value; }
            }

            public StackedTextDirection StackedTextDirection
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

        #endregion//Properties

        #region Clone Making

            /// <summary>
            ///  Makes a copy of the attributes
            /// </summary>
            public DxfAttributes Clone()
            {
                // MemberwiseClone copies every field shallowly, so the disabled list would
                // otherwise be shared. Replacing it with a new list of the same elements keeps
                // later DisableElement calls on either copy from affecting the other. For example,
                // disabling an element on the clone leaves IncludedAsDisabledMode false for that
                // element on the original. Any other field of reference type stays shared between
                // the two.
                DxfAttributes tmpDxfAttributes = (DxfAttributes)MemberwiseClone();
                tmpDxfAttributes.m_DisabledModes = new List<Element>(m_DisabledModes);
                return tmpDxfAttributes;
            }

        #endregion//Clone Making
    }
}
