/*
 * Exception types raised while building an equation tree, each formatting a LanguageStrings
 * resource message with the offending text as its argument. EquationParseException wraps any of
 * the others together with the whole trimmed equation, and EquationParser.Parse throws it for
 * every EquationException raised while parsing its tokens.
 */
using System;
using General.Core.Resources;

namespace General.Core
{
	public class EquationException : SXPlatformException {
		public EquationException(Exception InnerException, string Message) : base(InnerException, Message)
		{
		}
		public EquationException(string Message) : base(Message)
		{
		}
		public EquationException(string Message, params object[] Args) : base(Message, Args)
		{
		}
		public EquationException(Exception InnerException, string Message, params object[] Args) : base(InnerException, Message, Args)
		{
		}
	}
		
	public class EquationParseException : EquationException {
		/// <summary>
		/// Passes two format arguments, the equation and the inner error's message, so the resource
		/// string can show both; the inner exception stays attached as the cause.
		/// </summary>
		public EquationParseException(EquationException ParsingError, string Equation) : base (ParsingError, LanguageStrings.ERROR_EQUATION_PARSE, Equation, ParsingError.Message)
		{
		}
	}

	public class EquationNotAnOperatorException : EquationException
	{
		public EquationNotAnOperatorException (string Operator) : base (LanguageStrings.ERROR_EQUATION_NOT_AN_OPERATOR, Operator)
		{
		}
	}

	public class EquationMissingOperandException : EquationException
	{
		public EquationMissingOperandException (string Operator) : base (LanguageStrings.ERROR_EQUATION_MISSING_OPERAND, Operator)
		{
		}
	}

	public class EquationUnknownVariableException : EquationException
	{
		public EquationUnknownVariableException (string VariableName) : base (LanguageStrings.ERROR_EQUATION_UNKNOWN_VARIABLE, VariableName)
		{
		}
	}

	public class EquationTokenInvalidAtUnitsException : EquationException
	{
		/// <summary>
		/// Carries the offending token so the message can name it.
		/// </summary>
		public EquationTokenInvalidAtUnitsException (string Token) : base (LanguageStrings.ERROR_EQUATION_IN_VALIDATE_UNITS, Token)
		{
		}
	}

	public class EquationUnknownUnitsException : EquationException
	{
		public EquationUnknownUnitsException (string Units) : base (LanguageStrings.ERROR_EQUATION_UNKNOWN_UNITS, Units)
		{
		}
	}
}
