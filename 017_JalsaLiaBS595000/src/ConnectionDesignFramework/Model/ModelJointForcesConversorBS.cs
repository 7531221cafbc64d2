/*
 * Fills the BS connection sheets' load tables from a model joint. Each public method walks the
 * joint's loads in order, skips those whose type is not among the kept kinds, appends a row, and
 * copies into it the load's description and the chosen member's forces. Member forces come from
 * per-load arrays indexed by the load number i, while the row number comes from Append, so the two
 * differ once a load is skipped. Forces and moments are wrapped as Quantity values in the global
 * units; the mLT factor is copied as a bare number. Each force array is read at entries 0 to
 * LoadsCount - 1, so those entries must exist for every load.
 */
using System;
using Bentley.Structural.Units;
using JalsaLia.Connections;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Turns a model joint's member-end forces into the BS load tables, as the other codes'
    /// conversors do for the same model joints. The member forces give axial (Ps), shear (Vt) and
    /// major-axis moment (Mr); the BS joint design's beam gives, per load, the maximum moment along
    /// the beam and its equivalent uniform moment factor mLT. Rows are appended only for the kept
    /// load kinds, so a row's index need not be the load's.
    /// </summary>
    internal static class ModelJointForcesConversorBS
    {
        /// <summary>
        /// The load kinds the CSA and AASHTO conversors keep; the BS tables have no load type column.
        /// </summary>
        private static readonly DesignLoadType[] AllowableLoadTypes = { DesignLoadType.CalculatedLoads, DesignLoadType.ManualLoads, DesignLoadType.PreviousCalculatedLoads };

        /// <summary>
        /// Searches the three kept kinds one by one; any DesignLoadType not listed is dropped from
        /// every table these methods fill.
        /// </summary>
        private static bool IsAllowableLoadType(DesignLoadType loadType)
        {
            return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
        }

        private static Quantity Force(double Value)
        {
            // Reads GlobalUnitSystem's force unit at each call and passes it with the raw value to
            // Quantity.FromF, so a change of the global unit between calls changes the rows filled
            // afterwards.
            return Quantity.FromF(Value, GlobalUnitSystem.Force.Unit);
        }

        private static Quantity Moment(double Value)
        {
            // A moment takes both the global force unit and the global length unit, each read at
            // every call, as Force does.
            return Quantity.FromF_L(Value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        #region V2AxMmaxMLT
        public static void V2AxMmaxMLT(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2AxMmaxMLT sheetLoads)
        {
            // Axial force and shear come from the model joint's beam, but Mmax and mLT come from
            // the design's beam. Both must therefore list their forces for the same loads in the
            // same order.
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                // Skipping before Append keeps an unwanted load out of the table entirely, rather
                // than leaving an empty row for it.
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                // E.g. with load 0 Calculated, load 1 of another kind and load 2 Manual, rows 0
                // and 1 are appended, and row 1 is filled from Ps[2] and Vt[2].
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(modelJoint.Beam.Forces.Vt[i]);
                sheetLoads.Mmax[index] = Moment(modelJointDesign.Beam.Forces.Mmax[i]);
                // mLT is a plain factor, so it is stored as read, without a Quantity unit.
                sheetLoads.mLT[index] = modelJointDesign.Beam.Forces.MLT[i];
            }
        }
        #endregion

        #region V2AxOpV2MmaxMLT
        public static void V2AxOpV2MmaxMLT(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            // The conditional reads OppositeBeam only when HasOppositeConnection is true;
            // otherwise null is passed and OppositeBeam is never touched.
            ValuesV2AxOpV2MmaxMLT(modelJoint.LoadsData, modelJoint.Beam, modelJoint.HasOppositeConnection ? modelJoint.OppositeBeam : null, modelJointDesign, sheetLoads);
        }

        public static void V2AxOpV2MmaxMLT(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            // Girder-beam joints fill their rows through the same helper as beam-to-column-web
            // joints, so a change to the helper changes both tables.
            ValuesV2AxOpV2MmaxMLT(modelJoint.LoadsData, modelJoint.Beam, modelJoint.HasOppositeConnection ? modelJoint.OppositeBeam : null, modelJointDesign, sheetLoads);
        }

        /// <summary>
        /// Without an opposite beam, LeftBeamV2 stays unset for the row.
        /// </summary>
        private static void ValuesV2AxOpV2MmaxMLT(IModelJointDesignLoadsInformation loadsData, IBeam beam, IBeam oppositeBeam, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2AxOpV2MmaxMLT sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(beam.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(beam.Forces.Vt[i]);
                sheetLoads.Mmax[index] = Moment(modelJointDesign.Beam.Forces.Mmax[i]);
                sheetLoads.mLT[index] = modelJointDesign.Beam.Forces.MLT[i];
                // For a row without an opposite beam, the LeftBeamV2 cell stays as Append left it.
                if (oppositeBeam != null)
                    sheetLoads.LeftBeamV2[index] = Force(oppositeBeam.Forces.Vt[i]);
            }
        }
        #endregion

        #region StiffenerE / StiffenerM
        /// <summary>
        /// Beam axial, shear and moment, the opposite beam's axial and moment (with an opposite
        /// connection) and the column's axial and shear, all for the same load.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            // HasOppositeConnection is tested once per load but belongs to the joint, so either
            // every row gets the opposite beam's values or none does.
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(modelJoint.Beam.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(modelJoint.Beam.Forces.Vt[i]);
                sheetLoads.M33[index] = Moment(modelJoint.Beam.Forces.Mr[i]);
                if (modelJoint.HasOppositeConnection)
                {
                    sheetLoads.LeftBeamAxial[index] = Force(modelJoint.OppositeBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamM3[index] = Moment(modelJoint.OppositeBeam.Forces.Mr[i]);
                }
                // Column axial force and shear are written for every kept load, whether or not
                // there is an opposite beam.
                sheetLoads.ColAxial[index] = Force(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[index] = Force(modelJoint.Column.Forces.Vt[i]);
            }
        }

        /// <summary>
        /// As StiffenerE, without the beam shear.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            // Rows are built in the same order and with the same skips as in StiffenerE, so both
            // tables list the same loads.
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(modelJoint.Beam.Forces.Ps[i]);
                // No V2 cell is written in this table; M33 takes the beam's Mr.
                sheetLoads.M33[index] = Moment(modelJoint.Beam.Forces.Mr[i]);
                if (modelJoint.HasOppositeConnection)
                {
                    sheetLoads.LeftBeamAxial[index] = Force(modelJoint.OppositeBeam.Forces.Ps[i]);
                    sheetLoads.LeftBeamM3[index] = Moment(modelJoint.OppositeBeam.Forces.Mr[i]);
                }
                sheetLoads.ColAxial[index] = Force(modelJoint.Column.Forces.Ps[i]);
                sheetLoads.ColV2[index] = Force(modelJoint.Column.Forces.Vt[i]);
            }
        }
        #endregion

        #region V2M3Ax / M3Ax
        /// <summary>
        /// A beam splice carries the right beam's forces.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            // A splice joint has no Beam member here, so RightBeam's forces fill the table.
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam, sheetLoads);
        }

        public static void V2M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.Beam, sheetLoads);
        }

        /// <summary>
        /// Both joint kinds share this loop, so a change to the cells it writes applies to splices
        /// and column-web joints alike.
        /// </summary>
        private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IBeam beam, LoadsV2M3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(beam.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(beam.Forces.Vt[i]);
                sheetLoads.M33[index] = Moment(beam.Forces.Mr[i]);
            }
        }

        public static void M3Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsM3Ax sheetLoads)
        {
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(modelJoint.Beam.Forces.Ps[i]);
                // Only the axial force and Mr are written, each from the beam for the same load
                // number.
                sheetLoads.M33[index] = Moment(modelJoint.Beam.Forces.Mr[i]);
            }
        }
        #endregion

        #region Splices: V2Ax, M3M2Ax, CV2Ax
        /// <summary>
        /// A beam splice's web plates carry the right beam's axial force and shear, its flange plates
        /// the right beam's axial force and moments (Mt fills M22, Mr fills M33), as V2M3Ax reads them.
        /// </summary>
        public static void V2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsV2Ax sheetLoads)
        {
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                // The right beam is read here as in V2M3Ax and M3M2Ax, so the web-plate and
                // flange-plate tables of one splice hold the same loads.
                sheetLoads.Axial[index] = Force(modelJoint.RightBeam.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(modelJoint.RightBeam.Forces.Vt[i]);
            }
        }

        public static void M3M2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsM3M2Ax sheetLoads)
        {
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                sheetLoads.Axial[index] = Force(modelJoint.RightBeam.Forces.Ps[i]);
                // Both moments get the same Moment unit wrapping.
                sheetLoads.M22[index] = Moment(modelJoint.RightBeam.Forces.Mt[i]);
                sheetLoads.M33[index] = Moment(modelJoint.RightBeam.Forces.Mr[i]);
            }
        }

        /// <summary>
        /// A column splice's web plates carry the bottom column's axial force and shear.
        /// </summary>
        public static void CV2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsCV2Ax sheetLoads)
        {
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                // Only BottomColumn is read for the axial force and shear.
                sheetLoads.Axial[index] = Force(modelJoint.BottomColumn.Forces.Ps[i]);
                sheetLoads.V2[index] = Force(modelJoint.BottomColumn.Forces.Vt[i]);
            }
        }
        #endregion

        #region CM3M2Ax
        /// <summary>
        /// A column splice carries the bottom column's forces: Mt fills M22 and Mr fills M33.
        /// </summary>
        public static void CM3M2Ax(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamBS modelJointDesign, LoadsCM3M2Ax sheetLoads)
        {
            IModelJointDesignLoadsInformation loadsData = modelJoint.LoadsData;
            for (int i = 0; i < loadsData.LoadsCount; i++)
            {
                if (!IsAllowableLoadType(loadsData.LoadType(i)))
                    continue;
                int index = sheetLoads.Append();
                sheetLoads.Description[index] = loadsData.Description(i);
                // These cells are filled as in M3M2Ax, but from BottomColumn instead of RightBeam.
                sheetLoads.Axial[index] = Force(modelJoint.BottomColumn.Forces.Ps[i]);
                sheetLoads.M22[index] = Moment(modelJoint.BottomColumn.Forces.Mt[i]);
                sheetLoads.M33[index] = Moment(modelJoint.BottomColumn.Forces.Mr[i]);
            }
        }
        #endregion
    }
}
