using System;

namespace DataConversor
{
    /// <summary>
    /// This delegate shares its name with System.Action, and this file imports System, so inside
    /// this namespace Action means this delegate.
    /// </summary>
    public delegate void Action(string ID, object Value, General.DataRepository.IData Result);

    /// <summary>
    /// Set a function to receive a Value and change the item value in a Data
    /// </summary>
    public interface IClassPropertiesChangesAction
    {
        /// <summary>
        /// Looks up the action for one ID, which writes Value into Result.
        /// </summary>
        Action this[string ID] { get; }
    }
}
