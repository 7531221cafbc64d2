/*
 * Maps JointType values to short text codes used to label joints.
 */
using System;

namespace SteelFrameConnectionElements
{
    internal static class SteelFrameConnectionElementsEnumExtensions
    {
        public static string Acronym(this JointType p)
        {
            // JointType.Empty gives the word "Empty", while any value not listed falls to the
            // default branch and gives an empty string.
            switch (p)
            {
                case JointType.BeamToGirder: return "BG";
                case JointType.BeamToColumnWeb: return "BCW";
                case JointType.BeamToColumnFlange: return "BCF";
                case JointType.ColumnSplice: return "CS";
                case JointType.BeamSplice: return "BS";
                case JointType.ColumnCap: return "CC";
                case JointType.ColumnBeamBraces : return "CBB";
                case JointType.ChevronBraces : return "CVR";
                case JointType.XBraces : return "VXB";
                case JointType.ColumnToBase : return "CB";
                case JointType.HorizontalColumnBeamsBrace : return "HCBB";
                case JointType.HorizontalBeamsBrace: return "HBBB";
                case JointType.HorizontalXBraces: return "HXB";
                case JointType.ChordBranches: return "CHB";
                case JointType.Empty: return "Empty";
                default: return String.Empty;
            }
        }
    }
}
