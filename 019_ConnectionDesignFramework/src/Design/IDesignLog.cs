/*
 * Interfaces for reading design output. IEquation gives one equation's text and reference, and
 * IDesignLog returns an array of them with a references string. ILoadsCursor reports a position,
 * count and current ID, and INomenclature offers index-based names, descriptions and used flags
 * with ClearUsed. Only the first two are COM-visible.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
    [ComVisible(true)]
    [Guid("DDEFD9F2-64FE-43B6-B7A1-D66581962380")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEquation
    {
        [DispId(1)]
        string Equation { get; }

        [DispId(2)]
        string Reference { get; }
    }

    [ComVisible(true)]
    [Guid("67EBD135-E0A2-42FF-9CF6-BEAAAEE8E4D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDesignLog
    {
        [DispId(1)]
        IEquation[] Equations { get; }

        [DispId(2)]
        string References { get; }
    }

    public interface ILoadsCursor
    {
        int Current { get; }

        int Count { get; }

        int CurrentID { get; }
    }

    public interface INomenclature
    {
        int Count();

        string DisplayName(int Index);

        string Description(int Index);

        bool IsUsed(int Index);

        void ClearUsed();

        string Reference(string Key);
    }
}
