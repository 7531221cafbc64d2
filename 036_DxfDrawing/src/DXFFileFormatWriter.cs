using System;
using System.Collections.Generic;
using System.Text;
using General.Core.Drawing;

namespace DxfDrawing
{
    /// <summary>
    /// DXF file format writer
    /// </summary>
    public class DXFFileFormatWriter
    {
        #region fields
        /// <summary>
        /// current value of the handle
        /// </summary>
        private int m_DxfHandle;
        private RLimits m_DrawingLimits;
        private string[] m_ActiveLayers;
        private StringBuilder m_ListGeneral = new StringBuilder();
        /// <summary>
        /// position in the general buffer where the $HANDSEED value is inserted
        /// </summary>
        private int m_HandSeedPos;
        private StringBuilder m_ListEntities = new StringBuilder();
        private StringBuilder m_ListDimensions = new StringBuilder();
        private StringBuilder m_ListBlocks = new StringBuilder();
        private List<EFontFamily> m_ListFonts = new List<EFontFamily>();
        /// <summary>
        /// Starts at -1 so the first ID returned by DXFGetDimID is 0, matching the *D0 block record
        /// name.
        /// </summary>
        private int m_DxfDimID = -1;
        /// <summary>
        /// stack where to write
        /// </summary>
        private Stack<DxfFileSection> g_WriteWhere = new Stack<DxfFileSection>();
        #endregion       

        #region constructor
        /// <summary>
        /// create new instance
        /// </summary>
        public DXFFileFormatWriter(RLimits drawingLimits, string[] activeLayers)
        {
            m_DrawingLimits = drawingLimits;
            m_ActiveLayers = activeLayers;
            // Entities is the base of the stack, so any write made without an explicit
            // DXFSectionBegin goes to the entity buffer.
            g_WriteWhere.Push(DxfFileSection.Entities);
        }
        #endregion
        #region DXF Export

