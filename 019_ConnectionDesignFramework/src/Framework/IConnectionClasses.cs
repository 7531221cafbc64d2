/*
 * Dual COM collection of registered connection classes, read through Count and an indexer, plus a
 * lookup of property descriptors by class name.
 */
using General.DataRepository;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("FF678B91-980D-456E-8889-EA851FE91733")]
    public interface IConnectionClasses
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        [DispId(2)]
        IConnectionClassData this[int Index]
        {
            get;
        }

        [DispId(3)]
        IPropertyDescriptor[] PropertyDescriptorsOf(string ClassName);
    }
}
