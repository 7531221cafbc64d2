/*
 * A COM-visible dual interface for a factory whose one method, called through DispId 1, builds a
 * support-beam joint model from a load-condition count.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model {

  [Guid("2F4088BC-407E-4038-ADAD-AF0BF054771B")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IBSModelJointFactory {
    [DispId(1)]
    IModelJointDesignSupportBeamBS CreateModelJointDesignSupportBeamBS(
      Int32 LoadConditionsCount);

  }
}
