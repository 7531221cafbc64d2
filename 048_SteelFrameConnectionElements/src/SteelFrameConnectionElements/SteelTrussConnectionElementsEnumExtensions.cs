using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Extension methods on steel truss connection enumerations
    /// </summary>
    internal static class SteelTrussConnectionElementsEnumExtensions
    {

        /// <summary>
        /// Returns the acronyme useable to defined names
        /// </summary>
        /// <param name="p"></param>
        /// <returns>Acronym name (can not be localized)</returns>
        public static string Acronym(this TrussJointType p)
        {
            // Only the BB joint type has an acronym; any other value throws, so new joint types
            // need a case here before names can be built from them.
            switch (p)
            {
                case TrussJointType.TubularChordBranches:
                    return "CHB";
                default:
                    throw new ArgumentException();
            }
        }
    }
}
