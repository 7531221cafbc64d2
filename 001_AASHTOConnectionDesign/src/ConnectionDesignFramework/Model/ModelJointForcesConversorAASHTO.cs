/*
 * Copies the forces of a beam splice into an AASHTO load table, one row for each load whose kind
 * is allowed. The model joint supplies the load count, each load's kind and its description. The
 * design's beam supplies the limit state, the composite flag, the alpha, eta and load factors and
 * the forces of each component, all read with the same load index. Factors go into the table
 * unchanged, while every force and moment is first wrapped as a Quantity in the current global
 * units.
 */
using System;
using AASHTOConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Transfers a beam splice's forces to the AASHTO load table. The model joint gives each load's
    /// description and kind; the AASHTO joint design's beam gives, per load, the limit state, the
    /// factors and the forces of each load component.
    /// </summary>
    internal static class ModelJointForcesConversorAASHTO
    {
        /// <summary>
        /// Only these load kinds reach the table, as in the other codes' conversors.
        /// </summary>
        private static DesignLoadType[] AllowableLoadTypes = new DesignLoadType[] { DesignLoadType.CalculatedLoads, DesignLoadType.ManualLoads, DesignLoadType.PreviousCalculatedLoads };

        /// <summary>
        /// Array.IndexOf returns -1 only when the kind is absent from AllowableLoadTypes, so every
        /// other DesignLoadType value is rejected.
        /// </summary>
        private static bool IsAllowableLoadType(DesignLoadType loadType)
        {
            return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
        }

        /// <summary>
        /// The raw double is taken to be in the current GlobalUnitSystem force unit and is not
        /// rescaled, so 12.5 becomes 12.5 of whatever force unit is current.
        /// </summary>
        private static Quantity Force(double Value)
        {
            return Quantity.FromF(Value, GlobalUnitSystem.Force.Unit);
        }

        /// <summary>
        /// A moment is a force times a length, so both the current global force unit and the
        /// current global length unit are used.
        /// </summary>
        private static Quantity Moment(double Value)
        {
            return Quantity.FromF_L(Value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        /// <summary>
        /// One row per allowed load: forces are read with the load index i, table cells written
        /// with the row index that Append returns.
        /// </summary>
        public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2M3Ax sheetLoads)
        {
            // Every forces array is read at the model's load index, so each must hold at least
            // LoadsCount entries, in the same order as modelJoint.LoadsData.
            IForcesAASHTO forces = modelJointDesign.Beam.Forces;
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; i++)
            {
                // Example: with four loads where load 1 has a kind that is not allowed, loads 0, 2
                // and 3 land in rows 0, 1 and 2, so i and idx differ after the first skip.
                if (!IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                    continue;

                // The row has to exist before any of its cells is set, so Append comes first and
                // every write below uses its index.
                int idx = sheetLoads.Append();
                sheetLoads.Description[idx] = modelJoint.LoadsData.Description(i);
                // This LoadType is the AASHTO limit state taken from the design forces, not the
                // model's DesignLoadType checked above.
                sheetLoads.LoadType[idx] = forces.LoadType[i];
                sheetLoads.Composite[idx] = forces.Composite[i];
                sheetLoads.AlphaFactorTopPos[idx] = forces.AlphaTopPos[i];
                sheetLoads.AlphaFactorBotPos[idx] = forces.AlphaBottomPos[i];
                sheetLoads.AlphaFactorTopNeg[idx] = forces.AlphaTopNeg[i];
                sheetLoads.AlphaFactorBotNeg[idx] = forces.AlphaBottomNeg[i];
                sheetLoads.Eta[idx] = forces.Eta[i];
                sheetLoads.DC1Min[idx] = forces.MinFactorDC1[i];
                sheetLoads.DC1Max[idx] = forces.MaxFactorDC1[i];
                sheetLoads.DC2Min[idx] = forces.MinFactorDC2[i];
                sheetLoads.DC2Max[idx] = forces.MaxFactorDC2[i];
                sheetLoads.DWMin[idx] = forces.MinFactorDW[i];
                sheetLoads.DWMax[idx] = forces.MaxFactorDW[i];
                sheetLoads.FSWMin[idx] = forces.MinFactorFSW[i];
                sheetLoads.FSWMax[idx] = forces.MaxFactorFSW[i];
                sheetLoads.LLMin[idx] = forces.MinFactorLL[i];
                sheetLoads.LLMax[idx] = forces.MaxFactorLL[i];

                // From here on, each component group writes its shear V2 through Force and its
                // moments through Moment. The live load writes separate positive and negative
                // columns.
                sheetLoads.V2DC1[idx] = Force(forces.V2DC1[i]);
                sheetLoads.M22TopDC1[idx] = Moment(forces.M22TopDC1[i]);
                sheetLoads.M22BottomDC1[idx] = Moment(forces.M22BottomDC1[i]);
                sheetLoads.M33DC1[idx] = Moment(forces.M33DC1[i]);
                sheetLoads.M11DC1[idx] = Moment(forces.M11DC1[i]);

                sheetLoads.V2DC2[idx] = Force(forces.V2DC2[i]);
                sheetLoads.M22TopDC2[idx] = Moment(forces.M22TopDC2[i]);
                sheetLoads.M22BottomDC2[idx] = Moment(forces.M22BottomDC2[i]);
                sheetLoads.M33DC2[idx] = Moment(forces.M33DC2[i]);
                sheetLoads.M11DC2[idx] = Moment(forces.M11DC2[i]);

                sheetLoads.V2DW[idx] = Force(forces.V2DW[i]);
                sheetLoads.M22TopDW[idx] = Moment(forces.M22TopDW[i]);
                sheetLoads.M22BottomDW[idx] = Moment(forces.M22BottomDW[i]);
                sheetLoads.M33DW[idx] = Moment(forces.M33DW[i]);
                sheetLoads.M11DW[idx] = Moment(forces.M11DW[i]);

                sheetLoads.V2FSW[idx] = Force(forces.V2FSW[i]);
                sheetLoads.M22TopFSW[idx] = Moment(forces.M22TopFSW[i]);
                sheetLoads.M22BottomFSW[idx] = Moment(forces.M22BottomFSW[i]);
                sheetLoads.M33FSW[idx] = Moment(forces.M33FSW[i]);

                sheetLoads.V2LLPositive[idx] = Force(forces.V2LLPos[i]);
                sheetLoads.M22TopLLPositive[idx] = Moment(forces.M22TopLLPos[i]);
                sheetLoads.M22BottomLLPositive[idx] = Moment(forces.M22BottomLLPos[i]);
                sheetLoads.M33LLPositive[idx] = Moment(forces.M33LLPos[i]);
                sheetLoads.M11LLPositive[idx] = Moment(forces.M11LLPos[i]);

                sheetLoads.V2LLNegative[idx] = Force(forces.V2LLNeg[i]);
                sheetLoads.M22TopLLNegative[idx] = Moment(forces.M22TopLLNeg[i]);
                sheetLoads.M22BottomLLNegative[idx] = Moment(forces.M22BottomLLNeg[i]);
                sheetLoads.M33LLNegative[idx] = Moment(forces.M33LLNeg[i]);
                sheetLoads.M11LLNegative[idx] = Moment(forces.M11LLNeg[i]);
            }
        }
    }
}
