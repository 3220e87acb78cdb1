// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;
using System.Collections.Generic;

namespace LogicBase.Core.Data
{
    /// <summary>The named variables of a running process.</summary>
    public partial interface IData
    {
        object this[string name] { get; set; }
        bool Exists(string name);
    }

    /// <summary>The engine's flow data: variables by name; an unknown name reads as null.</summary>
    [Serializable]
    public partial class ProcessData : IData
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public object this[string name]
        {
            get
            {
                object v;
                if (name != null && _values.TryGetValue(name, out v)) return v;
                // "name[i]" reads item i of an array variable.
                int open = name == null ? -1 : name.LastIndexOf('[');
                int index;
                if (open > 0 && name.EndsWith("]") && int.TryParse(name.Substring(open + 1, name.Length - open - 2), out index))
                {
                    Array array = this[name.Substring(0, open)] as Array;
                    return array != null && index < array.Length ? array.GetValue(index) : null;
                }
                return null;
            }
            set { _values[name] = value; }
        }
        public bool Exists(string name) { return name != null && _values.ContainsKey(name); }
    }

    [Serializable]
    public partial class DataDefinition
    {
        public DataDefinition(string name, Type dataType, bool isArray) { Name = name; DataType = dataType; IsArray = isArray; }
        public string Name { get; }
        public Type DataType { get; }
        public bool IsArray { get; }
    }

    public partial interface IDataHandler
    {
        Type DataType { get; }
        object CreateNew(bool array);
    }
    public partial interface IMultipleValueDataHandler { }
    public partial interface ISingleValueDataHandler { }

    /// <summary>Tells the designer how to create values of a data type.</summary>
    public abstract partial class DataHandler : IDataHandler
    {
        public abstract Type DataType { get; }
        public abstract object CreateNew(bool array);
        protected virtual bool CanConvertFrom(Type t) { return false; }
    }

    public abstract partial class AbstractDataHandler : DataHandler { }

    public abstract partial class AbstractSimpleDataHandler : AbstractDataHandler
    {
        public abstract Type[] ConvertFromTypes();
        public abstract object Convert(object o);
        protected override bool CanConvertFrom(Type t) { return Array.IndexOf(ConvertFromTypes(), t) >= 0; }
    }
}

namespace LogicBase.Core.Data.DataTypes
{
    /// <summary>A constant of the declared type, or the value of flow variables.</summary>
    [Serializable]
    public partial class VariableOrValueDataType
    {
        public VariableOrValueDataType(Type dataType) { DataType = dataType; }
        public VariableOrValueDataType(Type dataType, object defaultValue) : this(dataType) { DefaultValue = defaultValue; }
        public Type DataType { get; set; }
        public object Value { get; set; }
        public object DefaultValue { get; set; }
        public List<string> Variables { get; } = new List<string>();

        public bool IsFilledIn() { return Value != null || Variables.Count > 0 || DefaultValue != null; }

        /// <summary>One variable gives its value; several are joined as text; otherwise the constant, the default, or for a value type left empty its default value, as the components unbox it.</summary>
        public object GetValue(IData data)
        {
            if (Variables.Count == 1) return data[Variables[0]];
            if (Variables.Count > 1)
            {
                string s = "";
                foreach (string v in Variables) s += data[v];
                return s;
            }
            return Value ?? DefaultValue ?? (DataType != null && DataType.IsValueType ? Activator.CreateInstance(DataType) : null);
        }
        public override string ToString() { return Variables.Count > 0 ? string.Join("", Variables) : Convert.ToString(Value ?? DefaultValue); }
    }

    /// <summary>An array built from constant items and variables (array variables add all their items).</summary>
    [Serializable]
    public partial class ArrayBuilderDataType
    {
        public ArrayBuilderDataType(Type elementType) { ElementType = elementType; }
        public Type ElementType { get; set; }
        public List<object> Values { get; } = new List<object>();
        public List<string> Variables { get; } = new List<string>();
        public object DefaultValue { get; set; }

        public bool IsFilledIn() { return Values.Count > 0 || Variables.Count > 0 || DefaultValue != null; }

        public object GetValue(IData data)
        {
            List<object> items = new List<object>(Values);
            foreach (string v in Variables)
            {
                object value = data[v];
                if (value is Array) foreach (object o in (Array)value) items.Add(o);
                else if (value != null) items.Add(value);
            }
            if (items.Count == 0 && DefaultValue is Array) foreach (object o in (Array)DefaultValue) items.Add(o);
            Array result = Array.CreateInstance(ElementType, items.Count);
            for (int i = 0; i < items.Count; i++) result.SetValue(items[i], i);
            return result;
        }
    }

    [Serializable]
    public partial class FileDataType
    {
        public string FileName { get; set; }
        public byte[] Contents { get; set; }
        public override string ToString() { return FileName; }
    }
}

namespace LogicBase.Core.Data.TypeEditors
{
    /// <summary>Design-time editor that lists the flow variables of a type.</summary>
    public partial class VariableTypeEditor : System.Drawing.Design.UITypeEditor { }

    /// <summary>Design-time list of the complex (record) types a property may name.</summary>
    public partial class ComplexTypeListTypeConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string); }
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            return value is string ? LogicBase.Framework.Utilities.TypeUtilities.FindTypeByFullName((string)value) : base.ConvertFrom(context, culture, value);
        }
    }
}
