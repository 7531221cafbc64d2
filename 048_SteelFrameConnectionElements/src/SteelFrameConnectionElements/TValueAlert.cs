/*
 * Wraps a value of type T and reports every assignment by calling the supplied callback with this
 * instance's ID. One handler can therefore serve several watched values. The int, double and
 * Anchor subclasses only fix T.
 */
namespace SteelFrameConnectionElements
{
    public class TValueAlert<T>
    {
        private readonly int FID;
        private readonly TOnChange FOnChange;
        private T FValue;

        /// <summary>
        /// Creates a new TValueAlert object
        /// </summary>
        public TValueAlert(int ID, TOnChange OnChange)
        {
            FID = ID;
            FOnChange = OnChange;
        }

        /// <summary>
        /// The value held by the TValueAlert
        /// </summary>
        public T Value
        {
            get { return FValue; }
            set
            {
                // The callback fires on every set, even when the new value equals the old one.
                // OnChange must be non-null, or the call throws.
                FValue = value;
                DoOnChange();
            }
        }

        /// <summary>
        /// Calls the OnChange event
        /// </summary>
        private void DoOnChange() => FOnChange(FID);

    }

    public class TValueAlertInt : TValueAlert<int>
    {
        public TValueAlertInt(int ID, TOnChange OnChange) : base(ID, OnChange) { }
    }

    public class TValueAlertDbl : TValueAlert<double>
    {
        public TValueAlertDbl(int ID, TOnChange OnChange) : base(ID, OnChange) { }
    }

    public class TValueAlertAnchor : TValueAlert<ConnectionDesignFramework.Database.Anchor>
    {
        public TValueAlertAnchor(int ID, TOnChange OnChange) : base(ID, OnChange) { }
    }
}
