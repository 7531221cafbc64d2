namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCVR
    {
        /// <summary>
        /// The member locations that ObtainEditionVariableData (GPlateCVR.EditionVariableData.cs) is asked about: the
        /// location codes the gusset drawings pass, as GPlateCBB.EditionVariableData.cs and GPlateVXB.EditionVariableData.cs read them
        /// (5, 7, 9, 10 the upper right, upper left, lower left and lower right braces; 11 the upper
        /// right beam connection; 17 the lower right beam connection).
        /// </summary>
        internal enum Anchor
        {
            Start = 5,
            CenterLeft = 7,
            CenterRight = 9,
            CenterRight2 = 10,
            End = 11,
            Top = 17
        }

        /// <summary>
        /// The variable codes of the gusset drawings, numbered as GPlateCBB.EditionVariableData.cs and GPlateVXB.EditionVariableData.cs read
        /// the same fields (a beam connection's codes at 11 and 17, a brace's at 5 to 10; 048's
        /// TVariablesOnDXF names the brace connectors' 200 to 235). The codes are per location, so a
        /// beam connection's weld and a brace's weld share 260 and 261.
        /// </summary>
        internal enum Variables
        {
            SP_BoltSpaceV = 1,
            SP_BoltSpaceH = 2,
            SP_Lev = 4,
            SP_Leh = 5,
            SP_BoltSizeSet = 6,
            CA_BraceBoltSizeSet = 7,
            CA_BraceBoltHT = 8,
            SP_BoltHT = 9,
            SP_BoltVertSlot = 10,
            CA_FilletSize = 11,
            CA_BoltSpaceV = 25,
            CA_BoltSpaceH = 26,
            CA_Lev = 28,
            CA_Leh = 29,
            CA_BoltSizeSet = 30,
            CA_BoltHT = 31,
            CA_BoltVertSlot = 32,
            SP_FilletSize = 37,
            SP_tl = 50,
            SP_AngleSize = 53,
            SP_Material = 54,
            SP_t = 77,
            SP_Leh_additional = 84,
            Claw_BoltSpaceV = 200,
            Claw_Lev = 203,
            Claw_Leh = 204,
            Claw_BoltSizeSet = 205,
            Claw_BoltHT = 206,
            Claw_AngleSize = 207,
            Claw_Material = 208,
            DC_BoltSpaceH = 230,
            DC_BoltSpaceV = 231,
            DC_Lev = 232,
            DC_Leh = 233,
            DC_BoltSizeSet = 234,
            DC_BoltHT = 235,
            DC_EndTeeSizes = 236,
            DC_EndTeeMaterial = 237,
            SP_ColumnSide_WPD_FilletLength = 260,
            DC_FilletSize = 260,
            SP_ColumnSide_WPD_FilletSize = 261,
            DC_WPD_FilletSize = 261,
            DC_Toe_L = 262,
            DC_Heel_L = 263,
            DC_EndTeeFlangeThickness = 274,
            DC_EndTeeStemFlangeWeldD = 275,
            DC_EndTeeBraceToPlateWeldD = 276
        }
    }
}
