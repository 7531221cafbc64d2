/*
 * Two COM-visible enums with one member each; that member is 0, so the default value always equals
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
    [Guid("BBAD385B-CC49-4FC8-8556-DAB4F3B390DC")]
    [ComVisible(true)]
    public enum TrussConnectorType
    { TubularTruss }

    [Guid("5A2056ED-A557-4A37-B8EB-00B4ED575700")]
    [ComVisible(true)]
    public enum TrussJointType { TubularChordBranches }

}
