/*
 * Gives out the embedded texture bitmaps by name. The ResourceManager is created on first use and
 * kept. Each property calls GetObject again on every read.
 */
using System.Drawing;
using System.Resources;

namespace General.GraphicsCore.Properties
{
  /// <summary>
  /// The texture bitmaps of Materials, read from the embedded resources
  /// "General.GraphicsCore.Properties.Resources" under the names below.
  /// </summary>
  internal static class Resources
  {
    private static ResourceManager s_resourceManager;

    internal static ResourceManager ResourceManager
    {
      get
      {
        // Created only on the first access; later reads reuse the same manager.
        if (s_resourceManager == null)
          s_resourceManager = new ResourceManager("General.GraphicsCore.Properties.Resources", typeof(Resources).Assembly);
        return s_resourceManager;
      }
    }

    /// <summary>
    /// GetObject returns null for an unknown name, and the cast passes that null through. An object
    /// of another type makes the cast throw InvalidCastException.
    /// </summary>
    private static Bitmap GetBitmap(string name) => (Bitmap)ResourceManager.GetObject(name);

    internal static Bitmap Concrete => GetBitmap("Concrete");
    internal static Bitmap ClayMasonry => GetBitmap("ClayMasonry");
    internal static Bitmap ConcreteMasonry => GetBitmap("ConcreteMasonry");
    internal static Bitmap Glulam => GetBitmap("Glulam");
    internal static Bitmap Lumber => GetBitmap("Lumber");
    internal static Bitmap RustyMetal => GetBitmap("RustyMetal");
    internal static Bitmap OldConcrete => GetBitmap("OldConcrete");
    internal static Bitmap ConcreteShells => GetBitmap("ConcreteShells");
    internal static Bitmap OldConcreteMembers => GetBitmap("OldConcreteMembers");
    internal static Bitmap OldConcreteShells => GetBitmap("OldConcreteShells");
  }
}
