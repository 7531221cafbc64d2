/*
 * Copies per-load-case member forces from a model joint into the rows of a design load table.
 * Every public method walks the joint's load cases in order, skips those whose type the table does
 * not keep, appends a row, then writes the case description and each force into that row. Raw
 * doubles become quantities in the global force and force-times-length units through F and M. Rows
 * are added after any the table already holds, and nothing is cleared. Rows are dense: if case 0
 * is service and cases 1 and 3 are ultimate, an ultimate-only table gets case 1 in row 0 and case
 * 3 in row 1.
 */
using System;
using Bentley.Structural.Units;
using ENConnectionDesign.Connections;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Turns the model joint's member forces into this part's load tables (registered in
    /// ENConnectionDesign.RegisterLoadConversors). Load case i reads index i of every member's force
    /// arrays and of the joint design's Beam forces (Mmax, MLT). The splice tables (Ser*) keep ultimate
    /// and serviceability cases, with their type (the splice designs pick by it, see
    /// EN1993_05_Builder.IsValidLoadForSplices); the others keep ultimate cases only.
    /// </summary>
    internal static class ModelJointForcesConversor
    {
        /// <summary>
        /// Filter for the tables that take only ultimate cases; any other type, service included,
        /// produces no row.
        /// </summary>
        private static bool IsUltimate(DesignLoadType loadType)
        {
            return loadType == DesignLoadType.Ultimate;
        }

        /// <summary>
        /// Filter for the Ser* splice tables: ultimate and service cases pass, and every other load
        /// type is dropped.
        /// </summary>
        private static bool IsUltimateOrService(DesignLoadType loadType)
        {
            return loadType == DesignLoadType.Ultimate || loadType == DesignLoadType.Service;
        }

        /// <summary>
        /// F builds a Quantity from a raw force with the current global force unit, and M builds
        /// one from a raw moment with force times length. The units are read on each call, so
        /// values converted after a change to GlobalUnitSystem carry the new units.
        /// </summary>
        private static Quantity F(double value) { return Quantity.FromF(value, GlobalUnitSystem.Force.Unit); }
        private static Quantity M(double value) { return Quantity.FromF_L(value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit); }

        #region Beam to column and girder
        /// <summary>
        /// Builds the beam-to-column-flange rows: axial (Ps) and shear (Vt) come from the model
        /// beam, while Mmax and mLT come from the design's Beam forces at the same case index i.
        /// </summary>
        public static void V2AxMmaxMLT(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2AxMmaxMLT sheetLoads)
        {
            // Every force array is read at the load-case index i, so each member's arrays must
            // have an entry for every case below LoadsCount.
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                // Append comes first because the index it returns is the row that every column
                // below writes into.
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.V2[index] = F(modelJoint.Beam.Forces.Vt[i]);
                sheetLoads.Mmax[index] = M(modelJointDesign.Beam.Forces.Mmax[i]);
                // mLT is stored as the raw double with no unit attached, unlike the forces and
                // moments around it.
                sheetLoads.mLT[index] = modelJointDesign.Beam.Forces.MLT[i];
            }
        }

        /// <summary>
        /// Web and girder joints feed one row builder. Without an opposite connection, null is
        /// passed in place of the opposite beam so that its shear column is skipped.
        /// </summary>
        public static void V2AxOpV2MmaxMLT(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            ValuesV2AxOpV2MmaxMLT(modelJoint.LoadsData, modelJoint.Beam, modelJoint.HasOppositeConnection ? modelJoint.OppositeBeam : null, modelJointDesign, sheetLoads);
        }

        /// <summary>
        /// Same as the column-web overload; the girder joint supplies the same beam, opposite-beam
        /// and loads members.
        /// </summary>
        public static void V2AxOpV2MmaxMLT(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            ValuesV2AxOpV2MmaxMLT(modelJoint.LoadsData, modelJoint.Beam, modelJoint.HasOppositeConnection ? modelJoint.OppositeBeam : null, modelJointDesign, sheetLoads);
        }

        /// <summary>
        /// The main beam gives axial and shear, the design's Beam gives Mmax and mLT, and
        /// oppositeBeam, when not null, gives LeftBeamV2 for the same case.
        /// </summary>
        private static void ValuesV2AxOpV2MmaxMLT(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppositeBeam, IModelJointDesignSupportBeam modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(beam.Forces.Ps[i]);
                sheetLoads.V2[index] = F(beam.Forces.Vt[i]);
                sheetLoads.Mmax[index] = M(modelJointDesign.Beam.Forces.Mmax[i]);
                sheetLoads.mLT[index] = modelJointDesign.Beam.Forces.MLT[i];
                // With a null opposite beam, LeftBeamV2 is never written, so single-sided joints
                // keep whatever the new row holds there.
                if (oppositeBeam != null)
                    sheetLoads.LeftBeamV2[index] = F(oppositeBeam.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// Column-web variant of the V2M3Ax table: it reuses the splice row builder with the beam's
        /// forces, so only axial, shear and major moment are written.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Only the beam's axial force and its Mr moment, written to M33, go into this table; no
        /// shear is read.
        /// </summary>
        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsM3Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.M33[index] = M(modelJoint.Beam.Forces.Mr[i]);
            }
        }

        /// <summary>
        /// The beam's axial, shear and moment; the opposite beam's axial and moment only when the
        /// joint has an opposite connection; the column's axial and shear.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.V2[index] = F(modelJoint.Beam.Forces.Vt[i]);
                sheetLoads.M33[index] = M(modelJoint.Beam.Forces.Mr[i]);
                if (modelJoint.HasOppositeConnection)
                {
                    sheetLoads.LeftBeamAxial[index] = F(modelJoint.OppositeBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamM3[index] = M(modelJoint.OppositeBeam.Forces.Mr[i]);
                }
                // The column side takes Vt as its shear, the same component the beam uses for V2,
                // and it is written for every kept case whether or not an opposite beam exists.
                sheetLoads.ColAxial[index] = F(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[index] = F(modelJoint.Column.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// Fills the same rows as StiffenerE except that the beam's shear is not written: the
        /// beam's axial and Mr, the opposite beam's when it is connected, and the column's axial
        /// and Vt.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.M33[index] = M(modelJoint.Beam.Forces.Mr[i]);
                if (modelJoint.HasOppositeConnection)
                {
                    sheetLoads.LeftBeamAxial[index] = F(modelJoint.OppositeBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamM3[index] = M(modelJoint.OppositeBeam.Forces.Mr[i]);
                }
                sheetLoads.ColAxial[index] = F(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[index] = F(modelJoint.Column.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// The beam's forces, and the column's: on a column flange its Vt and Mr, on a column web
        /// its Vr and Mt (the column bends about its other axis at that face).
        /// </summary>
        public static void MitredKnee(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            ValuesMitredKnee(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, true, sheetLoads);
        }

        public static void MitredKnee(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsHSSMitredKnee sheetLoads)
        {
            ValuesMitredKnee(modelJoint.LoadsData, modelJoint.Beam, modelJoint.Column, false, sheetLoads);
        }

        /// <summary>
        /// columnFlange chooses which column components go into ColV2 and ColM33; the two public
        /// overloads fix it to true for a flange joint and false for a web joint.
        /// </summary>
        private static void ValuesMitredKnee(IModelJointDesignLoadsInformation loadsData, IBeam beam, IColumn column, bool columnFlange, LoadsHSSMitredKnee sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(beam.Forces.Ps[i]);
                sheetLoads.V2[index] = F(beam.Forces.Vt[i]);
                sheetLoads.M33[index] = M(beam.Forces.Mr[i]);
                sheetLoads.ColAxial[index] = F(column.Forces.Ps[i]);
                // Example: on a web joint with column Vt 10 and Vr 4 for case i, ColV2 gets 4; on
                // a flange joint it would get 10.
                sheetLoads.ColV2[index] = F(columnFlange ? column.Forces.Vt[i] : column.Forces.Vr[i]);
                sheetLoads.ColM33[index] = M(columnFlange ? column.Forces.Mr[i] : column.Forces.Mt[i]);
            }
        }
        #endregion

        #region Splices
        /// <summary>
        /// A beam splice takes the right beam's forces as the splice forces.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// Shared by the column-web and beam-splice V2M3Ax conversions: axial from Ps, V2 from Vt
        /// and M33 from Mr of whichever force set the caller passes, for ultimate cases only.
        /// </summary>
        private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IForces forces, LoadsV2M3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(forces.Ps[i]);
                sheetLoads.V2[index] = F(forces.Vt[i]);
                sheetLoads.M33[index] = M(forces.Mr[i]);
            }
        }

        /// <summary>
        /// Each kept row also records its load type, so ultimate and service rows sit side by side
        /// in case order and are told apart only by that column.
        /// </summary>
        public static void SerV2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsSerV2M3Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            var forces = modelJoint.RightBeam.Forces;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimateOrService(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(forces.Ps[i]);
                sheetLoads.V2[index] = F(forces.Vt[i]);
                sheetLoads.M33[index] = M(forces.Mr[i]);
                // The cast stores the enum's numeric value; a reader has to cast it back to
                // DesignLoadType to compare it.
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Mt fills M22 and Mr fills M33, as in every other load table.
        /// </summary>
        public static void SerM3M2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsSerM3M2Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            var forces = modelJoint.RightBeam.Forces;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimateOrService(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(forces.Ps[i]);
                // Minor-axis moment. This table has no shear column, so Vt is not read here.
                sheetLoads.M22[index] = M(forces.Mt[i]);
                sheetLoads.M33[index] = M(forces.Mr[i]);
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// A column splice takes the bottom column's forces as the splice forces.
        /// </summary>
        public static void SerCV2M3Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsSerCV2M3Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            var forces = modelJoint.BottomColumn.Forces;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimateOrService(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(forces.Ps[i]);
                sheetLoads.V2[index] = F(forces.Vt[i]);
                sheetLoads.M33[index] = M(forces.Mr[i]);
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Column-splice counterpart of SerM3M2Ax: the bottom column's Ps, Mt into M22 and Mr into
        /// M33, plus the load type, for ultimate and service cases.
        /// </summary>
        public static void SerCM3M2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsSerCM3M2Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            var forces = modelJoint.BottomColumn.Forces;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimateOrService(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(forces.Ps[i]);
                sheetLoads.M22[index] = M(forces.Mt[i]);
                sheetLoads.M33[index] = M(forces.Mr[i]);
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Ultimate-only column-splice rows holding the bottom column's axial force and Vt shear;
        /// no moment and no load type are stored.
        /// </summary>
        public static void CV2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsCV2Ax sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.BottomColumn.Forces.Ps[i]);
                sheetLoads.V2[index] = F(modelJoint.BottomColumn.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// Axial-only column-splice table: each ultimate case gives one row holding the bottom
        /// column's Ps.
        /// </summary>
        public static void CAx(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsCAx sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(modelJoint.BottomColumn.Forces.Ps[i]);
            }
        }
        #endregion

        #region Braces, bases, chords and caps
        /// <summary>
        /// Every member but the column is optional: a member's columns are filled only when the
        /// joint has it. Braces add their axial force only.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesign modelJointDesign, LoadsCBB sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                // The column's axial force and shear are written with no presence check, so the
                // joint must always supply a column with forces for every case.
                sheetLoads.ColAxial[index] = F(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[index] = F(modelJoint.Column.Forces.Vt[i]);
                // RightBeam fills the unprefixed Axial, V2 and M33 columns, and LeftBeam fills the
                // LeftBeam-prefixed ones. An absent beam leaves its columns as the new row holds
                // them.
                if (modelJoint.HasRightBeam)
                {
                    sheetLoads.Axial[index] = F(modelJoint.RightBeam.Forces.Ps[i]);
                    sheetLoads.V2[index] = F(modelJoint.RightBeam.Forces.Vt[i]);
                    sheetLoads.M33[index] = M(modelJoint.RightBeam.Forces.Mr[i]);
                }
                if (modelJoint.HasLeftBeam)
                {
                    sheetLoads.LeftBeamAxial[index] = F(modelJoint.LeftBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamV2[index] = F(modelJoint.LeftBeam.Forces.Vt[i]);
                    sheetLoads.LeftBeamM3[index] = M(modelJoint.LeftBeam.Forces.Mr[i]);
                }
                // Braces sit in fixed slots 1 to 4. A missing brace leaves its own slot unset, and
                // later braces are not shifted down.
                if (modelJoint.HasBrace1) sheetLoads.Brace1Axial[index] = F(modelJoint.Brace1.Forces.Ps[i]);
                if (modelJoint.HasBrace2) sheetLoads.Brace2Axial[index] = F(modelJoint.Brace2.Forces.Ps[i]);
                if (modelJoint.HasBrace3) sheetLoads.Brace3Axial[index] = F(modelJoint.Brace3.Forces.Ps[i]);
                if (modelJoint.HasBrace4) sheetLoads.Brace4Axial[index] = F(modelJoint.Brace4.Forces.Ps[i]);
                // Each row also keeps its load type as an int, in the same way as the Ser* tables.
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// Column base loads come from the column alone: Vt fills V2 and Vr fills V3.
        /// </summary>
        public static void AxV2V3M2M3(IModelJointColumnBase modelJoint, IModelJointDesign modelJointDesign, LoadsAxV2V3M2M3 sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            // Every value comes from the column's force set, read once before the loop and indexed
            // per case.
            var forces = modelJoint.Column.Forces;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.ColAxial[index] = F(forces.Ps[i]);
                sheetLoads.ColV2[index] = F(forces.Vt[i]);
                sheetLoads.ColV3[index] = F(forces.Vr[i]);
                // Mt fills ColM22 and Mr fills ColM33, the same minor/major pairing that the
                // splice tables use.
                sheetLoads.ColM22[index] = M(forces.Mt[i]);
                sheetLoads.ColM33[index] = M(forces.Mr[i]);
            }
        }

        /// <summary>
        /// Bolt and weld groups come from no member joint: their load tables stay as the caller
        /// left them.
        /// </summary>
        public static void BoltGroup(IEmptyModelJoint modelJoint, IModelJointDesign modelJointDesign, BoltGroupLoad sheetLoads)
        {
        }

        public static void WeldGroup(IEmptyModelJoint modelJoint, IModelJointDesign modelJointDesign, WeldGroupLoad sheetLoads)
        {
        }

        /// <summary>
        /// Both chord sides give axial force, shear and moment; each branch present its axial force.
        /// </summary>
        public static void TGB(IModelJointChordBranches modelJoint, IModelJointDesign modelJointDesign, LoadsTGB sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                // Both chord sides are read with no presence check, so the chord must supply left
                // and right force sets for every case.
                sheetLoads.LeftChordAxial[index] = F(modelJoint.Chord.LeftForces.Ps[i]);
                sheetLoads.RightChordAxial[index] = F(modelJoint.Chord.RightForces.Ps[i]);
                sheetLoads.LeftChordShear[index] = F(modelJoint.Chord.LeftForces.Vt[i]);
                sheetLoads.RightChordShear[index] = F(modelJoint.Chord.RightForces.Vt[i]);
                sheetLoads.LeftChordMoment[index] = M(modelJoint.Chord.LeftForces.Mr[i]);
                sheetLoads.RightChordMoment[index] = M(modelJoint.Chord.RightForces.Mr[i]);
                // Branches sit in fixed slots 1 to 6. An absent branch leaves its column unset in
                // the row, and later branches are not shifted down.
                if (modelJoint.HasBranch1) sheetLoads.Branch1Axial[index] = F(modelJoint.Branch1.Forces.Ps[i]);
                if (modelJoint.HasBranch2) sheetLoads.Branch2Axial[index] = F(modelJoint.Branch2.Forces.Ps[i]);
                if (modelJoint.HasBranch3) sheetLoads.Branch3Axial[index] = F(modelJoint.Branch3.Forces.Ps[i]);
                if (modelJoint.HasBranch4) sheetLoads.Branch4Axial[index] = F(modelJoint.Branch4.Forces.Ps[i]);
                if (modelJoint.HasBranch5) sheetLoads.Branch5Axial[index] = F(modelJoint.Branch5.Forces.Ps[i]);
                if (modelJoint.HasBranch6) sheetLoads.Branch6Axial[index] = F(modelJoint.Branch6.Forces.Ps[i]);
                // The load type is kept per row as an int, as in CBB and the Ser* tables.
                sheetLoads.LoadType[index] = (int)loadsData.LoadType(i);
            }
        }

        /// <summary>
        /// The column's axial force always; its moment and shear by its orientation (Mr and Vt
        /// along the longitudinal axis, Mt and Vr across it).
        /// </summary>
        public static void CM3CV2CAx(IModelJointColumnCap modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsCM3CV2CAx sheetLoads)
        {
            var loadsData = modelJoint.LoadsData;
            var column = modelJoint.Column;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsUltimate(loadsData.LoadType(i))) continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = F(column.Forces.Ps[i]);
                // Example: a transversal column with Mr 20 and Mt 5 in case i gives M33 = 5 and
                // takes V22 from Vr. Any other orientation gives M33 = 20 and takes V22 from Vt.
                bool across = column.ColumnOrientation == SupportOrientation.Transversal;
                sheetLoads.M33[index] = M(across ? column.Forces.Mt[i] : column.Forces.Mr[i]);
                sheetLoads.V22[index] = F(across ? column.Forces.Vr[i] : column.Forces.Vt[i]);
            }
        }
        #endregion
    }
}
