using Bentley.Structural.Units;
using DxfDrawing;

namespace NZSConnectionDesign.Connections {
    internal static class CoreExtensions {
        /// <summary>
        /// This is a shortcut so callers in this namespace can format a quantity without
        /// referencing the DXF formatting directly.
        /// </summary>
        public static string ToSmartString(this Quantity value) {
            return value.ToSmartStringDXF();
        }

        /// <summary>
        /// A quantity saved as the other connections save it (QuantityRepositoryTools), for the
        /// classes that write it through the data object itself.
        /// </summary>
        public static void Write(this General.DataRepository.IData Data, string PropertyName, Quantity Value) {
            General.Core.QuantityRepositoryTools.Write(Data, PropertyName, Value);
        }

        public static Quantity Read(this General.DataRepository.IData Data, string PropertyName, Quantity DefaultValue) {
            return General.Core.QuantityRepositoryTools.Read(Data, PropertyName, DefaultValue);
        }
    }
}
