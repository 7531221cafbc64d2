/*
 * Holds the shared drawing vocabulary of the joint namespace. It has enums naming drawing views,
 * beam flange sides and the slots of nine-view and branch-view layouts, plus delegate signatures
 * for building, conditioning, titling, positioning and drawing views on an IDxf target.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using LAB = SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
    enum DxfDrawingView
    {
        Top,
        Lateral,
        Front
    }

    enum BeamFlangeLocation
    {
        Top,
        Bottom
    }

    public delegate void TDrawBuilder(IDxf Dxf, int TabIndex);
    public delegate bool TDrawCondition();
    public delegate void TDrawProcedure(IDxf Dxf);
    public delegate void TDrawTitleView(IDxf Dxf, string Title);
    public delegate void TDrawView(IDxf Dxf);
    public delegate SteelFrameConnectionElements.ViewType TDrawDistance();
    public delegate double TDrawPosition();

    /// <summary>
    /// The nine slots of a three-by-three layout, listed column by column from left to right and
    /// from top to bottom within each column.
    /// </summary>
    enum NineViewPositions // 9 view from First Angle
    {
        TopLeft,
        MiddleLeft,
        BottomLeft,
        TopCenter,
        MiddleCenter,
        BottomCenter,
        TopRight,
        MiddleRight,
        BottomRight
    }


    enum BranchViewPositions
    {
        MainView,
        UpperGusset,
        LowerGusset,
        UpperRightBranch,
        UpperBranch,
        UpperLeftBranch,
        LowerLeftBranch,
        LowerBranch,
        LowerRightBranch
    }
}
