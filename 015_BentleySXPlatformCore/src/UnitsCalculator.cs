/*
 * Turns a units expression tree such as kN/m^2 into an ICalculator plus the force and length
 * exponents it carries. Assemble starts a depth-first walk through AddNode, which dispatches each
 * operator or unit symbol to a handler from a static table. Unit handlers record their unit and
 * bump its exponent in a UnitsData passed by ref. Operator handlers walk each child into a fresh
 * UnitsData and merge the results into the caller's. Mixing two different force units, or two
 * length units, throws. InferUnits then checks that the pair found maps to a known combined unit
 * name.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.Units;
using UnitsApi1 = Bentley.Structural.UnitsApi1;

namespace General.Core
{
    public static class UnitsCalculator
    {
        #region Nested structures

        /// <summary>
        /// Signature shared by every table entry: build the node's calculator and record the units
        /// it contributes into Data. Data is passed by ref so that changes made to the struct reach
        /// the caller's copy.
        /// </summary>
        private delegate ICalculator DCalculator(IEquationNode Node, ref UnitsData Data);

        /// <summary>
        /// Accumulates the one force unit and the one length unit seen in a subexpression, plus
        /// their exponents. The default value means no unit and exponent 0. Being a struct, it must
        /// be passed by ref for handlers to update the caller's instance.
        /// </summary>
        private struct UnitsData
        {
            #region Private data

            /// <summary>
            /// Null until the first unit of that kind is assigned; after that, only the same unit
            /// may be assigned again.
            /// </summary>
            private UnitsApi1.ForceUnit? mForceSymbol;
            private UnitsApi1.LengthUnit? mLengthSymbol;

            /// <summary>
            /// Signed exponents, so division can give negative values, e.g. -1 for 1/m. They are
            /// limited to the SByte range -128..127.
            /// </summary>
            private SByte mForceDimension;
            private SByte mLengthDimension;

            #endregion

            #region Public methods

            /// <summary>
            /// Records the length unit and replaces, rather than adds to, its exponent, so callers
            /// pass the already combined value. A unit different from the one stored throws
            /// ArgumentException, e.g. m followed by ft.
            /// </summary>
            public void AssignLength(UnitsApi1.LengthUnit Length, SByte Dimension)
            {
                if (mLengthSymbol.HasValue && !mLengthSymbol.Value.Equals(Length))
                {
                    throw new ArgumentException(string.Format("It is not possible to mix '{0}' and '{1}'", mLengthSymbol.Value, Length));
                }
                mLengthSymbol = Length;
                mLengthDimension = Dimension;
            }

            /// <summary>
            /// Same rule as AssignLength, applied to the force unit. The first call fixes the unit,
            /// later calls must match it, and the exponent is overwritten with the value given.
            /// </summary>
            public void AssignForce(UnitsApi1.ForceUnit Force, SByte Dimension)
            {
                if (mForceSymbol.HasValue && !mForceSymbol.Value.Equals(Force))
                {
                    throw new ArgumentException(string.Format("It is not possible to mix '{0}' and '{1}'", mForceSymbol.Value, Force));
                }
                mForceSymbol = Force;
                mForceDimension = Dimension;
            }

            #endregion

            #region Public properties

            public UnitsApi1.ForceUnit? ForceSymbol
            {
                get
                {
                    return mForceSymbol;
                }
            }

            public UnitsApi1.LengthUnit? LengthSymbol
            {
                get
                {
                    return mLengthSymbol;
                }
            }

            public SByte ForceDimension
            {
                get
                {
                    return mForceDimension;
                }
            }

            public SByte LengthDimension
            {
                get
                {
                    return mLengthDimension;
                }
            }

            #endregion
        }

        /// <summary>
        /// Immutable result of Assemble: the final force and length exponents and the calculator
        /// built from the expression tree.
        /// </summary>
        private struct UnitsDescriptor : IUnitsDescriptor
        {
            #region Constructors

            /// <summary>
            /// Chaining to this() zero-initialises the struct so that its auto-properties can be
            /// assigned through their setters inside the constructor.
            /// </summary>
            public UnitsDescriptor(SByte Force, SByte Length, ICalculator Calculator)
                : this()
            {
                this.Force = Force;
                this.Length = Length;

                this.Calculator = Calculator;
            }

            #endregion

            #region Public properties

            public SByte Force
            {
                get;
                private set;
            }

            public SByte Length
            {
                get;
                private set;
            }

            public ICalculator Calculator
            {
                get;
                private set;
            }

            #endregion
        }

        #endregion

        #region Private data

        /// <summary>
        /// Maps lower-case symbols to handlers. AddNode lower-cases the node symbol before the
        /// lookup, so every key must stay lower-case. The table is filled once in the static
        /// constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<String, DCalculator> mCalculators = new Dictionary<String, DCalculator>();

        #endregion

        #region Construtors and finalizers

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each symbol can be registered once. Only ^,
        /// / and * are handled as operators; any other operator symbol, such as +, is not found by
        /// AddNode and raises the invalid-token exception.
        /// </summary>
        static UnitsCalculator()
        {
            #region Operators

            mCalculators.Add("^", PowerOperator);
            mCalculators.Add("/", DivisionOperator);
            mCalculators.Add("*", MultiplicationOperator);

            #endregion

            #region Lenghts

            mCalculators.Add("in", Inches);
            mCalculators.Add("cm", Centimeters);
            mCalculators.Add("m", Meters);
            mCalculators.Add("mm", Millimeters);
            mCalculators.Add("ft", Feets);

            #endregion

            #region Forces

            // The kg symbol is registered among the forces and resolves to ForceUnit.Kilogram.
            mCalculators.Add("kg", Kilograms);
            mCalculators.Add("kip", Kips);
            mCalculators.Add("kn", KiloNewtons);
            mCalculators.Add("lb", Pounds);
            mCalculators.Add("n", Newtons);
            mCalculators.Add("ton", Tons);

            #endregion
        }

        #endregion

        #region Static private methods

        /// <summary>
        /// Handles one occurrence of a length unit: it raises the stored length exponent by one (0
        /// to 1 for a fresh UnitsData) and returns a leaf yielding the unit's factor. The lambda
        /// captures the factor value read at assembly time, so later calls to Calculate return that
        /// same number.
        /// </summary>
        private static ICalculator GetCalculator(UnitsApi1.LengthUnit Length, Double LengthFactor, ref UnitsData Data)
        {
            // The result is cast back to SByte because SByte + int yields int in C#.
            Data.AssignLength(Length, (SByte)(Data.LengthDimension + 1));
            return new DirectArithmeticOperator(() => LengthFactor);
        }

        /// <summary>
        /// Force counterpart of the length overload, with the same one-step exponent increment and
        /// the same captured factor.
        /// </summary>
        private static ICalculator GetCalculator(UnitsApi1.ForceUnit Force, Double ForceFactor, ref UnitsData Data)
        {
            Data.AssignForce(Force, (SByte)(Data.ForceDimension + 1));
            return new DirectArithmeticOperator(() => ForceFactor);
        }

        /// <summary>
        /// Merges the units of two operands. If neither has a unit the result is null, if only one
        /// has a unit that one is returned, and equal units pass through. Two different units, e.g.
        /// kN and lb, throw ArgumentException.
        /// </summary>
        private static T? GetSymbol<T>(T? S1, T? S2) where T : struct
        {
            if (!S1.HasValue && !S2.HasValue)
            {
                return default(T?);
            }
            if (S1.HasValue && !S2.HasValue)
            {
                return S1;
            }
            if (!S1.HasValue && S2.HasValue)
            {
                return S2;
            }
            if (S1.Value.Equals(S2.Value))
            {
                return S1;
            }
            throw new ArgumentException(string.Format("It is not possible to mix '{0}' and '{1}'", S1.Value.ToString(), S2.Value.ToString()));
        }

        /// <summary>
        /// Maps the force and length units found to a combined unit name. An empty string means no
        /// mapping, which is also the result when neither unit is present.
        /// </summary>
        private static String InferUnits(UnitsApi1.ForceUnit? ForceSymbol, UnitsApi1.LengthUnit? LengthSymbol)
        {
            // Length only: a force is chosen from the length. Ton is chosen for m and cm, kip for
            // ft and in, and kN for mm, e.g. ft alone gives kip_ft.
            if (!ForceSymbol.HasValue && LengthSymbol.HasValue)
            {
                switch (LengthSymbol.Value)
                {
                    case UnitsApi1.LengthUnit.Meter:
                        {
                            return "ton_m";
                        }
                    case UnitsApi1.LengthUnit.Centimeter:
                        {
                            return "ton_cm";
                        }
                    case UnitsApi1.LengthUnit.Foot:
                        {
                            return "kip_ft";
                        }
                    case UnitsApi1.LengthUnit.Inch:
                        {
                            return "kip_in";
                        }
                    case UnitsApi1.LengthUnit.Millimeter:
                        {
                            return "kN_mm";
                        }
                    default:
                        {
                            return string.Empty;
                        }
                }
            }
            else if (!LengthSymbol.HasValue && ForceSymbol.HasValue)
            {
                // Force only: a length is paired with the force. m goes with N, kN, kg and ton,
                // and ft goes with lb and kip, e.g. lb alone gives lb_ft.
                switch (ForceSymbol.Value)
                {
                    case UnitsApi1.ForceUnit.Newton:
                        {
                            return "N_m";
                        }
                    case UnitsApi1.ForceUnit.Pound:
                        {
                            return "lb_ft";
                        }
                    case UnitsApi1.ForceUnit.KiloNewton:
                        {
                            return "kN_m";
                        }
                    case UnitsApi1.ForceUnit.Kilogram:
                        {
                            return "kg_m";
                        }
                    case UnitsApi1.ForceUnit.Kip:
                        {
                            return "kip_ft";
                        }
                    case UnitsApi1.ForceUnit.Ton:
                        {
                            return "ton_m";
                        }
                    default:
                        {
                            return string.Empty;
                        }
                }
            }
            else if (ForceSymbol.HasValue && LengthSymbol.HasValue)
            {
                // Both present: the force picks a family and the length is snapped to one of that
                // family's lengths, so the name need not contain the length actually used. For
                // example, N with in gives N_mm, kN with cm gives kN_mm and kip with m gives
                // kip_ft.
                switch (ForceSymbol.Value)
                {
                    case UnitsApi1.ForceUnit.Newton:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "N_m";
                                    }
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "N_mm";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "N_mm";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "N_mm";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "N_m";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                    case UnitsApi1.ForceUnit.KiloNewton:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "kN_m";
                                    }
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "kN_mm";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "kN_mm";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "kN_mm";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "kN_m";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                    case UnitsApi1.ForceUnit.Pound:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "lb_in";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "lb_in";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "lb_in";
                                    }
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "lb_ft";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "lb_ft";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                    case UnitsApi1.ForceUnit.Kip:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "kip_in";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "kip_in";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "kip_in";
                                    }
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "kip_ft";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "kip_ft";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                    case UnitsApi1.ForceUnit.Ton:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "ton_m";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "ton_cm";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "ton_cm";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "ton_m";
                                    }
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "ton_cm";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                    case UnitsApi1.ForceUnit.Kilogram:
                        {
                            switch (LengthSymbol.Value)
                            {
                                case UnitsApi1.LengthUnit.Meter:
                                    {
                                        return "kg_m";
                                    }
                                case UnitsApi1.LengthUnit.Centimeter:
                                    {
                                        return "kg_cm";
                                    }
                                case UnitsApi1.LengthUnit.Inch:
                                    {
                                        return "kg_cm";
                                    }
                                case UnitsApi1.LengthUnit.Foot:
                                    {
                                        return "kg_m";
                                    }
                                case UnitsApi1.LengthUnit.Millimeter:
                                    {
                                        return "kg_cm";
                                    }
                                default:
                                    {
                                        return string.Empty;
                                    }
                            }
                        }
                }
            }
            // Reached when neither unit is present, or when the force unit has no case in the
            // switch above. Assemble treats this empty result as unrecognised units.
            return string.Empty;
        }

        /// <summary>
        /// Dispatches one node. Operators and variables are looked up by their lower-cased symbol,
        /// so KN and kn both resolve, and constants become fixed leaves that record no units. An
        /// unknown symbol, or any other node type, throws EquationTokenInvalidAtUnitsException.
        /// </summary>
        private static ICalculator AddNode(IEquationNode Node, ref UnitsData Data)
        {
            switch (Node.Type)
            {
                case EEquationNodeType.Operator:
                case EEquationNodeType.Variable:
                    {
                        var lCalculator = default(DCalculator);
                        if (!mCalculators.TryGetValue(Node.Symbol.ToLower(), out lCalculator))
                        {
                            throw new EquationTokenInvalidAtUnitsException(Node.Symbol);
                        }
                        // Operator handlers call back into AddNode for both children, which makes
                        // the walk recursive and depth-first.
                        return lCalculator(Node, ref Data);
                    }
                case EEquationNodeType.Constant:
                    {
                        // Double.Parse follows the current culture's decimal separator and throws
                        // FormatException on a non-numeric symbol. For 2*m the constant adds
                        // nothing, so the length exponent comes from m alone.
                        return new DirectFloatingPointValue(Double.Parse(Node.Symbol));
                    }
                default:
                    {
                        throw new EquationTokenInvalidAtUnitsException(Node.Symbol);
                    }
            }
        }

        #endregion

        #region Static public methods

        /// <summary>
        /// Entry point: walks the tree into a fresh UnitsData, then requires InferUnits to
        /// recognise the unit pair before returning the exponents and calculator. For kN*m both
        /// exponents are 1 and InferUnits returns kN_m. The inferred name is only checked and is
        /// not stored in the result.
        /// </summary>
        public static IUnitsDescriptor Assemble(IEquationNode UnitsEquationRoot)
        {
            var lUnitsData = new UnitsData();
            var lCalculator = AddNode(UnitsEquationRoot, ref lUnitsData);
            var lUnits = InferUnits(lUnitsData.ForceSymbol, lUnitsData.LengthSymbol);

            if (lUnits == string.Empty)
            {
                // An unmapped pair with both units set is reported as a mixing error. Otherwise,
                // including a unitless expression such as 2, EquationUnknownUnitsException is
                // thrown.
                if (lUnitsData.ForceSymbol.HasValue && lUnitsData.LengthSymbol.HasValue)
                {
                    throw new ArgumentException(string.Format("It is not possible to mix '{0}' and '{1}'", lUnitsData.ForceSymbol.Value, lUnitsData.LengthSymbol.Value));
                }
                throw new EquationUnknownUnitsException(UnitsEquationRoot.Text);
            }

            return new UnitsDescriptor(lUnitsData.ForceDimension, lUnitsData.LengthDimension, lCalculator);
        }

        #endregion

        #region Expression descriptors

        /// <summary>
        /// Raises the left side to the value of the right side. The exponent is worked out here by
        /// calling Calculate on the right operand: m^2 gives a length exponent of 1 * 2 = 2.
        /// Convert.ToSByte rounds that value to the nearest integer and throws OverflowException
        /// outside -128..127.
        /// </summary>
        private static ICalculator PowerOperator(IEquationNode Node, ref UnitsData Data)
        {
            // Each side gets its own UnitsData. Units found on the right side are never merged
            // into Data; only the left side's units are scaled by the exponent.
            var lLeftUnits = new UnitsData();
            var lRightUnits = new UnitsData();

            var lLeft = AddNode(Node.LeftNode, ref lLeftUnits);
            var lRight = AddNode(Node.RightNode, ref lRightUnits);

            if (lLeftUnits.ForceSymbol.HasValue)
            {
                // Calculate on the right subtree runs here, at assembly time: once for force and
                // again for length when both are present. If the left side has no units, Data is
                // left unchanged.
                Data.AssignForce(lLeftUnits.ForceSymbol.Value, Convert.ToSByte(lLeftUnits.ForceDimension * lRight.Calculate()));
            }

            if (lLeftUnits.LengthSymbol.HasValue)
            {
                Data.AssignLength(lLeftUnits.LengthSymbol.Value, Convert.ToSByte(lLeftUnits.LengthDimension * lRight.Calculate()));
            }

            // The numeric result raises the left value to the right value using Math.Pow.
            return new DoubleOperandArithmeticOperator(lLeft, lRight, Math.Pow);
        }

        /// <summary>
        /// Subtracts the right operand's exponents from the left's, after GetSymbol checks that
        /// both sides use the same units. For kN/m^2 this gives force 1 - 0 = 1 and length 0 - 2 =
        /// -2, which InferUnits maps to kN_m. A kind missing on both sides leaves Data untouched
        /// for that kind.
        /// </summary>
        private static ICalculator DivisionOperator(IEquationNode Node, ref UnitsData Data)
        {
            var leftUnits = new UnitsData();
            var rightUnits = new UnitsData();

            var left = AddNode(Node.LeftNode, ref leftUnits);
            var right = AddNode(Node.RightNode, ref rightUnits);

            var force = GetSymbol(leftUnits.ForceSymbol, rightUnits.ForceSymbol);
            var lengthr = GetSymbol(leftUnits.LengthSymbol, rightUnits.LengthSymbol);

            if (force.HasValue)
            {
                // A cast is needed because subtracting two SByte values yields int.
                Data.AssignForce(force.Value, (SByte)(leftUnits.ForceDimension - rightUnits.ForceDimension));
            }

            if (lengthr.HasValue)
            {
                Data.AssignLength(lengthr.Value, (SByte)(leftUnits.LengthDimension - rightUnits.LengthDimension));
            }

            return new Division(left, right);
        }

        /// <summary>
        /// Adds both sides' exponents after the same unit-consistency check. For example, m*m gives
        /// length 1 + 1 = 2, while m*ft throws ArgumentException from GetSymbol.
        /// </summary>
        private static ICalculator MultiplicationOperator(IEquationNode Node, ref UnitsData Data)
        {
            var leftUnits = new UnitsData();
            var rightUnits = new UnitsData();

            var left = AddNode(Node.LeftNode, ref leftUnits);
            var right = AddNode(Node.RightNode, ref rightUnits);

            var force = GetSymbol(leftUnits.ForceSymbol, rightUnits.ForceSymbol);
            var lengthr = GetSymbol(leftUnits.LengthSymbol, rightUnits.LengthSymbol);

            if (force.HasValue)
            {
                Data.AssignForce(force.Value, (SByte)(leftUnits.ForceDimension + rightUnits.ForceDimension));
            }

            if (lengthr.HasValue)
            {
                Data.AssignLength(lengthr.Value, (SByte)(leftUnits.LengthDimension + rightUnits.LengthDimension));
            }

            return new Multiplication(left, right);
        }

        #endregion

        #region Variable descriptors

        #region Lenghts

        /// <summary>
        /// Each length handler ignores Node and passes its enum value, with the matching factor
        /// from GlobalUnitSystem, to GetCalculator.
        /// </summary>
        private static ICalculator Inches(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.LengthUnit.Inch, GlobalUnitSystem.Length.Inch, ref Data);
        }

        private static ICalculator Centimeters(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.LengthUnit.Centimeter, GlobalUnitSystem.Length.Centimeter, ref Data);
        }

        private static ICalculator Meters(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.LengthUnit.Meter, GlobalUnitSystem.Length.Meter, ref Data);
        }

        private static ICalculator Millimeters(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.LengthUnit.Millimeter, GlobalUnitSystem.Length.Millimeter, ref Data);
        }

        private static ICalculator Feets(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.LengthUnit.Foot, GlobalUnitSystem.Length.Foot, ref Data);
        }

        #endregion

        #region Forces

        /// <summary>
        /// Force handlers follow the same pattern, using the force overload of GetCalculator.
        /// </summary>
        private static ICalculator Kilograms(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.Kilogram, GlobalUnitSystem.Force.Kilogram, ref Data);
        }

        private static ICalculator Kips(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.Kip, GlobalUnitSystem.Force.Kip, ref Data);
        }

        private static ICalculator KiloNewtons(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.KiloNewton, GlobalUnitSystem.Force.KiloNewton, ref Data);
        }

        private static ICalculator Pounds(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.Pound, GlobalUnitSystem.Force.Pound, ref Data);
        }

        private static ICalculator Newtons(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.Newton, GlobalUnitSystem.Force.Newton, ref Data);
        }

        private static ICalculator Tons(IEquationNode Node, ref UnitsData Data)
        {
            return GetCalculator(UnitsApi1.ForceUnit.Ton, GlobalUnitSystem.Force.Ton, ref Data);
        }

        #endregion

        #endregion
    }
}
