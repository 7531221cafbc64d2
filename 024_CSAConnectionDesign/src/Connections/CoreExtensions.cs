/*
 * Adds a ToSmartString extension method on Quantity that returns the text produced by its
 * ToSmartStringDXF extension.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using DxfDrawing;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    internal static class CoreExtensions
    {
        public static string ToSmartString(this Quantity value)
        {
            return value.ToSmartStringDXF();
        }

    }
}
