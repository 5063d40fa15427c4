/*
 * Marks model properties for validation and carries its outcome. Each marker only stores its
 * arguments, an order, a maximum length, a range or a composition type, in read-only properties;
 * nothing here checks a value. Every attribute allows multiple use, so one property can carry
 * several markers, for example a RequiredFieldValidator and a StringLengthValidator in the same
 * block. ValidationResult is a data contract holding one message and its source.
 */
using System;
using System.Runtime.Serialization;

namespace Generic.Validation
{
    /// <summary>
    /// Validation markers on model properties. The int argument of the one-argument forms (and the
    /// first of StringLengthValidator(int, int)) is the validator's order inside a block
    /// (IniBlockValidator ... EndBlockValidator).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class RequiredFieldValidatorAttribute : Attribute
    {
        /// <summary>
        /// With no argument the order is 0, the same order the one-argument StringLengthValidator
        /// gives, so such markers tie.
        /// </summary>
        public RequiredFieldValidatorAttribute(int order = 0) { Order = order; }
        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class StringLengthValidatorAttribute : Attribute
    {
        /// <summary>
        /// Chains to the two-argument form with order 0: [StringLengthValidator(50)] equals
        /// [StringLengthValidator(0, 50)].
        /// </summary>
        public StringLengthValidatorAttribute(int maximumLength) : this(0, maximumLength) { }
        public StringLengthValidatorAttribute(int order, int maximumLength) { Order = order; MaximumLength = maximumLength; }
        public int Order { get; private set; }
        /// <summary>
        /// Stored as given; nothing here rejects zero or a negative length.
        /// </summary>
        public int MaximumLength { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class IsNumericValidatorAttribute : Attribute
    {
        public IsNumericValidatorAttribute(int order = 0) { Order = order; }
        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DateFormatValidatorAttribute : Attribute
    {
        public DateFormatValidatorAttribute(int order = 0) { Order = order; }
        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class RangeValidatorAttribute : Attribute
    {
        /// <summary>
        /// Unlike the other markers with arguments, this one takes no order; Minimum and Maximum
        /// are stored as given, in argument order.
        /// </summary>
        public RangeValidatorAttribute(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class EmailValidatorAttribute : Attribute
    {
        public EmailValidatorAttribute(int order = 0) { Order = order; }
        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class AccountValidatorAttribute : Attribute
    {
        public AccountValidatorAttribute(int order = 0) { Order = order; }
        public int Order { get; private set; }
    }

    /// <summary>
    /// Takes no arguments, so its presence on a property is all it records; IBANValidator below
    /// works the same way.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class NIFCIFValidatorAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class IBANValidatorAttribute : Attribute
    {
    }

    /// <summary>Opens a block of validators composed by a ComposeValidator.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class IniBlockValidatorAttribute : Attribute
    {
        /// <summary>
        /// The order is required here, unlike the optional order of the single validators.
        /// </summary>
        public IniBlockValidatorAttribute(int order) { Order = order; }
        public int Order { get; private set; }
    }

    /// <summary>Closes a block opened by IniBlockValidator.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class EndBlockValidatorAttribute : Attribute
    {
        public EndBlockValidatorAttribute(int order) { Order = order; }
        public int Order { get; private set; }
    }

    /// <summary>How the validators around it in a block combine.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ComposeValidatorAttribute : Attribute
    {
        /// <summary>
        /// Leaving out the second argument composes the block with And.
        /// </summary>
        public ComposeValidatorAttribute(int order, ValidationCompositionType compositionType = ValidationCompositionType.And)
        {
            Order = order;
            CompositionType = compositionType;
        }
        public int Order { get; private set; }
        public ValidationCompositionType CompositionType { get; private set; }
    }

    public enum ValidationCompositionType
    {
        /// <summary>
        /// Members number from 0 in order: And 0, Or 1, OR 2, AndAlso 3; Or and OR are different
        /// values, so a check against one does not match the other.
        /// </summary>
        And,
        Or,
        OR,
        AndAlso,
    }

    /// <summary>One validation error: its message and the member it comes from.</summary>
    [Serializable]
    [DataContract]
    public class ValidationResult
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Source { get; set; }
    }

    /// <summary>WCF fault for validation errors.</summary>
    [DataContract]
    public class ValidationFaultException
    {
    }
}
