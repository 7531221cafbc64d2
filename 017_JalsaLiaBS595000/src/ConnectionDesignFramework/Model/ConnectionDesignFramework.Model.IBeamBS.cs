/*
 * A COM-visible beam interface that exposes a read-only forces object and a flag for
 * HasCLTRestraint that callers can read and set, each bound to a fixed DispId.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model {

  [Guid("A693B6E3-0786-4A11-AAEC-28D7F6E2B61F")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IBeamBS {
    [DispId(1)]
    IForcesBS Forces { get; }

    [DispId(2)]
    Boolean HasCLTRestraint { get; set; }
  }
}
