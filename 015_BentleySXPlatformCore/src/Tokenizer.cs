/*
 * Splits an equation string into text tokens: numbers, names, quoted strings, bracketed unit
 * clauses, brace blocks, operators and runs of dots. HandleTokens scans left to right; at each
 * position the inner SplitTokens picks a handler from the current character, the handler moves P
 * past one token, and AddTokens copies Text from Po up to P into the list when it is not empty.
 * Space runs are dropped unless KeepBlankSpaces is set; tabs and unhandled characters become
 * one-character tokens. Finally a marker token is inserted before each unit token.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

namespace General.Core
{
  public static class Tokenizer
  {
    /// <summary>
    /// Optional sign, digits, optional decimal comma, digits, optional exponent and an optional
    /// trailing \xB0 character; the dot pattern differs only in its separator.
    /// </summary>
    private const string REGEX_SCIENTIFIC_FLOAT_COMMA = "[-+]?[0-9]*\\,?[0-9]+([eE][-+]?[0-9]+)?[\\xB0]?";
    private const string REGEX_SCIENTIFIC_FLOAT_DOT = "[-+]?[0-9]*\\.?[0-9]+([eE][-+]?[0-9]+)?[\\xB0]?";
    private static readonly Regex mFloatingPointWithDecimalComma;
    private static readonly Regex mFloatingPointWithDecimalDot;

    /// <summary>
    /// Both patterns are built and compiled once, then reused for every number token.
    /// </summary>
    static Tokenizer()
    {

      mFloatingPointWithDecimalComma = new Regex(REGEX_SCIENTIFIC_FLOAT_COMMA, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
      mFloatingPointWithDecimalDot = new Regex(REGEX_SCIENTIFIC_FLOAT_DOT, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
    }

    private static Match Match(string Text)
    {
      // The pattern follows the current culture's decimal separator; for any separator other than
      // comma or dot this returns null.
      switch (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
      {
        case ",":
          return mFloatingPointWithDecimalComma.Match(Text);

        case ".":
          return mFloatingPointWithDecimalDot.Match(Text);
      }
      return null;
    }

    private static void AddTokens(string Text, List<string> Tokens, int ID, int Po, ref int Stcount, int P)
    {
      // Copies Text[Po] up to but not including Text[P]; for "a+b" with Po 1 and P 2 the token is
      // "+". Stcount counts every non-empty token, even when Tokens is null.
      string loric = string.Empty;
      for (int pos = Po; pos < P; pos++)
        loric += Text[pos];
      if (Tokens != null && !string.IsNullOrEmpty(loric))
        Tokens.Add(loric);

      if (loric != string.Empty)
        Stcount++;
    }

    /// <summary>
    /// Each handler moves P past the token starting at P; Po changes only where skipped text, such
    /// as blanks or a comment, must not be part of a token.
    /// </summary>
    private static void SplitTokens(string Text, STokenFeatures TokenFeatures, ref int Po, bool EnUnidad, ref int P)
    {
      // Names start with a letter or underscore and may continue with letters, digits, underscores
      // and dots.
      if (char.IsLetter(Text[P]) || Text[P].Equals('_')) { P = HandleLetterToken(Text, EnUnidad, P); return; }

      if (char.IsNumber(Text[P])) { P = HandleNumberToken(Text, P); return; }

      switch (Text[P])
      {
        case ' ': HandleBlanckSpaces(Text, TokenFeatures, ref Po, ref P); return;

        case '\'': HandleStringToken(Text, TokenFeatures, ref P); return;
        case '\t': P++; return;

        case '[':
        case ']': HandleClaspToken(Text, TokenFeatures, ref EnUnidad, ref P); return;

        case '{': HandleBracketToken(Text, TokenFeatures, ref P); return;

        case '.': P = HandleDotToken(Text, P); return;

        case '(':
        case ')':
        case '*':
        case '+':
        case ',':
        case '-':
        case '/':
        case ':':
        case '@':
        case '^': HandleSingleOperatorToken(Text, TokenFeatures, ref Po, ref P); return;
        case '&':
        case '<':
        case '=':
        case '>': P = HandleComparisonOperatorToken(Text, P); return;

        default: P++; return;
      }
    }

    private static int HandleNumberToken(string Text, int P)
    {
      // Matches the number pattern on the rest of the text; in a dot culture "12.5e3*x" matches
      // "12.5e3", length 6, so P stops at '*'.
      Match LMatch = Match(Text.Substring(P));
      // With no match, one character is consumed.
      if (LMatch.Captures.Count == 0) return P + 1;
      return P + LMatch.Length;
    }


    /// <summary>
    ///   <para>Permite que los tokens de tipo letra incorporar el punto de separación entre números.</para>
    ///   <para>- Se incluian los puntos: Clausulas corchetes</para>
    /// </summary>
    private static int HandleLetterToken(string Text, bool EnUnidad, int P)
    {
      // For "x1.y (" the scan stops at the space, giving the token "x1.y".
      if (EnUnidad) while (P < Text.Length && (char.IsLetter(Text[P]) || char.IsNumber(Text[P]) || Text[P].Equals('_') || Text[P].Equals('.'))) P++;
      else while (P < Text.Length && (char.IsLetter(Text[P]) || char.IsNumber(Text[P]) || Text[P].Equals('_') || Text[P].Equals('.'))) P++;
      return P;
    }

    private static void HandleBlanckSpaces(string Text, STokenFeatures TokenFeatures, ref int Po, ref int P)
    {
      while (P < Text.Length && Text[P] == ' ') P++;
      // Moving Po up to P turns the space run into an empty token that AddTokens drops.
      if (!TokenFeatures.KeepBlankSpaces) Po = P;
    }

    private static void HandleClaspToken(string Text, STokenFeatures TokenFeatures, ref bool EnUnidad, ref int P)
    {
      if (!TokenFeatures.AgruparCorch && TokenFeatures.CorchSonUnid)
      {
        if (Text[P] == '[') EnUnidad = true;
        if (Text[P] == ']') EnUnidad = false;
      }

      P++;
      // With AgruparCorch set, everything from '[' through ']' becomes one token, such as
      // "[kN/m]"; otherwise '[' and ']' are separate one-character tokens and the text between is
      // split normally.
      if (TokenFeatures.AgruparCorch)
      {
        while (P < Text.Length && Text[P] != ']')
        {
          // A carriage return inside the clause throws unless IgnorarError is set; then P steps
          // back so that, after the final increment, the token ends just before the return.
          if (P > Text.Length || Text[P] == Convert.ToChar(13))
          {
            if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_UNIT);
            P--; break;
          }
          P++;
        }
        // Text ending with no closing ']' throws unless IgnorarError is set; then the rest of the
        // text is the token.
        if (P >= Text.Length)
        {
          if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_UNIT);
          return;
        }
        P++;
      }
    }

    /// <summary>
    /// Scans from '{' through '}' as one token, with the same carriage-return and end-of-text rules
    /// as bracket clauses.
    /// </summary>
    private static void HandleBracketToken(string Text, STokenFeatures TokenFeatures, ref int P)
    {
      P++;
      while (P < Text.Length && Text[P] != '}')
      {
        if (P > Text.Length || Text[P] == Convert.ToChar(13))
        {
          if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_UNIT);
          P--; break;
        }
        P++;
      }
      if (P >= Text.Length)
      {
        if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_UNIT);
        return;
      }
      P++;
    }

    private static void HandleSingleOperatorToken(string Text, STokenFeatures TokenFeatures, ref int Po, ref int P)
    {

      // Consumes one operator and joins the two-character forms **, := and @=; "a:=b" gives "a",
      // ":=", "b".
      P++;
      // At the end of the text the single operator is the token.
      if (P >= Text.Length) return;
      if (P <= 0) return;
      if (Text[P - 1] == '*' && Text[P] == '*') P++;
      if (Text[P - 1] == ':' && Text[P] == '=') P++;
      if (Text[P - 1] == '@' && Text[P] == '=') P++;
      // With SkipComments set, an operator followed by '/' drops both the operator and the rest of
      // the line up to the carriage return, since Po moves to P and the token is empty.
      if (TokenFeatures.SkipComments && P < Text.Length && Text[P] == '/')
      {
        while (P < Text.Length && Text[P] != Convert.ToChar(13)) P++;
        Po = P;
      }
    }

    /// <summary>
    /// A quoted string is one token from the opening apostrophe through the closing one, quotes
    /// included; an unclosed string follows the same error rules as bracket clauses.
    /// </summary>
    private static void HandleStringToken(string Text, STokenFeatures TokenFeatures, ref int P)
    {
      P++;
      while (P < Text.Length && Text[P] != Convert.ToChar(39))
      {
        if (P > Text.Length || Text[P] == Convert.ToChar(13))
        {
          if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_STRING);
          P--; break;
        }
        P++;
      }
      if (P >= Text.Length)
      {
        if (!TokenFeatures.IgnorarError) throw new Exception(Resources.LanguageStrings.ERROR_UNFINISHED_STRING);
        return;
      }
      P++;
    }

    private static int HandleDotToken(string Text, int P)
    {
      while (P < Text.Length && Text[P] == '.') P++;
      return P;
    }

    private static int HandleComparisonOperatorToken(string Text, int P)
    {
      while (P < Text.Length && (Text[P] == '&' || Text[P] == '>' || Text[P] == '=' || Text[P] == '<' || Text[P] == '+')) P++;
      return P;
    }

    private static void SplitTokens(string Text, List<string> Tokens, int ID, STokenFeatures TokenFeatures)
    {
      int Po = 0;
      int loric = 0;
      int P = 0;
      while (P < Text.Length)
      {
        // Resetting Po to P before each dispatch makes every token exactly the characters one
        // handler consumed, minus any skipped prefix.
        Po = P;
        SplitTokens(Text, TokenFeatures, ref Po, false, ref P);
        AddTokens(Text, Tokens, ID, Po, ref loric, P);
      }
    }

    private static void AddOperatorBeforeUnits(List<string> Tokens)
    {
      // Walking backwards means each insert shifts only tokens already handled; ["2", "[m]"]
      // becomes ["2", "¤", "[m]"].
      for (int I = Tokens.Count - 1; I >= 0; I--)
        if (IsTokenUnits(Tokens[I])) Tokens.Insert(I, "¤");
    }

    public static bool IsTokenUnits(string Token)
    {
      // At least one character must lie between the brackets, so "[]" is not a unit token.
      return Token.Length > 2 && Token[0] == '[' && Token[Token.Length - 1] == ']';
    }

    public static string ConcatenateTokens(string[] Tokens, STokenRange Range)
    {
      string LStr = string.Empty;
      // Both range ends are inclusive and must be valid indexes; tokens are joined with no
      // separator.
      for (int I = Range.StartToken; I <= Range.EndToken; I++)
        LStr += Tokens[I];
      return LStr;
    }

    public static string[] HandleTokens(string Equation)
    {
      List<string> Tokens = new List<string>();
      SplitTokens(Equation, Tokens, 0, new STokenFeatures(false, true, false, false, false));
      AddOperatorBeforeUnits(Tokens);
      return Tokens.ToArray();
    }

  }

}
