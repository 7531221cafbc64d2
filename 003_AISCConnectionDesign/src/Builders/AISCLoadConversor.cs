/*
 * Converts tabular load sheets, where each column is indexed by sheet row, into AISC design-load
 * objects for many joint types. Public overloads read geometry such as slope angle, moment arm or
 * flange distance from the joint, then pass per-row lambdas to private builders. The builders loop
 * over a LoadsCursor, combine forces through resultant calculators where geometry matters, and
 * store one entry per cursor position. A null lambda means the force is 0.0 or that a computed
 * value is used instead. CreateLoadCursor builds the cursor that every other method consumes, and
 * it drops seismic rows when seismic provisions are off.
 */
using System;
using ConnectionDesignFramework.Design;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.AISC341.DesignCode;
using MathExtensions;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// The class holds no fields; every method works only on its arguments. Once a LoadsCursor
    /// exists, the converters can be called independently and in any order. Methods that take a
    /// DoubleDelegate are private because that delegate type is private, so public callers reach
    /// them only through the joint-specific overloads.
    /// </summary>
    static class AISCLoadConversor
    {
        /// <summary>
        /// Builds loads for a moment connection on a supporting member, with an optional beam on
        /// the left. For each cursor row it runs the six beam forces through
        /// ResultantLoadsCalculator. It feeds the four flange axials and the column shear to
        /// ColumnWebResultantLoadsCalculator, which returns left and right panel shears. Both
        /// results and several raw values are then stored through Assign. The four flange-axial and
        /// PanelShear delegates are optional overrides that replace the computed values when
        /// non-null.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsMomentConnectionsAISC CreateSupportBeamLoadsForMomentConnections(
                                                                LoadsCursor loadsCursor,
                                                                double BeamAngle,
                                                                double LeftBeamAngle,
                                                                double MomentArm,
                                                                double LeftMomentArm,
                                                                bool IsCenteredMembers,
                                                                bool HasOppositeMember,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate Axial,
                                                                DoubleDelegate V2,
                                                                DoubleDelegate M33,
                                                                DoubleDelegate LeftAxial,
                                                                DoubleDelegate LeftV2,
                                                                DoubleDelegate LeftM33,
                                                                DoubleDelegate TopAxial,
                                                                DoubleDelegate BottomAxial,
                                                                DoubleDelegate LeftTopAxial,
                                                                DoubleDelegate LeftBottomAxial,
                                                                DoubleDelegate ColumnAxial,
                                                                DoubleDelegate ColumnV2,
                                                                DoubleDelegate PanelShear,
                                                                LoadTypeDelegate loadType)
        {
            // An empty cursor returns null rather than an empty loads object, so callers must
            // handle null. Every Create* builder in this class follows the same rule. The
            // converters further down that construct their objects directly do not.
            if (loadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            // Both calculators are constructed once, from geometry only, before the loop. Each
            // iteration then supplies only the forces of one row. Moving this inside the loop
            // would not change what is passed, only how often the objects are built.
            SteelFrameConnectionElements.Loads.ColumnWebResultantLoadsCalculator webLoadsCalculator = new SteelFrameConnectionElements.Loads.ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);

            // The loads object is built from the same cursor that drives the loop. Assign is
            // addressed by localIndex, the cursor position from 0 to Count-1, not by sheet row.
            Loads.SupportBeamDesignLoadsMomentConnectionsAISC loads = new Loads.SupportBeamDesignLoadsMomentConnectionsAISC(loadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                // The cursor maps its compact local position back to the original sheet row. Every
                // delegate is therefore called with loadIndex, while storage uses localIndex. For
                // example, if row 1 was filtered out as seismic, local position 1 reads sheet row
                // 2.
                int loadIndex = loadsCursor.ID(localIndex);
                // A null force delegate contributes 0.0 here. For example, ConvertLoadsStiffenerM
                // passes V2 and LeftV2 as null, so every row enters the calculator with zero right
                // and left beam shear. Only the axial and moment columns of that sheet are read.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                Axial == null ? 0.0 : Axial(loadIndex),
                V2 == null ? 0.0 : V2(loadIndex),
                M33 == null ? 0.0 : M33(loadIndex),
                LeftAxial == null ? 0.0 : LeftAxial(loadIndex),
                LeftV2 == null ? 0.0 : LeftV2(loadIndex),
                LeftM33 == null ? 0.0 : LeftM33(loadIndex)
                );

                // For each flange, an explicit delegate takes precedence over the resultant split.
                // For example, in a special moment frame with a directly welded connector,
                // TopAxial is a seismic lambda, so the web calculator uses that value instead of
                // ResultantTopAxial. A null ColumnV2 enters as 0.0. The two shears come back
                // through out parameters for use in Assign below.
                webLoadsCalculator.Calculate(
                    LeftTopAxial == null ? resultantLoad.ResultantLeftTopAxial : LeftTopAxial(loadIndex),
                    TopAxial == null ? resultantLoad.ResultantTopAxial : TopAxial(loadIndex),
                    LeftBottomAxial == null ? resultantLoad.ResultantLeftBottomAxial : LeftBottomAxial(loadIndex),
                    BottomAxial == null ? resultantLoad.ResultantBottomAxial : BottomAxial(loadIndex),
                    ColumnV2 == null ? 0.0 : ColumnV2(loadIndex),
                    out double leftShear, out double RightShear);

                // The same override-or-resultant choice is repeated for each flange, so the stored
                // flange forces match the ones the panel shears were computed from. M33 and
                // ColumnAxial are stored raw; ColumnAxial never enters either calculator.
                // RightShear always comes from the web calculator, while PanelShear can replace
                // leftShear. Description and loadType are called without a null check, so every
                // caller must supply them.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantV2,
                    resultantLoad.ResultantAxial,
                    TopAxial == null ? resultantLoad.ResultantTopAxial : TopAxial(loadIndex),
                    BottomAxial == null ? resultantLoad.ResultantBottomAxial : BottomAxial(loadIndex),
                    LeftTopAxial == null ? resultantLoad.ResultantLeftTopAxial : LeftTopAxial(loadIndex),
                    LeftBottomAxial == null ? resultantLoad.ResultantLeftBottomAxial : LeftBottomAxial(loadIndex),
                    M33 == null ? 0.0 : M33(loadIndex),
                    ColumnAxial == null ? 0.0 : ColumnAxial(loadIndex),
                    PanelShear == null ? leftShear : PanelShear(loadIndex), // leftShear and RightShear are expected to be the same
                    RightShear,
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Single-beam moment connection whose moment is resolved onto the flanges. The calculator
        /// receives zero left angle, zero left arm and no opposite member. Each row therefore
        /// yields a resultant shear, a resultant axial and a top and bottom flange axial for the
        /// right beam only. The raw M33 is stored alongside them.
        /// </summary>
        private static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC CreateBeamLoadsForMomentConnections(
                                                                LoadsCursor LoadsCursor,
                                                                double BeamAngle,
                                                                double MomentArm,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate Axial,
                                                                DoubleDelegate V2,
                                                                DoubleDelegate M33,
                                                                LoadTypeDelegate loadType)
        {
            // Returns null on an empty cursor, as the other builders do.
            if (LoadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(BeamAngle, 0.0, MomentArm, 0.0, false);

            // The result is sized from LoadsCursor, the same cursor the loop walks.
            Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC loads = new Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC(LoadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < LoadsCursor.Count; localIndex++)
            {
                int loadIndex = LoadsCursor.ID(localIndex);
                // The two trailing zeros fill the left-beam axial and shear slots. This matches
                // the zero left angle and arm given to the constructor, so no opposite-beam force
                // can enter the result.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                Axial == null ? 0.0 : Axial(loadIndex),
                V2 == null ? 0.0 : V2(loadIndex),
                M33 == null ? 0.0 : M33(loadIndex),
                0.0,
                0.0);
                // The stored flange axials are always the calculator's split of M33 over MomentArm
                // combined with the axial. This overload takes no flange-force overrides.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantV2, //Param1
                    resultantLoad.ResultantAxial, //Param2
                    resultantLoad.ResultantTopAxial,
                    resultantLoad.ResultantBottomAxial,
                    M33 == null ? 0.0 : M33(loadIndex),
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Overload with no angle or arm, so no resultant calculator is used. Each row's values
        /// pass straight through. For example, a row with V2 = 30, Axial = -5 and M33 = 120 is
        /// stored as 30, -5, 120 unchanged. The C# compiler picks this overload over the other one
        /// by its shorter parameter list.
        /// </summary>
        private static Loads.BeamDesignLoadsMomentConnectionsAISC CreateBeamLoadsForMomentConnections(
                                                                LoadsCursor LoadsCursor,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate Axial,
                                                                DoubleDelegate V2,
                                                                DoubleDelegate M33,
                                                                LoadTypeDelegate loadType)
        {
            // An empty cursor yields null here as well.
            if (LoadsCursor.Count == 0) return null;

            Loads.BeamDesignLoadsMomentConnectionsAISC loads = new Loads.BeamDesignLoadsMomentConnectionsAISC(LoadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < LoadsCursor.Count; localIndex++)
            {
                int loadIndex = LoadsCursor.ID(localIndex);
                // Assign takes shear first, then axial, then moment, which differs from the order
                // of the delegate parameters. All three are double, so swapping two arguments
                // would compile and silently exchange the forces.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    V2 == null ? 0.0 : V2(loadIndex),      //Param1
                    Axial == null ? 0.0 : Axial(loadIndex),  //Param2
                    M33 == null ? 0.0 : M33(loadIndex), //Param3
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Shear-only builder. The calculator receives the beam slope but zero moment arms and no
        /// opposite member. Only axial and shear are combined, and only their resultants are
        /// stored.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsShearConnectionsAISC CreateSupportBeamLoadsForShearConnections(
                                                                LoadsCursor LoadsCursor,
                                                                double BeamAngle,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate Axial,
                                                                DoubleDelegate V2,
                                                                LoadTypeDelegate loadType)
        {
            // Null on an empty cursor, like the other builders.
            if (LoadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(BeamAngle, 0.0, 0.0, 0.0, false);

            Loads.SupportBeamDesignLoadsShearConnectionsAISC loads = new Loads.SupportBeamDesignLoadsShearConnectionsAISC(LoadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < LoadsCursor.Count; localIndex++)
            {
                int loadIndex = LoadsCursor.ID(localIndex);
                // Moment and both left-beam forces are passed as 0.0. Each resultant therefore
                // depends only on this row's axial, its shear and BeamAngle.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                Axial == null ? 0.0 : Axial(loadIndex),
                V2 == null ? 0.0 : V2(loadIndex),
                0.0,
                0.0,
                0.0);
                // Only the two resultants and the type are stored; nothing else from the
                // calculator is kept.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantV2, //Param1
                    resultantLoad.ResultantAxial, //Param2
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Same beam handling as the shear builder, plus three column forces. The column forces
        /// never enter the calculator; they are stored as read, with null giving 0.0.
        /// ConvertLoadsV2ForSinglePlate passes all three as null, so its column forces are always
        /// zero.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsSinglePlateAISC CreateSupportBeamLoadsForSinglePlate(
                                                                LoadsCursor LoadsCursor,
                                                                double BeamAngle,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate Axial,
                                                                DoubleDelegate V2,
                                                                DoubleDelegate ColumnAxial,
                                                                DoubleDelegate ColumnM22,
                                                                DoubleDelegate ColumnM33,
                                                                LoadTypeDelegate loadType)
        {
            // An empty cursor gives null.
            if (LoadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(BeamAngle, 0.0, 0.0, 0.0, false);

            Loads.SupportBeamDesignLoadsSinglePlateAISC loads = new Loads.SupportBeamDesignLoadsSinglePlateAISC(LoadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < LoadsCursor.Count; localIndex++)
            {
                int loadIndex = LoadsCursor.ID(localIndex);
                // As in the shear builder, only axial and shear are passed; the other three slots
                // are zero.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                Axial == null ? 0.0 : Axial(loadIndex),
                V2 == null ? 0.0 : V2(loadIndex),
                0.0,
                0.0,
                0.0);
                // Column axial, M22 and M33 bypass the calculator. Each is taken from its delegate
                // or set to 0.0 when the delegate is null.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantV2, //Param1
                    resultantLoad.ResultantAxial, //Param2
                    ColumnAxial == null ? 0.0 : ColumnAxial(loadIndex),
                    ColumnM22 == null ? 0.0 : ColumnM22(loadIndex),
                    ColumnM33 == null ? 0.0 : ColumnM33(loadIndex),
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Column moment connection. The calculator is reused with zero angle and MomentArm as the
        /// only arm. Column axial and strong-axis moment take the place of beam axial and moment,
        /// and shear is zero. This yields flange axials for a column splice.
        /// </summary>
        private static Loads.ColumnDesignLoadsMomentConnectionsAISC CreateColumnLoadsForMomentConnections(
                                                                LoadsCursor loadsCursor,
                                                                double MomentArm,
                                                                bool considerSeismicProvisions,
                                                                StringDelegate Description,
                                                                DoubleDelegate ColumnAxial,
                                                                DoubleDelegate ColumnM22,
                                                                DoubleDelegate ColumnM33,
                                                                LoadTypeDelegate loadType)
        {
            // Null on an empty cursor.
            if (loadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(0.0, 0.0, MomentArm, 0, false);

            Loads.ColumnDesignLoadsMomentConnectionsAISC loads = new Loads.ColumnDesignLoadsMomentConnectionsAISC(loadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                // The column's M33 is split over MomentArm. Column M22 is not passed here, so the
                // flange axials reflect only strong-axis bending combined with column axial.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                ColumnAxial == null ? 0.0 : ColumnAxial(loadIndex),
                0.0,
                ColumnM33 == null ? 0.0 : ColumnM33(loadIndex),
                0.0,
                0.0);
                // M33 and M22 are stored raw in this order (Param3, then Param4). M22 reaches the
                // result only through this call.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantV2,
                    resultantLoad.ResultantAxial,
                    resultantLoad.ResultantTopAxial,
                    resultantLoad.ResultantBottomAxial,
                    ColumnM33 == null ? 0.0 : ColumnM33(loadIndex), //Param3
                    ColumnM22 == null ? 0.0 : ColumnM22(loadIndex), //Param4
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Column splice in tension. The calculator is built with every angle and arm at zero, and
        /// only column axial is fed in. Only ResultantAxial is kept.
        /// </summary>
        private static Loads.ColumnSpliceDesignLoadsTensionConnections CreateColumnSpliceDesignLoadsTensionConnections(
                                                    LoadsCursor loadsCursor,
                                                    bool considerSeismicProvisions,
                                                    StringDelegate Description,
                                                    DoubleDelegate ColumnAxial,
                                                    LoadTypeDelegate loadType)
        {
            // Null on an empty cursor.
            if (loadsCursor.Count == 0) return null;

            //Slopes and loads are calculate at the same time because they depend of beam dimensions that are available at this particular case
            SteelFrameConnectionElements.Loads.ResultantLoadsCalculator resultantLoadsCalculator = new SteelFrameConnectionElements.Loads.ResultantLoadsCalculator(0.0, 0.0, 0, 0, false);

            Loads.ColumnSpliceDesignLoadsTensionConnections loads = new Loads.ColumnSpliceDesignLoadsTensionConnections(loadsCursor, considerSeismicProvisions);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                // Axial is the only nonzero input; shear, moment and both left forces are zero.
                SteelFrameConnectionElements.Loads.ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                ColumnAxial == null ? 0.0 : ColumnAxial(loadIndex),
                0.0,
                0.0,
                0.0,
                0.0);
                // Only the resultant axial and the type are stored.
                loads.Assign(localIndex,
                    Description(loadIndex),
                    resultantLoad.ResultantAxial, //Param2
                    loadType(loadIndex));
            }
            return loads;
        }

        /// <summary>
        /// Maps the LoadsStiffenerM sheet onto the support-beam moment builder. Shears of both
        /// beams are null and so become zero. The four flange overrides and PanelShear are null, so
        /// the resultant split and the web calculator's leftShear decide those values. The raw
        /// integer load type is cast to DesignLoadType for each row.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerM(
            LoadsCursor loadsCursor,
            LoadsStiffenerM sheetLoads,
            double slopeAngle,
            double leftSlopeAngle,
            double momentArm,
            double leftMomentArm,
            bool isCenteredMembers,
            bool HasOppositeMember,
            bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    slopeAngle,
                                                                    leftSlopeAngle,
                                                                    momentArm,
                                                                    leftMomentArm,
                                                                    isCenteredMembers,
                                                                    HasOppositeMember,
                                                                    considerSeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: null,
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: null,
                                                                    BottomAxial: null,
                                                                    LeftTopAxial: null,
                                                                    LeftBottomAxial: null,
                                                                    ColumnAxial: (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble(),
                                                                    ColumnV2: (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble(),
                                                                    PanelShear: null,
                                                                    loadType: (int loadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Uses only the sheet's V2 column. Axial is null, so the calculator resolves a pure shear
        /// at slopeAngle.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(
                                                            LoadsCursor loadsCursor,
                                                            LoadsV2 sheetLoads,
                                                            double slopeAngle,
                                                            bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForShearConnections(
                                                                loadsCursor,
                                                                slopeAngle,
                                                                considerSeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: null,
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Same route as the V2-only conversion, but the sheet's axial column is read too.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2AxForShearConnections(
                                                            LoadsCursor loadsCursor,
                                                            LoadsV2Ax sheetLoads,
                                                            double slopeAngle,
                                                            bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForShearConnections(
                                                                loadsCursor,
                                                                slopeAngle,
                                                                considerSeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Overload that adds a MomentConnection flag. The flag is captured by the Axial lambda and
        /// checked for every row. When it is true, axial is 0 regardless of the sheet: a row with
        /// Axial 40 still enters the calculator as 0. The sheet's axial column is not read in that
        /// case.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2AxForShearConnections(
                                                LoadsCursor loadsCursor,
                                                LoadsV2Ax sheetLoads,
                                                bool MomentConnection,
                                                double slopeAngle,
                                                bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForShearConnections(
                                                                loadsCursor,
                                                                slopeAngle,
                                                                considerSeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => MomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Single-plate variant fed only with shear. The three null column delegates make every
        /// column force 0.0, as the inline notes say.
        /// </summary>
        private static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2ForSinglePlate(
                                                            LoadsCursor loadsCursor,
                                                            LoadsV2 sheetLoads,
                                                            double slopeAngle,
                                                            bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                        loadsCursor,
                                                        slopeAngle,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: null,
                                                        V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                        null, //Column Loads should be zero
                                                        null, //Column Loads should be zero
                                                        null, //Column Loads should be zero
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Beam moment on flanges with no shear column. V2 is null and becomes 0.0, and the moment
        /// is split using momentArm.
        /// </summary>
        private static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsM3Ax(
                                                                LoadsCursor loadsCursor,
                                                                LoadsM3Ax sheetLoads,
                                                                double slopeAngle,
                                                                double momentArm,
                                                                bool considerSeismicProvisions)
        {
            return CreateBeamLoadsForMomentConnections(
                                                        loadsCursor,
                                                        slopeAngle,
                                                        momentArm,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                        V2: null,
                                                        M33: (int LoadIndex) => sheetLoads.M33[LoadIndex].ToDouble(),
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Like ConvertLoadsM3Ax, but the V2 column is read, so shear also enters the resultant.
        /// </summary>
        private static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsV2M3Ax(
                                                        LoadsCursor loadsCursor,
                                                        LoadsV2M3Ax sheetLoads,
                                                        double slopeAngle,
                                                        double momentArm,
                                                        bool considerSeismicProvisions)
        {
            return CreateBeamLoadsForMomentConnections(
                                                        loadsCursor,
                                                        slopeAngle,
                                                        momentArm,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                        V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                        M33: (int LoadIndex) => sheetLoads.M33[LoadIndex].ToDouble(),
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Same sheet type, but without slope or arm. It resolves to the raw pass-through builder,
        /// and the result type is BeamDesignLoadsMomentConnectionsAISC instead of the on-flanges
        /// type.
        /// </summary>
        private static Loads.BeamDesignLoadsMomentConnectionsAISC ConvertLoadsV2M3Ax(
                                                LoadsCursor loadsCursor,
                                                LoadsV2M3Ax sheetLoads,
                                                bool considerSeismicProvisions)
        {
            return CreateBeamLoadsForMomentConnections(
                                                        loadsCursor,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                        V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                        M33: (int LoadIndex) => sheetLoads.M33[LoadIndex].ToDouble(),
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Builds the cursor consumed by every converter. Rows whose type is Seismic are skipped
        /// when seismic provisions are off, and every other row is added with its sheet index and
        /// description. For example, with three rows where row 1 is Seismic and provisions are off,
        /// the cursor holds rows 0 and 2. LoadsCount of zero gives an empty cursor, which makes the
        /// Create* builders return null.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription, bool considerSeismicProvisions, LoadTypeDelegate LoadType)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for (int loadIndex = 0; loadIndex < LoadsCount; loadIndex++)
            {
                // LoadType is called for every row, but LoadDescription only for the rows kept.
                // With provisions on, nothing is skipped.
                if (considerSeismicProvisions == false && LoadType(loadIndex) == SteelFrameConnectionElements.Loads.DesignLoadType.Seismic) continue;
                loadsCursor.Add(loadIndex, LoadDescription(loadIndex));
            }
            return loadsCursor;
        }

        /// <summary>
        /// Bent-plate joints pass their own slope angle into the shear-only conversion.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.BentPlateJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        /// <summary>
        /// For BS4AnglesJoint the slope is fixed at 0. The joint argument is not read; it serves
        /// only to select this overload.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.BS4AnglesJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, 0, considerSeismicProvisions);
        }

        /// <summary>
        /// Tee, unstiffened seat, stiffened seat and bracket joints take the same route as the bent
        /// plate, each passing its own SlopeAngle.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.StandardTeeJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.UnstiffenedSeatedJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.StiffenedSeatedJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.BracketJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        /// <summary>
        /// BSShearPlateJoint goes through the single-plate builder at zero slope. Its column forces
        /// are all zero, and the joint is not read.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, ConnectionDesignFramework.Joint.BSShearPlateJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2ForSinglePlate(loadsCursor, sheetLoads, 0.0, considerSeismicProvisions);
        }

        /// <summary>
        /// Same shape as ConvertLoadsV2ForSinglePlate: zero slope, no axial, zero column forces. It
        /// calls the builder inline because the sheet type is LoadsCV2 rather than LoadsV2.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsCV2(LoadsCursor loadsCursor, LoadsCV2 sheetLoads, ConnectionDesignFramework.Joint.CSShearPlateJoint joint, bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                        loadsCursor,
                                                        0,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: null,
                                                        V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                        null,
                                                        null,
                                                        null,
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Clip-angle and end-plate joints keep the sheet axial unchanged and use the joint's
        /// slope.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2AxForShearConnections(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, ConnectionDesignFramework.Joint.ClipAngleJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2AxForShearConnections(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2AxForShearConnections(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, ConnectionDesignFramework.Joint.EndPlateJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2AxForShearConnections(loadsCursor, sheetLoads, joint.SlopeAngle, considerSeismicProvisions);
        }

        /// <summary>
        /// Single-plate joints go through the overload that zeroes axial whenever
        /// joint.MomentConnection is true.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsShearConnectionsAISC ConvertLoadsV2AxForShearConnections(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, ConnectionDesignFramework.Joint.SinglePlateJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2AxForShearConnections(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle, considerSeismicProvisions);
        }

        /// <summary>
        /// Single plate with strong-axis column moment. The seismic flag comes from
        /// designParameters.SeismicProvisions rather than a separate argument. Axial is zeroed when
        /// joint.MomentConnection is set. ColumnM22 is null, so it is stored as 0.0, while
        /// ColumnM33 is read from the sheet.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2AxCAxCM3(LoadsCursor loadsCursor, LoadsV2AxCAxCM3 sheetLoads, ConnectionDesignFramework.Joint.SinglePlateJoint joint, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                                loadsCursor,
                                                                joint.SlopeAngle,
                                                                designParameters.SeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => joint.MomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                null,
                                                                ColumnM33: (int LoadIndex) => sheetLoads.ColM33[LoadIndex].ToDouble(),
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Mirror of the CM3 overload. ColumnM22 is read from the sheet and the ColumnM33 slot is
        /// null, so it is stored as 0.0.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2AxCAxCM2(LoadsCursor loadsCursor, LoadsV2AxCAxCM2 sheetLoads, ConnectionDesignFramework.Joint.SinglePlateJoint joint, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                                loadsCursor,
                                                                joint.SlopeAngle,
                                                                designParameters.SeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => joint.MomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                ColumnM22: (int LoadIndex) => sheetLoads.ColM22[LoadIndex].ToDouble(),
                                                                null,
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Through-plate version. The axial is zeroed by designParameters.HasMomentConnection
        /// instead of a flag on the joint; otherwise it matches the single-plate CM3 overload.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2AxCAxCM3(LoadsCursor loadsCursor, LoadsV2AxCAxCM3 sheetLoads, ConnectionDesignFramework.Joint.ThroughPlateJoint joint, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                                loadsCursor,
                                                                joint.SlopeAngle,
                                                                designParameters.SeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => designParameters.HasMomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                null,
                                                                ColumnM33: (int LoadIndex) => sheetLoads.ColM33[LoadIndex].ToDouble(),
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Through-plate version with weak-axis column moment; M33 is left at 0.0.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsSinglePlateAISC ConvertLoadsV2AxCAxCM2(LoadsCursor loadsCursor, LoadsV2AxCAxCM2 sheetLoads, ConnectionDesignFramework.Joint.ThroughPlateJoint joint, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters)
        {
            return CreateSupportBeamLoadsForSinglePlate(
                                                                loadsCursor,
                                                                joint.SlopeAngle,
                                                                designParameters.SeismicProvisions,
                                                                Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                Axial: (int loadIndex) => designParameters.HasMomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                                                                V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                ColumnM22: (int LoadIndex) => sheetLoads.ColM22[LoadIndex].ToDouble(),
                                                                null,
                                                                (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// DW joints split the moment over DistanceBetweenFlanges at the joint's slope.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, ConnectionDesignFramework.Joint.DWJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsM3Ax(loadsCursor, sheetLoads, Joint.SlopeAngle, Joint.DistanceBetweenFlanges, considerSeismicProvisions);
        }

        /// <summary>
        /// Flange-plate joints use the same arm property as DW joints.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, ConnectionDesignFramework.Joint.FlangePlateJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsM3Ax(loadsCursor, sheetLoads, Joint.SlopeAngle, Joint.DistanceBetweenFlanges, considerSeismicProvisions);
        }

        /// <summary>
        /// This end-plate joint uses RightArm as the moment arm, and shear is included.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, Joint.SlopeAngle, Joint.RightArm, considerSeismicProvisions);
        }

        /// <summary>
        /// EndPlateBSJoint takes the pass-through route with no slope or arm. Joint is not read,
        /// and the result is the plain BeamDesignLoadsMomentConnectionsAISC type.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsAISC ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, ConnectionDesignFramework.Joint.EndPlateBSJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, considerSeismicProvisions);
        }

        /// <summary>
        /// Fully welded beam splices use RightArm as the arm.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, ConnectionDesignFramework.Joint.FullyWeldedBeamSpliceJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, Joint.SlopeAngle, Joint.RightArm, considerSeismicProvisions);
        }

        /// <summary>
        /// BE plate beam splices use DistanceBetweenBeamFlanges as the arm.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, Joint.SlopeAngle, Joint.DistanceBetweenBeamFlanges, considerSeismicProvisions);
        }

        /// <summary>
        /// FlangePlateBSJoint uses zero slope with DistanceBetweenFlanges as the arm.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, ConnectionDesignFramework.Joint.FlangePlateBSJoint Joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsM3Ax(loadsCursor, sheetLoads, 0, Joint.DistanceBetweenFlanges, considerSeismicProvisions);
        }

        /// <summary>
        /// Cap-plate loads read shear from the sheet's V22 column and use MomentArm. Every row's
        /// type is set to Other, so the sheet carries no load type here. The cursor still decides
        /// which rows are read.
        /// </summary>
        public static Loads.BeamDesignLoadsMomentConnectionsOnFlangesAISC ConvertLoadsCM3CV2CAx(LoadsCursor loadsCursor, LoadsCM3CV2CAx sheetLoads, ConnectionDesignFramework.Joint.CapPlateJoint joint, bool considerSeismicProvisions)
        {
            return CreateBeamLoadsForMomentConnections(
                                                        loadsCursor,
                                                        joint.SlopeAngle,
                                                        joint.MomentArm,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                        V2: (int loadIndex) => sheetLoads.V22[loadIndex].ToDouble(),
                                                        M33: (int LoadIndex) => sheetLoads.M33[LoadIndex].ToDouble(),
                                                        (int LoadIndex) => SteelFrameConnectionElements.Loads.DesignLoadType.Other);
        }

        /// <summary>
        /// Column splice in tension for EndPlateCSJoint. The joint is not read, and the sheet's
        /// Axial column becomes the column axial.
        /// </summary>
        public static Loads.ColumnSpliceDesignLoadsTensionConnections ConvertLoadsCAx(LoadsCursor loadsCursor, LoadsCAx loads, ConnectionDesignFramework.Joint.EndPlateCSJoint joint, bool considerSeismicProvisions)
        {
            return CreateColumnSpliceDesignLoadsTensionConnections(
                                                        loadsCursor,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => loads.Description[loadIndex],
                                                        ColumnAxial: (int loadIndex) => loads.Axial[loadIndex].ToDouble(),
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)loads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Column flange-plate splice. DistanceBetweenFlangePlates serves as the arm that splits
        /// column M33 into flange forces. M22 is stored separately.
        /// </summary>
        public static Loads.ColumnDesignLoadsMomentConnectionsAISC ConvertLoadsM3M2Ax(LoadsCursor loadsCursor, LoadsM3M2Ax sheetLoads, ConnectionDesignFramework.Joint.FlangePlateCSJoint joint, bool considerSeismicProvisions)
        {
            return CreateColumnLoadsForMomentConnections(
                                                        loadsCursor,
                                                        joint.DistanceBetweenFlangePlates,
                                                        considerSeismicProvisions,
                                                        Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                        ColumnAxial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                        ColumnM22: (int loadIndex) => sheetLoads.M22[loadIndex].ToDouble(),
                                                        ColumnM33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                        (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// DW joints with stiffeners: DistanceBetweenFlanges is the right arm and LeftArm the left
        /// one. Centering and the opposite-beam flag come from the joint.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, ConnectionDesignFramework.Joint.DWJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsStiffenerM(loadsCursor,
                                    sheetLoads,
                                    joint.SlopeAngle,
                                    joint.LeftBeamSlopeAngle,
                                    joint.DistanceBetweenFlanges,
                                    joint.LeftArm,
                                    joint.CenteredBeamMembers,
                                    joint.HasOppositeBeam,
                                    considerSeismicProvisions);
        }

        /// <summary>
        /// Unlike the StiffenerM route, the StiffenerE sheet supplies right-beam V2, so shear
        /// enters the right resultant. Left shear is still null and becomes zero, and there are no
        /// flange or panel overrides.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, ConnectionDesignFramework.Joint.FullyDWJoint joint, bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    joint.SlopeAngle,
                                                                    joint.LeftBeamSlopeAngle,
                                                                    joint.RightArm,
                                                                    joint.LeftArm,
                                                                    joint.CenteredBeamMembers,
                                                                    joint.HasOppositeBeam,
                                                                    considerSeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: null,
                                                                    BottomAxial: null,
                                                                    LeftTopAxial: null,
                                                                    LeftBottomAxial: null,
                                                                    ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                    ColumnV2: (int LoadIndex) => sheetLoads.ColV2[LoadIndex].ToDouble(),
                                                                    PanelShear: null,
                                                                    (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Seismic variant for DW joints. It builds a SeismicResultantLoadsCalculator from the
        /// joint's member and panel-zone data and the given hinge info, optionally adds the
        /// opposite member, and passes seismic flange forces and panel shear as overrides. The
        /// overrides apply only where GetFlangeForceForMomentFrame and the panel-shear helper
        /// return non-null delegates.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads,
            ConnectionDesignFramework.Joint.DWJoint joint,
            ConnectionDesignFramework.Joint.DesignParametersAISC designParameters,
            TDesignCodeAISCSeismic designCodeSeismic,
            SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo plasticHingeInfo)
        {
            // The calculator is created once and captured by each lambda below, so every override
            // reads from this single object.
            AISC341.Design.SeismicResultantLoadsCalculator seismicLoads = new AISC341.Design.SeismicResultantLoadsCalculator(designCodeSeismic,
                joint.ConnectorInfo,
                joint.BeamMemberInfo,
                joint.SupportMemberInfo,
                joint.ColumnPanelZoneInfo,
                plasticHingeInfo,
                designParameters.FramingSystem);

            // Opposite-member data is attached only when the design parameters say an opposite
            // connection exists. Its hinge info combines the joint's left RBS dimensions with the
            // opposite distances and shears from designParameters. The left flange lambdas below
            // are built either way.
            if (designParameters.HasOppositeConnection)
            {
                SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo oppositeHingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(
                    joint.LeftRBSa,
                    joint.LeftRBSb,
                    joint.LeftRBSc,
                    designParameters.OppositeHingeLocationDistance,
                    designParameters.OppositeLengthBetweenSupports,
                    designParameters.OppositeGravityPlasticHingeShear,
                    joint.LeftIsRBS);

                seismicLoads.AssignOppositeMemberInfo(
                    joint.OppositeBeamMemberInfo,
                    joint.OppositeConnectorInfo,
                    oppositeHingeInfo);
            }

            // Each seismic lambda ignores its loadIndex and passes only design-parameter lengths
            // and shears. Every load row therefore receives the same flange forces and panel
            // shear. For non-SMF systems, or other connector types, the helpers return null, and
            // the builder falls back to the resultant split and the web calculator's leftShear.
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    joint.SlopeAngle,
                                                                    joint.LeftBeamSlopeAngle,
                                                                    joint.DistanceBetweenFlanges,
                                                                    joint.LeftArm,
                                                                    joint.CenteredBeamMembers,
                                                                    joint.HasOppositeBeam,
                                                                   designParameters.SeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: null,
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    BottomAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    LeftTopAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopLeft(designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    LeftBottomAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters, 
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomLeft(designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    ColumnAxial: (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble(),
                                                                    ColumnV2: (int LoadIndex) => sheetLoads.ColV2[LoadIndex].ToDouble(),
                                                                    PanelShear: GetSeismicShearForceForIntermediateAndSpecialMomentFrames(designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicColumnPanelWebShear(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear,
                                                                                                                            designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear, sheetLoads.ColV2[loadIndex].ToDouble())),
                                                                    loadType: (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Flange-plate version of the seismic conversion. It has no opposite-member step, so the
        /// calculator receives only the joint's own connector, beam, support and panel-zone info.
        /// The left flange lambdas still pass the opposite lengths and shears from
        /// designParameters.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads,
            ConnectionDesignFramework.Joint.FlangePlateJoint joint,            
            ConnectionDesignFramework.Joint.DesignParametersAISC designParameters,
            TDesignCodeAISCSeismic designCodeSeismic,
            SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo plasticHingeInfo)
        {
            AISC341.Design.SeismicResultantLoadsCalculator seismicLoads = new AISC341.Design.SeismicResultantLoadsCalculator(designCodeSeismic,
                joint.ConnectorInfo,
                joint.BeamMemberInfo,
                joint.SupportMemberInfo,
                joint.ColumnPanelZoneInfo,
                plasticHingeInfo,
                designParameters.FramingSystem);

            // Apart from the joint type, the arguments match the DW seismic overload, including
            // the panel-shear lambda that reads the sheet's column shear for each row.
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    joint.SlopeAngle,
                                                                    joint.LeftBeamSlopeAngle,
                                                                    joint.DistanceBetweenFlanges,
                                                                    joint.LeftArm,
                                                                    joint.CenteredBeamMembers,
                                                                    joint.HasOppositeBeam,
                                                                    designParameters.SeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: null,
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    BottomAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    LeftTopAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopLeft(designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    LeftBottomAxial: GetFlangeForceForMomentFrame(joint.ConnectorInfo.ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomLeft(designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    ColumnAxial: (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble(),
                                                                    ColumnV2: (int LoadIndex) => sheetLoads.ColV2[LoadIndex].ToDouble(),
                                                                    PanelShear: GetSeismicShearForceForIntermediateAndSpecialMomentFrames(designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicColumnPanelWebShear(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear,
                                                                                                                            designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear, sheetLoads.ColV2[loadIndex].ToDouble())),
                                                                    loadType: (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Seismic variant for the end-plate joint, reading a LoadsStiffenerE sheet. Hinge info is
        /// built locally instead of being passed in. Member infos come from the joint's Create*
        /// methods, and the left length is joint.LeftBeamLength.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, 
            ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete joint, 
            ConnectionDesignFramework.Joint.DesignParametersAISC designParameters,
            TDesignCodeAISCSeismic designCodeSeismic)
        {
            // Only the plastic-hinge distance is set; the three RBS dimensions, the length and the
            // shear are 0.0, and the RBS flag is false.
            SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo plasticHingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(
                0.0,
                0.0,
                0.0,
                joint.PlasticHingeDistance,
                0.0,
                0.0,
                false);

            // The joint's Create methods supply the connector, beam, support and panel-zone info
            // that the DW and flange-plate overloads read as properties.
            AISC341.Design.SeismicResultantLoadsCalculator seismicLoads = new AISC341.Design.SeismicResultantLoadsCalculator(designCodeSeismic,
                joint.CreateConnectorInfo(),
                joint.CreateBeamInfo(),
                joint.CreateSupportInfo(),
                joint.CreateColumnPanelZoneInfo(),
                plasticHingeInfo,
                designParameters.FramingSystem);

            // Opposite hinge info uses the opposite beam's own RBS data and joint.LeftBeamLength
            // as its length between supports. The same LeftBeamLength is passed to the left flange
            // getters below.
            if (designParameters.HasOppositeConnection)
            {
                SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo oppositeHingeInfo = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(
                    joint.OppositeBeamData.RBSa,
                    joint.OppositeBeamData.RBSb,
                    joint.OppositeBeamData.RBSc,
                    designParameters.OppositeHingeLocationDistance,
                    joint.LeftBeamLength,
                    designParameters.OppositeGravityPlasticHingeShear,
                    joint.OppositeBeamData.IsRBS);

                seismicLoads.AssignOppositeMemberInfo(
                    joint.CreateOppositeBeamInfo(),
                    joint.CreateOppositeConnectorInfo(),
                    oppositeHingeInfo);
            }

            // V2 and ColumnV2 are null, so right-beam shear and column shear enter the calculators
            // as zero here. CreateConnectorInfo is called once per flange argument to read
            // ConnectorType. In an SMF, panel shear is the sum of the bottom-right and bottom-left
            // seismic flange forces and does not use the column's V2.
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    joint.SlopeAngle,
                                                                    joint.LeftBeamSlopeAngle,
                                                                    joint.RightArm,
                                                                    joint.LeftArm,
                                                                    joint.CenteredBeamMembers,
                                                                    joint.HasOppositeBeam,
                                                                    designParameters.SeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: null,
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: GetFlangeForceForMomentFrame(joint.CreateConnectorInfo().ConnectorType, designParameters, 
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    BottomAxial: GetFlangeForceForMomentFrame(joint.CreateConnectorInfo().ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)),
                                                                    LeftTopAxial: GetFlangeForceForMomentFrame(joint.CreateConnectorInfo().ConnectorType, designParameters,
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceTopLeft(joint.LeftBeamLength, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    LeftBottomAxial: GetFlangeForceForMomentFrame(joint.CreateConnectorInfo().ConnectorType, designParameters, 
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomLeft(joint.LeftBeamLength, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    ColumnAxial: (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble(),
                                                                    ColumnV2: null,
                                                                    PanelShear: GetSeismicShearForceForIntermediateAndSpecialMomentFrames(designParameters, 
                                                                                (int loadIndex) => seismicLoads.GetSeismicFlangeForceBottomRight(designParameters.LengthBetweenSupports, designParameters.GravityPlasticHingeShear)
                                                                                                + seismicLoads.GetSeismicFlangeForceBottomLeft(joint.LeftBeamLength, designParameters.OppositeGravityPlasticHingeShear)),
                                                                    loadType: (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Returns the panel-shear override only when FramingSystem is SMF. Any other system gets
        /// null, which makes the builder store the web calculator's leftShear instead.
        /// </summary>
        private static DoubleDelegate GetSeismicShearForceForIntermediateAndSpecialMomentFrames(ConnectionDesignFramework.Joint.DesignParametersAISC designParameters, DoubleDelegate PanelShear)
        {
            return designParameters.FramingSystem != MomentFrameType.SMF ? null : PanelShear;
        }

        /// <summary>
        /// Returns the seismic flange-force delegate only when the connector type and framing
        /// system both qualify. Otherwise it returns null, and the builder uses the resultant
        /// flange split.
        /// </summary>
        private static DoubleDelegate GetFlangeForceForMomentFrame(SteelFrameConnectionElements.MomentConnectorTypes connectorType, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters, DoubleDelegate FlangeForce)
        {
            // Only extended end plate, flush end plate and directly welded connectors can receive
            // a seismic flange force; any other connector returns null before the framing system
            // is checked.
            if (connectorType != SteelFrameConnectionElements.MomentConnectorTypes.Extended_End_Plate &&
            connectorType != SteelFrameConnectionElements.MomentConnectorTypes.Flush_End_Plate &&
            connectorType != SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded) return null;

            // Only SMF passes the delegate through. None, IMF, OMF and any unlisted value all
            // return null. For example, an OMF with a flush end plate gets null.
            switch (designParameters.FramingSystem)
            {
                case MomentFrameType.None:
                case MomentFrameType.IMF:
                case MomentFrameType.OMF:
                    return null; //AISC 358, Table 6.2, 2/2 
                case MomentFrameType.SMF:
                    return FlangeForce; //AISC 358, Table 6.3, 2/2 
                default:
                    return null;
            }
        }

        /// <summary>
        /// PR connector joints choose the right arm by flag. When it is true, the stiffener
        /// connector's RightArm is used; when it is false, the connector's DistanceBetweenFlanges.
        /// Left arm and centering come from the stiffener connector in both branches.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, ConnectionDesignFramework.Joint.PRConnectorJoint joint, bool considerSeismicProvisions, bool ConsiderAngleDistance)
        {
            // GetStiffenerConnector is called once for each property read in this branch.
            if (ConsiderAngleDistance)
            {
                return ConvertLoadsStiffenerM(loadsCursor,
                                    sheetLoads,
                                    joint.SlopeAngle,
                                    joint.LeftBeamSlopeAngle,
                                    joint.GetStiffenerConnector().RightArm,
                                    joint.GetStiffenerConnector().LeftArm,
                                    joint.GetStiffenerConnector().CenteredMembers,
                                    joint.HasOppositeBeam,
                                    considerSeismicProvisions);
            }
            return ConvertLoadsStiffenerM(loadsCursor,
                                    sheetLoads,
                                    joint.SlopeAngle,
                                    joint.LeftBeamSlopeAngle,
                                    joint.Connector.DistanceBetweenFlanges,
                                    joint.GetStiffenerConnector().LeftArm,
                                    joint.GetStiffenerConnector().CenteredMembers,
                                    joint.HasOppositeBeam,
                                    considerSeismicProvisions);
        }

        /// <summary>
        /// Flange-plate joints choose both arms by flag. When it is true, RightArm and LeftArm are
        /// used. When it is false, DistanceBetweenFlanges is the right arm and the opposite beam's
        /// d is the left arm.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, ConnectionDesignFramework.Joint.FlangePlateJoint joint, bool considerSeismicProvisions, bool ConsiderPlateDistance)
        {
            if (ConsiderPlateDistance)
            {
                return ConvertLoadsStiffenerM(loadsCursor,
                                    sheetLoads,
                                    joint.SlopeAngle,
                                    joint.LeftBeamSlopeAngle,
                                    joint.RightArm,
                                    joint.LeftArm,
                                    joint.CenteredBeamMembers,
                                    joint.HasOppositeBeam,
                                    considerSeismicProvisions);
            }
            return ConvertLoadsStiffenerM(loadsCursor,
                                    sheetLoads,
                                    joint.SlopeAngle,
                                    joint.LeftBeamSlopeAngle,
                                    joint.DistanceBetweenFlanges,
                                    joint.OppositeBeamMemberInfo.d,
                                    joint.CenteredBeamMembers,
                                    joint.HasOppositeBeam,
                                    considerSeismicProvisions);
        }

        /// <summary>
        /// Non-seismic end-plate conversion. Like the FullyDW StiffenerE route, right-beam V2 is
        /// read from the sheet, left shear is zero and there are no overrides.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete joint, bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    joint.SlopeAngle,
                                                                    joint.LeftBeamSlopeAngle,
                                                                    joint.RightArm,
                                                                    joint.LeftArm,
                                                                    joint.CenteredBeamMembers,
                                                                    joint.HasOppositeBeam,
                                                                    considerSeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(),
                                                                    V2: (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(),
                                                                    M33: (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(),
                                                                    LeftAxial: (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                                                                    LeftV2: null,
                                                                    LeftM33: (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                                                                    TopAxial: null,
                                                                    BottomAxial: null,
                                                                    LeftTopAxial: null,
                                                                    LeftBottomAxial: null,
                                                                    ColumnAxial: (int LoadIndex) => sheetLoads.ColAxial[LoadIndex].ToDouble(),
                                                                    ColumnV2: (int LoadIndex) => sheetLoads.ColV2[LoadIndex].ToDouble(),
                                                                    PanelShear: null,
                                                                    (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Knee joint conversion. Plate alignment decides which sheet columns feed the beam slots
        /// and which feed the column slots, and which slope each side gets. Both arms are
        /// joint.RightArm, and members are always treated as centered. Left shear and left moment
        /// are always zero.
        /// </summary>
        public static Loads.SupportBeamDesignLoadsMomentConnectionsAISC ConvertLoadsStiffenerEKnee(LoadsCursor loadsCursor, LoadsStiffenerEKnee sheetLoads, ConnectionDesignFramework.Joint.MEPlateKneeJoint joint, double slopeAngle, bool considerSeismicProvisions)
        {
            // These delegates are assigned in every branch of the switch below, including default,
            // so each is definitely assigned before the builder call.
            DoubleDelegate axialMethod;
            DoubleDelegate v2Method;
            DoubleDelegate m33Method;
            DoubleDelegate leftAxialMethod;
            DoubleDelegate colAxialMethod;
            DoubleDelegate colV2Method;

            // Defaults: no left slope, and the caller's slopeAngle for the beam. Only some
            // alignments override either value.
            double leftBeamSlopeAngle = 0;
            double beamSlopeAngle = slopeAngle;

            switch (joint.PlateAlignment)
            {
                // A vertical plate (on the column's flange) takes the beam's forces at the slope given;
                // a plate aligned with the beam, at the beam's own slope; a horizontal plate (on the
                // column's top) designs the column as the connected member (MEPlateKneeJoint), so it
                // takes the column's forces.
                case SteelFrameConnectionElements.PlateDirection.Vertical:
                case SteelFrameConnectionElements.PlateDirection.Up:
                case SteelFrameConnectionElements.PlateDirection.Down:
                    axialMethod = (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble();
                    v2Method = (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble();
                    m33Method = (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble();
                    leftAxialMethod = (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble();
                    colAxialMethod = (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble();
                    colV2Method = (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble();
                    break;
                // For beam-aligned and Right plates the caller's slopeAngle is discarded in favour
                // of joint.SlopeAngle. The force columns are read exactly as in the vertical case.
                case SteelFrameConnectionElements.PlateDirection.BeamAligned:
                case SteelFrameConnectionElements.PlateDirection.Right:
                    beamSlopeAngle = joint.SlopeAngle;
                    axialMethod = (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble();
                    v2Method = (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble();
                    m33Method = (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble();
                    leftAxialMethod = (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble();
                    colAxialMethod = (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble();
                    colV2Method = (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble();
                    break;
                // For horizontal and Left plates the roles swap. The beam slots read the column's
                // axial, shear and moment, and the column slots read the beam's axial and shear.
                // The left axial is null, while the left slope takes the opposite member's
                // SlopeAngle. The beam slope stays at the caller's slopeAngle.
                case SteelFrameConnectionElements.PlateDirection.Horizontal:
                case SteelFrameConnectionElements.PlateDirection.Left:
                    leftBeamSlopeAngle = joint.OppositeBeamMemberInfo.SlopeAngle;
                    axialMethod = (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble();
                    v2Method = (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble();
                    m33Method = (int loadIndex) => sheetLoads.ColM33[loadIndex].ToDouble();
                    leftAxialMethod = null;
                    colAxialMethod = (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble();
                    colV2Method = (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble();
                    break;
                // An unrecognised alignment nulls every force delegate, so each row is stored with
                // zero forces. Unlike an empty cursor, this still returns a loads object rather
                // than null.
                default:
                    axialMethod = null;
                    v2Method = null;
                    m33Method = null;
                    leftAxialMethod = null;
                    colAxialMethod = null;
                    colV2Method = null;
                    break;
            }

            // Passing RightArm for both arms and true for centered members means the web
            // calculator always sees a symmetric geometry here.
            return CreateSupportBeamLoadsForMomentConnections(
                                                                    loadsCursor,
                                                                    beamSlopeAngle,
                                                                    leftBeamSlopeAngle,
                                                                    joint.RightArm,
                                                                    joint.RightArm,
                                                                    true,
                                                                    joint.HasOppositeBeam,
                                                                    considerSeismicProvisions,
                                                                    Description: (int loadIndex) => sheetLoads.Description[loadIndex],
                                                                    Axial: axialMethod,
                                                                    V2: v2Method,
                                                                    M33: m33Method,
                                                                    LeftAxial: leftAxialMethod,
                                                                    LeftV2: null,
                                                                    LeftM33: null,
                                                                    TopAxial: null,
                                                                    BottomAxial: null,
                                                                    LeftTopAxial: null,
                                                                    LeftBottomAxial: null,
                                                                    ColumnAxial: colAxialMethod,
                                                                    ColumnV2: colV2Method,
                                                                    PanelShear: null,
                                                                    (int LoadIndex) => (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[LoadIndex]);
        }

        /// <summary>
        /// Column base conversion with optional removal of earthquake components. There is no
        /// empty-cursor check, so an empty cursor gives an empty loads object rather than null.
        /// </summary>
        public static Loads.ColumnBaseDesignLoadsAISC ConvertLoadsAxv2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads, bool includeTensionEQLoads, bool includeShearEQLoads)
        {
            Loads.ColumnBaseDesignLoadsAISC loads = new Loads.ColumnBaseDesignLoadsAISC(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                // The raw sheet value is cast to the enum once and used both for the branch and as
                // the stored type.
                SteelFrameConnectionElements.Loads.DesignLoadType loadDesiynType = (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex];

                // Seismic rows keep each group only when its flag is set. Axial, M22 and M33
                // follow includeTensionEQLoads, and V2 and V3 follow includeShearEQLoads. For
                // example, with tension off and shear on, a seismic row stores its V2 and V3 but
                // has axial, M22 and M33 set to 0. Non-seismic rows always keep all five.
                if (loadDesiynType == SteelFrameConnectionElements.Loads.DesignLoadType.Seismic)
                {
                    loads.Assign(localIndex,
                            sheetLoads.Description[loadIndex],
                            ColAxial: includeTensionEQLoads ? sheetLoads.ColAxial[loadIndex].ToDouble() : 0,
                            ColV2: includeShearEQLoads ? sheetLoads.ColV2[loadIndex].ToDouble() : 0,
                            ColV3: includeShearEQLoads ? sheetLoads.ColV3[loadIndex].ToDouble() : 0,
                            ColM22: includeTensionEQLoads ? sheetLoads.ColM22[loadIndex].ToDouble() : 0,
                            ColM33: includeTensionEQLoads ? sheetLoads.ColM33[loadIndex].ToDouble() : 0,
                            loadDesiynType);
                }
                else
                {
                    loads.Assign(localIndex,
                            sheetLoads.Description[loadIndex],
                            ColAxial: sheetLoads.ColAxial[loadIndex].ToDouble(),
                            ColV2: sheetLoads.ColV2[loadIndex].ToDouble(),
                            ColV3: sheetLoads.ColV3[loadIndex].ToDouble(),
                            ColM22: sheetLoads.ColM22[loadIndex].ToDouble(),
                            ColM33: sheetLoads.ColM33[loadIndex].ToDouble(),
                            loadDesiynType);
                }
            }
            return loads;
        }

        /// <summary>
        /// Mitred knee of two HSS members. It derives an angle xi_e from AngleBetweenMembers, d1
        /// and d2, takes b as the remaining angle of the triangle, and projects each member's axial
        /// and shear onto those directions. The four resulting absolute web forces are stored with
        /// the raw forces. There is no empty-cursor check.
        /// </summary>
        public static Loads.MomentConnectionsMitredLoadsAISC ConvertLoadsMitredKneeHSS(LoadsCursor loadsCursor, LoadsHSSMitredKnee sheetLoads, double AngleBetweenMembers, double d1, double d2, bool beamRotated)
        {
            Loads.MomentConnectionsMitredLoadsAISC loads = new Loads.MomentConnectionsMitredLoadsAISC(loadsCursor);

            double a = AngleBetweenMembers;
            // Worked example: with d1 = d2 and a = 90 degrees, 1/sin a = 1 and 1/tan a is almost
            // 0. So xi_e = atan(1) = 45 degrees, and b = 180 - 45 - 90 = 45 degrees. At a = 0 or
            // 180, sin a is 0 and the expression divides by zero.
            double xi_e = MathEx.RadToDeg(Math.Atan(d2 / d1 * ((1 / Math.Sin(MathEx.DegToRad(a))) + (1 / Math.Tan(MathEx.DegToRad(a))))));
            double b = 180 - xi_e - a;

            // The trigonometric terms depend only on geometry, so they are computed once before
            // the loop and reused for every row.
            double cosXieb = Math.Cos(MathEx.DegToRad(xi_e));
            double sinXieb = Math.Sin(MathEx.DegToRad(xi_e));
            double cosB = Math.Cos(MathEx.DegToRad(b));
            double sinB = Math.Sin(MathEx.DegToRad(b));

            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                double P_2 = sheetLoads.P_2[loadIndex].ToDouble();
                double V_2 = sheetLoads.V_2[loadIndex].ToDouble();
                double M_2 = sheetLoads.M_2p[loadIndex].ToDouble();

                double P_1 = sheetLoads.P_1[loadIndex].ToDouble();
                double V_1 = sheetLoads.V_1[loadIndex].ToDouble();
                double M_1 = sheetLoads.M_1p[loadIndex].ToDouble();

                // Member 2's forces are projected with xi_e, and member 1's with b. Math.Abs makes
                // all four stored web forces non-negative, so the sign of the combined force is
                // lost.
                double hydrostaticWeb = Math.Abs((-V_2 * sinXieb) + (P_2 * cosXieb));
                double staticWeb = Math.Abs((-V_2 * cosXieb) - (P_2 * sinXieb));
                double minDiagonalWeb = Math.Abs((-V_1 * sinB) + (P_1 * cosB));
                double maxDiagonalWeb = Math.Abs((V_1 * cosB) + (P_1 * sinB));

                // When beamRotated is set, the member-1 projections are recomputed with the sign
                // of V_1 reversed, replacing the values just computed.
                if (beamRotated)
                {
                    minDiagonalWeb = Math.Abs((V_1 * sinB) + (P_1 * cosB));
                    maxDiagonalWeb = Math.Abs((-V_1 * cosB) + (P_1 * sinB));
                }

                // Both members' raw P, V and M are stored before the four derived web forces.
                loads.Assign(localIndex,
                        sheetLoads.Description[loadIndex], P_1, V_1, M_1, P_2, V_2, M_2,
                        minDiagonalWeb,
                        maxDiagonalWeb,
                        hydrostaticWeb,
                        staticWeb);
            }
            return loads;
        }

        /// <summary>
        /// Column base with gusset braces. Five column forces and two brace axials are copied row
        /// by row with no combination. An empty cursor yields an empty object rather than null.
        /// </summary>
        public static Loads.ColumnBaseGussetDesignLoadsAISC ConvertLoadsCAxCV2CV3CM2CM3BrAx1BrAx2(LoadsCursor loadsCursor, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 sheetLoads)
        {
            Loads.ColumnBaseGussetDesignLoadsAISC loads = new Loads.ColumnBaseGussetDesignLoadsAISC(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             ColAxial: sheetLoads.ColAxial[loadIndex].ToDouble(),
                             ColV2: sheetLoads.ColV2[loadIndex].ToDouble(),
                             ColV3: sheetLoads.ColV3[loadIndex].ToDouble(),
                             ColM22: sheetLoads.ColM22[loadIndex].ToDouble(),
                             ColM33: sheetLoads.ColM33[loadIndex].ToDouble(),
                             Brace1Axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             Brace2Axial: sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return loads;
        }

        /// <summary>
        /// Fills a loads object created by the caller instead of returning a new one. designLoads
        /// must accept cursor positions 0 to Count-1. Right and left beam forces, column forces and
        /// four brace axials are copied as read.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, Loads.GussetCBBDesignLoadsAISC designLoads)
        {
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                designLoads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             rightAxial: sheetLoads.Axial[loadIndex].ToDouble(),
                             rightV2: sheetLoads.V2[loadIndex].ToDouble(),
                             rightM33: sheetLoads.M33[loadIndex].ToDouble(),
                             leftAxial: sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                             leftV2: sheetLoads.LeftBeamV2[loadIndex].ToDouble(),
                             leftM33: sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                             colAxial: sheetLoads.ColAxial[loadIndex].ToDouble(),
                             colV2: sheetLoads.ColV2[loadIndex].ToDouble(),
                             brace1Axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             brace2Axial: sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                             brace3Axial: sheetLoads.Brace3Axial[loadIndex].ToDouble(),
                             brace4Axial: sheetLoads.Brace4Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
        }

        /// <summary>
        /// Same fill pattern as FillLoadsCBB, for a single beam's axial, shear and moment plus four
        /// brace axials.
        /// </summary>
        public static void FillLoadsCVR(LoadsCursor loadsCursor, LoadsCVR sheetLoads, Loads.GussetCVRDesignLoadsAISC designLoads)
        {
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                designLoads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             axial: sheetLoads.Axial[loadIndex].ToDouble(),
                             v2: sheetLoads.V2[loadIndex].ToDouble(),
                             m33: sheetLoads.M33[loadIndex].ToDouble(),
                             brace1Axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             brace2Axial: sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                             brace3Axial: sheetLoads.Brace3Axial[loadIndex].ToDouble(),
                             brace4Axial: sheetLoads.Brace4Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
        }

        /// <summary>
        /// Vertical X-brace gusset: only the four brace axials and the type are copied for each
        /// row.
        /// </summary>
        public static Loads.GussetVXBDesignLoadsAISC ConvertLoadsVXB(LoadsCursor loadsCursor, LoadsVXB sheetLoads)
        {
            Loads.GussetVXBDesignLoadsAISC loads = new Loads.GussetVXBDesignLoadsAISC(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             brace1Axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             brace2Axial: sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                             brace3Axial: sheetLoads.Brace3Axial[loadIndex].ToDouble(),
                             brace4Axial: sheetLoads.Brace4Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return loads;
        }

        /// <summary>
        /// Horizontal X-brace gusset, with the same four brace axials copied as in the vertical
        /// case.
        /// </summary>
        public static Loads.HorizontalGussetHXBDesignLoadsAISC ConvertLoadsHXB(LoadsCursor loadsCursor, LoadsHXB sheetLoads)
        {
            Loads.HorizontalGussetHXBDesignLoadsAISC loads = new Loads.HorizontalGussetHXBDesignLoadsAISC(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             brace1Axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             brace2Axial: sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                             brace3Axial: sheetLoads.Brace3Axial[loadIndex].ToDouble(),
                             brace4Axial: sheetLoads.Brace4Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return loads;
        }

        /// <summary>
        /// Only the sheet's Brace1Axial column is read. It is stored as the single axial force for
        /// each row.
        /// </summary>
        public static Loads.HorizontalGussetDesignLoadsAISC ConvertLoadsHorizontalGusset(LoadsCursor loadsCursor, LoadsHCBB sheetLoads)
        {
            Loads.HorizontalGussetDesignLoadsAISC loads = new Loads.HorizontalGussetDesignLoadsAISC(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             axial: sheetLoads.Brace1Axial[loadIndex].ToDouble(),
                             (SteelFrameConnectionElements.Loads.DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return loads;
        }

        /// <summary>
        /// Bolt group: eccentricities, shear, load angle and axial are copied for each row. No load
        /// type is stored, so the cursor alone decides which rows appear.
        /// </summary>
        public static Loads.GroupDesignLoad ConvertLoadsGroup(LoadsCursor loadsCursor, BoltGroupLoad sheetLoads)
        {
            Loads.GroupDesignLoad loads = new Loads.GroupDesignLoad(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             eccentricityX: sheetLoads.EccentricityX[loadIndex].ToDouble(),
                             eccentricityZ: sheetLoads.EccentricityZ[loadIndex].ToDouble(),
                             shear: sheetLoads.Shear[loadIndex].ToDouble(),
                             angle: sheetLoads.Angle[loadIndex].ToDouble(),
                             axial: sheetLoads.Axial[loadIndex].ToDouble());
            }
            return loads;
        }

        /// <summary>
        /// Weld group: all six components are copied except Puy, whose sign is flipped. A sheet Puy
        /// of 10 is stored as -10.
        /// </summary>
        public static Loads.WeldGroupDesignLoads ConvertLoadsGroup(LoadsCursor loadsCursor, WeldGroupLoad sheetLoads)
        {
            Loads.WeldGroupDesignLoads loads = new Loads.WeldGroupDesignLoads(loadsCursor);
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                loads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             Pux: sheetLoads.Pux[loadIndex].ToDouble(),
                             Puy: -sheetLoads.Puy[loadIndex].ToDouble(),
                             Puz: sheetLoads.Puz[loadIndex].ToDouble(),
                             Mux: sheetLoads.Mux[loadIndex].ToDouble(),
                             Muy: sheetLoads.Muy[loadIndex].ToDouble(),
                             Muz: sheetLoads.Muz[loadIndex].ToDouble());
            }
            return loads;
        }

        /// <summary>
        /// Truss gusset: the chord forces stored are right minus left for axial, shear and moment.
        /// For example, a right chord axial of 120 and a left of 80 give 40. Six branch axials are
        /// copied directly, and every row is typed Other.
        /// </summary>
        public static void FillLoadsTrussGussetChordBranches(LoadsCursor loadsCursor, LoadsTGB sheetLoads, Loads.TrussGussetChordBranchesDesignLoadsAISC designLoads)
        {
            for (int localIndex = 0; localIndex < loadsCursor.Count; localIndex++)
            {
                int loadIndex = loadsCursor.ID(localIndex);
                designLoads.Assign(localIndex,
                             sheetLoads.Description[loadIndex],
                             Axial: sheetLoads.RightChordAxial[loadIndex].ToDouble() - sheetLoads.LeftChordAxial[loadIndex].ToDouble(),
                             V2: sheetLoads.RightChordShear[loadIndex].ToDouble() - sheetLoads.LeftChordShear[loadIndex].ToDouble(),
                             M33: sheetLoads.RightChordMoment[loadIndex].ToDouble() - sheetLoads.LeftChordMoment[loadIndex].ToDouble(),
                             Branch1Axial: sheetLoads.Branch1Axial[loadIndex].ToDouble(),
                             Branch2Axial: sheetLoads.Branch2Axial[loadIndex].ToDouble(),
                             Branch3Axial: sheetLoads.Branch3Axial[loadIndex].ToDouble(),
                             Branch4Axial: sheetLoads.Branch4Axial[loadIndex].ToDouble(),
                             Branch5Axial: sheetLoads.Branch5Axial[loadIndex].ToDouble(),
                             Branch6Axial: sheetLoads.Branch6Axial[loadIndex].ToDouble(),
                             SteelFrameConnectionElements.Loads.DesignLoadType.Other);
            }
        }

        /// <summary>
        /// Supplies the description of a sheet row given its sheet index, not its cursor position.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);

        /// <summary>
        /// Supplies the design load type of a sheet row given its sheet index. It is used for
        /// filtering in CreateLoadCursor and for storage in the builders.
        /// </summary>
        public delegate SteelFrameConnectionElements.Loads.DesignLoadType LoadTypeDelegate(int LoadIndex);

        /// <summary>
        /// Supplies one numeric force for a sheet row. In the builders a null delegate of this type
        /// stands for zero or for a computed fallback, depending on the slot.
        /// </summary>
        private delegate double DoubleDelegate(int LoadIndex);
    }
}
