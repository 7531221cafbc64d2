using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

namespace AASHTOConnectionDesign.Builders
{
    internal static class AASHTOLoadConversor
    {
        /// <summary>
        /// Delegate types that map a zero-based load index to a value; CreateLoadCursor calls a
        /// StringDelegate once per index to get each label.
        /// </summary>
        public delegate SteelFrameConnectionElements.Loads.DesignLoadType LoadTypeDelegate(int LoadIndex);
        public delegate string StringDelegate(int LoadIndex);
        private delegate double DoubleDelegate(int LoadIndex);

        #region Crear Load Cursor
        /// <summary>
        /// Returns an empty cursor when LoadsCount is zero or negative, because the loop body never
        /// runs. For example, LoadsCount 3 calls LoadDescription(0), (1) and (2) in that order and
        /// adds the labels under keys 0, 1 and 2, so cursor keys equal the column indices read
        /// later.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            LoadsCursor result = new LoadsCursor();

            for (int i = 0; i < LoadsCount; i++)
            {
                result.Add(i, LoadDescription(i));
            }

            return result;
        }
        #endregion

        #region Convertir Cargas para Web
        /// <summary>
        /// Produces one Assign per cursor entry for web splices. The loop is bounded by the
        /// cursor's Count, not by the loads, so every LoadsV2M3Ax column must hold at least
        /// loadsCursor.Count entries.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAASHTO ConvertLoadsLoadsV2M3AxWeb(LoadsCursor loadsCursor, Connections.LoadsV2M3Ax loads, BSShearPlateJoint joint)
        {
            // The result is built over the same cursor, so its slots line up with the indices
            // passed to Assign.
            MemberDesignLoadsShearConnectionsAASHTO result = new MemberDesignLoadsShearConnectionsAASHTO(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // Arguments are positional: description, the two enum casts, four alpha factors,
                // eta, min/max factor pairs for DC1, DC2, DW, FSW and LL, then the
                // V2/M22Top/M22Bottom/M33/M11 effects per group. The FSW block has no M11 term and
                // is four values long, and any reordering here must match Assign's parameter list
                // exactly.
                result.Assign(i, loads.Description[i],
                        (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[i],
                        (CompositeLoadType)loads.Composite[i],
                        loads.AlphaFactorTopPos[i],
                        loads.AlphaFactorBotPos[i],
                        loads.AlphaFactorTopNeg[i],
                        loads.AlphaFactorBotNeg[i],
                        loads.Eta[i],
                        loads.DC1Min[i],
                        loads.DC1Max[i],
                        loads.DC2Min[i],
                        loads.DC2Max[i],
                        loads.DWMin[i],
                        loads.DWMax[i],
                        loads.FSWMin[i],
                        loads.FSWMax[i],
                        loads.LLMin[i],
                        loads.LLMax[i],
                        loads.V2DC1[i].ToDouble(),
                        loads.M22TopDC1[i].ToDouble(),
                        loads.M22BottomDC1[i].ToDouble(),
                        loads.M33DC1[i].ToDouble(),
                        loads.M11DC1[i].ToDouble(),
                        loads.V2DC2[i].ToDouble(),
                        loads.M22TopDC2[i].ToDouble(),
                        loads.M22BottomDC2[i].ToDouble(),
                        loads.M33DC2[i].ToDouble(),
                        loads.M11DC2[i].ToDouble(),
                        loads.V2DW[i].ToDouble(),
                        loads.M22TopDW[i].ToDouble(),
                        loads.M22BottomDW[i].ToDouble(),
                        loads.M33DW[i].ToDouble(),
                        loads.M11DW[i].ToDouble(),
                        loads.V2FSW[i].ToDouble(),
                        loads.M22TopFSW[i].ToDouble(),
                        loads.M22BottomFSW[i].ToDouble(),
                        loads.M33FSW[i].ToDouble(),
                        loads.V2LLPositive[i].ToDouble(),
                        loads.M22TopLLPositive[i].ToDouble(),
                        loads.M22BottomLLPositive[i].ToDouble(),
                        loads.M33LLPositive[i].ToDouble(),
                        loads.M11LLPositive[i].ToDouble(),
                        loads.V2LLNegative[i].ToDouble(),
                        loads.M22TopLLNegative[i].ToDouble(),
                        loads.M22BottomLLNegative[i].ToDouble(),
                        loads.M33LLNegative[i].ToDouble(),
                        loads.M11LLNegative[i].ToDouble()
                        );
            }

            return result;
        }
        #endregion
        
        #region Convertir Cargas para Flange
        /// <summary>
        /// Same copy as the web version, column for column, but it feeds the flange splice path. A
        /// change to the argument list in one method has to be made in the other if both designers
        /// are to keep reading identical loads.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAASHTO ConvertLoadsLoadsV2M3AxFlange(LoadsCursor loadsCursor, Connections.LoadsV2M3Ax loads, BeamFlangeSpliceJoint joint)
        {
            MemberDesignLoadsShearConnectionsAASHTO result = new MemberDesignLoadsShearConnectionsAASHTO(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // The casts on LoadType and Composite are unchecked C# enum casts, so an integer
                // code outside the enum's defined values passes through unchanged.
                result.Assign(i, loads.Description[i],
                        (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[i],
                        (CompositeLoadType)loads.Composite[i],
                        loads.AlphaFactorTopPos[i],
                        loads.AlphaFactorBotPos[i],
                        loads.AlphaFactorTopNeg[i],
                        loads.AlphaFactorBotNeg[i],
                        loads.Eta[i],
                        loads.DC1Min[i],
                        loads.DC1Max[i],
                        loads.DC2Min[i],
                        loads.DC2Max[i],
                        loads.DWMin[i],
                        loads.DWMax[i],
                        loads.FSWMin[i],
                        loads.FSWMax[i],
                        loads.LLMin[i],
                        loads.LLMax[i],
                        loads.V2DC1[i].ToDouble(),
                        loads.M22TopDC1[i].ToDouble(),
                        loads.M22BottomDC1[i].ToDouble(),
                        loads.M33DC1[i].ToDouble(),
                        loads.M11DC1[i].ToDouble(),
                        loads.V2DC2[i].ToDouble(),
                        loads.M22TopDC2[i].ToDouble(),
                        loads.M22BottomDC2[i].ToDouble(),
                        loads.M33DC2[i].ToDouble(),
                        loads.M11DC2[i].ToDouble(),
                        loads.V2DW[i].ToDouble(),
                        loads.M22TopDW[i].ToDouble(),
                        loads.M22BottomDW[i].ToDouble(),
                        loads.M33DW[i].ToDouble(),
                        loads.M11DW[i].ToDouble(),
                        loads.V2FSW[i].ToDouble(),
                        loads.M22TopFSW[i].ToDouble(),
                        loads.M22BottomFSW[i].ToDouble(),
                        loads.M33FSW[i].ToDouble(),
                        loads.V2LLPositive[i].ToDouble(),
                        loads.M22TopLLPositive[i].ToDouble(),
                        loads.M22BottomLLPositive[i].ToDouble(),
                        loads.M33LLPositive[i].ToDouble(),
                        loads.M11LLPositive[i].ToDouble(),
                        loads.V2LLNegative[i].ToDouble(),
                        loads.M22TopLLNegative[i].ToDouble(),
                        loads.M22BottomLLNegative[i].ToDouble(),
                        loads.M33LLNegative[i].ToDouble(),
                        loads.M11LLNegative[i].ToDouble());
            }

            return result;
        }
        #endregion

    }
}
