using ConnectionDesignFramework.Framework;
using General.Core;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    #region User interface control

    // Method to set variable ASFlangePlateBoltedBCW to visible or not

    public bool ASFlangePlateBoltedBCW_Visible()
    {
        return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && BeamConnectionType == ConnectionTypes.Bolted;
    }

    // Method to set variable ASFlangePlateWeldedBCW to visible or not

    public bool ASFlangePlateWeldedBCW_Visible()
    {
        return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && BeamConnectionType == ConnectionTypes.Welded;
    }

    // Method to set variable FlangePlateBeamNcol to visible or not

    public bool FlangePlateBeamNcol_Visible()
    {
        return BeamConnectionType == ConnectionTypes.Bolted;
    }

    // Method to set variable TopFlangePlateLength to visible or not

    public bool TopFlangePlateLength_Visible()
    {
        // Hidden when welded, though IsActive turns the same variable on only when welded.
        return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    // Method to set variable TopFlangePlateWidth to visible or not

    public bool TopFlangePlateWidth_Visible()
    {
        return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    // Method to set variable BottomFlangePlateLength to visible or not

    public bool BottomFlangePlateLength_Visible()
    {
        return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    // Method to set variable BottomFlangePlateWidth to visible or not

    public bool BottomFlangePlateWidth_Visible()
    {
        return !(BeamConnectionType == ConnectionTypes.Welded);
    }
    #endregion
}
