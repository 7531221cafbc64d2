/*
 * Declares the moment-frame categories, numbered downward from D at 5 to Sp at 0.
 */
using SteelFrameConnectionElements;
using CSAConnectionDesign.LanguageStrings;



namespace CSAConnectionDesign
{
  #region "FlangePlateBCF"
  public enum MomentFrameType
  {
    D = 5,
    MD = 4,
    LD = 3,
    Ord = 2,
    Int = 1,
    Sp = 0
  }
  #endregion
 

}
