/*
 * Copies member forces for each load combination from a connection joint model into the row tables
 * of design load sheets. Each raw number becomes a Quantity in the global force unit, or force
 * times length for moments. Most public methods pair one joint kind with one sheet type and decide
 * which members and force components feed which sheet columns, either looping themselves or
 * handing off to a private Values or HSSMitredKneeLoads helper. Every loop follows one pattern:
 * walk i over LoadsData.LoadsCount, skip combinations whose type is not in AllowableLoadTypes,
 * then Append a sheet row and fill it. The static AllowableLoadTypes array is the only state the
 * methods share.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using General.Core;
using SteelFrameConnectionElements.Loads;
using System;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Methods return nothing, and their results exist only in the sheetLoads argument. Each call
    /// asks the sheet for new rows through Append, and nothing here clears rows that an earlier
    /// call wrote.
    /// </summary>
    static internal class ModelJointForcesConversorAS
    {
        /// <summary>
        /// Array.IndexOf does a linear search and returns -1 when the value is absent. With the two
        /// entries listed at the end of the class, only CalculatedLoads and ManualLoads pass. Any
        /// other design load type returns false, and the caller writes no row for that combination.
        /// </summary>
        private static bool IsAllowableLoadType(DesignLoadType loadType)
        {
            return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
        }

        /// <summary>
        /// Writes Axial, V2 and LoadType from a single member's forces: Ps goes to Axial and Vt to
        /// V2. The loop index i addresses both loadsData and the beamForces arrays, so those arrays
        /// need an entry for every i below LoadsCount.
        /// </summary>
        private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, ASConnectionDesign.Connections.LoadsV2Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    // Index the sheet columns with row, never i, because skipped combinations make
                    // the two drift apart. Example: LoadsCount 3 with types CalculatedLoads,
                    // another type, ManualLoads. Then i = 0 and i = 2 pass the filter and land in
                    // the two rows Append hands back, and i = 1 writes nothing.
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    // Quantity.FromF pairs the raw Ps number with GlobalUnitSystem.Force.Unit, so
                    // the number is interpreted in the current global force unit and the sheet
                    // receives a value that carries its unit.
                    sheetLoads.Axial[row]       = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[row]          = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    // The enum goes into the sheet as its integer value, so what the sheet reads
                    // here depends on the numeric values of DesignLoadType members.
                    sheetLoads.LoadType[row]    = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Uses the same filter-and-append loop as ValuesV2Ax but fills only Description and V2
        /// (from Vt). No Axial or LoadType column is written for this sheet type.
        /// </summary>
        private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, ASConnectionDesign.Connections.LoadsV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.V2[row] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Writes the main beam's Ps, Vt and load type, then the opposite beam's Vt into
        /// LeftBeamV2. Both beams are read at the same index i, so each member's force arrays must
        /// line up with loadsData. beam.Forces is read without a check, while oppBeam is allowed to
        /// be null.
        /// </summary>
        private static void ValuesV2AxOpV2(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppBeam, ASConnectionDesign.Connections.LoadsV2AxOpV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[row] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LoadType[row] = (int)loadsData.LoadType(i);
                    // When oppBeam is null, LeftBeamV2 is not written for this row and keeps
                    // whatever the sheet holds for a freshly appended row.
                    if (oppBeam != null)
                    {
                        sheetLoads.LeftBeamV2[row] = Quantity.FromF(oppBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    }
                }
            }
        }

        /// <summary>
        /// V2-only counterpart of ValuesV2AxOpV2. The beam's Vt goes to V2 and, when oppBeam is not
        /// null, the opposite beam's Vt goes to LeftBeamV2. Neither Axial nor LoadType is written.
        /// </summary>
        private static void ValuesV2OpV2(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppBeam, ASConnectionDesign.Connections.LoadsV2OpV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.V2[row] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    if (oppBeam != null)
                    {
                        sheetLoads.LeftBeamV2[row] = Quantity.FromF(oppBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    }
                }
            }
        }

        /// <summary>
        /// Ps goes to Nx and Mr to Mx, plus the load type. M3Ax calls this with the Beam of a
        /// beam-to-column-web joint or the RightBeam of a beam splice.
        /// </summary>
        private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, ASConnectionDesign.Connections.LoadsM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.Nx[row] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    // FromF_L receives both the global force and length units, so a raw Mr number
                    // is interpreted as force times length in the current unit system.
                    sheetLoads.Mx[row] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.LoadType[row] = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Carries the same data as ValuesM3Ax under different column names: Ps to Axial and Mr to
        /// M33, plus the load type. CM3Ax feeds it the bottom column of a column splice.
        /// </summary>
        private static void ValuesCM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, ASConnectionDesign.Connections.LoadsCM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[row] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.LoadType[row] = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Ps goes to Axial, Vt to V2 and Mr to M33. Unlike ValuesV2Ax and ValuesM3Ax, this helper
        /// writes no LoadType.
        /// </summary>
        private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, ASConnectionDesign.Connections.LoadsV2M3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[row] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[row] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }

        /// <summary>
        /// The _2 columns come from the beam and the _1 columns from the column. Which shear and
        /// moment components are read depends on the beam's rotation angle and on
        /// connectedToColumnFlange. Ps is the axial value in every branch. Both MitredKnee
        /// overloads that take LoadsHSSMitredKnee route here: flange joints pass true and web
        /// joints pass false.
        /// </summary>
        private static void HSSMitredKneeLoads(IModelJointDesignLoadsInformation loadsData, IBeam beam, IColumn column,
                                               bool connectedToColumnFlange, ASConnectionDesign.Connections.LoadsHSSMitredKnee sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(loadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = loadsData.Description(i);
                    // The angle offset from 90 degrees is wrapped as a degree Quantity, so the
                    // test relies on the library's tolerance instead of exact floating equality.
                    // Example: RotationAngle 90.0 gives an offset of 0, which passes, so the
                    // beam's Vr and Mt feed Vx_2 and Mx_2.
                    if ((Quantity.FromA(beam.RotationAngle - 90.0, Bentley.Structural.UnitsApi1.AngleUnit.Degree)).IsLessThanTolerance())
                    {
                        // Do not invert M_x, V_x for connections with rotation angle of 90 deg
                        sheetLoads.Nx_2[row] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Vx_2[row] = Quantity.FromF(beam.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Mx_2[row] = Quantity.FromF_L(beam.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    else
                    {
                        // For every other angle, the beam's Vt and Mr feed Vx_2 and Mx_2, the same
                        // pair the V2 and M3 helpers above read.
                        sheetLoads.Nx_2[row] = Quantity.FromF(beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Vx_2[row] = Quantity.FromF(beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Mx_2[row] = Quantity.FromF_L(beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }

                   
                    // Flange joints read the column's Vt and Mr, and web joints read its Vr and
                    // Mt. Nx_1 takes Ps either way, so only the shear and moment pair changes with
                    // the column face.
                    if (connectedToColumnFlange)
                    {
                        sheetLoads.Nx_1[row] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Vx_1[row] = Quantity.FromF(column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Mx_1[row] = Quantity.FromF_L(column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    else
                    {
                        sheetLoads.Nx_1[row] = Quantity.FromF(column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Vx_1[row] = Quantity.FromF(column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.Mx_1[row] = Quantity.FromF_L(column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                }
            }
        }

        /// <summary>
        /// The web, flange and girder V2Ax overloads all share ValuesV2Ax. They differ only in
        /// which joint type supplies LoadsData and Beam.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        public static void WeldGroup(EmptyModelJoint arg1, ModelJointDesignAS arg2, ASConnectionDesign.Connections.WeldGroupLoad arg3)
        {
        }

        public static void BoltGroup(IEmptyModelJoint modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.IBoltGroupLoad sheetLoads)
        {
        }

        /// <summary>
        /// A girder joint also passes its Beam's forces, so the sheet gets that beam's Ps and Vt.
        /// </summary>
        public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Only the Beam's Vt reaches this sheet. There is no axial value and no load type.
        /// </summary>
        public static void V2(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// OppositeBeam is passed on unchecked, and ValuesV2OpV2 tests it for null. A joint without
        /// one still produces rows, with LeftBeamV2 left unwritten.
        /// </summary>
        public static void V2OpV2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2OpV2 sheetLoads)
        {
            ValuesV2OpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);
        }

        /// <summary>
        /// Same as V2OpV2 but the sheet also gets the main beam's Ps and the load type. The
        /// opposite beam still contributes only its Vt.
        /// </summary>
        public static void V2AxOpV2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2AxOpV2 sheetLoads)
        {
            ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);
        }

        /// <summary>
        /// Beam Ps, Vt and Mr go into Nx, Vx and Mx. The opposite beam's matching values go into
        /// the Left columns when one exists. The column's Vt fills Vx_s. No LoadType is written.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsStiffenerE sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Nx[row] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Vx[row] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Mx[row] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    // Presence is decided by HasOppositeConnection rather than a null test.
                    // OppositeBeam is read only when the flag is true, and its force arrays must
                    // then line up with LoadsData.
                    if (modelJoint.HasOppositeConnection)
                    {
                        sheetLoads.LeftNx[row] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftVx[row] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftMx[row] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    // This line sits outside the opposite-beam branch, so Column.Forces is read
                    // for every allowed combination, including one-sided joints.
                    sheetLoads.Vx_s[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Only one member is transferred: the Beam's Ps, Vt and Mr into Nx_1, Vx_1 and Mx. Unlike
        /// HSSMitredKneeLoads, there is no angle test and the column is never read.
        /// </summary>
        public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsMitredKnee sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Nx_1[row] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Vx_1[row] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Mx[row] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }

        /// <summary>
        /// Same sheet filled from a beam splice, with RightBeam as the only member read.
        /// </summary>
        public static void MitredKnee(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsMitredKnee sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Nx_1[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Vx_1[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Mx[row] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }

        /// <summary>
        /// Overload resolution selects this body from the sheet type. A flange joint with an HSS
        /// knee sheet reaches the shared helper with connectedToColumnFlange true, so the column's
        /// Vt and Mr are used.
        /// </summary>
        public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsHSSMitredKnee sheetLoads)
        {
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, true, sheetLoads);
        }

        /// <summary>
        /// Web-joint counterpart that passes false, so the column's Vr and Mt feed Vx_1 and Mx_1.
        /// </summary>
        public static void MitredKnee(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsHSSMitredKnee sheetLoads)
        {
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, false, sheetLoads);
        }

        /// <summary>
        /// Reads only Column, mapping Ps to ColAxial, Vt to ColV2, Vr to ColV3, Mt to ColM22 and Mr
        /// to ColM33. No LoadType is written.
        /// </summary>
        public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsAxV2V3M2M3 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[row] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV3[row] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColM22[row] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.ColM33[row] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }

        /// <summary>
        /// Uses the same Ps, Vt and Vr mapping as AxV2V3M2M3 but drops the two moments. The
        /// parameters are the concrete ModelJointColumnBase and ModelJointDesignAS types, so a
        /// caller holding only the interfaces cannot bind to this overload without a cast.
        /// </summary>
        public static void AxV2V3(ModelJointColumnBase modelJoint, ModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsAxV2V3 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[row] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV3[row] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                }
            }
        }

        /// <summary>
        /// Girder counterpart of the web-joint V2AxOpV2. The girder's Beam gives Ps, Vt and the
        /// load type, and its OppositeBeam, if not null, gives LeftBeamV2.
        /// </summary>
        public static void V2AxOpV2(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2AxOpV2 sheetLoads)
        {
            ValuesV2AxOpV2(modelJoint.LoadsData, modelJoint.Beam, modelJoint.OppositeBeam, sheetLoads);
        }

        /// <summary>
        /// Reads RightBeam's Ps and Vt into Axial and V2 with the load type. These are the same
        /// columns ValuesV2Ax fills, but the member comes from the splice.
        /// </summary>
        public static void SerV2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsSerV2Ax sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Column-splice counterpart of SerV2Ax that reads BottomColumn.
        /// </summary>
        public static void SerCV2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsSerCV2Ax sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.V2[row] = Quantity.FromF(modelJoint.BottomColumn.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// The beam's Ps and Mr go into Axial and M33. The opposite beam's go into LeftBeamAxial
        /// and LeftBeamM3 when HasOppositeConnection is set. The column's Ps and Vt go into
        /// ColAxial and ColV2 on every row, plus LoadType. No beam shear is transferred.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsStiffenerM sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M33[row] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    if (modelJoint.HasOppositeConnection)
                    {
                        sheetLoads.LeftBeamAxial[row] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[row] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    sheetLoads.ColAxial[row] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Web joint: the Beam's Ps and Mr become Nx and Mx.
        /// </summary>
        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamAS modelJointDesign, ASConnectionDesign.Connections.LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Beam splice: RightBeam supplies Nx and Mx.
        /// </summary>
        public static void M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// Column splice: BottomColumn's Ps and Mr become Axial and M33.
        /// </summary>
        public static void CM3Ax(IModelJointColumnSplice modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsCM3Ax sheetLoads)
        {
            ValuesCM3Ax(modelJoint.LoadsData, modelJoint.BottomColumn.Forces, sheetLoads);
        }

        /// <summary>
        /// Beam splice: RightBeam supplies Axial, V2 and M33, with no load type.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// The column's Ps and Vt are written on every row. Each optional member has its own Has
        /// flag. Example: with only a right beam and Brace2 present, a row gets ColAxial, ColV2,
        /// Axial, V2, M33, Brace2Axial and LoadType, and every other column stays unwritten.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsCBB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[row] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                    // The right beam fills the unprefixed Axial, V2 and M33 columns. The left beam
                    // has its own LeftBeam-prefixed columns.
                    if (modelJoint.HasRightBeam)
                    {
                        sheetLoads.Axial[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V2[row] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M33[row] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    if (modelJoint.HasLeftBeam)
                    {
                        sheetLoads.LeftBeamAxial[row] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamV2[row] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[row] = Quantity.FromF_L(modelJoint.LeftBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    // Braces contribute only their Ps. No brace shear or moment reaches this
                    // sheet.
                    if (modelJoint.HasBrace1)
                    {
                        sheetLoads.Brace1Axial[row] = Quantity.FromF(modelJoint.Brace1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace2)
                    {
                        sheetLoads.Brace2Axial[row] = Quantity.FromF(modelJoint.Brace2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace3)
                    {
                        sheetLoads.Brace3Axial[row] = Quantity.FromF(modelJoint.Brace3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace4)
                    {
                        sheetLoads.Brace4Axial[row] = Quantity.FromF(modelJoint.Brace4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Both chord ends' Ps, Vt and Mr go to the Left/Right Chord Axial, Shear and Moment
        /// columns. Each of up to six branches contributes only its Ps, guarded by its HasBranch
        /// flag. Chord, LeftForces and RightForces are read without any flag.
        /// </summary>
        public static void TGB(IModelJointChordBranches modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsTGB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.LeftChordAxial[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.RightChordAxial[row] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftChordShear[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.RightChordShear[row] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.RightChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    if (modelJoint.HasBranch1)
                    {
                        sheetLoads.Branch1Axial[row] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBranch2)
                    {
                        sheetLoads.Branch2Axial[row] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBranch3)
                    {
                        sheetLoads.Branch3Axial[row] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBranch4)
                    {
                        sheetLoads.Branch4Axial[row] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBranch5)
                    {
                        sheetLoads.Branch5Axial[row] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBranch6)
                    {
                        sheetLoads.Branch6Axial[row] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
                }
            }
        }

        public static void TubularChordBranches(IModelJointTubularChordBranches modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsChordBranches sheetLoads)
        {
            // As in every other converter here, only combinations of an allowed design type get
            // a sheet row.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                // continue jumps to the next i before Append, so a rejected combination creates no
                // row at all.
                if (!IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    continue;
                }
                int row = sheetLoads.Append();
                sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                // Same six chord columns as TGB, written left end first.
                sheetLoads.LeftChordAxial[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.LeftChordShear[row] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.LeftChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                sheetLoads.RightChordAxial[row] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.RightChordShear[row] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.RightChordMoment[row] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                // Note the pairing: the point load's Vt feeds PointLoadVert and its Ps feeds
                // PointLoadHorz. Like the chord forces, these are read on every row without a
                // flag.
                sheetLoads.PointLoadVert[row] = Quantity.FromF(modelJoint.Chord.PointLoad.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.PointLoadHorz[row] = Quantity.FromF(modelJoint.Chord.PointLoad.Ps[i], GlobalUnitSystem.Force.Unit);

                if (modelJoint.HasBranch1)
                {
                    sheetLoads.Branch1Axial[row] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    // For each branch, Mr feeds the in-plane moment and Mt the out-of-plane
                    // moment, alongside Ps. The same pairing repeats for branches 1 to 6.
                    sheetLoads.Branch1InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch1OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch2)
                {
                    sheetLoads.Branch2Axial[row] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch2InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch2OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch3)
                {
                    sheetLoads.Branch3Axial[row] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch3InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch3OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch4)
                {
                    sheetLoads.Branch4Axial[row] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch4InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch4OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch5)
                {
                    sheetLoads.Branch5Axial[row] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch5InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch5OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch6)
                {
                    sheetLoads.Branch6Axial[row] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch6InPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch6OutOfPlaneMoment[row] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

                // Written after all the optional branch blocks, so every allowed row gets its load
                // type whatever branches are present.
                sheetLoads.LoadType[row] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Axial comes from the column's Ps on every allowed row. Which shear and moment components
        /// are read depends on ColumnOrientation.
        /// </summary>
        public static void CM3CV2CAx(IModelJointColumnCap modelJoint, IModelJointDesignAS modelJointDesign, ASConnectionDesign.Connections.LoadsCM3CV2CAx sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    int row = sheetLoads.Append();
                    sheetLoads.Description[row] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[row] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    // Horizontal reads Mr and Vt; Vertical reads Mt and Vr. With no default case,
                    // an orientation matching neither leaves M33 and V22 unwritten for that row
                    // while Axial is still set. This converter writes no LoadType.
                    switch (modelJoint.Column.ColumnOrientation)
                    {
                        case SteelFrameConnectionElements.SupportOrientation.Horizontal:
                            sheetLoads.M33[row] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                            sheetLoads.V22[row] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                            break;
                        case SteelFrameConnectionElements.SupportOrientation.Vertical:
                            sheetLoads.M33[row] = Quantity.FromF_L(modelJoint.Column.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                            sheetLoads.V22[row] = Quantity.FromF(modelJoint.Column.Forces.Vr[i], GlobalUnitSystem.Force.Unit);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// IsAllowableLoadType searches this list. A static field initializer runs before the field
        /// is first read, so declaring it at the end of the class does not affect the helper.
        /// Adding a DesignLoadType here makes every loop in the class emit rows for that type as
        /// well.
        /// </summary>
        private static DesignLoadType[] AllowableLoadTypes = new DesignLoadType[]
        {
            DesignLoadType.CalculatedLoads,
            DesignLoadType.ManualLoads
        };
    }
}
