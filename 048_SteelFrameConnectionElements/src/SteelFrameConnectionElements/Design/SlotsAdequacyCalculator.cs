/*
 * Decides whether the slotted holes in a connection's plates suit a load case of axial force,
 * shear and in-plane moment. Plates are registered beforehand through AddPlate, either as
 * TGenericPlate objects or as prebuilt RPlateSlotsAdequacyInfo records, each tagged with a beam or
 * support position. AreSlotsAdequateForConnection runs each plate through the shear rules, or
 * through the moment rules for column splices carrying a moment. It then passes each result to the
 * caller-supplied delegate together with the plate type, hole type and bolt prestress, and the
 * delegate gives that plate's final answer.
 */
using System;
using System.Collections.Generic;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;

namespace SteelFrameConnectionElements.Design
{
    public class SlotsAdequacyCalculator
    {
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Receives the plate type, hole type, prestress flag and the slot-direction result. Its
        /// return value is the plate's verdict, so it can override the direction check.
        /// </summary>
        readonly DelegateSlotsAdequateHoleType m_slotsAdequateHoleType;

        private bool SlottedHolesAdequate(double axial, double shear, double inPlaneMoment, TGenericPlate plate, PositionType position)
        {
            // Welded plates and plates without a bolt pass outright, without the delegate being
            // consulted.
            if (plate.PlateType == ConnectionTypes.Welded || plate.Bolt == null)
                return true;

            // The info record is built with this calculator's joint type, not with a value taken
            // from the plate.
            return SlottedHolesAdequateSimpleFunction(axial, shear, inPlaneMoment,
                                                      new RPlateSlotsAdequacyInfo(m_supportPositionType,
                                                                                  plate.PlateType,
                                                                                  plate.HoleType,
                                                                                  plate.VertSlot,
                                                                                  plate.Bolt.IsPreStressed), position);
        }

        private bool SlottedHolesAdequateSimpleFunction(double axial, double shear, double inPlaneMoment, RPlateSlotsAdequacyInfo plateSlotsAdequacyInfo, PositionType position)
        {
            bool slotsAdequate;

            // The moment rules apply only to column splices carrying a non-zero in-plane moment;
            // every other case uses the shear rules.
            if (plateSlotsAdequacyInfo.SupportPositionType == JointType.ColumnSplice && Math.Abs(inPlaneMoment) > MathEx.ZERO)
                slotsAdequate = SlottedHolesAdequateForMomentConnectionLoads(axial, shear, inPlaneMoment, plateSlotsAdequacyInfo.PlateType,
                                                                             plateSlotsAdequacyInfo.VertSlot, position);
            else
                slotsAdequate = SlottedHolesAdequateForShearConnectionLoads(axial, shear, plateSlotsAdequacyInfo.PlateType,
                                                                            plateSlotsAdequacyInfo.VertSlot, position);
            return m_slotsAdequateHoleType(plateSlotsAdequacyInfo.PlateType, plateSlotsAdequacyInfo.HoleType, plateSlotsAdequacyInfo.PrestressedBolts, slotsAdequate);
        }

