/*
 * Copies one joint's forces for each load case into the rows of a chord-and-branch loads sheet,
 * turning each raw value into a quantity in the global force or force-times-length unit. For each
 * load case index i, ChordBranches appends a row and fills the description, both chord ends, the
 * point load, each branch that is present, and the load type. Every value in that row is read at
 * the same index i. When a member is flagged as rotated, its shear and moment components come from
 * the swapped local axes, and GetSignX and GetSignY supply the sign applied to each swapped value.
 */
using AISCTrussConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

using SteelFrameConnectionElements.Loads;
using Quantity = Bentley.Structural.Units.Quantity;
using UnitSystem = Bentley.Structural.Units.GlobalUnitSystem;

namespace ConnectionDesignFramework.Model
{
  /// <summary>
  /// Class used to convert the ModelJoints to Joint
  /// </summary>
  internal static class ModelJointForcesConversorAISCTruss
  {
    /// <summary>
    /// Maps a rotation to the sign applied to moments taken from the swapped axis: only Angle270
    /// (the negative quarter turn) flips the sign, and every other rotation keeps it at 1.
    /// </summary>
    private static double GetSignX(SteelFrameConnectionElements.BraceRotationAngle rotation)
    {
      // Callers apply these signs only inside a Rotated branch, so an unrotated member never
      // passes through here.
      switch (rotation)
      {
        case SteelFrameConnectionElements.BraceRotationAngle.Angle270:
          return -1.0;
        case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
          return 1.0;
      }
      return 1.0;
    }

    /// <summary>
    /// Maps a rotation to the sign applied to shears and out-of-plane moments taken from the
    /// swapped axis: only Angle90 (the positive quarter turn) flips the sign, and every other
    /// rotation keeps it at 1. A quarter turn negates exactly one of the two swapped components.
    /// </summary>
    private static double GetSignY(SteelFrameConnectionElements.BraceRotationAngle rotation)
    {
      switch (rotation)
      {
        case SteelFrameConnectionElements.BraceRotationAngle.Angle270:
          return 1.0;
        case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
          return -1.0;
      }
      return 1.0;
    }

    /// <summary>
    /// Converts the information from the ModelJointTubularChordBrances to the 
    /// LoadsChordBranches of AISCTrussConnectionDesign Design
    /// </summary>
    /// <param name="modelJoint">The ModelJoint to be converted.</param>
    /// <param name="modelJointDesign">The ModelJoint design.</param>
    /// <param name="sheetLoads">The resulting loads.</param>
    public static void ChordBranches(IModelJointTubularChordBranches modelJoint, IModelJointDesignTubularChordBranchesAISC modelJointDesign, LoadsChordBranches sheetLoads)
    {
      // One pass per load case; with zero cases nothing is appended. Every force array below is
      // read at index i, so each one must hold a value for every case.
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        // Values are written through the row index that Append returns, not through i, so the
        // sheet's row numbering does not have to match the load case index.
        int row = sheetLoads.Append();

        sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);

        // Axial forces come from Ps at both chord ends whether or not the chord is rotated. Only
        // shear and moment depend on the rotation.
        sheetLoads.LeftChordAxial[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], UnitSystem.Force.Unit);
        sheetLoads.RightChordAxial[row] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], UnitSystem.Force.Unit);

        // A rotated chord takes its shear from Vr and its moment from Mt, each multiplied by the
        // sign for the rotation. Otherwise Vt and Mr are used unchanged.
        if (modelJoint.Chord.Rotated)
        {
          // Example: with Angle90 and Vr of 5, GetSignY gives -1 and the shear becomes -5. The
          // moment on the next line keeps its sign because GetSignX gives 1.
          sheetLoads.LeftChordShear[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF(modelJoint.Chord.LeftForces.Vr[i], UnitSystem.Force.Unit); ;
          // With Angle270 instead, the shear keeps the sign of Vr and this moment is negated, so
          // Mt of 20 becomes -20.
          sheetLoads.LeftChordMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Chord.LeftForces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);

          sheetLoads.RightChordShear[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF(modelJoint.Chord.RightForces.Vr[i], UnitSystem.Force.Unit);
          sheetLoads.RightChordMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Chord.RightForces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
        }
        else
        {
          sheetLoads.LeftChordShear[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], UnitSystem.Force.Unit);
          sheetLoads.LeftChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);

          sheetLoads.RightChordShear[row] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], UnitSystem.Force.Unit);
          sheetLoads.RightChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
        }

        // The point load is never adjusted for rotation: the vertical value comes from Vt and the
        // horizontal value from Ps.
        sheetLoads.PointLoadVert[row] = Quantity.FromF(modelJoint.Chord.PointLoad.Vt[i], UnitSystem.Force.Unit);
        sheetLoads.PointLoadHorz[row] = Quantity.FromF(modelJoint.Chord.PointLoad.Ps[i], UnitSystem.Force.Unit);

        // An absent branch writes nothing, so its axial and moment columns keep whatever the newly
        // appended row holds.
        if (modelJoint.HasBranch1)
        {
          sheetLoads.Branch1Axial[row] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], UnitSystem.Force.Unit);

          // For a rotated branch, the in-plane moment comes from Mt and the out-of-plane moment
          // from Mr, signed by GetSignX and GetSignY of the chord's Rotation. An unrotated branch
          // reads Mr as in-plane and Mt as out-of-plane.
          if (modelJoint.Branch1.Rotated)
          {
            // Example: with the chord at Angle270, Mt of 12 and Mr of 4 give an in-plane moment of
            // -12 and an out-of-plane moment of 4.
            sheetLoads.Branch1InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch1.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch1OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch1.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch1InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch1OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        // Branches 2 to 6 repeat the branch 1 mapping, each guarded by its own presence flag.
        if (modelJoint.HasBranch2)
        {
          sheetLoads.Branch2Axial[row] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], UnitSystem.Force.Unit);

          if (modelJoint.Branch2.Rotated)
          {
            sheetLoads.Branch2InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch2.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch2OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch2.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch2InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch2OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        if (modelJoint.HasBranch3)
        {
          sheetLoads.Branch3Axial[row] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], UnitSystem.Force.Unit);

          if (modelJoint.Branch3.Rotated)
          {
            sheetLoads.Branch3InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch3.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch3OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch3.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch3InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch3OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        if (modelJoint.HasBranch4)
        {

          sheetLoads.Branch4Axial[row] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], UnitSystem.Force.Unit);

          if (modelJoint.Branch4.Rotated)
          {
            sheetLoads.Branch4InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch4.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch4OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch4.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch4InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch4OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        if (modelJoint.HasBranch5)
        {
          sheetLoads.Branch5Axial[row] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i],UnitSystem.Force.Unit);

          if (modelJoint.Branch5.Rotated)
          {
            sheetLoads.Branch5InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch5.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch5OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch5.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch5InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch5OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        if (modelJoint.HasBranch6)
        {
          sheetLoads.Branch6Axial[row] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], UnitSystem.Force.Unit);

          if (modelJoint.Branch6.Rotated)
          {
            sheetLoads.Branch6InPlaneMoment[row] = GetSignX(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch6.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch6OutOfPlaneMoment[row] = GetSignY(modelJoint.Chord.Rotation) * Quantity.FromF_L(modelJoint.Branch6.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Branch6InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mr[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
            sheetLoads.Branch6OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mt[i], UnitSystem.Force.Unit, UnitSystem.Length.Unit);
          }
        }

        // The enum is stored as its integer value in the sheet's LoadType column.
        sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
      }
    }
  }
}
