/*
 * Computes, for each load combination, the axial, shear and moment carried at every connector
 * interface of a braced gusset connection, with derived classes supplying the geometry-specific
 * force equations. Each public query first runs a lazy update, which fills the per-connector table
 * in two passes. The brace pass stores each brace's beam-side and/or column-side forces. The
 * member pass then reads those stored brace values back and combines them with beam loads into
 * chevron-beam or beam-to-column interface forces. During both passes the design log is
 * snapshotted per interface and load so ReportEquations can replay it later. Invalidate clears the
 * cache flag so the next query recomputes everything.
 */
using System;
using System.Collections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Members;


namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Abstract base whose subclasses implement the component and combination equations; results
    /// stay cached in m_interfacesLoads until Invalidate is called.
    /// </summary>
    public abstract class TGussetInterfacesLoads
    {
        /// <summary>
        /// Source of beam axial, V2 and M33, column axial and the load description; beam values are
        /// read inside ExecuteMethodAt with a load index, so they are taken for that load.
        /// </summary>
        readonly private IGussetDesignLoadsAISC m_loads;
        /// <summary>
        /// A null entry means no brace exists at that position; most helpers test for null before
        /// touching a brace.
        /// </summary>
        readonly private EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> m_braces; // Do not use Clone

        /// <summary>
        /// Missing keys return the default value (null), so readers check for null, and
        /// AssignInterfaceLoad creates an entry on first write.
        /// </summary>
        readonly private EnumDictionary<ConnectorPosition, TInterfaceLoads> m_interfacesLoads = new EnumDictionary<SteelFrameConnectionElements.ConnectorPosition, TInterfaceLoads>(MissingValueOption.ReturnDefaultValue);
        readonly private RGussetInfo m_gussetInfo;
        /// <summary>
        /// Holds design log snapshots keyed by equation position and load index; it is cleared at
        /// the start of every full recompute.
        /// </summary>
        readonly private TConnectorLoadEquations m_connectorLoadEquations;
        readonly private ConnectionDesigner m_designer;
        /// <summary>
        /// Cache flag: false after construction and after Invalidate, set true only when
        /// UpdateInterfacesLoads finishes both passes.
        /// </summary>
        private bool m_valid;
        public TGussetInterfacesLoads(IGussetDesignLoadsAISC Loads, ConnectionDesigner Designer,
                                    EnumDictionary<BracePosition, TBraceDXF> Braces,
                                    RGussetInfo GussetInfo)
        {
            m_designer = Designer;
            m_loads = Loads;
            m_braces = Braces;
            m_gussetInfo = GussetInfo;
            m_valid = false;
            m_connectorLoadEquations = new TConnectorLoadEquations();
        }

        /// <summary>
        /// Splits a brace that connects to both beam and column into beam-side (Hb, Vb, Mb) and
        /// column-side (Hc, Vc, Mc) forces; it takes no load index, so it works on the designer's
        /// current load.
        /// </summary>
        protected abstract void CalculateGussetInterfaceForces(BracePosition BraceIndex, out double Hb, out double Hc,
                                                               out double Vb, out double Vc, out double Mb, out double Mc);

        /// <summary>
        /// Used only for braces with a single connector (column-K or chevron), keyed by the
        /// connector the brace lands on.
        /// </summary>
        protected abstract double GetBraceAxialHorizontalComponent(ConnectorPosition ConnectorIndex);
        protected abstract double GetBraceAxialVerticalComponent(ConnectorPosition ConnectorIndex);
        /// <summary>
        /// The chevron combiners receive zero for a side whose brace is absent.
        /// </summary>
        protected abstract double GetChevronTotalHorizontalForce(double RightBraceHorizontalForce,
                                                                 double LeftBraceHorizontalForce);
        protected abstract double GetChevronTotalVerticalForce(double RightBraceVerticalForce,
                                                               double LeftBraceVerticalForce);
        protected abstract double GetChevronMoment(double RightBraceVerticalForce, double LeftBraceVerticalForce,
                                                     double RightForceArm, double LeftForceArm);
        /// <summary>
        /// Combines the beam's own force with the upper and lower brace contributions on the same
        /// side of the column.
        /// </summary>
        protected abstract double GetBeamToColumnTotalHorizontalForce(double BeamHorizontalForce,
                                                                      double TopGussetHorizontalForce,
                                                                      double BottomGussetHorizontalForce);

        /// <summary>
        /// Side-specific horizontal variants; the right-side one takes the vertical values read
        /// from the column-side brace connectors.
        /// </summary>
        protected abstract double GetBeamToColumnTotalHorizontalForceLeftSide(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce);
        protected abstract double GetBeamToColumnTotalHorizontalForceRightSide(double TopColGussetHorizontalForce, double BottomColGussetHorizontalForce);
        protected abstract double GetBeamToColumnTotalVerticalForce(double BeamVerticalForce,
                                                                    double TopGussetVerticalForce,
                                                                    double BottomGussetVerticalForce);
        protected abstract double GetBeamToColumnMoment(double BeamMoment,
                                                        double TopGussetMoment, double BottomGussetMoment);

        /// <summary>
        /// Called right after each interface is computed: it stores the design log gathered so far
        /// under that position and load, then clears it so the next snapshot holds only the next
        /// interface's equations.
        /// </summary>
        private void AddEquationsToLog(LoadsEquationPosition Position, int LoadIndex)
        {
            if (ReferencesStorage.Enabled)
            {
                m_connectorLoadEquations.Add(Position, LoadIndex, ReferencesStorage.DesignLog);
                ReferencesStorage.Clear();
            }
        }
        /// <summary>
        /// Positions that are not listed fall back to UpperRightColumn.
        /// </summary>
        private ConnectorPosition GetBeamBraceConnectorIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                // Each brace maps to the beam-side connector of its own gusset corner.
                case BracePosition.UpperRight: return ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft: return ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft: return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight: return ConnectorPosition.LowerRightBeam;
            }
            return ConnectorPosition.UpperRightColumn;
        }
        /// <summary>
        /// Column-side counterpart of the beam mapping; an unlisted brace position also returns
        /// UpperRightColumn.
        /// </summary>
        private ConnectorPosition GetColumnBraceConnectorIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight: return ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft: return ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft: return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight: return ConnectorPosition.LowerRightColumn;
            }
            return ConnectorPosition.UpperRightColumn;
        }

        /// <summary>
        /// Braces on the left pair with the left beam and braces on the right with the right beam;
        /// any other value is treated as Right.
        /// </summary>
        private BeamPosition GetBeamIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return BeamPosition.Left;
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return BeamPosition.Right;
            }
            return BeamPosition.Right;
        }

        /// <summary>
        /// A side is column-K when both its upper and lower braces exist and the upper one has no
        /// beam connector; only the upper brace's beam connector is tested. Example: Right with
        /// UpperRight and LowerRight present and UpperRight.ConnectorToBeam null gives true.
        /// </summary>
        private bool IsColumnK(BeamPosition Position)
        {
            switch (Position)
            {
                case BeamPosition.Right: return ((m_braces[BracePosition.UpperRight] != null) && (m_braces[BracePosition.LowerRight] != null)
                                               && (m_braces[BracePosition.UpperRight].ConnectorToBeam == null));
                case BeamPosition.Left: return ((m_braces[BracePosition.UpperLeft] != null) && (m_braces[BracePosition.LowerLeft] != null)
                                                  && (m_braces[BracePosition.UpperLeft].ConnectorToBeam == null));
            }
            return false;
        }

        /// <summary>
        /// In the column-K case the beam-to-column forces go to that side's upper column gusset
        /// connector; otherwise they go to the plain RightColumn or LeftColumn connector.
        /// </summary>
        private ConnectorPosition GetBeamColumnConnectorIndex(BeamPosition Position)
        {
            if (IsColumnK(Position))
            {
                switch (Position)
                {
                    case BeamPosition.Right: return ConnectorPosition.UpperRightColumn;
                    case BeamPosition.Left: return ConnectorPosition.UpperLeftColumn;
                }
                return ConnectorPosition.UpperRightColumn;       
            }
            switch (Position)
            {
                case BeamPosition.Right: return ConnectorPosition.RightColumn;
                case BeamPosition.Left: return ConnectorPosition.LeftColumn;
            }
            return ConnectorPosition.RightColumn;

        }
        /// <summary>
        /// Upper chevron forces go to UpperBeam and lower ones to LowerBeam; anything else falls
        /// back to UpperBeam.
        /// </summary>
        private ConnectorPosition GetChevronConnectorIndex(ChevronPosition Position)
        {
            switch (Position)
            {
                case ChevronPosition.Upper: return ConnectorPosition.UpperBeam;
                case ChevronPosition.Lower: return ConnectorPosition.LowerBeam;
            }
            return ConnectorPosition.UpperBeam;
        }
        /// <summary>
        /// Dereferences the brace without a null check, so callers must first confirm the brace
        /// exists.
        /// </summary>
        private bool IsColumnKBrace(BracePosition BraceIndex)
        {
            return m_braces[BraceIndex].ConnectorToBeam == null;
        }

        /// <summary>
        /// Chevron brace means the brace has no column connector; like IsColumnKBrace, it needs a
        /// non-null brace.
        /// </summary>
        private bool IsChevronBrace(BracePosition BraceIndex)
        {
            return m_braces[BraceIndex].ConnectorToColumn == null;
        }
        /// <summary>
        /// Both components come from the subclass for the same connector.
        /// </summary>
        private void CalculateForcesComponents(ConnectorPosition ConnectorIndex, out double H, out double V)
        {
            H = GetBraceAxialHorizontalComponent(ConnectorIndex);
            V = GetBraceAxialVerticalComponent(ConnectorIndex);
        }

        /// <summary>
        /// Right and any unlisted value give the right-hand pair; Left gives the left-hand pair.
        /// </summary>
        private void GetBracesIndexes(BeamPosition Position, out BracePosition UpperIndex, out BracePosition LowerIndex)
        {
            switch (Position)
            {
                case BeamPosition.Right: UpperIndex = BracePosition.UpperRight;
                                       LowerIndex = BracePosition.LowerRight;
                                       break;
                case BeamPosition.Left: UpperIndex = BracePosition.UpperLeft;
                                       LowerIndex = BracePosition.LowerLeft;
                                       break;
                default: UpperIndex = BracePosition.UpperRight;
                                       LowerIndex = BracePosition.LowerRight;
                                       break;
            }
        }

        /// <summary>
        /// On a column-K side the beam forces stay zero, so that side's beam-to-column totals come
        /// only from the braces.
        /// </summary>
        private void GetBeamForces(BeamPosition Position, out double H, out double V, out double M)
        {
            H = 0; V = 0; M = 0;
            if (IsColumnK(Position)) return;

            switch (Position)
            {
                case BeamPosition.Right:
                    H = m_loads.RightAxial;
                    V = m_loads.RightV2;
                    M = m_loads.RightM33;
                    break;
                case BeamPosition.Left:
                    H = m_loads.LeftAxial;
                    V = m_loads.LeftV2;
                    M = m_loads.LeftM33;
                    break;
            }
        }

        /// <summary>
        /// The vertical reference line for brace moment arms is the insertion point of the side's
        /// beam-to-column connector.
        /// </summary>
        private double GetCenterY(BeamPosition Position)
        {
            return m_gussetInfo.OnGetInsertionPoint(GetBeamColumnConnectorIndex(Position)).y;
        }

        /// <summary>
        /// Returns one brace's contribution to its side's beam-to-column interface, read from
        /// values the brace pass already stored; an absent brace or a missing stored entry gives
        /// zeros.
        /// </summary>
        private void GetBraceForces(BracePosition BraceIndex, int LoadIndex, out double H, out double V, out double M)
        {
            H = 0; V = 0; M = 0;
            // indeterminate forces at wall plate
            if (m_braces[BraceIndex] == null) return;
            if (IsColumnKBrace(BraceIndex))
            {
                if (m_interfacesLoads[GetColumnBraceConnectorIndex(BraceIndex)] == null) return;
                var Temp = m_interfacesLoads[GetColumnBraceConnectorIndex(BraceIndex)];
                H = Temp.Axial(LoadIndex);
                V = Temp.Shear(LoadIndex);
                // Column-K moment is the horizontal force times the brace's vertical offset from
                // the centre line. Example: H = 10, Yc = 5, centre y = 2 gives M = 10 × 3 = 30.
                M = H * (m_braces[BraceIndex].Yc - GetCenterY(GetBeamIndex(BraceIndex)));
            }
            else
            {
                // Beam-side connectors store vertical force as axial and horizontal force as shear
                // (see the brace pass), so shear is read back as H and axial as V.
                if (m_interfacesLoads[GetBeamBraceConnectorIndex(BraceIndex)] != null)
                {
                    var Temp = m_interfacesLoads[GetBeamBraceConnectorIndex(BraceIndex)];
                    H = Temp.Shear(LoadIndex);
                    V = Temp.Axial(LoadIndex);
                }
                if (m_interfacesLoads[GetColumnBraceConnectorIndex(BraceIndex)] != null)
                    M = m_interfacesLoads[GetBeamBraceConnectorIndex(BraceIndex)].Moment(LoadIndex);
            }
        }

        /// <summary>
        /// Reads the column-side forces of a brace that has a beam connector, taking H from stored
        /// shear and V from stored axial; column-K braces and absent braces return zeros.
        /// </summary>
        private void GetColumnBraceForces(BracePosition BraceIndex, int LoadIndex, out double H, out double V, out double M)
        {
            H = 0; V = 0; M = 0;
            // indeterminate forces at wall plate
            if (m_braces[BraceIndex] == null) return;
            if (!IsColumnKBrace(BraceIndex))
            {
                if (m_interfacesLoads[GetColumnBraceConnectorIndex(BraceIndex)] != null)
                {
                    var Temp = m_interfacesLoads[GetColumnBraceConnectorIndex(BraceIndex)];
                    H = Temp.Shear(LoadIndex);
                    V = Temp.Axial(LoadIndex);
                    M = Temp.Moment(LoadIndex);
                }
            }
        }

        /// <summary>
        /// Beam forces are fetched inside ExecuteMethodAt so that m_loads reflects LoadIndex. Brace
        /// forces come from m_interfacesLoads, so the brace pass must have run first.
        /// </summary>
        private void CalculateBeamToColumnInterfaceForces(BeamPosition Position, int LoadIndex, out double H, out double V, out double M)
        {
            double BeamH = 0, BeamV = 0, BeamM = 0;
            m_designer.ExecuteMethodAt(
                () => { GetBeamForces(Position, out BeamH, out BeamV, out BeamM); },
                LoadIndex);
            // Retrieving Braces forces will include the Right-Left Shear and Axial reversal depending on the braces positions
            BracePosition Upper, Lower;

            GetBracesIndexes(Position, out Upper, out Lower);
            double UpperH, UpperV, UpperM, LowerH, LowerV, LowerM, ColUpperH, ColUpperV, ColUpperM, ColLowerH, ColLowerV, ColLowerM;

            GetBraceForces(Upper, LoadIndex, out UpperH, out UpperV, out UpperM);
            GetColumnBraceForces(Upper, LoadIndex, out ColUpperH, out ColUpperV, out ColUpperM);
            GetBraceForces(Lower, LoadIndex, out LowerH, out LowerV, out LowerM);
            GetColumnBraceForces(Lower, LoadIndex, out ColLowerH, out ColLowerV, out ColLowerM);

            H = GetBeamToColumnTotalHorizontalForce(BeamH, UpperH, LowerH);
            var Hleft = GetBeamToColumnTotalHorizontalForceLeftSide(BeamH, UpperH, LowerH);
            var Hright = GetBeamToColumnTotalHorizontalForceRightSide(ColUpperV, ColLowerV);
            V = GetBeamToColumnTotalVerticalForce(BeamV, UpperV, LowerV);
            // When the interface is the plain RightColumn or LeftColumn connector (the side is not
            // column-K), the moment is set to zero; only column-K interfaces take the combined
            // moment.
            if ((new System.Collections.ArrayList {ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn}
                            .Contains(GetBeamColumnConnectorIndex(Position))))
                M = 0;
            else
                M = GetBeamToColumnMoment(BeamM, UpperM, LowerM);
        }


        private void GetChevronIndexes(ChevronPosition Position, out BracePosition RightIndex, out BracePosition LeftIndex)
        {
            switch (Position)
            {
                // Each chevron beam pairs the two braces on its side of the gusset.
                case ChevronPosition.Upper: RightIndex = BracePosition.UpperRight;
                                          LeftIndex = BracePosition.UpperLeft;
                                          break;
                case ChevronPosition.Lower: RightIndex = BracePosition.LowerRight;
                                          LeftIndex = BracePosition.LowerLeft;
                                          break;
                default: RightIndex = BracePosition.UpperRight;
                                          LeftIndex = BracePosition.UpperLeft;
                                          break;
            }
        }

        /// <summary>
        /// Horizontal reference for chevron moment arms, taken from the connector's insertion
        /// point.
        /// </summary>
        private double GetCenterX(ConnectorPosition ConnectorIndex)
        {
            return m_gussetInfo.OnGetInsertionPoint(ConnectorIndex).x;
        }

        /// <summary>
        /// Returns all zeros when neither brace of the chevron pair exists; otherwise H, V and M
        /// are each built from whichever braces are present.
        /// </summary>
        private void CalculateChevronInterfaceForces(ChevronPosition Position, int LoadIndex,
                                                         out double H, out double V, out double M)
        {
            H = 0; V = 0; M = 0;
            BracePosition RightBraceIndex, LeftBraceIndex;

            GetChevronIndexes(Position, out RightBraceIndex, out LeftBraceIndex);
            if ((m_braces[RightBraceIndex] == null) && (m_braces[LeftBraceIndex] == null)) return;
            H = GetChevronHorizontalForce(LoadIndex, RightBraceIndex, LeftBraceIndex);
            V = GetChevronVerticalForce(LoadIndex, RightBraceIndex, LeftBraceIndex);
            M = GetChevronMoment(Position, LoadIndex, RightBraceIndex, LeftBraceIndex);
        }

        /// <summary>
        /// Each brace's vertical force is the axial stored at its beam connector, and its arm is
        /// the brace Xc minus the chevron connector's centre x. Example: Xc = 8 and centre x = 5
        /// give an arm of 3. The subclass combines the forces and arms.
        /// </summary>
        private double GetChevronMoment(ChevronPosition Position, int LoadIndex, BracePosition rightBraceIndex, BracePosition leftBraceIndex)
        {
            double RightForce = 0, LeftForce = 0, RightArm = 0, LeftArm = 0;
            if (m_braces[rightBraceIndex] != null)
            {
                RightForce = m_interfacesLoads[GetBeamBraceConnectorIndex(rightBraceIndex)].Axial(LoadIndex);
                RightArm = m_braces[rightBraceIndex].Xc - GetCenterX(GetChevronConnectorIndex(Position));
            }
            if (m_braces[leftBraceIndex] != null)
            {
                LeftForce = m_interfacesLoads[GetBeamBraceConnectorIndex(leftBraceIndex)].Axial(LoadIndex);
                LeftArm = m_braces[leftBraceIndex].Xc - GetCenterX(GetChevronConnectorIndex(Position));
            }
            return GetChevronMoment(RightForce, LeftForce, RightArm, LeftArm);
        }

        /// <summary>
        /// Vertical chevron force comes from the stored axial, matching the beam-side storage order
        /// in which V is written as axial.
        /// </summary>
        private double GetChevronVerticalForce(int LoadIndex, BracePosition rightBraceIndex, BracePosition leftBraceIndex)
        {
            double RightForce = 0, LeftForce = 0;
            if (m_braces[rightBraceIndex] != null)
                RightForce = m_interfacesLoads[GetBeamBraceConnectorIndex(rightBraceIndex)].Axial(LoadIndex);
            if (m_braces[leftBraceIndex] != null)
                LeftForce = m_interfacesLoads[GetBeamBraceConnectorIndex(leftBraceIndex)].Axial(LoadIndex);
            return GetChevronTotalVerticalForce(RightForce, LeftForce);
        }

        /// <summary>
        /// Horizontal chevron force comes from the stored shear, which holds H on beam-side
        /// connectors.
        /// </summary>
        private double GetChevronHorizontalForce(int LoadIndex, BracePosition rightBraceIndex, BracePosition leftBraceIndex)
        {
            double RightForce = 0, LeftForce = 0;
            if (m_braces[rightBraceIndex] != null)
                RightForce = m_interfacesLoads[GetBeamBraceConnectorIndex(rightBraceIndex)].Shear(LoadIndex);
            if (m_braces[leftBraceIndex] != null)
                LeftForce = m_interfacesLoads[GetBeamBraceConnectorIndex(leftBraceIndex)].Shear(LoadIndex);
            return GetChevronTotalHorizontalForce(RightForce, LeftForce);
        }

        /// <summary>
        /// Creates the connector's table on first use, sized to the designer's load count. Later
        /// calls reuse it and write only the given load's slot.
        /// </summary>
        private void AssignInterfaceLoad(ConnectorPosition ConnectorIndex, int LoadIndex, double Axial, double Shear, double Moment)
        {
        if (m_interfacesLoads[ConnectorIndex] == null)
            m_interfacesLoads[ConnectorIndex] = new TInterfaceLoads(m_designer.LoadsCursor.Count);
            m_interfacesLoads[ConnectorIndex].AssignLoad(LoadIndex, Axial, Shear, Moment);
        }

        /// <summary>
        /// The brace pass. Inside ExecuteMethod the lambda reads LoadsCursor.Current, so each run
        /// writes that load's slot. Every present brace is classed as column-K, chevron, or a
        /// two-sided gusset brace.
        /// </summary>
        private void CalculateBracesInterfacesLoads()
        {
            double Hc, Vc, Hb, Vb, Mb, Mc;
            m_designer.ExecuteMethod(() =>
                {
                    int LoadIndex = m_designer.LoadsCursor.Current;
                    foreach (BracePosition BraceIndex in Enum.GetValues(typeof(BracePosition)))
                    {
                        if (m_braces[BraceIndex] != null)
                        {
                            // A column-K brace stores H as axial and V as shear with zero moment
                            // at its column connector.
                            if (IsColumnKBrace(BraceIndex))
                            {
                                CalculateForcesComponents(GetColumnBraceConnectorIndex(BraceIndex), out Hc, out Vc);
                                // Braces end axial loads consists of the yielding force capacities
                                // and caused by the current applied loads
                                AssignInterfaceLoad(GetColumnBraceConnectorIndex(BraceIndex), LoadIndex, Hc, Vc, 0);
                            }
                            else if (IsChevronBrace(BraceIndex))
                            {
                                // A chevron brace is stored at its beam connector with V as axial
                                // and H as shear, which is the order the chevron readers rely on.
                                CalculateForcesComponents(GetBeamBraceConnectorIndex(BraceIndex), out Hb, out Vb);
                                AssignInterfaceLoad(GetBeamBraceConnectorIndex(BraceIndex), LoadIndex, Vb, Hb, 0);
                            }
                            else
                            {
                                // A two-sided gusset stores both interfaces; the beam side gets V
                                // as axial, while the column side gets Hc as axial.
                                CalculateGussetInterfaceForces(BraceIndex, out Hb, out Hc, out Vb, out Vc, out Mb, out Mc);
                                AssignInterfaceLoad(GetBeamBraceConnectorIndex(BraceIndex), LoadIndex, Vb, Hb, Mb);
                                AssignInterfaceLoad(GetColumnBraceConnectorIndex(BraceIndex), LoadIndex, Hc, Vc, Mc);
                            }
                            // Now time to save the load equatiions
                            AddEquationsToLog(GetLoadsEquationPosition(BraceIndex), LoadIndex);
                        }
                    } /// Brace Loop
                });
        }
        /// <summary>
        /// The gusset is handled as a chevron when any present brace lacks a column connector.
        /// </summary>
        private bool IsGussetChevron()
        {
            // TopLeft brace
            var TopLeft = ((m_braces[BracePosition.UpperRight] != null) && IsChevronBrace(BracePosition.UpperRight));
            var TopRight = (m_braces[BracePosition.LowerRight] != null) && IsChevronBrace(BracePosition.LowerRight);
            var BottomRight = (m_braces[BracePosition.LowerLeft] != null) && IsChevronBrace(BracePosition.LowerLeft);
            var BottomLeft = (m_braces[BracePosition.UpperLeft] != null) && IsChevronBrace(BracePosition.UpperLeft);
            return TopLeft || TopRight || BottomRight || BottomLeft;
        }
        /// <summary>
        /// The member pass loops explicitly over every load index and must run after the brace
        /// pass, since it reads brace entries. Each member interface is logged immediately after it
        /// is assigned.
        /// </summary>
        private void CalculateMembersInterfaceLoads()
        {
            for (int LoadIndex = 0; LoadIndex < m_designer.LoadsCursor.Count; LoadIndex++)
            {
                double H, V, M;
                if (IsGussetChevron()) 
                {
                    // Both chevron positions are always computed; a position with no braces is
                    // stored as zeros.
                    foreach (ChevronPosition ChevronIndex in Enum.GetValues(typeof(ChevronPosition)))
                    {
                        CalculateChevronInterfaceForces(ChevronIndex, LoadIndex,
                                                        out H, out V, out M);
                        // Chevron beam interfaces are stored with V as axial and H as shear.
                        AssignInterfaceLoad(GetChevronConnectorIndex(ChevronIndex), LoadIndex,
                                            V, H, M);
                        AddEquationsToLog(GetLoadsEquationPosition(ChevronIndex), LoadIndex);
                    } /// Chevron Loop                    
                }
                else
                {
                    // Right is computed before Left; each is stored at the connector chosen by
                    // GetBeamColumnConnectorIndex, with H as axial.
                    foreach (BeamPosition BeamIndex in new[] { BeamPosition.Right, BeamPosition.Left })
                    {
                        CalculateBeamToColumnInterfaceForces(BeamIndex, LoadIndex,
                                                         out H, out V, out M);
                        AssignInterfaceLoad(GetBeamColumnConnectorIndex(BeamIndex), LoadIndex,
                                            H, V, M);
                        AddEquationsToLog(GetLoadsEquationPosition(BeamIndex), LoadIndex);
                    } /// Beam Loop
                }
            } /// Combination loop
        }

        /// <summary>
        /// Log keys for braces. ReportEquations(BracePosition) uses this same mapping, so a report
        /// finds the snapshot taken for that brace.
        /// </summary>
        private LoadsEquationPosition GetLoadsEquationPosition(BracePosition brace)
        {
            switch (brace)
            {
                case BracePosition.UpperRight: return LoadsEquationPosition.UpperLeft;
                case BracePosition.UpperLeft: return LoadsEquationPosition.LowerLeft;
                case BracePosition.LowerLeft: return LoadsEquationPosition.LowerRight;
                case BracePosition.LowerRight: return LoadsEquationPosition.UpperRight;
            }
            return LoadsEquationPosition.UpperLeft;
        }

        /// <summary>
        /// Chevron log keys; the ConnectorPosition overload maps UpperBeam and LowerBeam to the
        /// same keys.
        /// </summary>
        private LoadsEquationPosition GetLoadsEquationPosition(ChevronPosition position)
        {
            switch (position)
            {
                case ChevronPosition.Upper: return LoadsEquationPosition.Upper;
                case ChevronPosition.Lower: return LoadsEquationPosition.Lower;
            }
            return LoadsEquationPosition.Upper;
        }

        /// <summary>
        /// Beam log keys; the ConnectorPosition overload maps RightColumn and LeftColumn to the
        /// same keys, so reports by connector match what the member pass logged.
        /// </summary>
        private LoadsEquationPosition GetLoadsEquationPosition(BeamPosition position)
        {
            switch (position)
            {
                case BeamPosition.Right: return LoadsEquationPosition.TopLeftBeam;
                case BeamPosition.Left: return LoadsEquationPosition.TopRightBeam;
            }
            return LoadsEquationPosition.Upper;
        }

        /// <summary>
        /// Any connector not listed falls back to TopLeftBeam.
        /// </summary>
        private LoadsEquationPosition GetLoadsEquationPosition(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.RightColumn: return LoadsEquationPosition.TopLeftBeam;
                case ConnectorPosition.LeftColumn: return LoadsEquationPosition.TopRightBeam;
                case ConnectorPosition.UpperBeam: return LoadsEquationPosition.Upper;
                case ConnectorPosition.LowerBeam: return LoadsEquationPosition.Lower;
            }
            return LoadsEquationPosition.TopLeftBeam;
        }

        /// <summary>
        /// Runs the lazy update first, because the log is filled only during computation, then
        /// reads the description for that load and reports it with the stored equations.
        /// </summary>
        private void ReportEquations(LoadsEquationPosition Position, int LoadIndex)
        {
            UpdateInterfacesLoads();
            string description = string.Empty;
            m_designer.ExecuteMethodAt(
                    () => { description = m_loads.Description; },
                    LoadIndex);
            m_designer.ReportEquations(LanguageReport.LoadCondition + description,
                                      m_connectorLoadEquations.DesignLog(Position, LoadIndex));
        }

        /// <summary>
        /// Recomputes only when invalid. Recording is forced on so equations are captured whatever
        /// the caller's setting. The caller's setting is restored in finally even if a pass throws,
        /// and m_valid is set only after success, so a failed run is retried on the next query.
        /// </summary>
        private void UpdateInterfacesLoads()
        {
            if (m_valid) return;
            var DrawReferences = ReferencesStorage.Enabled;
            try
            {
                // Stale snapshots are dropped so the log holds only this run's equations.
                m_connectorLoadEquations.Clear();
                ReferencesStorage.Enabled = true;
                ReferencesStorage.Clear();
                // Order matters: the member pass reads the brace pass's stored values.
                CalculateBracesInterfacesLoads();
                CalculateMembersInterfaceLoads();
            }
            finally
            {
                ReferencesStorage.Enabled = DrawReferences;
            }
            m_valid = true;
        }

        /// <summary>
        /// Lets subclasses find the brace behind a brace connector; UpperBeam, LowerBeam,
        /// RightColumn, LeftColumn and unlisted values return UpperRight.
        /// </summary>
        protected BracePosition GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn: return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn: return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn: return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn: return BracePosition.LowerRight;
            }
            return BracePosition.UpperRight;
        }

        /// <summary>
        /// The number of load combinations, which also sets the size of each connector's table.
        /// </summary>
        public int Count
        {
            get { return m_designer.LoadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loads.Description; }
        }

        public DesignLoadType LoadType
        {
            get { return m_loads.LoadType; }
        }

        /// <summary>
        /// Triggers the lazy update. Only connectors that were assigned during it have an entry;
        /// others come back as null from the dictionary.
        /// </summary>
        public double Axial(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            return m_interfacesLoads[ConnectorIndex].Axial(LoadIndex);
        }

        public double Shear(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            return m_interfacesLoads[ConnectorIndex].Shear(LoadIndex);
        }

        public double Moment(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            UpdateInterfacesLoads();
            return m_interfacesLoads[ConnectorIndex].Moment(LoadIndex);
        }

        /// <summary>
        /// Column connectors return the column axial from m_loads and beam connectors return 0.
        /// LoadIndex is not used, and no update is triggered.
        /// </summary>
        public double ColAxial(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightColumn: return m_loads.ColAxial;
                case ConnectorPosition.UpperLeftColumn: return m_loads.ColAxial;
                case ConnectorPosition.LowerRightColumn: return m_loads.ColAxial;
                case ConnectorPosition.LowerLeftColumn: return m_loads.ColAxial;
                case ConnectorPosition.RightColumn: return m_loads.ColAxial;
                case ConnectorPosition.LeftColumn: return m_loads.ColAxial;
                case ConnectorPosition.UpperRightBeam: return 0;
                case ConnectorPosition.UpperLeftBeam: return 0;
                case ConnectorPosition.LowerRightBeam: return 0;
                case ConnectorPosition.LowerLeftBeam: return 0;
                case ConnectorPosition.UpperBeam: return 0;
                case ConnectorPosition.LowerBeam: return 0;
            }
            return 0;
        }

        /// <summary>
        /// Only marks the cache stale; the next Axial, Shear, Moment or report call recomputes all
        /// interfaces.
        /// </summary>
        public void Invalidate()
        {
            m_valid = false;
        }

        /// <summary>
        /// Reports the snapshot logged for this brace during the brace pass.
        /// </summary>
        public void ReportEquations(BracePosition Position, int LoadIndex)
        {
            ReportEquations(GetLoadsEquationPosition(Position), LoadIndex);
        }

        /// <summary>
        /// Reports by connector, mapping it to the key used when that member interface was logged.
        /// </summary>
        public void ReportEquations(ConnectorPosition Position, int LoadIndex)
        {
            ReportEquations(GetLoadsEquationPosition(Position), LoadIndex);
        }
    }
}
