/*
 * Makes a property editor show translated text: the attributes carry resource keys and, whenever
 * the editor reads them, swap each key for the string EnumStrings.ResourceManager returns for it.
 * EnumTypeConverter shows an enum value as the label from its field's LocalizedEnumNameAttribute
 * and turns a typed label back into a value by scanning the fields for a matching label.
 * BooleanTypeConverter does the same with the translated true and false texts.
 * ArrayExpandableObjectConverter lets a value be expanded into its own properties, and
 * DynamicPropertyFilterAttribute only carries a property name and a showOn text. Labels are
 * resolved at read time, so display and parsing agree only while both run under the same UI
 * culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using LanviRio.Integration.Localization.Properties;

namespace LanviRio.Integration.Localization
{
    /// <summary>
    /// The Dynamic Property Filter Attribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class DynamicPropertyFilterAttribute : Attribute
    {
        /// <summary>
        /// Both values are kept exactly as passed, nulls included; nothing here checks them or
        /// reads them beyond the two getters.
        /// </summary>
        private readonly string _propertyName;
        private readonly string _showOn;

        /// <summary>
        /// Gets  Property Name.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        /// <summary>
        /// Gets  Show On.
        /// </summary>
        public string ShowOn
        {
            get
            {
                return _showOn;
            }
        }

        /// <summary>
        /// Initializes a new instance of the DynamicPropertyFilterAttribute class.
        /// Dynamic Property Filter Attribute.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        /// <param name="showOn">
        /// The show on.
        /// </param>
        public DynamicPropertyFilterAttribute(string propertyName, string showOn)
        {
            _propertyName = propertyName;
            _showOn = showOn;
        }
    }

    /// <summary>
    /// The Localized Display Name Attribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the LocalizedDisplayNameAttribute class.
        /// Localized Display Name Attribute.
        /// </summary>
        /// <param name="displayName">
        /// The display name.
        /// </param>
        public LocalizedDisplayNameAttribute(string displayName)
            : base(displayName)
        {
        }

        /// <summary>
        /// Gets  Display Name.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // DisplayNameValue holds the constructor argument, used as a resource key; the
                // lookup runs on every read, so the text follows the UI culture current at that
                // moment, and a key missing from the resources yields null rather than the key
                // itself.
                return EnumStrings.ResourceManager.GetString(DisplayNameValue);
            }
        }
    }

    /// <summary>
    /// The Localized Description Attribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Initializes a new instance of the LocalizedDescriptionAttribute class.
        /// Localized Description Attribute.
        /// </summary>
        /// <param name="description">
        /// The description.
        /// </param>
        public LocalizedDescriptionAttribute(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Gets  Description.
        /// </summary>
        public override string Description
        {
            get
            {
                // base.Description returns the stored key; reading this.Description here would
                // call this override again and recurse without end. A missing key gives null.
                return EnumStrings.ResourceManager.GetString(base.Description);
            }
        }
    }

    /// <summary>
    /// The Localized Enum Name Attribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class LocalizedEnumNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the LocalizedEnumNameAttribute class.
        /// Localized Enum Name Attribute.
        /// </summary>
        /// <param name="description">
        /// The description.
        /// </param>
        public LocalizedEnumNameAttribute(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Gets  Display Name.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // EnumTypeConverter reads this DisplayName both to show a value and to match typed
                // text back to a field, so both directions depend on this key resolving.
                return EnumStrings.ResourceManager.GetString(DisplayNameValue);
            }
        }
    }

    /// <summary>
    /// The Localized Category Attribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// Initializes a new instance of the LocalizedCategoryAttribute class.
        /// Localized Category Attribute.
        /// </summary>
        /// <param name="category">
        /// The category.
        /// </param>
        public LocalizedCategoryAttribute(string category)
            : base(category)
        {
        }

        /// <summary>
        /// The get localized string
        /// </summary>
        /// <param name="value">
        /// The value
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        protected override string GetLocalizedString(string value)
        {
            // CategoryAttribute calls this the first time Category is read and keeps the result in
            // that instance, so unlike the other attributes the category text is not looked up
            // again later; when this returns null for a missing key, the base class keeps the key
            // itself as the category.
            return EnumStrings.ResourceManager.GetString(value);
        }
    }

    /// <summary>
    /// The enum type converter.
    /// </summary>
    public class EnumTypeConverter : EnumConverter
    {
        /// <summary>
        /// Every conversion below passes this to Enum and reflection methods, which throw if it is
        /// not an enum type.
        /// </summary>
        private readonly Type _enumType;

        /// <summary>Initializes a new instance of the EnumTypeConverter class.Enum type converter.</summary>
        /// <param name="type">The type.</param>
        public EnumTypeConverter(Type type)
            : base(type)
        {
            this._enumType = type;
        }

        /// <summary>The can convert to.</summary>
        /// <param name="context">The context.</param>
        /// <param name="destinationType">
        /// The destination type.
        /// </param>
        /// <returns>Boolean value.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Only string is reported, so a request for any other target, including the
            // InstanceDescriptor that EnumConverter supports, is refused.
            return destinationType == typeof(string);
        }

        /// <summary>The convert to.</summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <param name="destinationType">
        /// The destination type.
        /// </param>
        /// <returns>Object value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A null value shows as an empty cell instead of reaching Enum.GetName, which throws
            // on null.
            if (value == null)
            {
                return string.Empty;
            }

            // GetName returns null when the value matches no declared constant, for example 5 in
            // an enum declaring only 0 to 3, or a combination of flag bits; that case shows the
            // plain ToString text.
            var name = Enum.GetName(_enumType, value);

            if (name == null)
            {
                return value.ToString();
            }

            // When two constants share a value, GetName returns one of them, and that field's
            // attribute is the one used.
            var fields = _enumType.GetField(name);

            var ret = (LocalizedEnumNameAttribute)Attribute.GetCustomAttribute(fields, typeof(LocalizedEnumNameAttribute));

            // Example: a field with LocalizedEnumNameAttribute("K") shows the resource text for
            // key K, a field without the attribute shows its own name, and an attribute whose key
            // is missing yields null.
            return ret != null ? ret.DisplayName : value.ToString();
        }

        /// <summary>The can convert from.</summary>
        /// <param name="context">The context.</param>
        /// <param name="sourceType">The source type.</param>
        /// <returns>Boolean value.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        /// <summary>The convert from.</summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <returns>Object value.</returns>
        /// <exception cref="ArgumentException">Argument Exception</exception>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var stringValue = value as string;

            // Anything that is not a string, null included, is rejected with ArgumentException
            // before any lookup.
            if (stringValue == null)
            {
                throw new ArgumentException(string.Empty, nameof(value));
            }

            // GetFields with no flags also returns the enum's instance value field, which has no
            // attribute and so never matches; constants are checked in the order reflection yields
            // them and the first label match wins.
            foreach (var field in _enumType.GetFields())
            {
                var ret = (LocalizedEnumNameAttribute)Attribute.GetCustomAttribute(field, typeof(LocalizedEnumNameAttribute));

                // The comparison is ordinal and case-sensitive against the label resolved now, so
                // text saved under another culture misses here and falls through to the parse
                // below.
                if (ret != null && stringValue == ret.DisplayName)
                {
                    return Enum.Parse(_enumType, field.Name);
                }
            }

            // Text that matches no label goes to Enum.Parse, which accepts a constant's own name,
            // a number such as "2" or a comma-separated list of names, case-sensitively, and
            // throws ArgumentException otherwise, including for an empty string.
            return Enum.Parse(_enumType, stringValue);
        }
    }

    /// <summary>The boolean type converter.</summary>
    public class BooleanTypeConverter : BooleanConverter
    {
        /// <summary>The convert to.</summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <param name="destinationType">
        /// The destination type.
        /// </param>
        /// <returns>Object value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Null shows as an empty cell; any other value must be a bool, since the cast below
            // throws InvalidCastException otherwise.
            if (value == null)
            {
                return string.Empty;
            }

            // The result is the translated text whatever destinationType asks for: true becomes
            // the PropertyValue_true text and false the PropertyValue_false text.
            return !((bool)value) ? EnumStrings.PropertyValue_false : EnumStrings.PropertyValue_true;
        }

        /// <summary>The convert from.</summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <returns>Object value.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
           // Only an exact, case-sensitive match with the current true text gives true; the false
           // text, any other string and null all give false, and a non-string value throws
           // InvalidCastException from the cast.
           return (string)value == EnumStrings.PropertyValue_true;
        }
    }

    /// <summary>The array expandable object converter.</summary>
    public class ArrayExpandableObjectConverter : ExpandableObjectConverter
    {
        /// <summary>The get properties.</summary>
        /// <param name="context">The context.</param>
        /// <param name="value">The value.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns>Property Description Collection value.</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // A value that implements ICustomTypeDescriptor supplies its own property list, so the
            // value decides what appears; other values go through TypeDescriptor with the same
            // attribute filter.
            var arr = value as ICustomTypeDescriptor;
            PropertyDescriptorCollection props;

            if (arr != null)
            {
                props = arr.GetProperties(attributes);
            }
            else
            {
                props = TypeDescriptor.GetProperties(value, attributes);
            }

            // A null list is replaced by an empty collection, so the editor always receives
            // something it can enumerate.
            if (props == null)
            {
                props = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            }

            return props;
        }

        /// <summary>The get properties supported.</summary>
        /// <param name="context">The context.</param>
        /// <returns>Boolean value.</returns>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Returning true regardless of context makes the editor offer expansion for every
            // value using this converter, even when GetProperties then returns nothing.
            return true;
        }
    }
}
