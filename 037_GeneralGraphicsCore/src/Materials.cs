/*
 * Defines QVision materials and caches their symbology handles, keyed by material description.
 * Each Add method returns the stored handle when an equal description was added before. Otherwise
 * it defines a render material under the next sequential ID where one is needed, builds a full
 * material symbology, then stores and returns the handle. Clear deletes render material IDs from
 * the counter down to 1 and resets it, so IDs start again at 1.
 */
using System;
using System.Collections.Generic;
using General.Core.Drawing;
using General.QVisionWrapper;

namespace General.GraphicsCore
{
  internal class Materials
  {
    private readonly QVision m_qv;
    private readonly Bitmaps m_bitmaps;

    /// <summary>
    /// Highest render material ID handed out so far; Clear deletes every ID from this down to 1.
    /// </summary>
    private int m_rendMatID;
    /// <summary>
    /// Keys are the material structs boxed as object, so field-by-field struct equality decides
    /// reuse, and keys of different struct types never match.
    /// </summary>
    private readonly Dictionary<object, IntPtr> m_materials = new Dictionary<object, IntPtr>();

    /// <summary>
    /// Maps a texture to its embedded bitmap, a name and a QVision mapping: the two masonry types
    /// use ByUorSpace, all others ByElementSpace. Bitmaps turns the name and bitmap into a texture
    /// ID. An unknown type throws before any ID is taken.
    /// </summary>
    private void GetTextureData(TextureType textureType, out int id, out CsQvMapping mapping)
    {
      System.Drawing.Bitmap bitmap;
      string bitmapName;
      switch (textureType)
      {
        case TextureType.Concrete:
          bitmap = Properties.Resources.Concrete;
          bitmapName = "Concrete";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.ClayMasonry:
          bitmap = Properties.Resources.ClayMasonry;
          bitmapName = "Clay masonry";
          mapping = CsQvMapping.ByUorSpace;
          break;

        case TextureType.ConcreteMasonry:
          bitmap = Properties.Resources.ConcreteMasonry;
          bitmapName = "Concrete masonry";
          mapping = CsQvMapping.ByUorSpace;
          break;

        case TextureType.GlulamWood:
          bitmap = Properties.Resources.Glulam;
          bitmapName = "Glulam wood";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.LumberWood:
          bitmap = Properties.Resources.Lumber;
          bitmapName = "Lumber wood";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.RustyMetal:
          bitmap = Properties.Resources.RustyMetal;
          bitmapName = "Rusty metal";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.OldConcrete:
          bitmap = Properties.Resources.OldConcrete;
          bitmapName = "Old concrete";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.ConcreteShells:
          bitmap = Properties.Resources.ConcreteShells;
          bitmapName = "Concrete shells";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.OldConcreteMembers:
          bitmap = Properties.Resources.OldConcreteMembers;
          bitmapName = "Old concrete members";
          mapping = CsQvMapping.ByElementSpace;
          break;

        case TextureType.OldConcreteShells:
          bitmap = Properties.Resources.OldConcreteShells;
          bitmapName = "Old concrete shells";
          mapping = CsQvMapping.ByElementSpace;
          break;

        default:
          throw new ArgumentException("Invalid texture.");
      }

      id = m_bitmaps.GetTextureID(bitmapName, bitmap);
    }

    public Materials(QVision qv, Bitmaps bitmaps)
    {
      m_qv = qv;
      m_bitmaps = bitmaps;
    }

    public void Clear()
    {
      for (int i = m_rendMatID; i > 0; i--)
      {
        m_qv.cs_qv_deleteRenderMaterial(i);
      }

      // Emptying the cache makes later Add calls define their materials again, with IDs that start
      // again at 1.
      m_materials.Clear();
      m_rendMatID = 0;
    }

