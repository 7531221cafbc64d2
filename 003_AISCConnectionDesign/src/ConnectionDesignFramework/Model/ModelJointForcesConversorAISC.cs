/*
 * Copies each load case's member-end forces from a model joint into the rows of an AISC connection
 * load table. Every public entry point chooses which members of the joint supply the forces. It
 * then either calls a shared private filler or runs its own loop. Each loop appends one row per
 * case: the case description, the force and moment values wrapped as quantities in the global unit
 * system, and usually the case's load type as an int. Rows are read by load-case index i but
 * written at the index Append returns, so a table that already holds rows keeps them and the new
 * ones follow. None of the entry points reads its modelJointDesign argument.
 */
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Transfers the model joints' member-end forces to the AISC connections' load tables. As in
    /// the AISC truss conversor, every load case becomes a row; the tables that hold a LoadType
    /// column keep the case's kind (Design, Seismic, Service...), which the designs read back.
    /// </summary>
    internal static class ModelJointForcesConversorAISC
    {
        /// <summary>
        /// The raw double is tagged with whatever force unit GlobalUnitSystem holds when the call
        /// runs. No conversion happens, so the member force arrays must already be in that unit.
        /// </summary>
        private static Quantity Force(double value)
        {
            return Quantity.FromF(value, GlobalUnitSystem.Force.Unit);
        }

        /// <summary>
        /// Moments take the current force unit times the current length unit. A raw moment must
        /// therefore match that pair, for example force-unit times length-unit, and not some other
        /// length.
        /// </summary>
        private static Quantity Moment(double value)
        {
            return Quantity.FromF_L(value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        /// <summary>
        /// Beam axial force Ps and shear Vt, with the case's kind.
        /// </summary>
        private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2Ax sheetLoads)
        {
            // One row is appended per load case, so the table grows by LoadsCount. Ps and Vt are
            // indexed by the case number, so both arrays need at least LoadsCount entries or the
            // indexer throws.
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // Append returns the new row's index. This equals i only when the table started
                // empty, which is why the writes below use idx and the reads use i.
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                sheetLoads.Axial[idx] = Force(beamForces.Ps[i]);
                sheetLoads.V2[idx] = Force(beamForces.Vt[i]);
                // The load type enum is stored as its integer value. Readers of this column must
                // cast it back to the same enum.
                sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Same row pattern as ValuesV2Ax, but only the beam's shear Vt is written; its axial force
        /// is not read.
        /// </summary>
        private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                sheetLoads.V2[idx] = Force(beamForces.Vt[i]);
                sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Axial force and strong-axis moment only. Ps goes to Axial and Mr goes to M33, while the
        /// beam shear Vt is not read.
        /// </summary>
        private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                sheetLoads.Axial[idx] = Force(beamForces.Ps[i]);
                sheetLoads.M33[idx] = Moment(beamForces.Mr[i]);
                sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Fills all three beam actions per case: Ps to Axial, Vt to V2 and Mr to M33.
        /// </summary>
        private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2M3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                sheetLoads.Axial[idx] = Force(beamForces.Ps[i]);
                sheetLoads.V2[idx] = Force(beamForces.Vt[i]);
                sheetLoads.M33[idx] = Moment(beamForces.Mr[i]);
                sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// The moment connections at a column flange: the beam's Ps, Vt and Mr, the opposite beam's
        /// Ps and Mr when the joint has one, and the column's Ps and Vt (Mr too for the knee).
        /// </summary>
        private static void ValuesStiffener(IModelJointBeamColumnFlange modelJoint, LoadsStiffenerM sheetM, LoadsStiffenerE sheetE, LoadsStiffenerEKnee sheetKnee)
        {
            // A single pass over the load cases serves up to three tables, and each non-null table
            // gets one row per case. The public wrappers pass exactly one table and null for the
            // others, so only one table grows per call.
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // The conditional reads OppositeBeam only when HasOppositeConnection is true.
                // Without an opposite beam, zero force and zero moment are written, so the
                // LeftBeam columns always hold a value.
                Quantity leftAxial = modelJoint.HasOppositeConnection ? Force(modelJoint.OppositeBeam.Forces.Ps[i]) : Force(0.0);
                Quantity leftM3 = modelJoint.HasOppositeConnection ? Moment(modelJoint.OppositeBeam.Forces.Mr[i]) : Moment(0.0);
                IForces beam = modelJoint.Beam.Forces;
                IForces column = modelJoint.Column.Forces;

                // The M table gets no beam shear; it takes only the beam's axial force and moment
                // plus the column's axial force and shear.
                if (sheetM != null)
                {
                    int idx = sheetM.Append();
                    sheetM.Description[idx] = loadsData.Description(i);
                    sheetM.Axial[idx] = Force(beam.Ps[i]);
                    sheetM.M33[idx] = Moment(beam.Mr[i]);
                    sheetM.LeftBeamAxial[idx] = leftAxial;
                    sheetM.LeftBeamM3[idx] = leftM3;
                    sheetM.ColAxial[idx] = Force(column.Ps[i]);
                    sheetM.ColV2[idx] = Force(column.Vt[i]);
                    sheetM.LoadType[idx] = (int)loadsData.LoadType(i);
                }
                // The E table adds the beam shear Vt to the columns the M table holds.
                if (sheetE != null)
                {
                    int idx = sheetE.Append();
                    sheetE.Description[idx] = loadsData.Description(i);
                    sheetE.Axial[idx] = Force(beam.Ps[i]);
                    sheetE.V2[idx] = Force(beam.Vt[i]);
                    sheetE.M33[idx] = Moment(beam.Mr[i]);
                    sheetE.LeftBeamAxial[idx] = leftAxial;
                    sheetE.LeftBeamM3[idx] = leftM3;
                    sheetE.ColAxial[idx] = Force(column.Ps[i]);
                    sheetE.ColV2[idx] = Force(column.Vt[i]);
                    sheetE.LoadType[idx] = (int)loadsData.LoadType(i);
                }
                // Only the knee table also takes the column's moment Mr, into ColM33. The M and E
                // tables take no column moment.
                if (sheetKnee != null)
                {
                    int idx = sheetKnee.Append();
                    sheetKnee.Description[idx] = loadsData.Description(i);
                    sheetKnee.Axial[idx] = Force(beam.Ps[i]);
                    sheetKnee.V2[idx] = Force(beam.Vt[i]);
                    sheetKnee.M33[idx] = Moment(beam.Mr[i]);
                    sheetKnee.LeftBeamAxial[idx] = leftAxial;
                    sheetKnee.LeftBeamM3[idx] = leftM3;
                    sheetKnee.ColAxial[idx] = Force(column.Ps[i]);
                    sheetKnee.ColV2[idx] = Force(column.Vt[i]);
                    sheetKnee.ColM33[idx] = Moment(column.Mr[i]);
                    sheetKnee.LoadType[idx] = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Shear connections with the column's axial force and its moment about the axis the beam
        /// bends the column (Mr at the flange, Mt at the web).
        /// </summary>
        private static void ValuesV2AxCAx(IModelJointDesignLoadsInformation loadsData, IForces beam, IForces column, LoadsV2AxCAxCM3 sheetM3, LoadsV2AxCAxCM2 sheetM2)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // A non-null sheetM3 selects the flange table, and anything else falls to sheetM2
                // with no null check. A caller must therefore pass at least one non-null table, or
                // the else branch throws on Append.
                if (sheetM3 != null)
                {
                    int idx = sheetM3.Append();
                    sheetM3.Description[idx] = loadsData.Description(i);
                    sheetM3.Axial[idx] = Force(beam.Ps[i]);
                    sheetM3.V2[idx] = Force(beam.Vt[i]);
                    sheetM3.ColAxial[idx] = Force(column.Ps[i]);
                    // At the flange, the column's Mr is stored as its strong-axis moment ColM33.
                    sheetM3.ColM33[idx] = Moment(column.Mr[i]);
                    sheetM3.LoadType[idx] = (int)loadsData.LoadType(i);
                }
                else
                {
                    // The web path is chosen when sheetM3 is null; V2AxCAxM2 passes the table in
                    // this slot.
                    int idx = sheetM2.Append();
                    sheetM2.Description[idx] = loadsData.Description(i);
                    sheetM2.Axial[idx] = Force(beam.Ps[i]);
                    sheetM2.V2[idx] = Force(beam.Vt[i]);
                    sheetM2.ColAxial[idx] = Force(column.Ps[i]);
                    // At the web, the column's Mt is stored as ColM22 instead of Mr.
                    sheetM2.ColM22[idx] = Moment(column.Mt[i]);
                    sheetM2.LoadType[idx] = (int)loadsData.LoadType(i);
                }
            }
        }

        /// <summary>
        /// Side 1 is the beam, side 2 the column; a beam rotated 90 degrees gives its Vr and Mt, and
        /// a column met at its web gives its Vr and Mt (as the CSA conversor reads them).
        /// </summary>
        private static void HSSMitredKneeLoads(IModelJointDesignLoadsInformation loadsData, IBeam beam, IColumn column, bool connectedToColumnFlange, LoadsHSSMitredKnee sheetLoads)
        {
            // The beam's rotation angle is taken in degrees and compared with 90 through a
            // tolerance test. For example, a RotationAngle of exactly 90 gives a difference of 0,
            // which selects the rotated branch. The flag is computed once, before the loop,
            // because the angle does not change between cases.
            bool beamRotated = Quantity.FromA(beam.RotationAngle - 90.0, AngleUnit.Degree).IsLessThanTolerance();
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                // Side 1 always takes the beam's axial force Ps, whatever the rotation.
                sheetLoads.P_1[idx] = Force(beam.Forces.Ps[i]);
                // For a rotated beam, shear comes from Vr and moment from Mt rather than Vt and
                // Mr. The other in-plane pair is thus used.
                sheetLoads.V_1[idx] = Force(beamRotated ? beam.Forces.Vr[i] : beam.Forces.Vt[i]);
                sheetLoads.M_1p[idx] = Moment(beamRotated ? beam.Forces.Mt[i] : beam.Forces.Mr[i]);
                sheetLoads.P_2[idx] = Force(column.Forces.Ps[i]);
                // The connectedToColumnFlange flag comes from the public wrapper. True selects the
                // column's Vt and Mr, and false selects Vr and Mt.
                sheetLoads.V_2[idx] = Force(connectedToColumnFlange ? column.Forces.Vt[i] : column.Forces.Vr[i]);
                sheetLoads.M_2p[idx] = Moment(connectedToColumnFlange ? column.Forces.Mr[i] : column.Forces.Mt[i]);
            }
        }

        // Beam to column flange.
        public static void V2AxCAxM3(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2AxCAxCM3 sheetLoads)
        {
            // Passing null as the second table routes ValuesV2AxCAx to its flange branch, which
            // writes the column's Mr.
            ValuesV2AxCAx(modelJoint.LoadsData, modelJoint.Beam.Forces, modelJoint.Column.Forces, sheetLoads, null);
        }
        /// <summary>
        /// The flange wrappers read only the beam's forces, except for V2AxCAxM3 and the stiffener
        /// tables, which also read the column's.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void V2(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        /// <summary>
        /// The table goes in the first slot of ValuesStiffener, with nulls elsewhere, so only the M
        /// table receives rows.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            ValuesStiffener(modelJoint, sheetLoads, null, null);
        }
        /// <summary>
        /// The table goes in the middle slot, so only the E table receives rows, with beam shear
        /// included.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            ValuesStiffener(modelJoint, null, sheetLoads, null);
        }
        /// <summary>
        /// The table goes in the last slot, so rows also carry the column moment Mr.
        /// </summary>
        public static void StiffenerEKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsStiffenerEKnee sheetLoads)
        {
            ValuesStiffener(modelJoint, null, null, sheetLoads);
        }
        public static void HSSMitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            // True marks the flange case, so the column's side-2 shear and moment come from Vt and
            // Mr.
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, true, sheetLoads);
        }

        // Beam to column web.
        public static void V2AxCAxM2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2AxCAxCM2 sheetLoads)
        {
            // Here the table goes in the second slot and null in the first. The web branch
            // therefore runs and the column's Mt fills ColM22.
            ValuesV2AxCAx(modelJoint.LoadsData, modelJoint.Beam.Forces, modelJoint.Column.Forces, null, sheetLoads);
        }
        /// <summary>
        /// The column-web wrappers reuse the same beam-only fillers as the flange ones; the
        /// column's forces are not read by these.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void V2(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void V2M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void HSSMitredKnee(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            // False marks the web case, so the column's side-2 shear and moment come from Vr and
            // Mt.
            HSSMitredKneeLoads(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, false, sheetLoads);
        }

        // Beam to girder.
        public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            // Only the supported beam's forces are written; the girder's own forces are not read.
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void V2(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        public static void M3Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        // Beam splice: the right beam's forces.
        public static void V2(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2 sheetLoads)
        {
            // The splice tables take the right beam's forces; the left beam's are not read.
            ValuesV2(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }
        public static void M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        // Column splice: the bottom column's forces.
        public static void CAx(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsCAx sheetLoads)
        {
            // LoadsData is read through modelJoint on each pass. Each row gets only the bottom
            // column's axial force Ps.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[idx] = Force(modelJoint.BottomColumn.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }
        public static void CV2(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsCV2 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                // Only the bottom column's shear Vt is written; the top column is not read.
                sheetLoads.V2[idx] = Force(modelJoint.BottomColumn.Forces.Vt[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// The column's axial force, and its moment and shear about the axis its orientation gives.
        /// </summary>
        public static void CM3CV2CAx(IModelJointColumnCap modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsCM3CV2CAx sheetLoads)
        {
            IForces column = modelJoint.Column.Forces;
            // A transversal column swaps the axes: Mt and Vr fill M33 and V22. Any other
            // orientation uses Mr and Vt.
            bool transversal = modelJoint.Column.ColumnOrientation == SupportOrientation.Transversal;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[idx] = Force(column.Ps[i]);
                sheetLoads.M33[idx] = Moment(transversal ? column.Mt[i] : column.Mr[i]);
                // The column shear is written after the moment and follows the same orientation
                // choice, so the two always come from the same axis.
                sheetLoads.V22[idx] = Force(transversal ? column.Vr[i] : column.Vt[i]);
            }
        }

        // Column base: the column's forces, and the braces' axial forces for the gusset base plate.
        public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignColumnBaseAISC modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
        {
            // Column forces are fetched once and reused for every case.
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.ColAxial[idx] = Force(column.Ps[i]);
                // Axis mapping for the base: Vt becomes ColV2, Vr ColV3, Mt ColM22 and Mr ColM33.
                sheetLoads.ColV2[idx] = Force(column.Vt[i]);
                sheetLoads.ColV3[idx] = Force(column.Vr[i]);
                sheetLoads.ColM22[idx] = Moment(column.Mt[i]);
                sheetLoads.ColM33[idx] = Moment(column.Mr[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }
        public static void CAxCV2CV3CM2CM3BrAx1BrAx2(IModelJointColumnBase modelJoint, IModelJointDesignColumnBaseAISC modelJointDesign, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 sheetLoads)
        {
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                // The column columns are filled exactly as in AxV2V3M2M3; the brace columns below
                // are the only addition.
                sheetLoads.ColAxial[idx] = Force(column.Ps[i]);
                sheetLoads.ColV2[idx] = Force(column.Vt[i]);
                sheetLoads.ColV3[idx] = Force(column.Vr[i]);
                sheetLoads.ColM22[idx] = Moment(column.Mt[i]);
                sheetLoads.ColM33[idx] = Moment(column.Mr[i]);
                // Brace1 is read only when HasBrace1 is true. When a brace is absent, its column
                // in that row is left as Append created it.
                if (modelJoint.HasBrace1)
                    sheetLoads.Brace1Axial[idx] = Force(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2)
                    sheetLoads.Brace2Axial[idx] = Force(modelJoint.Brace2.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// The column's forces always; each beam and brace only when the joint has it.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignGussetAISC modelJointDesign, LoadsCBB sheetLoads)
        {
            // Rows are appended for every case even if the joint has no beams or braces, since the
            // column's axial force and shear are always written.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.ColAxial[idx] = Force(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[idx] = Force(modelJoint.Column.Forces.Vt[i]);
                // The right beam fills the unprefixed Axial, V2 and M33 columns, while the left
                // beam fills the LeftBeam-prefixed ones. Swapping them would swap the two sides in
                // the design.
                if (modelJoint.HasRightBeam)
                {
                    sheetLoads.Axial[idx] = Force(modelJoint.RightBeam.Forces.Ps[i]);
                    sheetLoads.V2[idx] = Force(modelJoint.RightBeam.Forces.Vt[i]);
                    sheetLoads.M33[idx] = Moment(modelJoint.RightBeam.Forces.Mr[i]);
                }
                if (modelJoint.HasLeftBeam)
                {
                    sheetLoads.LeftBeamAxial[idx] = Force(modelJoint.LeftBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamV2[idx] = Force(modelJoint.LeftBeam.Forces.Vt[i]);
                    sheetLoads.LeftBeamM3[idx] = Moment(modelJoint.LeftBeam.Forces.Mr[i]);
                }
                // Each brace is read only after its Has flag, so a missing brace is never
                // dereferenced and its column stays as appended.
                if (modelJoint.HasBrace1)
                    sheetLoads.Brace1Axial[idx] = Force(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2)
                    sheetLoads.Brace2Axial[idx] = Force(modelJoint.Brace2.Forces.Ps[i]);
                if (modelJoint.HasBrace3)
                    sheetLoads.Brace3Axial[idx] = Force(modelJoint.Brace3.Forces.Ps[i]);
                if (modelJoint.HasBrace4)
                    sheetLoads.Brace4Axial[idx] = Force(modelJoint.Brace4.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Chevron: the beam's forces, and each brace's axial force when the joint has it.
        /// </summary>
        public static void CVR(IModelJointCVR modelJoint, IModelJointDesignGussetAISC modelJointDesign, LoadsCVR sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                // The beam's axial force, shear and moment are always written, so the chevron
                // joint must have a beam.
                sheetLoads.Axial[idx] = Force(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.V2[idx] = Force(modelJoint.Beam.Forces.Vt[i]);
                sheetLoads.M33[idx] = Moment(modelJoint.Beam.Forces.Mr[i]);
                // Up to four braces are written, each guarded by its own flag as in CBB.
                if (modelJoint.HasBrace1)
                    sheetLoads.Brace1Axial[idx] = Force(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2)
                    sheetLoads.Brace2Axial[idx] = Force(modelJoint.Brace2.Forces.Ps[i]);
                if (modelJoint.HasBrace3)
                    sheetLoads.Brace3Axial[idx] = Force(modelJoint.Brace3.Forces.Ps[i]);
                if (modelJoint.HasBrace4)
                    sheetLoads.Brace4Axial[idx] = Force(modelJoint.Brace4.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// X braces: the four braces (always present in the joint) give their axial forces.
        /// </summary>
        public static void VXB(IModelJointVXB modelJoint, IModelJointDesignGussetAISC modelJointDesign, LoadsVXB sheetLoads)
        {
            // There are no Has checks here. All four Brace members must be present with at least
            // LoadsCount forces, or the reads throw.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Brace1Axial[idx] = Force(modelJoint.Brace1.Forces.Ps[i]);
                sheetLoads.Brace2Axial[idx] = Force(modelJoint.Brace2.Forces.Ps[i]);
                sheetLoads.Brace3Axial[idx] = Force(modelJoint.Brace3.Forces.Ps[i]);
                sheetLoads.Brace4Axial[idx] = Force(modelJoint.Brace4.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Same four-brace pattern as VXB, with no presence checks, for the horizontal X joint; its
        /// design argument is the base AISC design interface.
        /// </summary>
        public static void HXB(IModelJointHXB modelJoint, IModelJointDesignAISC modelJointDesign, LoadsHXB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.Brace1Axial[idx] = Force(modelJoint.Brace1.Forces.Ps[i]);
                sheetLoads.Brace2Axial[idx] = Force(modelJoint.Brace2.Forces.Ps[i]);
                sheetLoads.Brace3Axial[idx] = Force(modelJoint.Brace3.Forces.Ps[i]);
                sheetLoads.Brace4Axial[idx] = Force(modelJoint.Brace4.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }

        /// <summary>
        /// The horizontal gussets at a column or at a girder carry the one brace's axial force.
        /// </summary>
        private static void ValuesHCBB(IModelJointDesignLoadsInformation loadsData, IHorizontalBrace brace, LoadsHCBB sheetLoads)
        {
            // One row per case holds only the single brace's axial force, and it goes in the
            // Brace1Axial column.
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = loadsData.Description(i);
                sheetLoads.Brace1Axial[idx] = Force(brace.Forces.Ps[i]);
                sheetLoads.LoadType[idx] = (int)loadsData.LoadType(i);
            }
        }
        /// <summary>
        /// The column-side joint and the girder-side joint below share one table type. Both reach
        /// it through ValuesHCBB, so they produce identical rows for the same brace forces.
        /// </summary>
        public static void HCBB(IModelJointHCBB modelJoint, IModelJointDesignAISC modelJointDesign, LoadsHCBB sheetLoads)
        {
            ValuesHCBB(modelJoint.LoadsData, modelJoint.Brace, sheetLoads);
        }
        /// <summary>
        /// Overload for the girder joint type. It differs from the one above only in the joint
        /// interface it accepts.
        /// </summary>
        public static void HCBB(IModelJointHBBB modelJoint, IModelJointDesignAISC modelJointDesign, LoadsHCBB sheetLoads)
        {
            ValuesHCBB(modelJoint.LoadsData, modelJoint.Brace, sheetLoads);
        }

        /// <summary>
        /// Both chord sides give axial force, shear and moment; each branch present its axial force.
        /// </summary>
        public static void TGB(IModelJointChordBranches modelJoint, IModelJointDesignAISC modelJointDesign, LoadsTGB sheetLoads)
        {
            // Both chord sides are read in every case, so the chord must supply LeftForces and
            // RightForces arrays for all LoadsCount cases.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                sheetLoads.LeftChordAxial[idx] = Force(modelJoint.Chord.LeftForces.Ps[i]);
                sheetLoads.RightChordAxial[idx] = Force(modelJoint.Chord.RightForces.Ps[i]);
                // Chord shear comes from Vt and chord moment from Mr on each side; the other axis
                // is not read.
                sheetLoads.LeftChordShear[idx] = Force(modelJoint.Chord.LeftForces.Vt[i]);
                sheetLoads.RightChordShear[idx] = Force(modelJoint.Chord.RightForces.Vt[i]);
                sheetLoads.LeftChordMoment[idx] = Moment(modelJoint.Chord.LeftForces.Mr[i]);
                sheetLoads.RightChordMoment[idx] = Moment(modelJoint.Chord.RightForces.Mr[i]);
                // Up to six branches are written, each guarded by its flag, and an absent branch
                // leaves its column as appended.
                if (modelJoint.HasBranch1)
                    sheetLoads.Branch1Axial[idx] = Force(modelJoint.Branch1.Forces.Ps[i]);
                if (modelJoint.HasBranch2)
                    sheetLoads.Branch2Axial[idx] = Force(modelJoint.Branch2.Forces.Ps[i]);
                if (modelJoint.HasBranch3)
                    sheetLoads.Branch3Axial[idx] = Force(modelJoint.Branch3.Forces.Ps[i]);
                if (modelJoint.HasBranch4)
                    sheetLoads.Branch4Axial[idx] = Force(modelJoint.Branch4.Forces.Ps[i]);
                if (modelJoint.HasBranch5)
                    sheetLoads.Branch5Axial[idx] = Force(modelJoint.Branch5.Forces.Ps[i]);
                if (modelJoint.HasBranch6)
                    sheetLoads.Branch6Axial[idx] = Force(modelJoint.Branch6.Forces.Ps[i]);
            }
        }

        /// <summary>
        /// Bolt and weld group tables take no member forces: their loads are the user's.
        /// </summary>
        public static void BoltGroup(IEmptyModelJoint modelJoint, IModelJointDesignAISC modelJointDesign, BoltGroupLoad sheetLoads)
        {
        }
        /// <summary>
        /// Like BoltGroup, the body is empty, so nothing is appended and the table keeps only the
        /// rows already in it.
        /// </summary>
        public static void WeldGroup(IEmptyModelJoint modelJoint, IModelJointDesignAISC modelJointDesign, WeldGroupLoad sheetLoads)
        {
        }
    }
}
