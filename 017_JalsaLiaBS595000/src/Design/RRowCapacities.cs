/*
 * Holds the six tension capacities of one bolt row or row group in a moment end plate check, each
 * an RGeneralCapacity built from the row range and a capacity function. RowPotencialCapacitiesBS
 * creates one for a row alone and one for each group with the rows above it. It merges them with
 * KeepMinimumBetween and takes PotentialResistance as that row's force. The governing value is
 * recomputed from the current fields on every read rather than stored.
 */
using System;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.DesignCode;

namespace JalsaLia.BS5950_00.Design
{
    public struct RRowCapacities
    {
        private RGeneralCapacity FColumnFlangeBending;
        private RGeneralCapacity FColumnWebTension;
        private RGeneralCapacity FEndPlateBending;
        private RGeneralCapacity FBeamWebTension;
        private RGeneralCapacity FTriangularLimit;
        private RGeneralCapacity FBoltInTension;

        /// <summary>
        /// Least of the four component checks, with bolt tension and the triangular limit left out.
        /// Ties keep the earlier check in the order flange bending, column web, end plate, beam
        /// web. Example: 120, 90, 100 and 95 give column web tension at 90.
        /// </summary>
        RGeneralCapacity GetPartialPotentialResistance()
        {
            RGeneralCapacity lowerCapacity = ColumnFlangeBending;

            if (ColumnWebTension.Value < lowerCapacity.Value)
                lowerCapacity = ColumnWebTension;
            if (EndPlateBending.Value < lowerCapacity.Value)
                lowerCapacity = EndPlateBending;
            if (BeamWebTension.Value < lowerCapacity.Value)
                lowerCapacity = BeamWebTension;

            return lowerCapacity;
        }
        /// <summary>
        /// Caps the four-way minimum by the triangular limit: a partial minimum of 90 against a
        /// triangular limit of 70 returns the triangular limit.
        /// </summary>
        RGeneralCapacity GetPotentialResistance()
        {
            RGeneralCapacity lowerCapacity = PartialPotentialResistance;

            if (TriangularLimit.Value < lowerCapacity.Value)
                lowerCapacity = TriangularLimit;

            return lowerCapacity;
        }

        public RRowCapacities(TDesignCodeBS DesignCode,
                               Int32 MaxRow, Int32 MinRow,
                               TRowCapacityFunction ColumnFlangeBending,
                                TRowCapacityFunction ColumnWebTension,
                                    TRowCapacityFunction EndPlateBending,
                                        TRowCapacityFunction BeamWebTension,
                                            TRowCapacityFunction TriangularLimit,
                                                TRowCapacityFunction BoltInTension)
        {
            // Every capacity gets the same row range and its own constant first argument. The
            // caller passes the same row as MaxRow and MinRow for a row alone, or the lower row
            // and a higher top row for a group.
            FColumnFlangeBending = new RGeneralCapacity(82, MaxRow, MinRow, ColumnFlangeBending);
            FColumnWebTension = new RGeneralCapacity(133, MaxRow, MinRow, ColumnWebTension);
            FEndPlateBending = new RGeneralCapacity(81, MaxRow, MinRow, EndPlateBending);
            FBeamWebTension = new RGeneralCapacity(132, MaxRow, MinRow, BeamWebTension);
            FTriangularLimit = new RGeneralCapacity(88, MaxRow, MinRow, TriangularLimit);
            FBoltInTension = new RGeneralCapacity(142, MaxRow, MinRow, BoltInTension);
        }

        /// <summary>
        /// Takes Value off five of the capacities; the triangular limit is not changed here.
        /// </summary>
        public void Substract(Double Value)
        {
            FColumnFlangeBending.Substract(Value);
            FColumnWebTension.Substract(Value);
            FEndPlateBending.Substract(Value);
            FBeamWebTension.Substract(Value);
            FBoltInTension.Substract(Value);
        }

        /// <summary>
        /// Passes each of the other instance's six capacities to the matching field's
        /// KeepMinimumBetween, pairing like with like.
        /// </summary>
        public void KeepMinimumBetween(RRowCapacities Capacities)
        {
            FColumnFlangeBending.KeepMinimumBetween(Capacities.ColumnFlangeBending);
            FColumnWebTension.KeepMinimumBetween(Capacities.ColumnWebTension);
            FEndPlateBending.KeepMinimumBetween(Capacities.EndPlateBending);
            FBeamWebTension.KeepMinimumBetween(Capacities.BeamWebTension);
            FTriangularLimit.KeepMinimumBetween(Capacities.TriangularLimit);
            FBoltInTension.KeepMinimumBetween(Capacities.BoltInTension);
        }

        /// <summary>
        /// Worked out on each read, so it reflects any earlier Substract or KeepMinimumBetween
        /// calls.
        /// </summary>
        public RGeneralCapacity PotentialResistance
        {
            get { return GetPotentialResistance(); }
        }

        public RGeneralCapacity PartialPotentialResistance
        {
            get { return GetPartialPotentialResistance(); }
        }

        public RGeneralCapacity ColumnFlangeBending
        {
            get { return FColumnFlangeBending; }
        }

        public RGeneralCapacity ColumnWebTension
        {
            get { return FColumnWebTension; }
        }

        public RGeneralCapacity EndPlateBending
        {
            get { return FEndPlateBending; }
        }

        public RGeneralCapacity BeamWebTension
        {
            get { return FBeamWebTension; }
        }

        public RGeneralCapacity TriangularLimit
        {
            get { return FTriangularLimit; }
        }

        public RGeneralCapacity BoltInTension
        {
            get { return FBoltInTension; }
        }
    }
}
