/*
 * Copies per-load-case member forces from a model joint into the rows of a design sheet's load
 * table, with one public entry point for each pairing of joint kind and sheet load type. Each
 * entry point walks the joint's LoadsData from index 0 to LoadsCount - 1. It usually keeps only
 * cases whose type is in AllowableLoadTypes, calls Append on the sheet to get a new row index, and
 * writes the case description and chosen force values into that row. Raw doubles are wrapped as
 * Quantity values in the current GlobalUnitSystem force unit, or in force and length units for
 * moments. The member Forces arrays are read at the load-case index, so they must line up with
 * LoadsData and hold at least LoadsCount entries.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Model;
using CSAConnectionDesign.Connections;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// This class will transfer all structural forces to all required sheets
    /// </summary>
    internal static class ModelJointForcesConversorCSA
    {
        /// <summary>
        /// Load types that the filtering methods copy to a sheet: calculated, manual and previously
        /// calculated loads. A case of any other type gets no sheet row in those methods.
        /// </summary>
        private static DesignLoadType[] AllowableLoadTypes = new DesignLoadType[] { DesignLoadType.CalculatedLoads, DesignLoadType.ManualLoads, DesignLoadType.PreviousCalculatedLoads };

        /// <summary>
        /// Returns true when loadType is one of the entries in AllowableLoadTypes.
        /// </summary>
        private static bool IsAllowableLoadType(DesignLoadType loadType)
        {
            // Array.IndexOf does a linear search over the three entries and returns -1 when the
            // value is absent, so any non-negative index means the type is allowed.
            return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
        }

        /// <summary>
        /// Shared by the beam-to-column-flange, beam-to-column-web and girder-beam V2Ax entry
        /// points, so all three fill LoadsV2Ax the same way from the beam's forces.
        /// </summary>
        private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // Filtered-out cases are skipped without a row, so the sheet row count can be
                // smaller than LoadsCount.
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    // The sheet row index comes from Append, not from i. Example: with load types
                    // [Calculated, other, Manual], cases 0 and 2 are kept and become rows 0 and 1,
                    // while the forces are still read at i = 0 and i = 2.
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = loadsData.Description(i);
                    // Quantity.FromF tags the raw Ps value with the current global force unit, so
                    // the number is taken as already being in that unit. Vt goes to V2 in the same
                    // way.
                    sheetLoads.Axial[idx] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[idx] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Shear-only variant of ValuesV2Ax, shared by the flange and web V2 entry points. Only Vt
        /// is written, with no axial column.
        /// </summary>
        private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = loadsData.Description(i);
                    sheetLoads.V2[idx] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Fills LoadsM3Ax from one member's Ps and Mr and also records each case's load type,
        /// which the shear helpers do not.
        /// </summary>
        private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = loadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    // Moments use FromF_L with both the global force and length units, so the
                    // value is taken as force times length in the current unit system.
                    sheetLoads.M33[idx] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    // The enum is stored as its integer value, so the sheet sees the
                    // DesignLoadType numbering directly.
                    sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Fills LoadsCM3Ax from one member's Ps, Mr and Mt. Used for column splices, where the
        /// member passed is the bottom column.
        /// </summary>
        private static void ValuesCM3M2Ax(IModelJointDesignLoadsInformation loadsData, IForces memberForces, LoadsCM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = loadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(memberForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[idx] = Quantity.FromF_L(memberForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.M22[idx] = Quantity.FromF_L(memberForces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }

        /// <summary>
        /// Beam-to-column-flange joint: the beam's forces feed the V2/axial table through
        /// ValuesV2Ax.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        /// <summary>
        /// Beam-to-column-flange joint: only the beam's Vt is sent to the sheet, through ValuesV2.
        /// </summary>
        public static void V2(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Web-side counterpart of the flange V2Ax overload, with the same beam-force mapping.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        /// <summary>
        /// Web-side counterpart of the flange V2 overload.
        /// </summary>
        public static void V2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Girder-beam joint: its Beam's forces go through the same helper as the column-connected
        /// joints.
        /// </summary>
        public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Fills the column load table from the column's own forces only: Ps to ColAxial, Vt and Vr
        /// to ColV2 and ColV3, and Mt and Mr to ColM22 and ColM33.
        /// </summary>
        public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignCSA modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[idx] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV3[idx] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColM22[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.ColM33[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

            }
        }

        /// <summary>
        /// Stiffener sheet for a beam on a column flange. Each kept row gets the beam's Ps, Vt and
        /// Mr, the opposite beam's Ps and Mr when one exists, and the column's Vt.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[idx] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                    // The opposite beam is read only when HasOppositeConnection is true. Otherwise
                    // LeftBeamAxial and LeftBeamM3 for that row keep whatever Append put there.
                    if (modelJoint.HasOppositeConnection)
                    {
                        sheetLoads.LeftBeamAxial[idx] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[idx] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                    // Column shear is written for every kept row, whether or not an opposite beam
                    // exists.
                    sheetLoads.ColV2[idx] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Beam splice: only RightBeam forces are copied (Ps, Vt, Mr). LeftBeam is not read here.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, ModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

            }
        }

        /// <summary>
        /// Mitred knee on a column flange: the beam's Ps, Vt and Mr go to the sheet fields P1, V1
        /// and M. No column force is read.
        /// </summary>
        public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsMitredKnee sheetLoads)
        {

            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.P1[idx] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V1[idx] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M[idx] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
           
            }
        }

        /// <summary>
        /// Beam splice table holding both sides: RightBeam feeds P1, V1 and M, and LeftBeam feeds
        /// P2 and V2. No moment is taken from LeftBeam.
        /// </summary>
        public static void PVM_BS(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsPVM_BS sheetLoads)
        {

            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    // Right-side values fill the first set of fields.
                    sheetLoads.P1[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V1[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M[idx] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    // Left-side values fill the second set. Both beams' arrays are read at the
                    // same index i, so both must be aligned with LoadsData.
                    sheetLoads.P2[idx] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[idx] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
 
            }
        }

        /// <summary>
        /// Moment-stiffener sheet for a beam on a column flange. Each kept row gets the beam's Ps
        /// and Mr, optionally the opposite beam's Ps and Mr, the column's Ps and Vt, and the load
        /// type as an integer.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsStiffenerM sheetLoads)
        {

            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();


                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                    // As in StiffenerE, the left-beam columns are written only when an opposite
                    // connection exists.
                    if (modelJoint.HasOppositeConnection)
                    {
                        sheetLoads.LeftBeamAxial[idx] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[idx] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                    sheetLoads.ColAxial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[idx] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    // The load type is recorded so the sheet can tell load kinds apart per row, in
                    // the same way as ValuesM3Ax.
                    sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
                }
     
            }
        }

        /// <summary>
        /// Beam splice: the moment/axial table takes RightBeam forces only.
        /// </summary>
        public static void M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignCSA modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }
        /// <summary>
        /// Column splice: the BottomColumn forces are used for axial and both moments.
        /// </summary>
        public static void CM3M2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignCSA modelJointDesign, LoadsCM3Ax sheetLoads)
        {
            ValuesCM3M2Ax(modelJoint.LoadsData, modelJoint.BottomColumn.Forces, sheetLoads);
        }

        /// <summary>
        /// Beam-to-column-web joint: the beam's Ps and Mr plus load type, through the shared M3Ax
        /// helper.
        /// </summary>
        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Unlike the filtering methods, this loop has no IsAllowableLoadType check, so every load
        /// case gets a row and row index equals i. It writes the beam's Ps and Vt and the column's
        /// Ps and Mt.
        /// </summary>
        public static void V2AxCAxM2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2AxCAxCM2 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.V2[idx] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColAxial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                // For this web-side table the column moment comes from Mt and goes into ColM22.
                sheetLoads.ColM22[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            }
        }
        /// <summary>
        /// Flange-side counterpart of V2AxCAxM2, also without load-type filtering. The column
        /// moment is taken from Mr into ColM33 instead of Mt into ColM22.
        /// </summary>
        public static void V2AxCAxM3(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2AxCAxCM3 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.V2[idx] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColAxial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColM33[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            }
        }
        /// <summary>
        /// Beam-splice shear table. Every load case is appended without a type check, and only
        /// RightBeam's Vt is copied.
        /// </summary>
        public static void V2(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsV2 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.V2[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }
        /// <summary>
        /// Column-splice axial table: kept cases get the BottomColumn's Ps.
        /// </summary>
        public static void CAx(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsCAx sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                }
    
   
            }
        }
        /// <summary>
        /// Column-splice shear table. There is no type check here, so rows match load cases one to
        /// one, each holding BottomColumn's Vt.
        /// </summary>
        public static void CV2(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsCV2 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {

                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.V2[idx] = Quantity.FromF(modelJoint.BottomColumn.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

             
                

            }
        }

        /// <summary>
        /// Column/beam/brace joint. Each kept row always gets the column's Ps and Vt. Each optional
        /// member is read only when its Has flag is true, so absent members leave their fields as
        /// Append set them.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignCSA modelJointDesign, LoadsCBB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if(IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[idx] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

                    // The right beam fills the unprefixed Axial, V2 and M33 fields, and the left
                    // beam fills the LeftBeam fields below.
                    if (modelJoint.HasRightBeam)
                    {
                        sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V2[idx] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                    if (modelJoint.HasLeftBeam)
                    {
                        sheetLoads.LeftBeamAxial[idx] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamV2[idx] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[idx] = Quantity.FromF_L(modelJoint.LeftBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                    // Up to four braces each add only their Ps value, in separate independent
                    // blocks, so any subset of braces can be present.
                    if (modelJoint.HasBrace1)
                    {
                        sheetLoads.Brace1Axial[idx] = Quantity.FromF(modelJoint.Brace1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }

                    if (modelJoint.HasBrace2)
                    {
                        sheetLoads.Brace2Axial[idx] = Quantity.FromF(modelJoint.Brace2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }

                    if (modelJoint.HasBrace3)
                    {
                        sheetLoads.Brace3Axial[idx] = Quantity.FromF(modelJoint.Brace3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }

                    if (modelJoint.HasBrace4)
                    {
                        sheetLoads.Brace4Axial[idx] = Quantity.FromF(modelJoint.Brace4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }

                }            
            }
        }

        public static void BoltGroup(IEmptyModelJoint modelJoint, IModelJointDesignCSA modelJointDesign, BoltGroupLoad sheetLoads)
        {
        }

        public static void WeldGroup(IEmptyModelJoint modelJoint, IModelJointDesignCSA modelJointDesign, WeldGroupLoad sheetLoads)
        {
        }

        /// <summary>
        /// Shared by both HSSMitredKnee overloads. The beam side picks its shear and moment
        /// components from the beam's rotation angle, and the column side picks them from
        /// connectedToColumnFlange. Ps is used for both axial fields in every branch.
        /// </summary>
        private static void HSSMitredKneeLoads(IModelJointDesignLoadsInformation loadsData, IBeam beam, IColumn column, bool connectedToColumnFlange, LoadsHSSMitredKnee sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = loadsData.Description(i);

                    // The beam's rotation angle minus 90 degrees is tested with
                    // IsLessThanTolerance. For example, a rotation of 90.0 gives 0 and takes this
                    // branch, which reads Vr and Mt. Other angles take the else branch, which
                    // reads Vt and Mr.
                    if (Quantity.FromA(beam.RotationAngle - 90.0, AngleUnit.Degree).IsLessThanTolerance())
                    {
                        sheetLoads.P_1[idx] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V_1[idx] = Quantity.FromF(beam.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M_1p[idx] = Quantity.FromF_L(beam.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    else
                    {
                        sheetLoads.P_1[idx] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V_1[idx] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M_1p[idx] = Quantity.FromF_L(beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                    // The flag is true from the flange overload, which takes the column's Vt and
                    // Mr. The web overload passes false, which takes Vr and Mt.
                    if (connectedToColumnFlange)
                    {
                        sheetLoads.P_2[idx] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V_2[idx] = Quantity.FromF(column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M_2p[idx] = Quantity.FromF_L(column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    else
                    {
                        sheetLoads.P_2[idx] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V_2[idx] = Quantity.FromF(column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M_2p[idx] = Quantity.FromF_L(column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                }
      
            }
 
        }
        /// <summary>
        /// Beam on a column flange, so the column uses the flange-side components.
        /// </summary>
        public static void HSSMitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, true, sheetLoads);
        }
        /// <summary>
        /// Beam on a column web, so the column uses the web-side components.
        /// </summary>
        public static void HSSMitredKnee(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamCSA modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, false, sheetLoads);
        }

        /// <summary>
        /// Chord-and-branch joint. Each kept row gets Ps, Vt and Mr from both the left and right
        /// chord force sets, then Ps for each of up to six branches that exist.
        /// </summary>
        public static void TGB(IModelJointChordBranches modelJoint, IModelJointDesignCSA modelJointDesign, LoadsTGB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    // The chord keeps separate left and right force sets, both read at the same
                    // load-case index.
                    sheetLoads.LeftChordAxial[idx] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.RightChordAxial[idx] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftChordShear[idx] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.RightChordShear[idx] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftChordMoment[idx] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.RightChordMoment[idx] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                    // Each branch is checked on its own flag, so unused branch fields are never
                    // written and a missing branch object is not touched.
                    if (modelJoint.HasBranch1)
                        sheetLoads.Branch1Axial[idx] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    if (modelJoint.HasBranch2)
                        sheetLoads.Branch2Axial[idx] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    if (modelJoint.HasBranch3)
                        sheetLoads.Branch3Axial[idx] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    if (modelJoint.HasBranch4)
                        sheetLoads.Branch4Axial[idx] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    if (modelJoint.HasBranch5)
                        sheetLoads.Branch5Axial[idx] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    if (modelJoint.HasBranch6)
                        sheetLoads.Branch6Axial[idx] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                }
      
            }
        }

        /// <summary>
        /// Column cap. Each kept row gets the column's Ps, and the moment and shear source depends
        /// on ColumnOrientation.
        /// </summary>
        public static void CM3CV2CAx(IModelJointColumnCap modelJoint, IModelJointDesignCSA modelJointDesign, LoadsCM3CV2CAx sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int idx = sheetLoads.Append();

                    sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[idx] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);

                    // Only Longitudinal and Transversal are handled. Any other orientation value
                    // leaves M33 and V22 for that row as Append set them.
                    switch (modelJoint.Column.ColumnOrientation)
                    {
                        // Longitudinal takes Mr and Vt.
                        case SupportOrientation.Longitudinal:
                            sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                            sheetLoads.V22[idx] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                            break;
                        // Transversal swaps to Mt and Vr, while the sheet fields stay M33 and V22.
                        case SupportOrientation.Transversal:

                            sheetLoads.M33[idx] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                            sheetLoads.V22[idx] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                            break;
                    }


                }
           
            }
        }
    }
}
