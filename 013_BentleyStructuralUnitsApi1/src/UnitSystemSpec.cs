namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// A UnitSystemSpec defines units for dimensions (e.g. Angle, Force etc.). In different contextes, such a spec may
    /// be IsFullyDefined() or not (partially defined).
    /// </summary>
    public struct UnitSystemSpec
    {
        public AngleUnit Angle { get; set; }
        public ForceUnit Force { get; set; }
        public LengthUnit Length { get; set; }
        public MassUnit Mass { get; set; }
        public TemperatureAbsoluteUnit TemperatureAbsolute { get; set; }
        public TemperatureChangeUnit TemperatureChange { get; set; }
        public TimeUnit Time { get; set; }


        /// <summary>
        /// Returns true if all dimensions are defined to be something else than Unset.
        /// </summary>
        public bool IsFullyDefined()
        {
            // Every check needs a set unit, so a default-constructed spec, where every field is
            // Unset (0), returns false.
            return
                Angle != AngleUnit.Unset &&
                Force != ForceUnit.Unset &&
                Length != LengthUnit.Unset &&
                Mass != MassUnit.Unset &&
                TemperatureAbsolute != TemperatureAbsoluteUnit.Unset &&
                TemperatureChange != TemperatureChangeUnit.Unset &&
                Time != TimeUnit.Unset;
        }

        /// <summary>
        /// Returns false if there is at least one dimension for which both, this and other, are not Unset but specify
        /// different units.
        /// </summary>
        public bool IsNonConflictingWith(UnitSystemSpec other)
        {
            // Unset acts as a wildcard, so the test is symmetric: a.IsNonConflictingWith(b) equals
            // b.IsNonConflictingWith(a). Two default specs never conflict.
            var angleOk = Angle == other.Angle || Angle == AngleUnit.Unset || other.Angle == AngleUnit.Unset;
            var forceOk = Force == other.Force || Force == ForceUnit.Unset || other.Force == ForceUnit.Unset;
            var lengthOk = Length == other.Length || Length == LengthUnit.Unset || other.Length == LengthUnit.Unset;
            var massOk = Mass == other.Mass || Mass == MassUnit.Unset || other.Mass == MassUnit.Unset;
            var timeOk = Time == other.Time || Time == TimeUnit.Unset || other.Time == TimeUnit.Unset;
            var temperatureAbsoluteOk =
                TemperatureAbsolute == other.TemperatureAbsolute || TemperatureAbsolute == TemperatureAbsoluteUnit.Unset ||
                other.TemperatureAbsolute == TemperatureAbsoluteUnit.Unset;
            var temperatureChangeOK =
                TemperatureChange == other.TemperatureChange || TemperatureChange == TemperatureChangeUnit.Unset ||
                other.TemperatureChange == TemperatureChangeUnit.Unset;
            return angleOk && forceOk && lengthOk && massOk && temperatureAbsoluteOk && temperatureChangeOK && timeOk;
        }

        /// <summary>
        /// Returns a new spec that combines all Unset dimensions of one spec with all set dimensions of the other.
        /// Throws an exception, if isNonConflictingWith(other) returns false for this and other.
        /// </summary>
        public UnitSystemSpec MergedWith(UnitSystemSpec other)
        {
            // Checking first guarantees that the merge below never has to choose between two
            // different set units.
            if (!IsNonConflictingWith(other))
            {
                throw new System.Exception("Only compatible UnitSystemSpecs can be Merged.");
            }
            return MergedWithAsMuchAsPossible(other);
        }

        /// <summary>
        /// Returns a new spec that combines all Unset dimensions of one spec with all set dimensions of the other.
        /// Note: in presence of conflicts, the resulting spec will contain the values of this spec, so MergedWith()
        /// is the usually preferred method, unless it makes sense.
        /// </summary>
        public UnitSystemSpec MergedWithAsMuchAsPossible(UnitSystemSpec other)
        {
            // This spec wins where both sides are set, and other only fills this spec's Unset
            // fields. Merging with a default spec returns an equal copy. A field stays Unset only
            // when both sides are Unset.
            return new UnitSystemSpec
            {
                Angle = Angle != AngleUnit.Unset ? Angle : other.Angle,
                Force = Force != ForceUnit.Unset ? Force : other.Force,
                Length = Length != LengthUnit.Unset ? Length : other.Length,
                Mass = Mass != MassUnit.Unset ? Mass : other.Mass,
                Time = Time != TimeUnit.Unset ? Time : other.Time,
                TemperatureAbsolute =
                    TemperatureAbsolute != TemperatureAbsoluteUnit.Unset ? TemperatureAbsolute : other.TemperatureAbsolute,
                TemperatureChange =
                    TemperatureChange != TemperatureChangeUnit.Unset ? TemperatureChange : other.TemperatureChange,
            };
        }
        /// <summary>
        /// Every field is compared, including Unset ones, so a partial spec never equals a fully
        /// defined one even when they do not conflict.
        /// </summary>
        public static bool operator ==(UnitSystemSpec left, UnitSystemSpec right)
        {
            return left.Angle == right.Angle &&
                   left.Force == right.Force &&
                   left.Length == right.Length &&
                   left.Mass == right.Mass &&
                   left.TemperatureAbsolute == right.TemperatureAbsolute &&
                   left.TemperatureChange == right.TemperatureChange &&
                   left.Time == right.Time;
        }

        public static bool operator !=(UnitSystemSpec left, UnitSystemSpec right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // The hash is built from the same seven fields that == compares, so equal specs always
            // get equal hashes. The result depends on the enum's numeric values.
            return
                ((((((((unchecked(11 * 17) + (int)Angle) * 17 + (int)Force) * 17 + (int)Length) * 17 + (int)Mass) * 17)
                   + (int)TemperatureAbsolute) * 17 + (int)TemperatureChange) * 17 + (int)Time);
        }

        public override bool Equals(object obj)
        {
            // A null or boxed value of another type returns false here, before the cast below.
            if (!(obj is UnitSystemSpec))
            {
                return false;
            }
            return (UnitSystemSpec)obj == this;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The output lists enum names in a fixed order: Angle, Force, Length, Mass,
            // TemperatureAbsolute, TemperatureChange, Time. A default spec prints "Unset" seven
            // times, separated by commas.
            sb.Append(Angle.ToString()).Append(",");
            sb.Append(Force.ToString()).Append(",");
            sb.Append(Length.ToString()).Append(",");
            sb.Append(Mass.ToString()).Append(",");
            sb.Append(TemperatureAbsolute.ToString()).Append(",");
            sb.Append(TemperatureChange.ToString()).Append(",");
            sb.Append(Time.ToString());
            return sb.ToString();
        }
    }
}
