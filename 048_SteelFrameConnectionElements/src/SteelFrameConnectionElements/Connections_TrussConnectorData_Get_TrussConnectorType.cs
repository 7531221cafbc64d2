/*
 * This internal delegate, visible only inside this assembly, yields a TrussConnectorType from
 * connection class data.
 */
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    internal delegate TrussConnectorType TrussConnectorTypeDelegate(IConnectionClassData ClassData);
}
