/*
 * The COM-visible joint model that IBSModelJointFactory returns; its only member gives read-only
 * access to the joint's IBeamBS beam.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model {

  [Guid("DC850158-990D-415C-B376-B9EDBB598B5E")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IModelJointDesignSupportBeamBS {
    [DispId(1)]
    IBeamBS Beam { get; }
  }
}
