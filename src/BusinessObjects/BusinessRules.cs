using System;
using System.Globalization;
using System.Reflection;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects.BusinessRules
{
    /// <summary>
    /// A check on one property of a DTO, read by name through reflection. BusinessObject.Validate
    /// runs the rules in order and shows ErrorMessage of the first that fails.
    /// </summary>
    public abstract class BusinessRule
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }

        protected BusinessRule(string propertyName, string errorMessage)
        {
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
        }

        public abstract bool Validate(ObjectDTO dto);

        #region Helpers
        /// <summary>
        /// Value of the public property name of obj. A missing property is a coding error in the
        /// rule's registration, so it throws rather than passing silently.
        /// </summary>
        protected static object GetPropertyValue(object obj, string name)
        {
            PropertyInfo info = obj.GetType().GetProperty(name);
            if (info == null)
            {
                throw new ArgumentException(string.Format("{0} has no property {1}", obj.GetType().Name, name));
            }
            return info.GetValue(obj, null);
        }

        /// <summary>
        /// True for null, a blank string, Guid.Empty and DateTime.MinValue (the defaults a DTO
        /// field keeps when nothing was set).
        /// </summary>
        protected static bool IsEmpty(object value)
        {
            if (value == null) return true;
            if (value is string) return ((string)value).Trim().Length == 0;
            if (value is Guid) return (Guid)value == Guid.Empty;
            if (value is DateTime) return (DateTime)value == DateTime.MinValue;
            return false;
        }

        /// <summary>
        /// Compares two values as dataType; the sign of the result is that of left - right.
        /// </summary>
        protected static int CompareAs(object left, object right, ValidationDataType dataType)
        {
            switch (dataType)
            {
                case ValidationDataType.String:
                    return string.Compare(Convert.ToString(left, CultureInfo.CurrentCulture),
                                          Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
                case ValidationDataType.Date:
                    return Convert.ToDateTime(left, CultureInfo.CurrentCulture).CompareTo(Convert.ToDateTime(right, CultureInfo.CurrentCulture));
                case ValidationDataType.Double:
                case ValidationDataType.Float:
                    return Convert.ToDouble(left, CultureInfo.CurrentCulture).CompareTo(Convert.ToDouble(right, CultureInfo.CurrentCulture));
                default:
                    return Convert.ToDecimal(left, CultureInfo.CurrentCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Whether a comparison result (sign of left - right) satisfies op.
        /// </summary>
        protected static bool Satisfies(int comparison, ValidationOperator op)
        {
            switch (op)
            {
                case ValidationOperator.Equal: return comparison == 0;
                case ValidationOperator.NotEqual: return comparison != 0;
                case ValidationOperator.GreaterThan: return comparison > 0;
                case ValidationOperator.GreaterThanEqual: return comparison >= 0;
                case ValidationOperator.LessThan: return comparison < 0;
                default: return comparison <= 0;
            }
        }
        #endregion
    }

    /// <summary>
    /// The property must hold a value: not null, not blank, not Guid.Empty, not DateTime.MinValue.
    /// </summary>
    public class ValidateRequired : BusinessRule
    {
        public ValidateRequired(string propertyName, string displayName)
            : base(propertyName, displayName + " không được rỗng")
        {
        }

        public override bool Validate(ObjectDTO dto)
        {
            return !IsEmpty(GetPropertyValue(dto, PropertyName));
        }
    }

    /// <summary>
    /// Uniqueness of a code (or name): existing is the stored DTO found by the validated value,
    /// or null. The rule passes when nothing was found or when the one found is the validated
    /// record itself (same value of the ID property).
    /// </summary>
    public class ValidateCode : BusinessRule
    {
        private readonly string _idPropertyName;
        private readonly ObjectDTO _existing;

        public ValidateCode(string propertyName, string idPropertyName, string displayName, ObjectDTO existing)
            : base(propertyName, displayName + " đã tồn tại")
        {
            _idPropertyName = idPropertyName;
            _existing = existing;
        }

        public override bool Validate(ObjectDTO dto)
        {
            if (_existing == null)
                return true;
            return object.Equals(GetPropertyValue(_existing, _idPropertyName), GetPropertyValue(dto, _idPropertyName));
        }
    }

    /// <summary>
    /// The value must lie between min and max. min is always inclusive; op says how the value
    /// relates to max (LessThanEqual: inclusive, LessThan: exclusive). For String the length is
    /// checked. An empty value passes; ValidateRequired covers that.
    /// </summary>
    public class ValidateRange : BusinessRule
    {
        private readonly int _min;
        private readonly int _max;
        private readonly ValidationOperator _operator;
        private readonly ValidationDataType _dataType;

        public ValidateRange(string propertyName, string displayName, int min, int max, ValidationOperator op, ValidationDataType dataType)
            : base(propertyName, string.Format("{0} phải nằm trong khoảng {1} đến {2}", displayName, min, max))
        {
            _min = min;
            _max = max;
            _operator = op;
            _dataType = dataType;
        }

        public override bool Validate(ObjectDTO dto)
        {
            object value = GetPropertyValue(dto, PropertyName);
            if (value == null)
                return true;
            ValidationDataType type = _dataType;
            if (_dataType == ValidationDataType.String)
            {
                value = ((string)value).Length;
                type = ValidationDataType.Integer;
            }
            return CompareAs(value, _min, type) >= 0 && Satisfies(CompareAs(value, _max, type), _operator);
        }
    }

    /// <summary>
    /// Compares the property with another property of the same DTO: valid when
    /// "property op otherProperty" holds, e.g. ValidFrom LessThan ValidTo. If either side is
    /// empty the rule passes; ValidateRequired covers that.
    /// </summary>
    public class ValidateCompare : BusinessRule
    {
        private readonly string _otherPropertyName;
        private readonly ValidationOperator _operator;
        private readonly ValidationDataType _dataType;

        public ValidateCompare(string propertyName, string otherPropertyName, string errorMessage, ValidationOperator op, ValidationDataType dataType)
            : base(propertyName, errorMessage)
        {
            _otherPropertyName = otherPropertyName;
            _operator = op;
            _dataType = dataType;
        }

        public override bool Validate(ObjectDTO dto)
        {
            object left = GetPropertyValue(dto, PropertyName);
            object right = GetPropertyValue(dto, _otherPropertyName);
            if (IsEmpty(left) || IsEmpty(right))
                return true;
            return Satisfies(CompareAs(left, right, _dataType), _operator);
        }
    }

    /// <summary>
    /// The string's length must be between min and max, both inclusive; null counts as "".
    /// </summary>
    public class ValidateLength : BusinessRule
    {
        private readonly int _min;
        private readonly int _max;

        public ValidateLength(string propertyName, string displayName, int min, int max)
            : base(propertyName, string.Format("{0} phải có độ dài từ {1} đến {2} ký tự", displayName, min, max))
        {
            _min = min;
            _max = max;
        }

        public override bool Validate(ObjectDTO dto)
        {
            object value = GetPropertyValue(dto, PropertyName);
            int length = value == null ? 0 : Convert.ToString(value, CultureInfo.CurrentCulture).Length;
            return length >= _min && length <= _max;
        }
    }
}
