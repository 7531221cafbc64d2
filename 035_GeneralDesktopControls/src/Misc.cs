namespace General.DesktopControls {
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Bentley.Structural.Units;
    using General.Core;
    using General.ControlsBuilder;
    using General.ControlsBuilder.Resources;
    using System.Windows.Controls;

    /// <summary>
    /// Class that implements the interface IValidation for the Quantity type. 
    /// </summary>
    class QuantityValidation : IValidation {
        /// <summary>
        /// Example value used for the decision on which units (format) are accepted
        /// while validating an input.
        /// </summary>
        private readonly Quantity m_exampleValue;

        /// <summary>
        /// True if the rule accepts null values
        /// </summary>
        private readonly bool m_isNullable;

        #region Private 

        /// <summary>
        /// Returns true if the Value string looks like a formula. 
        /// </summary>
        /// <param name="Value">The string to evaluate</param>
        /// <returns>True if the string includes elementary maths: sum, division, multiplication or substraction</returns>
        private bool IsArithmeticalFormula(string Value)
        {
            // Any of these four characters counts, so a leading minus or an exponent such as
            // "1e-3" with letters also reaches the equation path once plain parsing fails.
            return Value.IndexOfAny(new char[] {'+', '-', '*', '/'}) >= 0;
        }

        /// <summary>
        /// Creates a valid result. 
        /// </summary>
        /// <returns>Standard valid result</returns>
        private ValidationResult CreateValidResult() 
        {
            return new ValidationResult(true, null); 
        }

        /// <summary>
        /// Creates an invalid result with the specified message. 
        /// </summary>
        /// <param name="Message">Error message to be included in the result</param>
        /// <returns>ValidationResult</returns>
        private ValidationResult CreateInvalidResult(string Message)
        {
            return new ValidationResult(false, Message); 
        }

        /// <summary>
        /// Returns the accepted units for the validation process, based on the provided example value.
        /// </summary>
        /// <returns>ParseOptions elements</returns>
        private Quantity.ParseOptions GetParseOption()
        {
            return m_exampleValue.GetParseOption();
        }

        /// <summary>
        /// Takes a string and evaluates it using the required value given in the constructor
        /// </summary>
        /// <param name="Value">String to validate</param>
        /// <returns>Validation result</returns>
        private ValidationResult CreateValidationResult(string Value) {
            // Order matters: a bare number is accepted before any unit parsing, so "12" is valid
            // whatever unit the example value carries.
            double d; 

            // First, we test if the input is a Double (current culture)
            if (Double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                return CreateValidResult();
            }

            // If the input is not a double, we replace 'Hz' with '1/s'
			Quantity Qty; 
            // Hertz is rewritten as reciprocal seconds before parsing, case-insensitively, so "50
            // hz" parses as "50 1/s"; the parse options come from the example value.
            if (Quantity.TryParse(Regex.Replace(Value, "Hz", "1/s", RegexOptions.IgnoreCase), this.GetParseOption(), out Qty))
            {
                // If the units are different from the example one, we return a validation error
                if (!Qty.IsCompatible(m_exampleValue))
                {
                    // A string that parses but in a different dimension, such as a length where a
                    // force is expected, is rejected here rather than falling through to the
                    // formula path.
                    return CreateInvalidResult(string.Format(LanguageStrings.ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH, Value));
                }
                else
                {
                    // The value text is compatible with the required units.
                    // Therefore we return a valid result. 
                    return CreateValidResult(); 
                }
            }
            else 
            {
                // If the formula is not a simple multiplication, division, substraction or sum...
                if (!IsArithmeticalFormula(Value)) 
                {
                    // Text with no arithmetic operator cannot be a formula, so it fails without
                    // building a parser.
                    return CreateInvalidResult(string.Format(LanguageStrings.ERROR_INVALID_FLOATUNIT, Value)); 
                }
                // The formula is only evaluated to see whether it throws; the computed value is
                // discarded and its units are not compared with the example value.
                try
                {
                    // Create the parser, to get the formula elements (components and operators)
                    var equationParser = new EquationParser(); 

                    // Create the calculator, to interpret those components
                    var calculator = new CEquationCalculator(); 

                    // Get the components and operators in order
                    var rootNode = equationParser.Parse(Value).Root;

                    // Calculate; the equation is valid if no exceptions are thrown
                    calculator.Assemble(rootNode).Calculate();

                    return CreateValidResult(); 
                }
                catch (EquationException equationExeption)
                {
                    // If the parsing throws an error, then the equation is not valid
                    return CreateInvalidResult(equationExeption.Message); 
                }
                catch (QuantityException quantityException)
                {
                    // Unit mismatches inside a formula surface as QuantityException and keep their
                    // own message.
                    return CreateInvalidResult(quantityException.Message); 
                }
                catch (Exception)
                {
                    // Any other exception
                    return CreateInvalidResult("Review the equation syntax."); 
                }
            }
        }

        #endregion


        #region Constructor 

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityValidation"/> class.
        /// </summary>
        /// <param name="ExampleValue">Example value for base measuring unit evaluation</param>
        /// <param name="IsNullable">Whether null values are considered valid or not</param>
        public QuantityValidation(Quantity ExampleValue, bool IsNullable)
        {
            // The example value is used on every validation, so it must not be null.
            m_exampleValue = ExampleValue; 
            m_isNullable = IsNullable; 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityValidation"/> class.
        /// </summary>
        /// <param name="ExampleValue">Example value for base measuring unit evaluation</param>
        public QuantityValidation(Quantity ExampleValue)
            : this(ExampleValue, false)
        { }

        #endregion 

        #region Public properties and methods

        /// <summary>
        /// Validates the object in a <see cref="ValidationRule"/> way
        /// </summary>
        /// <param name="value">Value to evaluate</param>
        /// <returns>ValidationResult</returns>
        public ValidationResult Validate(object value)
        {
            // If the value is Nullable, null values are accepted. 
            if (m_isNullable)
            {
                // Null and blank input are accepted only when the rule is nullable; otherwise null
                // reaches ToString below and throws.
                if (value == null) 
                {
                    return CreateValidResult(); 
                }
                if (string.IsNullOrWhiteSpace(value.ToString()))
                {
                    return CreateValidResult(); 
                }
            }
            // Non-string values are validated through their ToString text.
            return CreateValidationResult(value.ToString());
        }

        /// <summary>
        /// Same checks as Validate, but failure is raised as EditorValidationException carrying the
        /// error message.
        /// </summary>
        public void ValidateWithException(object value) {
            ValidationResult result;
            if (m_isNullable) {
                if (value == null) {
                    return;
                }

                if (string.IsNullOrWhiteSpace(value.ToString())) {
                    return;
                }
            }

            result = CreateValidationResult(value.ToString());

            if (!result.IsValid) {
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }

        #endregion 
    }

    /// <summary>
    /// Accepts every value, including null.
    /// </summary>
    class StringValidation : IValidation {

        #region Public methods 

        public ValidationResult Validate(object value) {
            return new ValidationResult(true, null);
        }

        public void ValidateWithException(object value) {
            return;
        }

        #endregion 
    }

    class UintValidationRule : ValidationRule {
        private UintValidation m_uintValidation;
        public UintValidationRule(bool IsNullable) {
            m_uintValidation = new UintValidation(IsNullable);
        }

        /// <summary>
        /// The base constructor already builds the validator; the body replaces it with an
        /// equivalent one.
        /// </summary>
        public UintValidationRule()
            : this(false) {
            m_uintValidation = new UintValidation(false);
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_uintValidation.Validate(value);
        }
    }

    class StringValidationRule : ValidationRule {
        private StringValidation m_stringValidation; 

        public StringValidationRule() {
            m_stringValidation = new StringValidation(); 
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {
            return m_stringValidation.Validate(value); 
        }
    }

    public class DoubleValidationRule : ValidationRule {
        private DoubleValidation m_doubleValidation;
        public DoubleValidationRule(bool IsNullable) {
            m_doubleValidation = new DoubleValidation(IsNullable);
        }

        public DoubleValidationRule()
            : this(false) {
            m_doubleValidation = new DoubleValidation(false);
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_doubleValidation.Validate(value);
        }
    }

    class IntegerValidationRule : ValidationRule {
        private IntegerValidation m_integerValidation;
        public IntegerValidationRule(bool IsNullable) {
            m_integerValidation = new IntegerValidation(IsNullable);
        }

        public IntegerValidationRule()
            : this(false) {
            m_integerValidation = new IntegerValidation(false);
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_integerValidation.Validate(value);
        }

    }

    class UintValidation : IValidation {
        private readonly bool m_isNullable;
        public UintValidation(bool IsNullable) {
            m_isNullable = IsNullable;
        }

        public UintValidation()
            : this(false) {
        }

        /// <summary>
        /// Culture-dependent integer parse: negatives, decimals and values above uint.MaxValue are
        /// rejected.
        /// </summary>
        public ValidationResult Validate(object value) {
            if (m_isNullable) {
                // When not nullable, a null value throws at ToString below instead of returning an
                // invalid result.
                if (value == null || string.IsNullOrWhiteSpace(value.ToString())) {
                    return new ValidationResult(true, null);
                }
            }
            uint unsignedInt;
            if (!uint.TryParse(value.ToString(), out unsignedInt)) {
                return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_UNSIGNED_INTEGER_TYPE, value));
            }
            return new ValidationResult(true, null); ;
        }

        public void ValidateWithException(object value) {
            var result = Validate(value);

            if (!result.IsValid) {
                throw new EditorValidationException(result.ErrorContent.ToString());
            }
        }
    }
}
