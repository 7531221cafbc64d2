/*
 * Defines a value holder whose content can be read or written through six views: string, boolean,
 * integer, double, Quantity and Guid. Each public as-property forwards straight to a protected
 * abstract getter or setter. Every conversion rule therefore lives in the concrete subclass, which
 * decides what a view that does not fit its stored type does: return a fixed value, ignore the
 * write, reset the value, or parse text. IsEqual compares against another holder by reading that
 * holder through a view the subclass chooses.
 */
using Bentley.Structural.Units;
using System;
using System.Linq;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Basic classs to storage a value of different types. The intention of this class is to storage a 
    /// value of any type solving the conversion between two string and number.
    /// It is very usefull to storage object data from a database.
    /// </summary>
    public abstract class TBasicData
    {
        #region Getters
        protected abstract bool GetBoolean();
        protected abstract double GetDouble();
        protected abstract int GetInteger();
        protected abstract string GetString();
        protected abstract Quantity GetQuantity();
        protected abstract Guid GetGuid();
        #endregion

        #region Setters

        protected abstract void SetDouble(double Value);
        protected abstract void SetBoolean(bool Value);
        protected abstract void SetInteger(int Value);
        protected abstract void SetString(string Value);
        protected abstract void SetQuantity(Quantity Value);
        protected abstract void SetGuid(Guid Value);
        #endregion

        #region Funciones Virtuales

        /// <summary>
        /// Implementations read the other holder through one of its views, so a comparison can run
        /// the other holder's conversion. For example, TDoubleData against a TStringData holding
        /// "abc" parses that text as a double and throws.
        /// </summary>
        public abstract bool IsEqual(TBasicData Data);

        #endregion

        #region Properties
        public string asString
        {
            get
            {
                return GetString();
            }
            set
            {
                SetString(value);
            }
        }
        public bool asBoolean
        {
            get
            {
                return GetBoolean();
            }
            set
            {
                SetBoolean(value);
            }
        }
        public int asInteger
        {
            get
            {
                return GetInteger();
            }
            set
            {
                SetInteger(value);
            }
        }
        public double asDouble
        {
            get
            {
                return GetDouble();
            }
            set
            {
                SetDouble(value);
            }
        }
        /// <summary>
        /// Subclasses that build a Quantity from a number use the force and length units current in
        /// GlobalUnitSystem at the time of the call.
        /// </summary>
        public Quantity asQuantity
        {
            get
            {
                return GetQuantity();
            }
            set
            {
                SetQuantity(value);
            }
        }
        public Guid asGuid
        {
            get
            {
                return GetGuid();
            }
            set
            {
                SetGuid(value);
            }
        }
        #endregion
    }
}
