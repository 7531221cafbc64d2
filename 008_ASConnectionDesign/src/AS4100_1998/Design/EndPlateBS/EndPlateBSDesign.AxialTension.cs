/*
 * Computes and reports the axial-load capacity checks of the end-plate splice, along with their
 * combined tension-and-bending counterparts. Each ReportCapacities method opens a designer
 * paragraph, emits its ReportDCn checks, and closes the paragraph in a finally block, so
 * ReportBegin and ReportEnd stay paired even if a check throws. Each ReportDCn gives the designer
 * a capacity delegate and an acting-load delegate: ActingAxial for the pure axial checks and
 * DesignCombinedTension for the combined ones. A capacity method returns null when its load-state
 * gate is false. DC8 to DC11 add a moment gate and then reuse DC3 to DC6, and DC3 on rectangular
 * sections depends on the DC5 plate capacity.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    partial class EndPlateBSDesign
    {
        #region Report capacities axial tension

        private void ReportCapacitiesAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTension);
            try
            {
                ReportDC3BoltsInTension();
                ReportDC4WeldsInTension();
                ReportDC5EndPlateBending();
                ReportDC6LocalYieldingOnTension();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialCompression);
            try
            {
                ReportDC7WeldsInCompression();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialTensionAndBending()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTensionAndBending);
            try
            {
                // These are the same four checks as for pure tension, but each returns null unless
                // an in-plane moment exceeds its tolerance, and each is measured against
                // DesignCombinedTension.
                ReportDC8BoltsInTensionAndBending();
                ReportDC9WeldsInTensionAndBending();
                ReportDC10EndPlateBendingAndTension();
                ReportDC11LocalYieldingTensionAndBending();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double DesignCombinedTension()
        {
            var moment = ActingMoment();
            // Turns the load into an extreme-fibre stress N/A + M/Z and multiplies it back by the
            // area, which equals N + M·A/Z. Example: N = 100 kN, A = 2000 mm², M = 10 kN·m and Z =
            // 100 000 mm³ give 50 + 100 = 150 MPa, and 150 MPa × 2000 mm² = 300 kN. Both terms are
            // magnitudes, so a compressive axial force still adds to the moment term.
            return (ActingAxial() / m_member.SectionArea + moment / m_member.SectionZ) * m_member.SectionArea;
        }

        #endregion

        #region Report capacities
        private RCapacity ReportDC3BoltsInTension()
        {
            // The pure axial checks are compared against ActingAxial, which is the magnitude of
            // the axial load.
            return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxial, 305, m_location);
        }

        private RCapacity ReportDC4WeldsInTension()
        {
            return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxial, 306, m_location);
        }

        private RCapacity ReportDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxial, 307, m_location);
        }

        private RCapacity ReportDC6LocalYieldingOnTension()
        {
            return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxial, 308, m_location);
        }

        private RCapacity ReportDC7WeldsInCompression()
        {
            return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxial, 309, m_location);
        }

        private RCapacity ReportDC8BoltsInTensionAndBending()
        {
            // The combined checks compare their capacity against DesignCombinedTension rather than
            // against the axial load alone.
            return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension, 310, m_location);
        }

        private RCapacity ReportDC9WeldsInTensionAndBending()
        {
            return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension, 311, m_location);
        }

        private RCapacity ReportDC10EndPlateBendingAndTension()
        {
            return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension, 312, m_location);
        }

        private RCapacity ReportDC11LocalYieldingTensionAndBending()
        {
            return m_designer.ReportCapacity(DC11LocalYieldingTensionAndBending, DesignCombinedTension, 313, m_location);
        }
        #endregion

        #region Capacity DC3 bolts in tension
        private double? DC3BoltsInTension()
        {
            // With no tension and no moment above tolerance, this returns null and the check
            // yields no capacity.
            if (!HasTension())
                return null;

            if (m_member.IsRectangular)
            {
                // DC5 repeats the HasTension gate that has just passed, so DC5's own gate cannot
                // make this value null.
                var Pplt = DC5EndPlateBending().Value;
                // The plate capacity Pplt and the bolt layout produce an intermediate q. The bolt
                // capacity call then takes q together with the same Pplt and bolt count.
                var q = m_designCode.EndPlateSpliceRectBoltsCapacityTb(Pplt, TotalNumberOfBolts(), m_endPlate.E2, GetEffectiveBoltHolesDiameter(), m_endPlate.SpaV, m_endPlate.E1, m_member.WallThickness);
                return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(m_bolts.Bolt, Pplt, TotalNumberOfBolts(), q);
            }
            // Circular sections use the bolt-circle offset E1, the tube diameter and wall
            // thickness, and the circular bolt count instead.
            return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(m_member.SectionDiameter, m_endPlate.E1, m_member.WallThickness, TotalNumberOfBolts(), m_bolts.Bolt);
        }

        private bool HasTension()
        {
            // True when the axial force is above the force tolerance, or when the moment magnitude
            // is above the moment tolerance, whatever the sign of the axial force.
            return m_loads.Axial() > DesignTolerances.Force || Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }

        private bool HasCompression()
        {
            // True for any axial value below the force tolerance, zero included, or for a moment
            // above tolerance. A pure moment therefore makes both HasTension and HasCompression
            // true.
            return m_loads.Axial() < DesignTolerances.Force || Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }

        private bool HasCombinedTensionMoment()
        {
            // HasTension already holds whenever the moment exceeds its tolerance, so this is true
            // exactly when the moment magnitude exceeds that tolerance.
            return HasTension()
                && Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }
        #endregion

        #region Capacity DC4 welds in tension
        private double? DC4WeldsInTension()
        {
            if (!HasTension())
                return null;
            // Passing false selects the tension effective length; DC7 passes true to get the
            // compression length.
            var Leff = EffectiveLengthOfFilletWeld(false);
            return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, Leff);
        }

        private double EffectiveLengthOfFilletWeld(bool InCompression)
        {
            // Rectangular sections derive a corner radius from the wall thickness and pass the
            // bolt layout and the compression flag. Circular sections use only the diameter, so
            // the flag has no effect there.
            if (m_member.IsRectangular)
            {
                var cornerRadius = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);
                return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(m_bolts.BoltsOnFourSides, m_member.SectionWidth, m_member.SectionDepth, cornerRadius, InCompression);
            }
            return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
        }
        #endregion
        #region Capacity DC5 end plate bending
        private double? DC5EndPlateBending()
        {
            if (!HasTension())
                return null;

            // Rectangular sections delegate to a four-sided or two-sided formula chosen by the
            // bolt layout. Circular sections use the plate's tension resistance around the tube
            // instead.
            if (m_member.IsRectangular)
                return GetPlateAndBoltResistanceForRectangularSection();
            else
                return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, PlateFy(), m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1);
        }

        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            // Four-sided layouts use the bolt column count and bolt diameter. Two-sided layouts
            // use the vertical pitch SpaV, the hole diameter and both edge distances instead.
            if (m_bolts.BoltsOnFourSides)
                return m_designCode.EndPlateCSFourSidesRigidTensionResistance(m_endPlate.E1, TotalNumberOfBolts(), EndPlateThickness, PlateFy(), GetRectangularEndPlateWidth(), BoltColumns, m_bolts.Diameter);
            else
                return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), m_endPlate.SpaV, EndPlateThickness, GetEffectiveBoltHolesDiameter(), PlateFy(), m_member.WallThickness, m_bolts.Bolt, m_endPlate.E1, m_endPlate.E2);
        }
        #endregion
        #region Capacity DC6 local yielding on tension
        /// <summary>
        /// This method has no load-state gate, so it produces a capacity for every load case. The
        /// three branches differ only in the area or length they pass.
        /// </summary>
        private double? DC6LocalYieldingOnTension()
        {
            if (m_member.IsRectangular)
            {
                if (m_bolts.BoltsOnFourSides)
                {
                    var Anc = 1.0 * m_member.SectionArea;
                    return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea, m_member.MaterialFy, Anc, m_member.MaterialFu);
                }
                else
                {
                    // Two-sided layouts pass twice the section width, for example 2 × 150 mm = 300
                    // mm, together with the wall thickness.
                    var Ab = 2.0 * m_member.SectionWidth;
                    return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(m_member.MaterialFy, m_member.WallThickness, Ab);
                }
            }
            else
            {
                var Ab = 1.0 * m_member.SectionArea;
                return m_designCode.EndPlateSpliceHSSCircLocalYielding(m_member.SectionArea, m_member.MaterialFy, Ab, m_member.MaterialFu);
            }
        }
        #endregion
        #region Capacity DC7 welds in compression
        private double? DC7WeldsInCompression()
        {
            // Because it is gated by HasCompression, this check also runs at zero axial load
            // whenever a moment exceeds tolerance.
            if (!HasCompression())
                return null;
            var Leff = EffectiveLengthOfFilletWeld(true);
            return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, Leff);
        }
        #endregion
        #region Capacity DC8 bolts in tension and bending
        /// <summary>
        /// DC8 to DC11 each return null unless the moment gate holds; otherwise each returns the
        /// matching pure-tension capacity unchanged. Only the acting load they are reported against
        /// differs.
        /// </summary>
        private double? DC8BoltsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
                return null;

            return DC3BoltsInTension();
        }
        #endregion
        #region Capacity DC9 welds in tension and bending
        private double? DC9WeldsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
                return null;

            return DC4WeldsInTension();
        }
        #endregion
        #region Capacity DC10 end plate bending and tension
        private double? DC10EndPlateBendingAndTension()
        {
            if (!HasCombinedTensionMoment())
                return null;

            return DC5EndPlateBending();
        }
        #endregion
        #region Capacity DC11 local yielding tension and bending
        private double? DC11LocalYieldingTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
                return null;
            return DC6LocalYieldingOnTension();
        }
        #endregion
    }
}
