/*
 * Copies each model joint's per-load-case member-end forces into the GB connection load tables,
 * appending one row per load case. Every public method picks the members whose forces fit its
 * joint kind: the beam, the right beam of a beam splice, the bottom column of a column splice, or
 * the column with its beams and braces. It then walks load cases 0 to LoadsCount-1 and writes each
 * value through Force or Moment, so the value carries the global units. Every member's force
 * arrays are read at the same load-case index as the descriptions, so they must hold at least
 * LoadsCount entries. Nothing here clears a table before appending.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Transfers the model joints' member-end forces to the GB connections' load tables, as the
    /// AISC conversor does for its own tables: every load case becomes a row.
    /// </summary>
    internal static class ModelJointForcesConversorGB
    {
        /// <summary>
        /// Wraps a raw number as a force quantity in the force unit the global unit system holds at
        /// call time, with no conversion, so the number must already be in that unit; 12.5 becomes
        /// 12.5 of the current force unit.
        /// </summary>
        private static Quantity Force(double value)
        {
            return Quantity.FromF(value, GlobalUnitSystem.Force.Unit);
        }

        /// <summary>
        /// Builds a moment as force times length from the current global force and length units;
        /// the raw number is taken to be in that compound unit already.
        /// </summary>
        private static Quantity Moment(double value)
        {
            return Quantity.FromF_L(value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        /// <summary>
        /// Beam axial force Ps and shear Vt.
        /// </summary>
        private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2Ax sheetLoads)
        {
            // One pass per load case; when LoadsCount is zero the loop never runs and the table
            // gains no rows.
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // The row index comes from Append rather than from i, since the table may already
                // hold rows: with two rows present, load case 0 goes to row 2 while still reading
                // Ps[0] and Vt[0].
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = loadsData.Description(i);
                sheetLoads[idx].Axial = Force(beamForces.Ps[i]);
                sheetLoads[idx].V2 = Force(beamForces.Vt[i]);
            }
        }

        /// <summary>
        /// The three V2Ax overloads differ only in joint type, and each hands its beam's forces and
        /// load data to the shared loop, so a change to the row layout belongs in ValuesV2Ax.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Beam axial force Ps and moment Mr.
        /// </summary>
        private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsM3Ax sheetLoads)
        {
            // Same row-per-load-case pattern as ValuesV2Ax, with Mr written into M33 in place of
            // the shear.
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = loadsData.Description(i);
                sheetLoads[idx].Axial = Force(beamForces.Ps[i]);
                sheetLoads[idx].M33 = Moment(beamForces.Mr[i]);
            }
        }

        /// <summary>
        /// Like the V2Ax overloads, these only pick the joint type and pass the beam forces to
        /// ValuesM3Ax.
        /// </summary>
        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        public static void M3Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Moment connections at a column flange: the beam's forces, the opposite beam's where the
        /// joint has one, and the column's axial force and shear.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            // Beam and column forces are fetched once before the loop; the opposite beam's forces
            // are read inside the loop, and only when the joint reports one.
            IForces beam = modelJoint.Beam.Forces;
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(beam.Ps[i]);
                sheetLoads[idx].M33 = Moment(beam.Mr[i]);
                // Without an opposite connection OppositeBeam is never read, and the left-beam
                // fields get an explicit zero so every row has defined values; with one, load case
                // i takes that beam's Ps[i] and Mr[i].
                sheetLoads[idx].LeftBeamAxial = modelJoint.HasOppositeConnection ? Force(modelJoint.OppositeBeam.Forces.Ps[i]) : Force(0.0);
                sheetLoads[idx].LeftBeamM3 = modelJoint.HasOppositeConnection ? Moment(modelJoint.OppositeBeam.Forces.Mr[i]) : Moment(0.0);
                // Column axial force and shear come from the column's own arrays at the same
                // load-case index as the beam values.
                sheetLoads[idx].ColAxial = Force(column.Ps[i]);
                sheetLoads[idx].ColV2 = Force(column.Vt[i]);
            }
        }

        /// <summary>
        /// Same as StiffenerM, except that the beam shear Vt is also written into V2.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            IForces beam = modelJoint.Beam.Forces;
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(beam.Ps[i]);
                sheetLoads[idx].V2 = Force(beam.Vt[i]);
                sheetLoads[idx].M33 = Moment(beam.Mr[i]);
                // Zero fill when there is no opposite beam, as in StiffenerM.
                sheetLoads[idx].LeftBeamAxial = modelJoint.HasOppositeConnection ? Force(modelJoint.OppositeBeam.Forces.Ps[i]) : Force(0.0);
                sheetLoads[idx].LeftBeamM3 = modelJoint.HasOppositeConnection ? Moment(modelJoint.OppositeBeam.Forces.Mr[i]) : Moment(0.0);
                sheetLoads[idx].ColAxial = Force(column.Ps[i]);
                sheetLoads[idx].ColV2 = Force(column.Vt[i]);
            }
        }

        // Beam splice: the right beam's forces are the splice's.
        public static void V2(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2 sheetLoads)
        {
            // Only the right beam's shear is copied; the left beam's forces are never read.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].V2 = Force(modelJoint.RightBeam.Forces.Vt[i]);
            }
        }

        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            // The right beam's axial force, shear and strong-axis moment per load case, the
            // fullest of the beam splice rows.
            IForces beam = modelJoint.RightBeam.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(beam.Ps[i]);
                sheetLoads[idx].V2 = Force(beam.Vt[i]);
                sheetLoads[idx].M33 = Moment(beam.Mr[i]);
            }
        }

        /// <summary>
        /// Mt fills M22 and Mr fills M33.
        /// </summary>
        public static void M3M2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsM3M2Ax sheetLoads)
        {
            IForces beam = modelJoint.RightBeam.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(beam.Ps[i]);
                sheetLoads[idx].M22 = Moment(beam.Mt[i]);
                sheetLoads[idx].M33 = Moment(beam.Mr[i]);
            }
        }

        // Column splice: the bottom column's forces are the splice's.
        public static void CV2(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsCV2 sheetLoads)
        {
            // Only the bottom column's shear is copied per load case; the top column is never
            // read.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].V2 = Force(modelJoint.BottomColumn.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// Shear Vt and moment Mr of the bottom column, with no axial force.
        /// </summary>
        public static void V2M3(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsV2M3 sheetLoads)
        {
            IForces column = modelJoint.BottomColumn.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].V2 = Force(column.Vt[i]);
                sheetLoads[idx].M33 = Moment(column.Mr[i]);
            }
        }

        public static void AxV2M3(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsAxV2M3 sheetLoads)
        {
            IForces column = modelJoint.BottomColumn.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(column.Ps[i]);
                sheetLoads[idx].V2 = Force(column.Vt[i]);
                sheetLoads[idx].M33 = Moment(column.Mr[i]);
            }
        }

        /// <summary>
        /// Mt fills M22 and Mr fills M33, mirroring M3M2Ax for beam splices.
        /// </summary>
        public static void CM3M2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentAISC modelJointDesign, LoadsCM3M2Ax sheetLoads)
        {
            IForces column = modelJoint.BottomColumn.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].Axial = Force(column.Ps[i]);
                sheetLoads[idx].M22 = Moment(column.Mt[i]);
                sheetLoads[idx].M33 = Moment(column.Mr[i]);
            }
        }

        // Column base: the column's forces, and the braces' axial forces for the gusset base plate.
        public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesignColumnBaseAISC modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
        {
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                // Vr feeds the second shear ColV3 and Mt the minor-axis moment ColM22, so each row
                // carries all five column components.
                sheetLoads[idx].ColAxial = Force(column.Ps[i]);
                sheetLoads[idx].ColV2 = Force(column.Vt[i]);
                sheetLoads[idx].ColV3 = Force(column.Vr[i]);
                sheetLoads[idx].ColM22 = Moment(column.Mt[i]);
                sheetLoads[idx].ColM33 = Moment(column.Mr[i]);
            }
        }

        public static void CAxCV2CV3CM2CM3BrAx1BrAx2(IModelJointColumnBase modelJoint, IModelJointDesignColumnBaseAISC modelJointDesign, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 sheetLoads)
        {
            IForces column = modelJoint.Column.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].ColAxial = Force(column.Ps[i]);
                sheetLoads[idx].ColV2 = Force(column.Vt[i]);
                sheetLoads[idx].ColV3 = Force(column.Vr[i]);
                sheetLoads[idx].ColM22 = Moment(column.Mt[i]);
                sheetLoads[idx].ColM33 = Moment(column.Mr[i]);
                // A brace field is written only when the joint has that brace; otherwise the
                // brace's Forces is never read and the field keeps whatever value the appended row
                // started with.
                if (modelJoint.HasBrace1)
                    sheetLoads[idx].Brace1Axial = Force(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2)
                    sheetLoads[idx].Brace2Axial = Force(modelJoint.Brace2.Forces.Ps[i]);
            }
        }

        /// <summary>
        /// The column's forces always; each beam and brace only when the joint has it.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignGussetAISC modelJointDesign, LoadsCBB sheetLoads)
        {
            // Unlike the other methods, the column and member forces are looked up on every pass
            // instead of once before the loop; the values written are the same.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                int idx = sheetLoads.Append();

                sheetLoads[idx].Description = modelJoint.LoadsData.Description(i);
                sheetLoads[idx].ColAxial = Force(modelJoint.Column.Forces.Ps[i]);
                sheetLoads[idx].ColV2 = Force(modelJoint.Column.Forces.Vt[i]);
                // The right beam fills the unprefixed Axial, V2 and M33 fields and the left beam
                // fills the LeftBeam ones; an absent beam leaves its three fields unset rather
                // than zeroed, unlike StiffenerM.
                if (modelJoint.HasRightBeam)
                {
                    sheetLoads[idx].Axial = Force(modelJoint.RightBeam.Forces.Ps[i]);
                    sheetLoads[idx].V2 = Force(modelJoint.RightBeam.Forces.Vt[i]);
                    sheetLoads[idx].M33 = Moment(modelJoint.RightBeam.Forces.Mr[i]);
                }
                if (modelJoint.HasLeftBeam)
                {
                    sheetLoads[idx].LeftBeamAxial = Force(modelJoint.LeftBeam.Forces.Ps[i]);
                    sheetLoads[idx].LeftBeamV2 = Force(modelJoint.LeftBeam.Forces.Vt[i]);
                    sheetLoads[idx].LeftBeamM3 = Moment(modelJoint.LeftBeam.Forces.Mr[i]);
                }
                // Up to four braces, each adding only its axial force Ps.
                if (modelJoint.HasBrace1)
                    sheetLoads[idx].Brace1Axial = Force(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2)
                    sheetLoads[idx].Brace2Axial = Force(modelJoint.Brace2.Forces.Ps[i]);
                if (modelJoint.HasBrace3)
                    sheetLoads[idx].Brace3Axial = Force(modelJoint.Brace3.Forces.Ps[i]);
                if (modelJoint.HasBrace4)
                    sheetLoads[idx].Brace4Axial = Force(modelJoint.Brace4.Forces.Ps[i]);
            }
        }
    }
}
