/*
 * Exposes through COM a factory that hands out CSA joint design objects, either a plain joint
 * design or a support-beam moment one.
 */
using CSAConnectionDesign;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [ComVisible(true)]
    [Guid("06566FA6-1D83-465F-A5B5-ECD97AA1C5B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICSAModelJointFactory
    {
        #region Methods

        [DispId(1)]
        IModelJointDesignCSA CreateModelJointDesignCSA();

        /// <summary>
        /// The returned object also implements IModelJointDesignCSA, so it can be passed wherever
        /// the plain joint design is expected.
        /// </summary>
        [DispId(2)]
        IModelJointDesignSupportBeamCSA CreateModelJointDesignSupportBeamMomentCSA(int loadConditionsCount);

        #endregion
    }
}
