/*
 * Holds tilde-delimited marker strings for styling equation text, plus two priority enums that
 * both number High = 0, Medium = 1, Low = 2.
 */
using System;

namespace ConnectionDesignFramework.Design
{
    public static class EquationStyles
    {
        public const String BOLD = "~*B~";
        public const String UNDERL = "~*U~";
        public const String ITALIC = "~*I~";
        public const String SUPERSCRIPT = "~*S~";
        public const String SUBSCRIPT = "~*s~";
        public const String SYMBOL = "~symbol~";
        public const String EQ_UNITS = "~Unit1~";
    }

    public enum EQuationPriority
    {
        High = 0,
        Medium,
        Low
    }

    public enum PriorityType
    {
        High = 0,
        Medium,
        Low
    }
}
