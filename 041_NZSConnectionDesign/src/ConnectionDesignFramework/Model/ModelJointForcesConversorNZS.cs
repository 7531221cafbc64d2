/*
 * Copies per-load-case member forces from a model joint into the row-based load tables of the NZS
 * design sheets. The public methods are overloaded on the joint interface and the sheet table
 * type, so the caller's static types pick a conversion. Each conversion either forwards to a
 * private helper or loops inline. Each loop walks load indices 0 to LoadsCount-1 and drops types
 * outside AllowableLoadTypes, except in the tubular chord conversion. For each kept load it
 * appends one row and fills its description and force columns, reading every force array at the
 * same load index. The only shared state is the static load-type array; sheetLoads is written only
 * through Append and indexers.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Model;
using General.Core;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Model
{
  /// <summary>
  /// Nothing here clears sheetLoads, so each conversion only adds rows. Calling a conversion a
  /// second time on the same table appends another set of rows after the first.
  /// </summary>
  internal static class ModelJointForcesConversorNZS
  {
    /// <summary>
    /// Only ultimate and serviceability load cases, the types the NZS designs and their load filters
    /// read, reach the design sheets; every other load type is skipped. The tubular chord conversion
    /// is the only one that ignores this list.
    /// </summary>
    private static DesignLoadType[] AllowableLoadTypes = new[] { DesignLoadType.Ultimate, DesignLoadType.Service };

    /// <summary>
    /// Linear search over the two allowed entries. IndexOf returns -1 for any other DesignLoadType,
    /// including a value outside the enum's named members, so such a load gives false and is
    /// dropped.
    /// </summary>
    private static bool IsAllowableLoadType(DesignLoadType loadType) => Array.IndexOf(AllowableLoadTypes, loadType) != -1;

    /// <summary>
    /// Shared by the three V2Ax overloads for column-web, column-flange and girder joints. Each
    /// kept load becomes one row holding its description, Ps as Axial, Vt as V2 and the load type
    /// as an int.
    /// </summary>
    private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2Ax sheetLoads)
    {
      // i is the load's index in the model, and it also indexes the force arrays. Ps and Vt must
      // therefore hold at least LoadsCount entries, in the same order as LoadsData.
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          // The row index comes from Append, not from i, so dropped loads leave no gap. With loads
          // Ultimate, another type, Service, two rows are written, and the second is filled from
          // load 2.
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          // FromF reads the raw number as a value in the current global force unit, so the model's
          // forces must already be expressed in that unit.
          sheetLoads.Axial[index] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.V2[index] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);

          // The sheet column holds an int, so the enum is cast and the row keeps whatever integer
          // DesignLoadType assigns to that member.
          sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Shear-only variant used by the column-flange V2 overload: each row gets the description and
    /// Vt, with no axial force and no load type.
    /// </summary>
    private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2 sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.V2[index] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
        }
      }
    }

    /// <summary>
    /// Like ValuesV2Ax, but for a joint that may have a beam on the other side. That beam's Vt,
    /// read at the same load index i, goes into LeftBeamV2.
    /// </summary>
    private static void ValuesV2AxOpV2(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppBeam, LoadsV2AxOpV2 sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.V2[index] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

          sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);

          // A null opposite beam stands for a one-sided joint. LeftBeamV2 for that row is then not
          // written at all, rather than being set to zero here.
          if (oppBeam != null)
          {
            sheetLoads.LeftBeamV2[index] = Quantity.FromF(oppBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          }
        }
      }
    }

    /// <summary>
    /// Shear-only twin of ValuesV2AxOpV2, with the same null rule for the opposite beam and no
    /// axial or load-type column.
    /// </summary>
    private static void ValuesV2OpV2(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppBeam, LoadsV2OpV2 sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.V2[index] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

          if (oppBeam != null)
          {
            sheetLoads.LeftBeamV2[index] = Quantity.FromF(oppBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          }
        }
      }
    }

    /// <summary>
    /// Ps becomes Nx and Mr becomes Mx. FromF_L tags the moment with both the global force unit and
    /// the global length unit, so the raw value is read as force times length in those units.
    /// </summary>
    private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsM3Ax sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.Nx[index] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Mx[index] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

          sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Writes axial, shear and moment for each kept load: Ps, Vt and Mr go to Axial, V2 and M33.
    /// Its only caller passes the right beam of a beam splice.
    /// </summary>
    private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2M3Ax sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.V2[index] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.M33[index] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
      }
    }

    /// <summary>
    /// Column counterpart of ValuesM3Ax, fed with the bottom column of a column splice. Ps goes to
    /// Axial and Mr to M33, and the load type is recorded per row.
    /// </summary>
    private static void ValuesCM3Ax(IModelJointDesignLoadsInformation loadsData, IForces memberForces, LoadsCM3Ax sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(memberForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.M33[index] = Quantity.FromF_L(memberForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Fills the two sides of an HSS mitred knee: side 2 from the beam and side 1 from the column.
    /// Which force components each member supplies depends on the beam's rotation angle and on
    /// whether the beam meets the column flange or the web.
    /// </summary>
    private static void HSSMitredKneeLoads(IModelJointDesignLoadsInformation loadsData, IBeam beam, IColumn column, bool connectedToColumnFlange, LoadsHSSMitredKnee sheetLoads)
    {
      for (int i = 0; i < loadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(loadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = loadsData.Description(i);

          // The beam's angle less 90 degrees is tested against the tolerance. A beam at exactly 90
          // gives 0 and takes this branch, which reads Vr and Mt instead of Vt and Mr; Ps feeds
          // Nx_2 in both branches.
          if (Quantity.FromA(beam.RotationAngle - 90, AngleUnit.Degree).IsLessThanTolerance())
          {
            sheetLoads.Nx_2[index] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Vx_2[index] = Quantity.FromF(beam.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Mx_2[index] = Quantity.FromF_L(beam.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }
          else
          {
            // Any other rotation reads Vt and Mr, the same pair that the non-knee beam conversions
            // in this class use.
            sheetLoads.Nx_2[index] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Vx_2[index] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Mx_2[index] = Quantity.FromF_L(beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }

          // The flange overload passes true and reads the column's Vt and Mr. The web overload
          // passes false and reads Vr and Mt, so the column's shear and moment come from the other
          // axis when the beam meets the web.
          if (connectedToColumnFlange)
          {
            sheetLoads.Nx_1[index] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Vx_1[index] = Quantity.FromF(column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Mx_1[index] = Quantity.FromF_L(column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }
          else
          {
            sheetLoads.Nx_1[index] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Vx_1[index] = Quantity.FromF(column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.Mx_1[index] = Quantity.FromF_L(column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }
        }
      }
    }

    /// <summary>
    /// This overload and the next two V2Ax overloads all read the main beam's forces through
    /// ValuesV2Ax. The joint type only decides where Beam comes from.
    /// </summary>
    public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2Ax sheetLoads)
        => ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);

    public static void BoltGroup(IEmptyModelJoint modelJoint, IModelJointDesignNZS modelJointDesign, IBoltGroupLoad sheetLoads)
    {
    }

    public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2Ax sheetLoads)
        => ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);

    public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2Ax sheetLoads)
        => ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);

    /// <summary>
    /// Column-flange shear-only table; the beam's axial force and the load type are not carried
    /// over to this table.
    /// </summary>
    public static void V2(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2 sheetLoads)
        => ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);

    /// <summary>
    /// Column-base conversion. Each kept load gets five column forces: Ps, Vt, Vr, Mt and Mr. Both
    /// axes are written, so unlike the cap and knee conversions no orientation or side flag is
    /// needed.
    /// </summary>
    public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignNZS modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.ColAxial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.ColV2[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.ColV3[index] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.ColM22[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.ColM33[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
      }
    }

    /// <summary>
    /// Column-web joint with a possible beam on each side of the web. If OppositeBeam is null, the
    /// helper leaves LeftBeamV2 unwritten for every row.
    /// </summary>
    public static void V2AxOpV2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2AxOpV2 sheetLoads)
        => ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);

    public static void V2OpV2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2OpV2 sheetLoads)
        => ValuesV2OpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);

    /// <summary>
    /// Gathers the inputs of the column-flange stiffener table: the beam's Ps, Vt and Mr, the same
    /// three for the opposite beam when there is one, and the column's Vt as Vx_s.
    /// </summary>
    public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsStiffenerE sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Nx[index] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Vx[index] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Mx[index] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

          // This is guarded by HasOppositeConnection rather than by a null test, so OppositeBeam
          // must be set whenever the flag is true. When the flag is false, the three Left columns
          // stay unwritten.
          if (modelJoint.HasOppositeConnection)
          {
            sheetLoads.LeftNx[index] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.LeftVx[index] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.LeftMx[index] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }

          // Written for every kept load, whether or not an opposite connection exists.
          sheetLoads.Vx_s[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
        }
      }
    }

    /// <summary>
    /// Column-flange knee for the LoadsMitredKnee table: only the beam's forces are read, with Ps
    /// to Nx_1, Vt to Vx_1 and Mr to Mx. The same-named overload taking LoadsHSSMitredKnee handles
    /// the HSS table.
    /// </summary>
    public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsMitredKnee sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Nx_1[index] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Vx_1[index] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Mx[index] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
      }
    }

    /// <summary>
    /// Same mapping for a beam splice, taken from the right beam; the left beam is not read.
    /// </summary>
    public static void MitredKnee(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsMitredKnee sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Nx_1[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Vx_1[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Mx[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }
      }
    }

    /// <summary>
    /// Every beam-splice conversion in this class reads RightBeam.
    /// </summary>
    public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignNZS modelJointDesign, LoadsV2M3Ax sheetLoads)
        => ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);

    /// <summary>
    /// The flange and web HSS knee overloads differ only in the flag passed to the helper, and that
    /// flag decides which of the column's shear and moment components are used.
    /// </summary>
    public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        => HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, true, sheetLoads);

    public static void MitredKnee(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        => HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, false, sheetLoads);

    /// <summary>
    /// Girder joints reuse the same helper as column-web joints. A null OppositeBeam again leaves
    /// LeftBeamV2 unwritten.
    /// </summary>
    public static void V2AxOpV2(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsV2AxOpV2 sheetLoads)
        => ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);

    /// <summary>
    /// Same row layout as ValuesV2Ax, filled from the right beam of a splice. Both ultimate and
    /// service loads pass the filter, and LoadType records which of the two each row came from.
    /// </summary>
    public static void SerV2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsSerV2Ax sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.V2[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

          sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Column-splice variant: it reads BottomColumn, as every column-splice conversion here does,
    /// and fills Axial and V2 from its Ps and Vt.
    /// </summary>
    public static void SerCV2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsSerCV2Ax sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.V2[index] = Quantity.FromF(modelJoint.BottomColumn.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

          sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Column-web moment table: the beam's Ps and Mr become Nx and Mx.
    /// </summary>
    public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamNZS modelJointDesign, LoadsM3Ax sheetLoads)
        => ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);

    public static void M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignNZS modelJointDesign, LoadsM3Ax sheetLoads)
        => ValuesM3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);

    /// <summary>
    /// Takes the bottom column of the splice, matching SerCV2Ax.
    /// </summary>
    public static void CM3Ax(IModelJointColumnSplice modelJoint, IModelJointDesignNZS modelJointDesign, LoadsCM3Ax sheetLoads)
        => ValuesCM3Ax(modelJoint.LoadsData, modelJoint.BottomColumn.Forces, sheetLoads);

    /// <summary>
    /// Column with up to two beams and four braces. The column's Ps and Vt are written for every
    /// kept load. Each beam's Ps, Vt and Mr, and each brace's Ps, are written only when that
    /// member's Has flag is set; the columns of absent members are left unwritten for that row.
    /// </summary>
    public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignNZS modelJointDesign, LoadsCBB sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.ColAxial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.ColV2[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

          // Each Has flag guards its member, so that member must exist whenever the flag is true.
          // Every member is read at the same load index i as the column.
          if (modelJoint.HasRightBeam)
          {
            sheetLoads.Axial[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.V2[index] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }

          if (modelJoint.HasLeftBeam)
          {
            sheetLoads.LeftBeamAxial[index] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.LeftBeamV2[index] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            sheetLoads.LeftBeamM3[index] = Quantity.FromF_L(modelJoint.LeftBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          }

          // Braces contribute axial force only; no shear or moment is carried over for them.
          if (modelJoint.HasBrace1)
          {
            sheetLoads.Brace1Axial[index] = Quantity.FromF(modelJoint.Brace1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBrace2)
          {
            sheetLoads.Brace2Axial[index] = Quantity.FromF(modelJoint.Brace2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBrace3)
          {
            sheetLoads.Brace3Axial[index] = Quantity.FromF(modelJoint.Brace3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBrace4)
          {
            sheetLoads.Brace4Axial[index] = Quantity.FromF(modelJoint.Brace4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }
        }
      }
    }

    /// <summary>
    /// Chord-and-branch joint. Both chord ends get Ps, Vt and Mr, and each of up to six branches
    /// gets Ps only, under its own Has flag. Rows follow the load-type filter and record the load
    /// type.
    /// </summary>
    public static void TGB(IModelJointChordBranches modelJoint, IModelJointDesignNZS modelJointDesign, LoadsTGB sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.LeftChordAxial[index] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.RightChordAxial[index] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.LeftChordShear[index] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.RightChordShear[index] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.LeftChordMoment[index] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.RightChordMoment[index] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

          // The branch flags are independent, so branch 3 can be filled while branch 2 is absent.
          // Each branch's number selects the sheet column with the same number.
          if (modelJoint.HasBranch1)
          {
            sheetLoads.Branch1Axial[index] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBranch2)
          {
            sheetLoads.Branch2Axial[index] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBranch3)
          {
            sheetLoads.Branch3Axial[index] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBranch4)
          {
            sheetLoads.Branch4Axial[index] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBranch5)
          {
            sheetLoads.Branch5Axial[index] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          if (modelJoint.HasBranch6)
          {
            sheetLoads.Branch6Axial[index] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          }

          sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
        }
      }
    }

    /// <summary>
    /// Column-cap conversion: the column's Ps is written as Axial for every kept load before the
    /// orientation switch picks the moment and shear.
    /// </summary>
    public static void CM3CV2CAx(IModelJointColumnCap modelJoint, IModelJointDesignNZS modelJointDesign, LoadsCM3CV2CAx sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
        {
          var index = sheetLoads.Append();

          sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
          sheetLoads.Axial[index] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

          // Which column moment and shear count as M33 and V22 depends on whether the column
          // section is turned. a horizontal column reads Mr and Vt, a vertical one the other axis,
          // Mt and Vr. For any other orientation value neither case matches, so the row keeps only
          // its description and axial force.
          switch (modelJoint.Column.ColumnOrientation)
          {
            case SupportOrientation.Horizontal:
              sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
              sheetLoads.V22[index] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
              break;
            case SupportOrientation.Vertical:
              sheetLoads.M33[index] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
              sheetLoads.V22[index] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
              break;
          }
        }
      }
    }


    /// <summary>
    /// No load-type check is made here, so all LoadsCount loads get a row and no index shifts
    /// between loads and rows. The load type is still stored, so ultimate, service and other rows
    /// can be told apart.
    /// </summary>
    public static void TubularChordBranches(IModelJointTubularChordBranches modelJoint, IModelJointDesignNZS modelJointDesign, LoadsChordBranches sheetLoads)
    {
      for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
      {
        var index = sheetLoads.Append();

        sheetLoads.Description[index] = modelJoint.LoadsData.Description(i);
        sheetLoads.LeftChordAxial[index] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.LeftChordShear[index] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.LeftChordMoment[index] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

        sheetLoads.RightChordAxial[index] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.RightChordShear[index] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.RightChordMoment[index] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

        // The chord's point load maps Vt to the vertical column and Ps to the horizontal one,
        // unlike the member entries above, where Ps fills the axial column.
        sheetLoads.PointLoadVert[index] = Quantity.FromF(modelJoint.Chord.PointLoad.Vt[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.PointLoadHorz[index] = Quantity.FromF(modelJoint.Chord.PointLoad.Ps[i], GlobalUnitSystem.Force.Unit);


        // Each present branch gets Ps plus two moments: Mr as the in-plane moment and Mt as the
        // out-of-plane one. The TGB table, by contrast, keeps branch axial force only.
        if (modelJoint.HasBranch1)
        {
          sheetLoads.Branch1Axial[index] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch1InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch1OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        if (modelJoint.HasBranch2)
        {
          sheetLoads.Branch2Axial[index] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch2InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch2OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        if (modelJoint.HasBranch3)
        {
          sheetLoads.Branch3Axial[index] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch3InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch3OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        if (modelJoint.HasBranch4)
        {
          sheetLoads.Branch4Axial[index] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch4InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch4OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        if (modelJoint.HasBranch5)
        {
          sheetLoads.Branch5Axial[index] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch5InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch5OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        if (modelJoint.HasBranch6)
        {
          sheetLoads.Branch6Axial[index] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
          sheetLoads.Branch6InPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
          sheetLoads.Branch6OutOfPlaneMoment[index] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        // Set for every row, since this conversion has no filter; the row's load type is the only
        // marker of which case it came from.
        sheetLoads.LoadType[index] = (int)modelJoint.LoadsData.LoadType(i);
      }
    }
  }
}
