/*
 * Copies this connection's load data into another flange-plate connection by having Loads write
 * into the target's own Loads object through CopyDataTo; this method copies no other input.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using General.DataRepository;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using SectionShapes=ConnectionDesignFramework.Database.SectionShapes;

namespace CSAConnectionDesign.Connections
{
  public partial class FlangePlateBCF
  {
    
    #region "Initialization and cleaning"   
    private void CopySpreadsheetsTo(IFlangePlateBCF Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }
    #endregion
  }
}
