/*
 * Checks the diagonal stiffeners of a column panel zone by pairing each required strength with a
 * capacity and sending the pairs to the connection designer's report. The panel zone shear that
 * the unreinforced column web cannot carry is divided by the cosine of the stiffener slope to give
 * the diagonal force. Flange forces decide whether that force counts as compression or tension.
 * Capacities for the stiffener in tension and compression and for its fillet welds to the column
 * flange and web come from the design code object. A doubler thickness set through
 * AssingDoublerThickness narrows the flange clear width, so it only affects the flange weld check
 * if it is set before reporting.
 */
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;


using System;
using LanguageReport = AISCConnectionDesign.LanguageStrings.LanguageReport;
using SteelFrameConnectionElements.Optimization;


namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Holds the loads, stiffener data, column data and design code for one diagonal stiffener
    /// check; every result is computed on demand from these fields rather than cached.
    /// </summary>
    public class DiagonalStiffenersDesignerAISC
    {
        private readonly TDesignCodeAISC mDesignCode;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;
        private readonly double mMemberSkewAngle;
        /// <summary>
        /// Supplies the stiffener width, corner clips, thickness, length, slope angle, material and
        /// weld data used by every capacity and required strength.
        /// </summary>
        private readonly RDiagonalStiffenersInfo mDiagonalStiffenerInfo;
        /// <summary>
        /// Computed once in the constructor and used as the divisor that turns excess panel zone
        /// shear into the force along the diagonal.
        /// </summary>
        private readonly double mCosSlopeAngle;
        private readonly ConnectionDesigner mDesigner;
        private readonly DesignParametersAISC mDesignParameters;
        private RSupportInfo mSupportMemberInfo;
        private readonly double mMaxBeamDepth;
        /// <summary>
        /// Stays false until AssingDoublerThickness is called; only then is m_doublerThickness
        /// subtracted from the flange clear width.
        /// </summary>
        private bool m_columnHasDoubler = false;
        private double m_doublerThickness; 
        

        


        #region "Report"
        /// <summary>
        /// Each report method passes the capacity as a delegate, the matching required strength as
        /// a method group, a numeric identifier and the location from GetLocation.
        /// </summary>
        protected RCapacity ReportTensileCapacity()
        {
            return mDesigner.ReportCapacity(new CapacityValueDelegate(this.GetTensileCapacity), GetTensileRequiredStrength, 173, GetLocation());
        }

        protected RCapacity ReportCompressiveCapacity()
        {
            return mDesigner.ReportCapacity(new CapacityValueDelegate(this.GetCompressiveCapacity), GetCompressiveRequiredStrength, 171, GetLocation());
        }

        protected RCapacity ReportFilletWeldToColumnFlangeCapacity()
        {
            return mDesigner.ReportCapacity(new CapacityValueDelegate(this.GetFilletWeldToColumnFlangeCapacity), GetFilletWeldToColumnFlangeRequiredStrength, 172, GetLocation());
        }

        protected RCapacity ReportFilletWeldToColumnWebCapacity()
        {

            return mDesigner.ReportCapacity(new CapacityValueDelegate(this.GetFilletWeldToColumnWebCapacity), GetFilletWeldToColumnWebRequiredStrength, 174, GetLocation());
        }


        #endregion
        #region "Generic Formulat"

        /// <summary>
        /// Half the narrower flange width less the web thickness, reduced by any doubler. For
        /// example, flanges 10 and 8 with a web 0.5 thick give (8 - 0.5) / 2 = 3.75, and a 0.5
        /// doubler leaves 3.25.
        /// </summary>
        private double GetColumnFlangeInteriorClearWidth()
        {
            double interiorClearWidth = (Math.Min(mSupportMemberInfo.Section.bfTop, mSupportMemberInfo.Section.bfBot) - mSupportMemberInfo.SectionTw) / 2;

            if (m_columnHasDoubler)
            {
                interiorClearWidth -= m_doublerThickness;
            }

            return interiorClearWidth;
    
        }


        /// <summary>
        /// Stiffener width less the corner clip width, for example 4 - 0.75 = 3.25; it is used only
        /// by the compressive capacity.
        /// </summary>
        private double GetEffectiveWidth()
        {
            return mDiagonalStiffenerInfo.Width - mDiagonalStiffenerInfo.CornerClipWidth;
        }

        private bool IsDiagonalInCompression()
        {
           // With a connection on the opposite side, compression follows from the imbalance
           // between the two sides' flange forces; without one, it follows from the sign of each
           // flange force alone.
           if (mDesignParameters.HasOppositeConnection == true)
            {

                // Compression when the top force exceeds the top-left force, or the bottom-left
                // exceeds the bottom, by more than the MathEx.ZERO tolerance. For example, PufTop
                // 50 and PufTopLeft 20 leave a difference of 30, so the diagonal is in
                // compression. Equal forces fall through to tension.
                if (mLoads.PufTop() - mLoads.PufTopLeft() > MathEx.ZERO
                 || mLoads.PufBottomLeft() - mLoads.PufBottom() > MathEx.ZERO)
                {
                    return true;

                }
                else
                {
                    return false;
                }




            }
            else
            {
                // A negative bottom force or a positive top force beyond the tolerance means
                // compression; zero forces give false, so the diagonal is then treated as in
                // tension.
                if (mLoads.PufBottom() < -MathEx.ZERO
                 || mLoads.PufTop() > MathEx.ZERO)
                {
                    return true;

                }
                else
                {
                    return false;
                }

            }
        }


        #endregion

        #region "Geometry"

        /// <summary>
        /// Always 0; every report call in this class passes this value as its location.
        /// </summary>
        protected int GetLocation()
        {
            return 0;
        }



        #endregion

        #region "Formulas

        /// <summary>
        /// Uses the same arguments as UnreinforcedPanelZoneWebShearCapacity, including the column
        /// axial compression and the deepest beam depth.
        /// </summary>
        private double GetUnreinforcedPanelZoneWebShearStrength()
        {
            return mDesignCode.PanelZoneWebShear(
                                                mSupportMemberInfo.ConnectedDepth,
                                                mSupportMemberInfo.ConnectedThickness,
                                                mSupportMemberInfo.ConnectedWidth,
                                                mSupportMemberInfo.SectionArea,
                                                mSupportMemberInfo.MaterialFy,
                                                mSupportMemberInfo.SectionShape,
                                                mLoads.ColumnAxialCompression(),
                                                mMaxBeamDepth,
                                                mSupportMemberInfo.SectionTw,
                                                mDesignParameters.FrameStability,
                                                mDesignParameters.FramingSystem
                                            );
        }


        #region "Diagonal Stiffeners"       

        /// <summary>
        /// Get the required strength for emperical checks in formulas 3.4-53
        /// </summary>
        /// <returns></returns>
        protected double GetCompressiveRequiredStrength()
        {
            double requiredStrength = 0.0;


            // The compressive and tensile required strengths exclude each other, so for the same
            // loads one of the two is always zero.
            if (!IsDiagonalInCompression())
            {
                return requiredStrength;
            }

            // Only the shear beyond the web's own strength goes to the stiffener, projected along
            // the diagonal. For example, a shear of 300 against a web strength of 200 at a 45
            // degree slope gives 100 / 0.7071 ≈ 141.4. A shear of 150 gives 0 through Math.Max.
            requiredStrength = Math.Max(Math.Abs(mLoads.PanelZoneShear()) - GetUnreinforcedPanelZoneWebShearStrength(), 0) / mCosSlopeAngle;


            return requiredStrength;
        }

        /// <summary>
        /// Get the required strength for emperical checks in formulas 3.4-54
        /// </summary>
        /// <returns></returns>
        protected double GetTensileRequiredStrength()
        {
            double requiredStrength = 0.0;


            // Returns zero whenever the diagonal is in compression, mirroring
            // GetCompressiveRequiredStrength.
            if (IsDiagonalInCompression())
                return requiredStrength;

            requiredStrength = Math.Max(Math.Abs(mLoads.PanelZoneShear()) - GetUnreinforcedPanelZoneWebShearStrength(), 0) / mCosSlopeAngle;

            return requiredStrength;
        }


        /// <summary>
        /// Get the required strength for emperical checks in formulas 4.3-117
        /// </summary>
        /// <returns></returns>
        protected double GetFilletWeldToColumnFlangeRequiredStrength()
        {
            double requiredStrength = 0.0;

            // Because one of the two required strengths is zero, the maximum is simply whichever
            // one applies, and the weld is checked for that force.
            requiredStrength = Math.Max(
                                        GetCompressiveRequiredStrength(),
                                        GetTensileRequiredStrength()
                                        );



            return requiredStrength;
        }

        /// <summary>
        /// Get the required strength for emperical checks in formulas 4.3-119
        /// </summary>
        /// <returns></returns>
        protected double GetFilletWeldToColumnWebRequiredStrength()
        {
            double requiredStrength = 0.0;

            // Takes the same maximum as the flange weld, so both welds carry the full diagonal
            // force.
            requiredStrength = Math.Max(
                                        GetCompressiveRequiredStrength(),
                                        GetTensileRequiredStrength()
                                        );



            return requiredStrength;
        }
        /// <summary>
        /// Determine the tensile capacity for formula 3.4-54.
        /// </summary>
        /// <returns></returns>
        protected double? GetTensileCapacity()
        {
            // The gross area uses the full width and the corner clip length, not the effective
            // width that the compressive check uses.
            double grossArea = mDesignCode.GetTransverseStiffenerGrossArea(
                mDiagonalStiffenerInfo.Width,
                mDiagonalStiffenerInfo.CornerClipLength,
                mDiagonalStiffenerInfo.Thickness,
                2.0);

            return mDesignCode.StiffenerMemberTensileYielding(
                    mDiagonalStiffenerInfo.MaterialFy, 
                    grossArea,
                    mDesignParameters.FramingSystem);
        }

        /// <summary>
        /// Determine the compressive capacity for formula 3.4-53.
        /// </summary>
        /// <returns></returns>
        protected double? GetCompressiveCapacity()
        {
            // Uses the effective width, so a wider corner clip lowers the compressive capacity.
            return mDesignCode.PlateCompressiveStrength(
                    mDiagonalStiffenerInfo.Thickness,
                    mDiagonalStiffenerInfo.MaterialFy,
                    mDiagonalStiffenerInfo.MaterialE,
                    mDiagonalStiffenerInfo.Length,
                     GetEffectiveWidth(),
                    2);
        }


        /// <summary>
        /// Determine the capacity for formula 4.3-188.
        /// </summary>
        /// <returns></returns>
        protected double? GetFilletWeldToColumnFlangeCapacity()
        {
            double? weldCapacity = null;
            double weldLength;

            var width = mDiagonalStiffenerInfo.Width;
            // Caps the weld width at the flange clear width. For example, a width of 4 against a
            // clear width of 3.25 uses 3.25.
            if (width > GetColumnFlangeInteriorClearWidth())
            {
                width = GetColumnFlangeInteriorClearWidth();
            }

            // Returns null when no weld is drawn, so the report receives no weld capacity.
            if (mDiagonalStiffenerInfo.WeldType == WeldTypeDraw.None)
            {
                return weldCapacity;
            }

            weldLength = mDesignCode.GetTransverseStiffenerFlangeWeldLength(
                                             width,
                                             mDiagonalStiffenerInfo.CornerClipLength,
                                             mDiagonalStiffenerInfo.WeldSize);

            // The load angle factor is evaluated at 90.0 and passed to the weld formula together
            // with the weld length, electrode strength and weld size.
            weldCapacity = mDesignCode.WeldCapacitySimpleWithLoadAngle(weldLength,
                                                                        mDiagonalStiffenerInfo.WeldFexx,
                                                                        mDesignCode.WeldLoadAngleFactor(90.0),
                                                                        4.0,
                                                                        mDiagonalStiffenerInfo.WeldD);

            return weldCapacity;
        }


        /// <summary>
        /// Determine the capacity for formula 4.3-119.
        /// </summary>
        /// <returns></returns>
        protected double? GetFilletWeldToColumnWebCapacity()
        {
            double? weldCapacity = null;


            // Returns null when no weld type is drawn, before any length is computed.
            if (mDiagonalStiffenerInfo.WeldType == WeldTypeDraw.None)
            {
                return weldCapacity;
            }


            // The web weld runs along the stiffener length less the corner clip, with the final
            // argument set to true.
            double weldLength = mDesignCode.GetTransverseStiffenerWebWeldLength(
                mDiagonalStiffenerInfo.Length,
                mDiagonalStiffenerInfo.CornerClipLength,
                mDiagonalStiffenerInfo.WeldSize,
                true);

            // Unlike the flange weld, no load angle factor is applied here.
            weldCapacity = mDesignCode.WeldCapacitySimple(
                                                            weldLength,
                                                            mDiagonalStiffenerInfo.WeldFexx,
                                                            4.0,
                                                            mDiagonalStiffenerInfo.WeldD);

            return weldCapacity;
        }


        #endregion

        #endregion

        #region "Constructors"
        /// <summary>
        /// The cosine of the slope is converted from degrees and fixed here. A slope of 0 gives a
        /// divisor of 1, while a slope near 90 gives a cosine near zero and very large required
        /// strengths.
        /// </summary>
        public DiagonalStiffenersDesignerAISC(
            IDesignLoadsMomentConnectionsOnFlangesAISC loads, 
            ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer Optimizer, 
            TDesignCodeAISC designCodeAISC, 
            DesignParametersAISC DesignParameters,
            double memberSkewAngle, 
            RDiagonalStiffenersInfo diagonalStiffenerInfo, 
            RSupportInfo SupportMemberInfo,
            double MaxBeamDepth)
        {
            mDesignCode = designCodeAISC;
            mLoads = loads;
            mDesigner = designer;
            mDesignParameters = DesignParameters;
            mMemberSkewAngle = memberSkewAngle;
            mDiagonalStiffenerInfo = diagonalStiffenerInfo;
            mCosSlopeAngle = Math.Cos(mDiagonalStiffenerInfo.SlopeAngle * (Math.PI / 180.0));
            mSupportMemberInfo = SupportMemberInfo;
            mMaxBeamDepth = MaxBeamDepth; 

            // A new designer always starts without a doubler until AssingDoublerThickness is
            // called.
            m_columnHasDoubler = false;
        }

        /// <summary>
        /// Marks the column as doubled and stores the thickness that
        /// GetColumnFlangeInteriorClearWidth subtracts. Calling it again overwrites the thickness.
        /// </summary>
        public void AssingDoublerThickness(double thickness)
        {
            m_columnHasDoubler = true;

            m_doublerThickness = thickness;
        }

        #endregion


        /// <summary>
        /// Empty here; derived classes may override it to add geometry output.
        /// </summary>
        public virtual void ReportDiagonalStiffenerGeometry()
        {

        }

        /// <summary>
        /// Reports tension, compression, flange weld and web weld in that order inside one design
        /// capacity paragraph.
        /// </summary>
        public virtual void ReportDiagonalStiffenerCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DiagonalStiffeners);
            // The finally block makes ReportEnd run even if a capacity call throws, so every
            // ReportBegin stays paired with a ReportEnd.
            try
            {
                ReportTensileCapacity();
                ReportCompressiveCapacity();
                ReportFilletWeldToColumnFlangeCapacity();
                ReportFilletWeldToColumnWebCapacity();
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }






        #region die

            /// <summary>
            /// Exposes the cosine that the required strengths divide by, so callers can project
            /// forces the same way.
            /// </summary>
            public double CosSlopeAngle
        {
            get { return mCosSlopeAngle; }
        }

        /// <summary>
        /// Min Strength required for conneectors to be in compression only
        /// </summary>
        public double DiagonalStiffenerMinimumStrength
        {
            get
            {
                // Casting the nullable capacity to double throws InvalidOperationException if the
                // design code returns null.
                return (double)GetCompressiveCapacity();
            }
        }

        /// <summary>
        /// Public counterpart of GetUnreinforcedPanelZoneWebShearStrength, built from the same
        /// column, load and frame data.
        /// </summary>
        public double UnreinforcedPanelZoneWebShearCapacity()
        {
            return mDesignCode.PanelZoneWebShear(
                                                mSupportMemberInfo.ConnectedDepth,
                                                mSupportMemberInfo.ConnectedThickness,
                                                mSupportMemberInfo.ConnectedWidth,
                                                mSupportMemberInfo.SectionArea,
                                                mSupportMemberInfo.MaterialFy,
                                                mSupportMemberInfo.SectionShape,
                                                mLoads.ColumnAxialCompression(),
                                                mMaxBeamDepth,
                                                mSupportMemberInfo.SectionTw,
                                                mDesignParameters.FrameStability,
                                                mDesignParameters.FramingSystem
                                            );
        }

        /// <summary>
        /// Passes through the weld electrode strength, size and weld type stored in the stiffener
        /// info.
        /// </summary>
        public double DiagonalStiffenerWeldFExx
        {
            get { return mDiagonalStiffenerInfo.WeldFexx; }
        }

        public int DiagonalStiffenerWeldD
        {
            get { return mDiagonalStiffenerInfo.WeldD; }
        }

        public WeldTypeDraw DiagonalStiffenerWeldType
        {
            get { return mDiagonalStiffenerInfo.WeldType; }
        }

        #endregion
    }
}