        #region auxiliary functions
        /// <summary>
        /// Gets the current section for output
        /// </summary>
        /// <returns></returns>
        private DxfFileSection GetCurrentSection()
        {
            return g_WriteWhere.Peek();
        }
        /// <summary>
        /// converts text horizontal alignment into DXF constants
        /// </summary>
        /// <param name="textJustification"></param>
        /// <returns></returns>
        private int TextHorizontalJustificationAsDxfConstant(HorizontalTextAlignment textJustification)
        {
            // Unlisted horizontal values are written as 0, the same as Left.
            switch (textJustification)
            {
                case HorizontalTextAlignment.Left:
                    return 0;

                case HorizontalTextAlignment.Center:
                    return 1;

                case HorizontalTextAlignment.Right:
                    return 2;

                default:
                    return 0;
            }
        }
        /// <summary>
        /// converts text vertical alignment into DXF constants
        /// </summary>
        /// <param name="textJustification"></param>
        /// <returns></returns>
        private int TextVerticalJustificationAsDxfConstant(VerticalTextAlignment textJustification)
        {
            // Values not listed, including a baseline setting if the enum has one, fall back to 0.
            switch (textJustification)
            {
                case VerticalTextAlignment.Bottom:
                    return 1;

                case VerticalTextAlignment.Middle:
                    return 2;

                case VerticalTextAlignment.Top:
                    return 3;

                default:
                    return 0;
            }
        }
        /// <summary>
        /// converts text horizontal and vertical alignments into DXF constants
        /// </summary>
        /// <param name="textHorizontalJustification"></param>
        /// <param name="textVerticalJustification"></param>
        /// <returns></returns>
        private int TextJustificationsAsDxfConstant(HorizontalTextAlignment textHorizontalJustification,
                                                    VerticalTextAlignment textVerticalJustification)
        {
            // Top maps to 1-3, Bottom to 7-9, and any other vertical value to the middle row 4-6.
            // Within each row the order is left, centre, right. For example, Bottom with Right
            // gives 9, and Center with an unlisted horizontal value gives 5.
            switch (textVerticalJustification)
            {
                case VerticalTextAlignment.Top:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left:
                            return 1;
                        case HorizontalTextAlignment.Right:
                            return 3;
                        default:
                            return 2;
                    }
                case VerticalTextAlignment.Bottom:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left:
                            return 7;
                        case HorizontalTextAlignment.Right:
                            return 9;
                        default:
                            return 8;
                    }
                default:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left:
                            return 4;
                        case HorizontalTextAlignment.Right:
                            return 6;
                        default:
                            return 5;
                    }
            }
        }
        /// <summary>
        /// convert name line style from C# to DXF value.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private string LineStyleAsDxfConstant(LineStyles style)
        {
            // Any style not listed, Solid included, maps to CONTINUOUS. Every name returned here
            // must exist in the LTYPE table written by TableLTYPE.
            switch(style)
            {
                default:
                    return "CONTINUOUS";
                case LineStyles.Dot:
                    return "DOT";
                case LineStyles.Dashed:
                    return "DASHED";
                case LineStyles.DashDot:
                    return "DASHDOT";
                case LineStyles.DashDotDot:
                    return "DIVIDE";
            }
        }
        /// <summary>
        /// Only the two listed widths get their own value; every other width is written as 1.
        /// </summary>
        private double LineWidthAsDxfValue(LineWidth lineWidth)
        {
            switch (lineWidth)
            {
                case LineWidth.Normal:
                    return 18;
                case LineWidth.Heavy:
                    return 35;
                default:
                    return 1;
            }
        }
        /// <summary>
        /// converts color into DXF color constants
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private int DxfColorAsDxfConstant(RGBAColor color)
        {
            // Black and White both map to 7, so they cannot be told apart in the output. Colours
            // not listed below also fall back to 7.
            if (color.Equals(RGBAColor.Black))
                return 7;
            if (color.Equals(RGBAColor.White))
                return 7;

            if (color.Equals(RGBAColor.Red))
                return 1;

            if (color.Equals(RGBAColor.Yellow))
                return 2;

            if (color.Equals(RGBAColor.Lime))
                return 3;

            if (color.Equals(RGBAColor.Aqua))
                return 4;

            if (color.Equals(RGBAColor.Blue))
                return 5;

            if (color.Equals(RGBAColor.Fuchsia))
                return 6;

            if (color.Equals(RGBAColor.Gray))
                return 9;

            if (color.Equals(RGBAColor.Silver))
                return 254;

            if (color.Equals(RGBAColor.LightGray))
                return 254;

            if (color.Equals(RGBAColor.DarkGray))
                return 254;

            if (color.Equals(RGBAColor.DarkRed))
                return 14;

            if (color.Equals(RGBAColor.Maroon))
                return 14;

            if (color.Equals(RGBAColor.Olive))
                return 54;

            if (color.Equals(RGBAColor.Green))
                return 94;

            if (color.Equals(RGBAColor.Teal))
                return 134;

            if (color.Equals(RGBAColor.DeepSkyBlue))
                return 141;

            if (color.Equals(RGBAColor.Navy))
                return 174;

            if (color.Equals(RGBAColor.Purple))
                return 214;

            if (color.Equals(RGBAColor.Orange))
                return 40;

            if (color.Equals(RGBAColor.Brown))
                return 12;

            if (color.Equals(RGBAColor.DarkOrange))
                return 30;

            if (color.Equals(RGBAColor.LightSkyBlue))
                return 151;

            if (color.Equals(RGBAColor.LimeGreen))
                return 82;

            if (color.Equals(RGBAColor.BurlyWood))
                return 31;

            if (color.Equals(RGBAColor.OliveDrab))
                return 64;

            if (color.Equals(RGBAColor.DarkSlateGray))
                return 139;

            if (color.Equals(RGBAColor.DodgerBlue))
                return 150;

            if (color.Equals(RGBAColor.DeepSkyBlue))
                return 140;

            return 7; //default
        }
        #endregion
        #region constants handling
        /// <summary>
        /// Gets a new ID handle for an object
        /// </summary>
        /// <returns></returns>
        public string DXFGetHandle()
        {
            // The counter is incremented first, so the first handle is "1". Each handle is written
            // as a decimal string, and every call consumes a value even if the handle is never
            // written.
            m_DxfHandle++;
            return m_DxfHandle.ToString();//	return handle as a string
        }
        /// <summary>
        /// Each call reserves the next dimension number. The number of calls decides how many *D
        /// block records TableBLOCK_RECORD writes.
        /// </summary>
        public int DXFGetDimID()
        {
            ++m_DxfDimID;
            return m_DxfDimID;
        }
        /// <summary>
        /// Get the valid DXF layer name from general name
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public string LayerNameAsDxfValidName(string layerName)
        {
            // Layer names cannot contain spaces.
            // Make all layer names uppercase too - cannot have both 'layer1' and 'LAYER1'.
            return layerName.Replace(" ", "_").ToUpperInvariant();
        }
        /// <summary>
        /// Convert Block Name into a valid dxf value in the file - with no spaces!
        /// </summary>
        /// <param name="blockName"></param>
        /// <returns></returns>
        private string BlockNameAsDxfValidName(string blockName)
        {
            // Nor can Block names
            return blockName.Replace(" ", "_").ToUpperInvariant();
        }
        /// <summary>
        /// Send out paired integer with variable tag
        /// </summary>
        /// <param name="tag"></param>
        private void WriteTag(int tag)
        {
            // Group codes are written with two leading spaces, so tag 10 becomes "  10" on its own
            // line, followed by the value line.
            DXFwrite(string.Format("  {0}", tag));
        }
        #endregion
        #region DXF string writing functions
        /// <summary>
        /// send out paired string with variable tag and string value
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        public void DXFwrite(int tag, string value)
        {
            WriteTag(tag);
            DXFwrite(value);
        }
        /// <summary>
        /// send out paired integer/string with variable tag an integer value
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        public void DXFwrite(int tag, int value)
        {
            WriteTag(tag);
            DXFwrite(value.ToString());
        }
        /// <summary>
        /// send out paired with variable tag and double value
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        public void DXFwrite(int tag, double value)
        {
            WriteTag(tag);
            // G7 with the invariant culture always writes a dot decimal separator, whatever the
            // machine's locale, and keeps 7 significant digits. For example, 1234.56789 becomes
            // "1234.568".
            DXFwrite(value.ToString("G7", System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// send out paired string with variable tag and text justification string value
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="textJustification"></param>
        public void DXFwrite(int tag, General.Core.Drawing.HorizontalTextAlignment textJustification)
        {
            DXFwrite(tag, TextHorizontalJustificationAsDxfConstant(textJustification));   
        }
        public void DXFwrite(int tag, General.Core.Drawing.VerticalTextAlignment textJustification)
        {
            DXFwrite(tag, TextVerticalJustificationAsDxfConstant(textJustification)); 
        }
        public void DXFwrite(int tag, General.Core.Drawing.HorizontalTextAlignment textHorizontalJustification, General.Core.Drawing.VerticalTextAlignment textVerticaJustification)
        {
            DXFwrite(tag, TextJustificationsAsDxfConstant(textHorizontalJustification,textVerticaJustification));
        }
        /// <summary>
        /// send out paired string with variable tag and lineType string value
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="lineStyle"></param>
        public void DXFwrite(int tag, LineStyles lineStyle)
        {
            DXFwrite(tag, LineStyleAsDxfConstant(lineStyle));
        }
        public void DXFwrite(int tag, LineWidth lineWidth)
        {
            DXFwrite(tag, LineWidthAsDxfValue(lineWidth));
        }
        public void DXFwrite(int tag, RGBAColor penColor)
        {
            DXFwrite(tag, DxfColorAsDxfConstant(penColor));
        }
        #endregion
        #region DXF fileForamt blocks of text
        public void DXFSectionBegin(DxfFileSection section)
        {
            // Every DXFSectionBegin must be matched by DXFSectionEnd, or later writes keep going
            // to this section.
            g_WriteWhere.Push(section);
        }
        public void DXFSectionEnd()
        {
            // Pop on an empty stack throws InvalidOperationException. Popping the base Entities
            // entry leaves no target for further writes.
            g_WriteWhere.Pop();
        }
        /// <summary>
        /// Begin a new block section 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="layer"></param>
        /// <param name="blockType"></param>
        public void DXFfileBeginBlock(string name, string layer, string blockType)
        {
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName(layer));
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, BlockNameAsDxfValidName(name));
            // The block type flag is passed through as given, without any check.
            DXFwrite(70, blockType);
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, BlockNameAsDxfValidName(name));
            DXFwrite(1, "");
        }

        /// <summary>
        /// End File Block
        /// </summary>
        public void DXFfileEndBlock(string layer)
        {
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName(layer));
            DXFwrite(100, "AcDbBlockEnd");
        }
        #endregion
        #region DXF file Table functions
        /// <summary>
        /// VPORT table
        /// </summary>
        private void TableVPORT()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VPORT");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);//zero is used to fill out the reference so a viewport 0 entry is not needed
            DXFwrite(0, "ENDTAB");
        }
        /// <summary>
        /// create a Symbol table for linetypes used in this drawing.
        /// </summary>
        private void TableLTYPE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "5");
            //Linetype ByBlock no pattern
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "BYBLOCK");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0"); //total pattern length
            //Linetype ByLayer no pattern
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "ByLayer");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0"); //total pattern length
            //Solid lineType
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "CONTINUOUS");
            DXFwrite(70, "0");
            DXFwrite(3, "Solid line");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0"); //total pattern length

            //Dash dot lineType
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHDOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dash dot __ . __ . __ . __ . __ . __ . __ . __");
            DXFwrite(72, "65"); // alignment code
            // The count in group 73 must equal the number of 49/74 pairs that follow. The group 40
            // length is the sum of their absolute sizes: 0.5 + 0.25 + 0 + 0.25 = 1.0.
            DXFwrite(73, "4"); //(4) number of dash elements
            DXFwrite(40, "1.0"); //total pattern length
            DXFwrite(49, "0.5"); //dash
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25"); //space
            DXFwrite(74, "0");
            DXFwrite(49, "0.0"); //dot
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25"); //space
            DXFwrite(74, "0");
            //Dashed lineType
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHED");
            DXFwrite(70, "0");
            DXFwrite(3, "Dashed __ __ __ __ __ __ __ __ __ __ __ __ __ _");
            DXFwrite(72, "65");	// alignment code
            DXFwrite(73, "2");	//(2) number of dash elements
            // The two elements add up to 0.5 + 0.25 = 0.75.
            DXFwrite(40, "0.75"); //total pattern length
            DXFwrite(49, "0.5");//dash
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");//space
            DXFwrite(74, "0");
            //Divide lineType
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DIVIDE");
            DXFwrite(70, "0");
            DXFwrite(3, "Divide ____ . . ____ . . ____ . . ____ . . ____");
            DXFwrite(72, "65");	// alignment code
            DXFwrite(73, "6");	//(6) number of dash elements
            // The six elements add up to 0.5 + 0.25 + 0 + 0.25 + 0 + 0.25 = 1.25.
            DXFwrite(40, "1.25"); //total pattern length
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            //Dot lineType
            DXFwrite(0, "LTYPE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dot . . . . . . . . . . . . . . . . . . . . . ."); // DXF represents a dot as a small dot with a gap on either side
            DXFwrite(72, "65"); // alignment code
            DXFwrite(73, "2"); //(2) number of dash elements
            DXFwrite(40, "0.25"); //total pattern length
            DXFwrite(49, "0.0");//dot
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(0, "ENDTAB");
        }
        /// <summary>
        /// create a Symbol table for the layers used in this drawing 
        /// </summary>
        private void TableLAYER()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LAYER");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            // Write a default zero layer, plus all of the active layers.
            DXFwrite(70, m_ActiveLayers.Length + 1);
            //Add ZERO layer which is required in all drawings
            DXFwrite(0, "LAYER");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLayerTableRecord");
            DXFwrite(2, "0");
            DXFwrite(70, "0");
            DXFwrite(62, DxfColorAsDxfConstant(RGBAColor.White));
            DXFwrite(6, LineStyleAsDxfConstant(LineStyles.Continuous));
            for (int i = 0; i < m_ActiveLayers.Length; i++)
            {
                DXFwrite(0, "LAYER");
                DXFwrite(5, DXFGetHandle());
                DXFwrite(100, "AcDbSymbolTableRecord");
                DXFwrite(100, "AcDbLayerTableRecord");
                // Ensure no spaces - replace with underscore, and upper case too.
                DXFwrite(2, LayerNameAsDxfValidName(m_ActiveLayers[i]));
                DXFwrite(70, "0");
                // Write out the color.
                DXFwrite(62, DxfColorAsDxfConstant(RGBAColor.White));
                // Write out the line type.
                DXFwrite(6, LineStyleAsDxfConstant(LineStyles.Continuous));
            }
            DXFwrite(0, "ENDTAB");
        }
        
        private void TableSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "STYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "0");
            DXFwrite(0, "STYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbTextStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "0.0"); // fixed text height; 0 means not fixed
            DXFwrite(41, "1.0"); // width factor
            DXFwrite(50, "0.0"); // oblique angle
            DXFwrite(71, "0"); // generation flags (backward, mirrored in X)
            DXFwrite(3, "txt"); // Font name for DXF
			DXFwrite(4,"");
            AddDrawingFonts();
            DXFwrite(0, "ENDTAB");
        }
        private void TableSTYLEFonts(FontExportAttributes font)
        {
            DXFwrite(0, "STYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbTextStyleTableRecord");
            DXFwrite(2, font.Name);
            DXFwrite(70, "0");
            DXFwrite(40, "0.0"); // fixed text height; 0 means not fixed
            DXFwrite(41, "1.0"); // width factor
            DXFwrite(50, "0.0"); // oblique angle
            DXFwrite(71, "0"); // generation flags (backward, mirrored in X)
            DXFwrite(3, font.FileName); // Font name for DXF
            DXFwrite(4, font.BigFontFileName);
            DXFwrite(1001, "ACAD");
            DXFwrite(1000, font.ExtendedName); // Font name for TrueType
            DXFwrite(1071, font.TrueTypeFlag); // Font Weight, termForm / kerning flag
        }
        private void AddDrawingFonts()
        {
            FontExportAttributes font;
            // AddFont stops duplicates, so each family adds exactly two STYLE records, Bold then
            // Normal. Fonts added after the save are not included.
            foreach (EFontFamily family_font in m_ListFonts)
            {
                font = new FontExportAttributes(family_font, FontWeights.Bold);
                TableSTYLEFonts(font);
                font = new FontExportAttributes(family_font, FontWeights.Normal);
                TableSTYLEFonts(font);
            }
        }
        private void TableVIEW()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VIEW");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        private void TableUCS()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "UCS");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        private void TableAPPID()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "APPID");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);
            DXFwrite(0, "APPID");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbRegAppTableRecord");
            DXFwrite(2, "ACAD");
            DXFwrite(70, "0");
            DXFwrite(0, "ENDTAB");
        }

        private void TableDIMSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "DIMSTYLE");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);
            DXFwrite(0, "DIMSTYLE");
            // A DIMSTYLE record carries its handle under group 105, not 5.
            DXFwrite(105, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbDimStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "1.0");        // Overall scale factor
            DXFwrite(41, "0.18");       //DIMASZ arrow size	
            DXFwrite(140, "0.18");      // DIMTXT Dimension text height
            DXFwrite(141, "0.09");
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Block Record - Named block - all blocks in AutoCad must be Block_Records
        /// </summary>
        private void TableBLOCK_RECORD()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "BLOCK_RECORD");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);//zero is used to fill out the reference so a viewport 0 entry is not needed
            // These two names must match the *MODEL_SPACE and *PAPER_SPACE blocks written in
            // DXFfileSectionBlocks.
            WriteBlockRecord("*MODEL_SPACE");
            WriteBlockRecord("*PAPER_SPACE");
            // One record *D0..*Dn is written for each ID handed out by DXFGetDimID, so every
            // dimension must be created before saving. If DXFGetDimID was never called, m_DxfDimID
            // is still -1 and this loop writes nothing.
            for (int i=0; i<=m_DxfDimID; i++)
                WriteBlockRecord(string.Format("*D{0}", i));
            DXFwrite(0, "ENDTAB");
        }
        /// <summary>
        /// write a block
        /// </summary>
        /// <param name="nameBlock"></param>
        public void WriteBlockRecord(string nameBlock)
        {
            DXFwrite(0, "BLOCK_RECORD");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbBlockTableRecord");
            DXFwrite(2, BlockNameAsDxfValidName(nameBlock));
        }
        #endregion

        /// <summary>
        /// function used to save data
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="value"></param>
        private void StringSaveToFile(string fileName, string value)
        {
            // Encoding.Default is the machine's ANSI code page, so characters above 127 are
            // written in the local code page rather than as UTF-8.
            System.IO.StreamWriter sw =new System.IO.StreamWriter(fileName, false, Encoding.Default);//ANSI encoding for text with ch=>255
            sw.Write(value);
            sw.Close();       
        }

        /// <summary>
        /// Each value goes on its own line in the buffer chosen by the top of the section stack. A
        /// section value not listed here writes nothing.
        /// </summary>
        private void DXFwrite(string value)
        {
            switch (GetCurrentSection())
            {
                case DxfFileSection.General:
                    m_ListGeneral.Append(value).AppendLine();
                    break;
                case DxfFileSection.Entities:
                    m_ListEntities.Append(value).AppendLine();
                    break;
                case DxfFileSection.Dimensions:
                    m_ListDimensions.Append(value).AppendLine();
                    break;
                case DxfFileSection.Blocks:
                    m_ListBlocks.Append(value).AppendLine();
                    break;
            }
        }

        private void DXFfileSectionHeaders()
        {
            // The midpoints let the limits be scaled about the centre. For example, with MinX 0
            // and MaxX 100, midX is 50, so LIMMIN.x = (0-50)*1.2+50 = -10 and LIMMAX.x = 110.
            double midX = (m_DrawingLimits.MinX + m_DrawingLimits.MaxX) / 2;
            double midY = (m_DrawingLimits.MinY + m_DrawingLimits.MaxY) / 2;
            //Header
            DXFwrite(0, "SECTION");
            DXFwrite(2, "HEADER");
            DXFwrite(9, "$ACADVER");
            DXFwrite(1, "AC1014");
            DXFwrite(9, "$INSBASE");
            DXFwrite(10, 0.0);
            DXFwrite(20, 0.0);
            DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMIN");
            DXFwrite(10, m_DrawingLimits.MinX);
            DXFwrite(20, m_DrawingLimits.MinY);
            DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMAX");
            DXFwrite(10, m_DrawingLimits.MaxX);
            DXFwrite(20, m_DrawingLimits.MaxY);
            DXFwrite(30, 0.0);
            // Add a 20% margin around the drawing extents.
            DXFwrite(9, "$LIMMIN");
            DXFwrite(10, ((m_DrawingLimits.MinX - midX) * 1.2) + midX);
            DXFwrite(20, ((m_DrawingLimits.MinY - midY) * 1.2) + midY);
            DXFwrite(9, "$LIMMAX");
            DXFwrite(10, ((m_DrawingLimits.MaxX - midX) * 1.2) + midX);
            DXFwrite(20, ((m_DrawingLimits.MaxY - midY) * 1.2) + midY);
            // Scale linetypes relative to the drawing size.
            DXFwrite(9, "$LTSCALE");
            // Uses the smaller extent. For example, a 90 x 180 drawing gives 90 * 0.111111 =
            // 9.99999. Zero-size limits give 0.
            DXFwrite(40, Math.Min(m_DrawingLimits.MaxX - m_DrawingLimits.MinX, m_DrawingLimits.MaxY - m_DrawingLimits.MinY) * 0.111111); // ninth of drawing size
            DXFwrite(9, "$TEXTSTYLE");
            DXFwrite(7, "STANDARD"); // Text Style
            DXFwrite(9, "$DIMSTYLE");
            DXFwrite(2, "STANDARD");
            DXFwrite(9, "$CMLSTYLE");
            DXFwrite(2, "STANDARD");
            DXFwrite(9, "$HANDSEED");
            WriteTag(5);
            // The value is inserted here once all handles have been handed out.
            m_HandSeedPos = m_ListGeneral.Length;
            DXFwrite(0, "ENDSEC");
        }
        /// <summary>
        /// writes entities tables section in .dxf format
        /// </summary>
        private void DXFfileSectionTables()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "TABLES");
            TableVPORT();
            TableLTYPE();
            TableLAYER();
            // The STYLE table includes one record for each added font family, so AddFont must be
            // called before the save.
            TableSTYLE();
            TableVIEW();
            TableUCS();
            TableAPPID();
            TableDIMSTYLE();
            TableBLOCK_RECORD();
            DXFwrite(0, "ENDSEC");
        }
        /// <summary>
        /// writes blocks section in .dxf format
        /// </summary>
        /// <returns></returns>
        private void DXFfileSectionBlocks()
        {
            //Blocks section
            DXFwrite(0, "SECTION");
            DXFwrite(2, "BLOCKS");
            // Default model and paper space layouts are required, or else opening the file in AutoCAD 2008
            // will fail with a ContractException.
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin"); // Begin block definition
            DXFwrite(2, "*MODEL_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*MODEL_SPACE");
            DXFwrite(1, "");
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd"); // End block definition
            DXFwrite(0, "BLOCK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(67, "1"); // This block is in paper space.
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin"); // Begin block definition
            DXFwrite(2, "*PAPER_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*PAPER_SPACE");
            DXFwrite(1, "");
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(67, "1"); // This block is in paper space.
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd"); // End block definition

            // The dimension and block buffers are appended straight into the general buffer rather
            // than passed through DXFwrite. This places them after the two space blocks and before
            // ENDSEC, so this must stay between those writes.
            m_ListGeneral.Append(m_ListDimensions.ToString());
            // Blocks follow dimensions here, so dimension block definitions come first in the
            // BLOCKS section.
            m_ListGeneral.Append(m_ListBlocks.ToString());
            
            DXFwrite(0, "ENDSEC");
        }
        /// <summary>
        /// writes entities section in .dxf format
        /// </summary>
        /// <returns></returns>
        private void DXFfileSectionEntities()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "ENTITIES");

            // Entity text is copied in raw, between the SECTION/ENTITIES header and ENDSEC, in the
            // same way as the blocks above.
            m_ListGeneral.Append(m_ListEntities.ToString());

            DXFwrite(0, "ENDSEC");
        }
        /// <summary>
        /// Write Objects section
        /// </summary>
        /// <returns></returns>
        private void DXFfileSectionObjects()
        {
            // Objects section - object definition data.
            // We need ACAD_GROUP entries, even if they are just empty dictionaries, otherwise
            // AutoCAD 2008 refuses to open the file because it "failed a ContractException".
            DXFwrite(0, "SECTION");
            DXFwrite(2, "OBJECTS");
            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, DXFGetHandle());
            DXFwrite(100, "AcDbDictionary");
            // The child handle is reserved before the child is written, so the root dictionary can
            // refer to it with group 350. The ACAD_GROUP dictionary below must reuse this same
            // value.
            string handleACAD_GROUP = DXFGetHandle();
            DXFwrite(3, "ACAD_GROUP");
            DXFwrite(350, handleACAD_GROUP);
            // MLINESTYLE
            string handleMLINESTYLE = DXFGetHandle();
            DXFwrite(3, "ACAD_MLINESTYLE");
            DXFwrite(350, handleMLINESTYLE);
            // ACAD_GROUP
            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, handleACAD_GROUP);
            DXFwrite(100, "AcDbDictionary");
            //NOD for ACAD_MLINESTYLE
            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, handleMLINESTYLE);
            DXFwrite(100, "AcDbDictionary");
            DXFwrite(3, "STANDARD");
            // The handle is reserved first so the dictionary entry and the MLINESTYLE object
            // written next share it.
            string handleMLINESTYLE_STANDARD = DXFGetHandle();
            DXFwrite(350, handleMLINESTYLE_STANDARD);
            //MLINESTYLE => STANDARD
            DXFwrite(0, "MLINESTYLE");
            DXFwrite(5, handleMLINESTYLE_STANDARD);
            DXFwrite(100, "AcDbMlineStyle");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            // Two elements follow, each given as an offset, a colour of 256 and the BYLAYER line
            // type. The element count must match the pairs below.
            DXFwrite(71, "2");

            DXFwrite(49, "0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");
            DXFwrite(49, "-0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");

            DXFwrite(0, "ENDSEC");

            // EOF is written inside this method, so the objects section must stay the last one
            // written.
            DXFwrite(0, "EOF");
        }
        public void DXFfileSaveToFile(string fileName)
        {
            // Header, tables, blocks and objects are written into the general buffer. Entity,
            // dimension and block text already collected is merged into it by the section methods.
            m_ListGeneral.Length = 0;
            DXFSectionBegin(DxfFileSection.General);
            try
            {
                DXFfileSectionHeaders();
                DXFfileSectionTables();
                DXFfileSectionBlocks();
                DXFfileSectionEntities();
                DXFfileSectionObjects();
                m_ListGeneral.Insert(m_HandSeedPos, (m_DxfHandle + 1).ToString() + Environment.NewLine);
            }
            finally
            {
                // The pop runs even if a section throws, so the stack goes back to Entities and
                // later writes keep their target.
                DXFSectionEnd();
            }

            // The file holds only the general buffer; everything else must already have been
            // merged into it above.
            StringSaveToFile(fileName, m_ListGeneral.ToString());
        }

        public void AddFont(EFontFamily font)
        {
            // Contains uses the default equality of EFontFamily, so each family is listed once
            // however often it is added.
            if (!m_ListFonts.Contains(font))
            {
                m_ListFonts.Add(font);
            }
        }
        #endregion
    }
}
