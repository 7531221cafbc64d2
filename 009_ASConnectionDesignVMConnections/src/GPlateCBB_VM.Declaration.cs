using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
    }
}
