using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using General.Core;
using MathExtensions;

namespace SteelFrameConnectionElements.Model
{
  /// <summary>
  /// A class defining a chord of a joint
  /// </summary>
  class Chord : IChord
  {
    private readonly IConnectionDatabase m_connectionDatabase;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="loadConditionsCount">Number of load combinations</param>
    /// <param name="connectionDatabase"></param>
    /// <see cref="IConnectionJob"/>
    public Chord(int loadConditionsCount, IConnectionDatabase connectionDatabase)
    {
      // Right, left and point-load sets all share the same load combination count.
      RightForces = new Forces(loadConditionsCount);
      LeftForces = new Forces(loadConditionsCount);
      PointLoad = new Forces(loadConditionsCount);
      m_connectionDatabase = connectionDatabase;
    }

    /// <summary>
    /// Section name used in database
    /// </summary>
    /// <seealso cref="IConnectionDatabase.Sections"/>
    public string Section { get; set; }

    /// <summary>
    /// Material name used in database
    /// </summary>
    /// <see cref="IConnectionDatabase.Materials"/>
    public string Material { get; set; }

    /// <summary>
    /// The length of the chord measured along the centerline
    /// </summary>
    public double Length { get; set; }

    /// <summary>
    /// Setback of the branch from the work point
    /// </summary>
    public double SetBack { get; set; }

    /// <summary>
    /// Rotation angle of the member around its center axes along the 'Length'
    /// </summary>
    public BraceRotationAngle Rotation { get; set; }

    /// <summary>
    /// Alias for 'Rotation == 90 or 270'
    /// </summary>
    public bool Rotated
    {
      get
      {
        switch (Rotation)
        {
          case BraceRotationAngle.Angle0:
          case BraceRotationAngle.Angle180:
            return false;

          case BraceRotationAngle.Angle90:
          case BraceRotationAngle.Angle270:
            return true;
        }

        // Any value outside the four listed angles is treated as not rotated.
        return false;
      }
    }

    /// <summary>
    /// Maps rotation to the flange used as reference by SectionIInfo: 0 and 180 give BottomFlange,
    /// which swaps top and bottom there, while 90 and 270 give TopFlange, which keeps them.
    /// </summary>
    BuiltUpIFlangePosition GetFlangePosition()
    {
      switch (Rotation)
      {
        case BraceRotationAngle.Angle0:
        case BraceRotationAngle.Angle180:
          return BuiltUpIFlangePosition.BottomFlange;
        case BraceRotationAngle.Angle90:
        case BraceRotationAngle.Angle270:
          return BuiltUpIFlangePosition.TopFlange;
      }

      // An undefined rotation value throws, so FlangePosition is unsafe to read before Rotation
      // holds one of the four angles.
      throw new ArgumentException();
    }

    /// <summary>
    /// Orientation of I flange profile that is a built- section
    /// </summary>
    public BuiltUpIFlangePosition FlangePosition
    {
      get
      {
        return GetFlangePosition();
      }
    }

    /// <summary>
    /// Internal forces on the chord's right
    /// </summary>
    /// <see cref="LeftForces"/>
    public IForces RightForces { get; private set; }

    /// <summary>
    /// Internal forces on the chord's left
    /// </summary>
    /// <see cref="RightForces"/>
    public IForces LeftForces { get; private set; }

    /// <summary>
    /// Point load in the chord
    /// </summary>
    /// <remarks>Currently it is used for Gusset buckling only and is not displayed on the graphics</remarks>
    public IForces PointLoad { get; private set; }

    /// <summary>
    /// Hash code
    /// </summary>
    /// <seealso cref="GetHashCode"/>
    public override int GetHashCode()
    {
      // The extra factor of 31 keeps this hash distinct from a Branch with the same section and
      // material.
      return 31 * (31 * Section.CalculateHash() + Material.CalculateHash());
    }

    /// <summary>
    /// Equality check
    /// </summary>
    /// <param name="obj">Object to compare to</param>
    /// <seealso cref="Equals(ConnectionDesignFramework.Model.IChord,ConnectionDesignFramework.Model.JointComparisonMethod)"/>
    public override bool Equals(object obj)
    {
      var item = obj as Chord;
      if (item == null)
      {
        return false;
      }
      // The object overload always uses the Results method, so section and material names must
      // match.
      return Equals(item, JointComparisonMethod.Strict);
    }

    /// <summary>
    /// Equality check
    /// </summary>
    /// <param name="other">Item to compare to</param>
    /// <param name="comparisonMethod">Determines which parts of the object are taken into comparison</param>
    public bool Equals(IChord other, JointComparisonMethod comparisonMethod)
    {
      if (other == null)
      {
        return false;
      }

      // Unlike Branch, the slope angle is never compared, because a chord has none.
      if (comparisonMethod == JointComparisonMethod.Strict)
      {
        if (Section != other.Section)
        {
          return false;
        }
        if (Material != other.Material)
        {
          return false;
        }
      }

      // Both names are resolved in this chord's database; a missing one makes the chords unequal.
      var a = m_connectionDatabase.Sections[Section];
      var b = m_connectionDatabase.Sections[other.Section];
      if (a == null || b == null)
      {
        return false;
      }

      if (a.Shape != b.Shape)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// <para>True if this is a solid section</para>
    /// <para>True of this is a built-up I-section and flanges are symmetric</para>
    /// <para>False anyotherwise</para>
    /// </summary>
    /// <remarks>
    /// If flanges are not symmetric the position of flange matters.
    /// </remarks>
    public bool SymmetricFlangeMember
    {
      get
      {
        var a = m_connectionDatabase.Sections[Section];
        if (a == null)
        {
          return true;
        }

        if (a.Shape != SectionShapes.I)
        {
          return true;
        }

        return (a.Shape == SectionShapes.I && (a.tfTop.IsEqual(a.tfBot) && a.bfTop.IsEqual(a.bfBot)));
      }
    }
  }
}
