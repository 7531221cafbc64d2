/*
 * Error lists in two shapes. IErrors is a Count-and-indexer list of message strings exposed to
 * COM. The .NET-only variable errors pair each message with the variable's id and name, and also
 * hold a nested list of general errors that belong to no variable.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("87403C6B-0171-42BB-BBC7-4455227F3166")]
    public interface IErrors
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        [DispId(2)]
        string this[int Index]
        {
            get;
        }
    }

    public interface IVariableError
    {
        int VariableID
        {
            get;
        }

        string VariableName
        {
            get;
        }

        string ErrorMessage
        {
            get;
        }
    }

    public interface IVariableErrors
    {
        int Count
        {
            get;
        }

        IVariableError this[int Index]
        {
            get;
        }

        /// <summary>
        /// Messages that are not tied to a variable live here, so a complete error report walks
        /// both this list and the indexed variable errors.
        /// </summary>
        IGeneralErrors GeneralErrors
        {
            get;
        }
    }

    public interface IGeneralErrors
    {
        int Count
        {
            get;
        }

        string this[int Index]
        {
            get;
        }
    }
}
