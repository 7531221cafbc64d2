/*
 * Carries one joint's AISC design code behind IModelJointDesignAISC; the empty constructor leaves
 * DesignCode at its enum default until set.
 */
namespace ConnectionDesignFramework.Model
{
    using AISCConnectionDesign;
    using SteelFrameConnectionElements;

    internal class ModelJointDesignAISC : IModelJointDesignAISC
    {
        #region Members 

        public AISCDesignCode DesignCode { get; set; }
        #endregion 

        #region CTOR 

        public ModelJointDesignAISC()
        {
        }
        #endregion 
    } 
}
