/*
 * Gives names integer IDs for images defined in QVision, using one name table. GetTextureID
 * defines a texture from a Bitmap the first time a name is asked for and returns the stored ID
 * after that. AddBitmap defines an icon from raw bytes and throws if the name is already present.
 * GetBitmapID throws for an unknown name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace General.GraphicsCore
{
  internal class Bitmaps
  {
    private readonly General.QVisionWrapper.QVision m_qv;

    internal Bitmaps(General.QVisionWrapper.QVision qv)
  {
        m_qv = qv;
  }

    /// <summary>
    /// Static, so this name table and the counter below are shared by every Bitmaps instance,
    /// whichever QVision each one was built with.
    /// </summary>
    private static readonly Dictionary<string, int> m_bitmaps = new Dictionary<string, int>();

    private static int m_bitmapID = 0;

    public int GetTextureID(string name, Bitmap bitmap)
    {
      if (m_bitmaps.ContainsKey(name))
      {
        return m_bitmaps[name];
      }

      //Get byte array from bitmap
      var converter = new ImageConverter();
      byte[] texel = (byte[])converter.ConvertTo(bitmap, typeof(byte[]));

      //Define the texture in qvision
      m_bitmapID++;
      // The counter is raised before the define call, so the first ID issued is 1, and texture and
      // icon IDs come from the same sequence.
      m_qv.cs_qv_defineTexture(m_bitmapID, name, bitmap.Width, bitmap.Height, false, QVisionWrapper.CsQvFormat.CS_QVRGBA8, texel);

      //Save the bitmap
      m_bitmaps.Add(name, m_bitmapID);

      return m_bitmapID;
    }

    public int GetBitmapID(string name)
    {
      if (!m_bitmaps.ContainsKey(name))
      {
        throw new ArgumentException(string.Format("The bitmap \"{0}\" is not defined.", name));
      }

      return m_bitmaps[name];
    }

    public int AddBitmap(string name, int xSize, int ySize, byte[] texel)
    {
      if (m_bitmaps.ContainsKey(name))
      {
        throw new ArgumentException(string.Format("The bitmap \"{0}\" is alredy defined.", name));
      }

      //Define the icon in qvision
      m_bitmapID++;
      m_qv.cs_qv_defineIcon(m_bitmapID, name, xSize, ySize, true, QVisionWrapper.CsQvFormat.CS_QVRGB8, texel);

      //Save the bitmap
      m_bitmaps.Add(name, m_bitmapID);

      return m_bitmapID;
    }

    public bool HasBitmap(string name)
    {
      return m_bitmaps.ContainsKey(name);
    }
  }
}
