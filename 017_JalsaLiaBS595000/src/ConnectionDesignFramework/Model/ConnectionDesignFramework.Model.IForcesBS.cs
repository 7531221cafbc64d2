/*
 * A COM-visible interface, reached through a beam's Forces property, that gives read-only access
 * to the MLT and Mmax IDoubleArray values at DispIds 1 and 2.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model {

  [Guid("FF6E03A6-C49E-497E-8BF4-BE8BBD36DCD7")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IForcesBS {
    [DispId(1)]
    IDoubleArray MLT { get; }

    [DispId(2)]
    IDoubleArray Mmax { get; }
  }
}