    public IntPtr AddTexturedMaterial(TexturedMaterial material)
    {
      if (m_materials.ContainsKey(material))
      {
        return m_materials[material];
      }

      int textureID;
      CsQvMapping csQvMapping;
      // Runs before the ID is taken, so an invalid texture type throws without moving the counter.
      GetTextureData(material.Type, out textureID, out csQvMapping);

      m_rendMatID++;
      m_qv.cs_qv_defineTextureMapping(m_rendMatID, textureID, 1, null,
        material.MappingMode.ToCsQvMappingMode(), csQvMapping, null, null, null, null, new Bentley.GeometryNET.DPoint3d(material.Scale, material.Scale, material.Scale));

      // The fill colour is white carrying the material's alpha. An alpha of 0 passes render
      // material ID 0 instead of the new one.
      var matSymb = m_qv.cs_qv_defineFullMatSymb(material.LineColor.ToLong(), RGBAColor.FromRGBa(RGBAColor.White, material.Alpha).ToLong(),
        1, 0, 0, 0, false, IntPtr.Zero, 0, material.Alpha == 0 ? 0 : m_rendMatID);

      m_materials.Add(material, matSymb);

      return matSymb;
    }

    public IntPtr AddTypedMaterial(TypedMaterial material)
    {
      if (m_materials.ContainsKey(material))
      {
        return m_materials[material];
      }

      // The ID is taken before the switch.
      m_rendMatID++;

      switch (material.Type)
      {
        case MaterialTypes.Copper:
          // Transparency is 1 - alpha/255: alpha 255 gives 0, alpha 0 gives 1, and 128 gives about
          // 0.498.
          m_qv.cs_qv_defineFullRenderMaterial(m_rendMatID,
            new CsQVrgb(0.7038f, 0.27048f, 0.0828f), new CsQVrgb(0.256777f, 0.137622f, 0.086014f), null,
            0.50754, 0.19225, 0, 0, 1 - material.Alpha / 255D, 0.508273, 0, "Copper", CsQvRenderMaterial.Pattern);
          break;

        case MaterialTypes.Silver:
          m_qv.cs_qv_defineFullRenderMaterial(m_rendMatID,
            new CsQVrgb(1, 1, 1), new CsQVrgb(1, 1, 1), null,
            0.50754, 0.19225, 0, 0, 1 - material.Alpha / 255D, 0.508273, 0, "Silver", CsQvRenderMaterial.Pattern);
          break;

        case MaterialTypes.BlueSilver:
          m_qv.cs_qv_defineFullRenderMaterial(m_rendMatID,
            new CsQVrgb(0.6784314f, 0.69803923f, 0.7411765f), new CsQVrgb(1, 1, 1), null,
            0.50754, 0.19225, 0, 0, 1 - material.Alpha / 255D, 0.35, 0, "Aluminum", CsQvRenderMaterial.Pattern);
          break;

        case MaterialTypes.BlackRubber:
          m_qv.cs_qv_defineFullRenderMaterial(m_rendMatID,
            new CsQVrgb(1, 1, 1), new CsQVrgb(1, 1, 1), null,
            0.01, 0.02, 0, 0, 1 - material.Alpha / 255D, 0.4, 0, "Back rubber", CsQvRenderMaterial.Pattern);
          break;

        case MaterialTypes.RedSteel:
          // Unlike the other types, RedSteel passes fixed values and ignores the material's alpha
          // here; its fill colour below still uses that alpha.
          m_qv.cs_qv_defineFullRenderMaterial(m_rendMatID,
            new CsQVrgb(0.5411765f, 0.2f, 0.14117648f), new CsQVrgb(1, 1, 1), null,
            0.2775, 0.23125, 0, 1, 0, 1, 0, "Red Steel", CsQvRenderMaterial.Pattern);
          break;

        default:
          throw new ArgumentException("Invalid material type.");
      }

      // Typed materials always pass the new render material ID, whatever the alpha.
      var matSymb = m_qv.cs_qv_defineFullMatSymb(material.LineColor.ToLong(), RGBAColor.FromRGBa(RGBAColor.White, material.Alpha).ToLong(),
        1, 0, 0, 0, false, IntPtr.Zero, 0, m_rendMatID);

      m_materials.Add(material, matSymb);

      return matSymb;
    }

    public IntPtr AddColoredMaterial(ColoredMaterial material)
    {
      if (m_materials.ContainsKey(material))
      {
        return m_materials[material];
      }

      // Coloured materials take no render material ID; they pass the pen size, the line style
      // converted with ToLong, and 0 in place of an ID.
      var matSymb = m_qv.cs_qv_defineFullMatSymb(material.LineColor.ToLong(), material.FillColor.ToLong(),
        material.PenSize, material.LineStyle.ToLong(), 0, 0, false, IntPtr.Zero, 0, 0);

      m_materials.Add(material, matSymb);

      return matSymb;
    }
  }
}
