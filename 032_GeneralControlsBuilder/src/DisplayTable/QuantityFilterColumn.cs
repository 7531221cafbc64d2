/*
 * Wraps a Quantity so a display table can filter on it. Parse builds one from text through
 * Quantity.Parse, and Equals, < and > compare two wrappers. When the second operand's quantity has
 * an empty user unit string, these comparisons use only the raw Value numbers. Otherwise they
 * defer to Quantity's own equality and ordering operators.
 */
using System;
using System.ComponentModel;
using Bentley.Structural.Units;

namespace General.ControlsBuilder.DisplayTable
{
    [TypeConverter(typeof(QuantityFilterColumnConverter))]
    public class QuantityFilterColumn : IEquatable<QuantityFilterColumn>
    {
        private readonly Quantity m_qtty;

        public QuantityFilterColumn(Quantity qtty)
        {
            m_qtty = qtty;
        }

        /// <summary>
        /// Only other's unit text decides the branch. So a left Value of 5 and a unitless right
        /// Value of 5 compare equal whatever unit this instance carries.
        /// </summary>
        public bool Equals(QuantityFilterColumn other)
        {
            if (string.IsNullOrEmpty(other.m_qtty.UserUnitString()))
                return m_qtty.Value == other.m_qtty.Value;
        
            return m_qtty == other.m_qtty;
        }

        public override bool Equals(Object obj)
        {
            // The exact type test means a subclass instance never equals a QuantityFilterColumn
            // through this overload.
            if (obj.GetType() != typeof(QuantityFilterColumn))
                return false;

            return Equals(obj as QuantityFilterColumn);
        }

        public static QuantityFilterColumn Parse(string text)
        {
            return new QuantityFilterColumn(Quantity.Parse(text));
        }

        public override string ToString()
        {
            return m_qtty.ToString();
        }

        public override int GetHashCode()
        {
            return m_qtty.GetHashCode();
        }

        /// <summary>
        /// As with Equals, only the right operand's unit text picks the raw-number branch, so
        /// swapping operands can change which comparison runs.
        /// </summary>
        public static bool operator <(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            if (string.IsNullOrEmpty(right.m_qtty.UserUnitString()))
                return left.m_qtty.Value < right.m_qtty.Value;
        

            return left.m_qtty < right.m_qtty;
 
        }

        public static bool operator >(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            if(string.IsNullOrEmpty(right.m_qtty.UserUnitString()))
                return left.m_qtty.Value > right.m_qtty.Value;
            

            return left.m_qtty > right.m_qtty;
        }

        public Quantity Quantity
        {
            get { return m_qtty; }
        }
    }
}
