/*
 * Custom attribute holding a name given at construction and a settable version number that starts
 * at zero.
 */
using System;

namespace General.Core
{
  public sealed class PersistentAttribute : Attribute
  {
    private readonly string mName;
    public string Name { get { return mName; } }
    private uint mVersion;
    public uint Version { get { return mVersion; } set { mVersion = value; } }

    public PersistentAttribute(string Name)
    {
      mName = Name;
    }
  }

}
