// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace LogicBase.Framework
{
    /// <summary>How a generated web-service component treats one parameter; the project's files use each name in their own role.</summary>
    public enum WebParamUsageType
    {
        Add, AlternateData, AsConstant, AsInputVariable, AsTicket, AsUnassigned, AskCaller, Attribute, Break, ByVariable, ConnectorOnly, Constant, CreateValue, CreateVariable, DataBus, Default, DefaultValue, DoNotUse, Do_Not_Provide_Input, DontPass, DontUse, Dynamic, DynamicParam, Empty, EmptyOrNullValue, FillIn, FilledInOrEmpty, Filled_In, FromInput, FromVariable, GenerateNull, HardCoded, Hardcode, Header, IGNORED, IO, IfAvailableInputPath, Ignore, IgnoreAndUseDefaultValue, IgnoreIfEmpty, IgnoreParam, IgnoreValue, IgnoreWebParam, Ignored, IgnoredIfEmpty, Include, IncludeWithNullValue, IncludeWithValue, Input, InputParam, InputValue, InputVariable, InputVariableOrValue, Internal, IsConstant, IsNull, IsRunTimeVariable, Mandatory, ManualInput, Mapped, MustBeFilledIn, MustSpecify, NoUsage, NonInitialized, Normal, NotIgnore, NullParam, OmitParam, OnlyString, OnlyVariable, Optional, OptionalInput, Parameter, Pass, PassedAsInput, PropertySheetOnly, Provide, REQUIRED, Require, Required, RequiredInput, RequiredVariable, Send, Set, SetDefaultValue, SetInout, Setup, Static, StringParam, TakeFromComponent, TakeFromConstant, TakeFromData, Translate, Unused, Use, UseAlways, UseAsAllowed, UseAsUnfilled, UseConstant, UseDefault, UseDefaultArgument, UseInputPath, UseInputVariable, UseInputVariableIfSpecified, UseParam, UseValue, UseValueFromData, UseValueFromParam, UseVariable, UseVariableInstance, Used, UserSpecified, UsingInPortName, VARIABLE, Vairable, Value, ValueOfVariable, ValueOrVariableNotEmpty, Variable, VariableMustBeFilledIn, VariableOnly, VariableOrValue, VariablePlusValue, Verify, WithValue, WithVariable, default_value, ignore, ignored, useNoUsageNullValue, useParam, useVariable, value, variable, webParamOnly
    }

    /// <summary>How serious a validation reason is; the project's files use each name in their own role.</summary>
    public enum BreakLevel
    {
        Acceptable, AllowBreakpoint, AllowConnections, AllowRun, AllowingValueTypes, Break, BreakOnAssemblyRun, CannotRun, CannotRunWorkflow, Component, Continue, ContinueRuleSet, Critical, Error, Fatal, Field, Full, HardBreak, Ignore, Indeterminate, Level0, LogError, LogicErrors, Low, Minor, MustFix, MustFixNow, NeverBreak, NoBreak, NoChildren, NoErrorChecking, NoGo, NoProblem, NoRun, NoWarning, NonCritical, None, Normal, NotFilled, OK, Ok, OnWarning, One, OverrideOnly, Parameter, Pedantic, Possible, Recoverable, Reset, Standard, Two, UnableToRun, ValidationWarning, Warn, Warning, WillNotExecute, YellowWarning
    }

    public partial interface IStorable
    {
        void WriteToStream(ObjectWriteStream stream);
        void ReadFromStream(ObjectReadStream stream);
    }
    public partial interface IValid { bool IsValid(); }
    public partial interface IValidWithNofication { }

    /// <summary>The saved form of a component: keyed values, kept in memory.</summary>
    [Serializable]
    public partial class ObjectWriteStream
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public void AddValue(string key, object value) { Values[key] = value; }
    }

    /// <summary>Reads the keyed values a component saved.</summary>
    public partial class ObjectReadStream
    {
        private readonly Dictionary<string, object> _values;
        public ObjectReadStream(ObjectWriteStream saved) { _values = new Dictionary<string, object>(saved.Values); }
        public bool ContainsValue(string key) { return _values.ContainsKey(key); }
        public object GetValue(string key, Type type)
        {
            if (!_values.ContainsKey(key)) throw new KeyNotFoundException("No value '" + key + "' in the stream");
            object value = _values[key];
            if (value == null || type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        public T GetValue<T>(string key) { return (T)GetValue(key, typeof(T)); }
        public string GetString(string key) { return (string)GetValue(key, typeof(string)); }
        public bool GetBoolean(string key) { return (bool)GetValue(key, typeof(bool)); }
        public int GetInt32(string key) { return (int)GetValue(key, typeof(int)); }
    }

    /// <summary>One validation message of a component, with the properties it points to.</summary>
    [Serializable]
    public partial class InvalidReason
    {
        public InvalidReason(object source, string message, params string[] properties) : this(source, message, BreakLevel.MustFix, properties) { }
        public InvalidReason(object source, string message, BreakLevel level, params string[] properties)
        {
            Source = source; Message = message; Level = level; Properties = properties;
        }
        public object Source { get; }
        public string Message { get; }
        public BreakLevel Level { get; }
        public string[] Properties { get; }
        public override string ToString() { return Level + ": " + Message; }
    }

    public partial class InvalidReasonsList
    {
        private readonly List<InvalidReason> _reasons = new List<InvalidReason>();
        public void Add(InvalidReason reason) { _reasons.Add(reason); }
        public void AddRange(IEnumerable<InvalidReason> reasons) { if (reasons != null) _reasons.AddRange(reasons); }
        public InvalidReason[] GetInvalidReasons() { return _reasons.ToArray(); }
    }

    /// <summary>A named logger writing to the console.</summary>
    public partial class Log
    {
        public Log(string name) { Name = name; }
        public string Name { get; }
        public bool IsDebugEnabled { get; set; }
        public bool IsErrorEnabled { get; set; } = true;
        public void LogDebug(object source, string message) { if (IsDebugEnabled) Console.WriteLine("DEBUG " + Name + ": " + message); }
        public void LogError(object source, string message) { if (IsErrorEnabled) Console.Error.WriteLine("ERROR " + Name + ": " + message); }
        public void LogException(object source, Exception ex) { LogError(source, ex.ToString()); }
    }

    public partial class Log4netHelper
    {
        public static readonly Log4netHelper Instance = new Log4netHelper();
        public void LogError(Type source, Exception ex, string message) { LogError(source, ex, message, null); }
        public void LogError(Type source, Exception ex, string message, object context)
        {
            Console.Error.WriteLine("ERROR " + source.Name + ": " + message + (ex != null ? ": " + ex.Message : ""));
        }
    }

    /// <summary>A rule a property's value must meet; the engine checks it with the component's own reasons.</summary>
    public interface IPropertyRule
    {
        string Message { get; }
        bool IsSatisfied(object value);
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class StringNotEmptyRuleAttribute : Attribute, IPropertyRule
    {
        public StringNotEmptyRuleAttribute() { }
        public StringNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
        public bool IsSatisfied(object value) { return !string.IsNullOrEmpty(value as string); }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class NullValueRuleAttribute : Attribute, IPropertyRule
    {
        public NullValueRuleAttribute() { }
        public NullValueRuleAttribute(string message) { Message = message; }
        public string Message { get; }
        public bool IsSatisfied(object value) { return value != null; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public partial class CustomToStringAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)]
    public partial class CustomEqualsAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)]
    public partial class IncludeInEqualsAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)]
    public partial class IncludeInToStringAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)]
    public partial class VirtuosoComponentDescriptionAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)]
    public partial class BrarezaPublisherAttribute : Attribute { }

    /// <summary>Marks a property as a column of a separated-values record; columns are ordered by the number.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public partial class CSVFieldDefAttribute : Attribute, IComparable
    {
        public CSVFieldDefAttribute(int order) { Order = order; }
        public int Order { get; }
        public int CompareTo(object obj) { return Order.CompareTo(((CSVFieldDefAttribute)obj).Order); }
    }

    /// <summary>Turns the text of a field into a value.</summary>
    public partial interface IParser
    {
        Type DataType { get; }
        object Parse(string text);
    }

    /// <summary>Parses with the culture's rules; a text equal to one of the null tokens gives the default.</summary>
    public partial class Parser : IParser
    {
        public Parser(Type dataType) { DataType = dataType; }
        public Type DataType { get; }
        public string[] NullTokens { get; set; } = new string[0];
        public string DefaultText { get; set; }

        public object Parse(string text)
        {
            if (text != null && Array.IndexOf(NullTokens, text.Trim()) >= 0) text = DefaultText;
            return ParseText(text);
        }
        protected virtual object ParseText(string text)
        {
            if (DataType == typeof(string)) return text;
            if (DataType == typeof(Guid)) return new Guid(text);
            return Convert.ChangeType(text.Trim(), DataType, CultureInfo.CurrentCulture);
        }
    }

    public partial class DateTimeParser : Parser
    {
        public DateTimeParser() : base(typeof(DateTime)) { }
        public string[] DateMasks { get; set; } = new string[0];
        protected override object ParseText(string text)
        {
            if (DateMasks != null && DateMasks.Length > 0)
                return DateTime.ParseExact(text.Trim(), DateMasks, CultureInfo.CurrentCulture, DateTimeStyles.None);
            return DateTime.Parse(text, CultureInfo.CurrentCulture);
        }
    }

    public static partial class FieldTypeResolver
    {
        public static IParser GetParser(Type type)
        {
            if (type == typeof(DateTime)) return new DateTimeParser();
            return new Parser(type);
        }
    }

    /// <summary>The texts that stand for a missing value of a type, and the value used for them.</summary>
    [Serializable]
    public partial class DefaultNullValue
    {
        public DefaultNullValue(Type dataType, string[] nullTokens, string defaultValue)
        {
            DataType = dataType; NullTokens = nullTokens; DefaultValue = defaultValue;
        }
        public Type DataType { get; set; }
        public string[] NullTokens { get; set; }
        public string DefaultValue { get; set; }
        public void SetUpParser(IParser parser)
        {
            Parser p = parser as Parser;
            if (p == null) return;
            p.NullTokens = NullTokens ?? new string[0];
            p.DefaultText = DefaultValue;
        }
        public override string ToString() { return string.Join("|", NullTokens ?? new string[0]) + " -> " + DefaultValue; }
    }
}
