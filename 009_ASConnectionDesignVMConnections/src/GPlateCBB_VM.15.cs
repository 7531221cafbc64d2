using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Graphics;
using ConnectionDesignFramework.Graphics3dModel;
using ConnectionDesignFramework.ProtoConnection;
using ConnectionDesignFramework.Verification3dModel;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Comment;
using ConnectionDesignFrameworkVM.Database;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
    }
}