        /// <summary>
        /// These plate-taking overloads just forward the plate's type and slot direction to the
        /// rules below.
        /// </summary>
        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear, TGenericPlate Plate, PositionType position)
        {
            return SlottedHolesAdequateForShearConnectionLoads(axial, shear, Plate.PlateType, Plate.VertSlot, position);
        }

        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear, double inPlaneMoment, TGenericPlate Plate, PositionType position)
        {
            return SlottedHolesAdequateForMomentConnectionLoads(axial, shear, inPlaneMoment, Plate.PlateType, Plate.VertSlot, position);
        }

        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear, ConnectionTypes PlateType, SlotDirection VertSlot, PositionType position)
        {
            // Only bolted plates are checked; any other plate type passes.
            if (PlateType != ConnectionTypes.Bolted)
                return true;

            // With neither shear nor axial load present, the slot direction does not matter and
            // the plate passes.
            if (Math.Abs(shear) < MathEx.ZERO && Math.Abs(axial) < MathEx.ZERO)
                return true;

            switch (position)
            {
                // On the beam side, shear and axial together always fail. Shear alone needs a slot
                // that is not vertical, and axial alone needs a vertical slot.
                case PositionType.Beam:
                    if (Math.Abs(shear) > MathEx.ZERO && Math.Abs(axial) > MathEx.ZERO)
                        return false;
                    else
                        return (Math.Abs(shear) > MathEx.ZERO && !VertSlot.IsVertical()) ||
                               (Math.Abs(axial) > MathEx.ZERO && VertSlot.IsVertical());
                // On the support side only shear matters, and it needs a slot that is not
                // vertical. An axial-only load falls through to true.
                case PositionType.Support:
                    if (Math.Abs(shear) > MathEx.ZERO)
                        return !VertSlot.IsVertical();
                    break;
                // Any other position fails.
                default:
                    return false;
            }
            return true;
        }

        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear, double inPlaneMoment, ConnectionTypes PlateType, SlotDirection VertSlot, PositionType position)
        {
            if (PlateType != ConnectionTypes.Bolted)
                return true;

            if (MathEx.IsZero(axial) && MathEx.IsZero(shear) && MathEx.IsZero(inPlaneMoment))
                return true;

            // On the support, shear or moment requires a slot that is not vertical. A purely axial
            // load falls through to the final rule.
            if (position == PositionType.Support)
            {
                if (!MathEx.IsZero(shear) || !MathEx.IsZero(inPlaneMoment))
                    return !VertSlot.IsVertical();
            }

            // Passes only when axial force or moment is present and the slot is not vertical. For
            // example, on the beam with a moment of 5, a slot that is not vertical gives true and
            // a vertical slot gives false.
            return (!MathEx.IsZero(axial) || !MathEx.IsZero(inPlaneMoment)) && !VertSlot.IsVertical();
        }

        /// <summary>
        /// Pairs a registered plate with its beam or support position.
        /// </summary>
        private struct PositionPlate
        {
            private readonly TGenericPlate m_plate;
            private readonly PositionType m_position;

            public PositionPlate(TGenericPlate plate, PositionType position)
            {
                m_plate = plate;
                m_position = position;
            }

            public TGenericPlate Plate { get { return m_plate; } }
            public PositionType Position { get { return m_position; } }
        }

        private struct PositionCustomPlate
        {
            private readonly RPlateSlotsAdequacyInfo m_plate;
            private readonly PositionType m_position;

            public PositionCustomPlate(RPlateSlotsAdequacyInfo plate, PositionType position)
            {
                m_plate = plate;
                m_position = position;
            }

            public RPlateSlotsAdequacyInfo Plate { get { return m_plate; } }
            public PositionType Position { get { return m_position; } }
        }
        
        /// <summary>
        /// Kept as two lists because the two kinds take different paths. Generic plates can pass
        /// early when welded or boltless, while custom records go straight to the rules.
        /// </summary>
        private readonly List<PositionPlate> m_plates = new List<PositionPlate>();
        private readonly List<PositionCustomPlate> m_customPlate = new List<PositionCustomPlate>();

        public SlotsAdequacyCalculator(JointType SupportPositionType, DelegateSlotsAdequateHoleType SlotsAdequateHoleType)
        {
            m_supportPositionType = SupportPositionType;
            m_slotsAdequateHoleType = SlotsAdequateHoleType;
        }

        public void AddPlate(TGenericPlate plate, PositionType position)
        {
            m_plates.Add(new PositionPlate(plate, position));
        }

        public void AddPlate(RPlateSlotsAdequacyInfo element, PositionType position)
        {
            m_customPlate.Add(new PositionCustomPlate(element, position));
        }

        /// <summary>
        /// Checks the generic plates first, then the custom records, and returns false at the first
        /// plate that fails. With no plates registered, the result is true.
        /// </summary>
        public bool AreSlotsAdequateForConnection(double axial, double shear, double inPlaneMoment)
        {
            foreach (var plate in m_plates)
            {
                // Slotted holes
                if (!SlottedHolesAdequate(axial, shear, inPlaneMoment, plate.Plate, plate.Position))
                    return false;
            }

            foreach (var customPlate in m_customPlate)
            {
                // Slotted holes
                if (!SlottedHolesAdequateSimpleFunction(axial, shear, inPlaneMoment, customPlate.Plate, customPlate.Position))
                    return false;
            }
            return true;
        }
    }
}
