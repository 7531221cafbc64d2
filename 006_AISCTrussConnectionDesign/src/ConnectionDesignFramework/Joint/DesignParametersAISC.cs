
/*
 * Carries the AISC design code chosen for a joint as a settable property, with no other state or
 * logic.
 */
using static SteelFrameConnectionElements.LanguageStrings.LocationDescriptors;
using static AISCTrussConnectionDesign.LanguageStrings.CapacityDescriptors;

using AISCTrussConnectionDesign;
using AISCTrussConnectionDesign.Connections;
using General.Core;

namespace ConnectionDesignFramework.Joint
{
  public class DesignParametersAISC
  {
    public AISCDesignCode DesignCode { get; set; }
  }
}
