using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using General.Core;
using MathExtensions;

namespace SteelFrameConnectionElements.Model
{
  /// <summary>
  /// A class defining a branch of a joint
  /// </summary>
  class Branch : IBranch
  {
    private readonly IConnectionDatabase m_connectionDatabase;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="loadConditionsCount">Number of load combinations</param>
    /// <param name="connectionDatabase"></param>
    /// <see cref="IConnectionJob"/>
    public Branch(int loadConditionsCount, IConnectionDatabase connectionDatabase)
    {
      // One force set per load combination, sized once here; the property has no public setter, so
      // the count cannot change later.
      Forces = new Forces(loadConditionsCount);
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
    /// The length of the branch measured along the centerline
    /// </summary>
    public double Length { get; set; }

    /// <summary>
    /// Slope angle measured in radians.
    /// </summary>
    public double SlopeAngle { get; set; }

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

        // Any rotation value outside the four listed angles is treated as not rotated.
        return false;
      }
    }

    /// <summary>
    /// Setback of the branch from the work point
    /// </summary>
    public double SetBack { get; set; }

    /// <summary>
    /// Internal forces in the branches
    /// </summary>
    public IForces Forces { get; private set; }

    /// <summary>
    /// A flag indicating that the branch is connected on the right side of the plate.
    /// </summary>
    /// <remarks>
    /// Right side is a side where local x axis arrow is.
    /// This property is used for plate/gusset checks only.
    /// </remarks>
    public bool ConnectedToTheRightPlateSide { get; set; }

    /// <summary>
    /// A flag indicating that the long leg of the section is connected
    /// </summary>
    /// <remarks>
    /// This property is used for some angle sections
    /// </remarks>
    public bool LongLegConnectedToPlate { get; set; }

    /// <summary>
    /// A boolean flag indicating that the longitudinal axis is oriented topdown, not bottomup
    /// </summary>
    public bool InvertedLongitudinalAxis { get; set; }

    /// <summary>
    /// Hash code
    /// </summary>
    /// <seealso cref="GetHashCode"/>
    public override int GetHashCode()
    {
      // Only section and material names feed the hash, matching the fields compared under the
      // Results method. A null Section or Material reaches CalculateHash, whose null behaviour is
      // defined elsewhere.
      return 31 * Section.CalculateHash() + Material.CalculateHash();
    }

    /// <summary>
    /// Equality check
    /// </summary>
    /// <param name="obj">Object to compare to</param>
    /// <seealso cref="Equals(ConnectionDesignFramework.Model.IBranch,ConnectionDesignFramework.Model.JointComparisonMethod)"/>
    public override bool Equals(object obj)
    {
      var item = obj as Branch;
      if (item == null)
      {
        return false;
      }
      // The object overload always compares with the Results method, so section and material names
      // must match as well as shape and slope.
      return Equals(item, JointComparisonMethod.Strict);
    }

    /// <summary>
    /// Equality check
    /// </summary>
    /// <param name="other">Item to compare to</param>
    /// <param name="comparisonMethod">Determines which parts of the object are taken into comparison</param>
    public bool Equals(IBranch other, JointComparisonMethod comparisonMethod)
    {
      if (other == null)
      {
        return false;
      }

      // Under other comparison methods two branches with different section names can still be
      // equal if the database shapes and slope angles match.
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

      // Both names are resolved in this branch's database; a name missing from it gives null and
      // the branches compare unequal.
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

      // Slope angles are compared exactly, with no tolerance, so values computed by different
      // routes may differ here.
      if (SlopeAngle != other.SlopeAngle)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// True is rotation angle is valid 
    /// </summary>
    public bool ValidRotation
    {
      get
      {
        // An unknown section name returns true, so validation is deferred rather than failing
        // here.
        var section = m_connectionDatabase.Sections[Section];
        if (section == null)
        {
          return true;
        }

        switch (section.Shape)
        {
          // I-shaped sections accept only 0 or 180 degrees, which leave the web in the same plane.
          case SectionShapes.I:
            return (Rotation == BraceRotationAngle.Angle0 || Rotation == BraceRotationAngle.Angle180);

          case SectionShapes.L:
            // Angle sections accept only 0 degrees.
            return (Rotation == BraceRotationAngle.Angle0);
        }

        return true;
      }
    }

    /// <summary>
    /// True if section flanges are symmetric
    /// </summary>
    /// <remarks>
    /// If section flanges are symmetric then there is no difference which flange is pointed upwards 
    /// - end moment is the same
    /// </remarks>
    public bool SymmetricFlangesMember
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
