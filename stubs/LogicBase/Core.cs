// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;
using System.Collections.Generic;
using System.Reflection;
using LogicBase.Core.Data;
using LogicBase.Framework;

namespace LogicBase.Core
{
    /// <summary>What every process component shares: validation, persistence and logging.</summary>
    [Serializable]
    public abstract partial class AbstractProcessComponent : IStorable, IValid
    {
        public virtual string Name { get; set; }
        public virtual bool IsDebugEnabled { get; set; }
        public virtual bool IsErrorEnabled { get; set; } = true;

        protected virtual InvalidReason[] RunValidation() { return new InvalidReason[0]; }

        /// <summary>The reasons of RunValidation and of the rule attributes on the public properties.</summary>
        public InvalidReason[] GetInvalidReasons()
        {
            List<InvalidReason> reasons = new List<InvalidReason>(RunValidation() ?? new InvalidReason[0]);
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                if (p.GetIndexParameters().Length > 0) continue;
                foreach (IPropertyRule rule in p.GetCustomAttributes(typeof(IPropertyRule), true))
                {
                    object value = p.GetValue(this, null);
                    if (!rule.IsSatisfied(value))
                        reasons.Add(new InvalidReason(this, rule.Message ?? ("'" + p.Name + "' must be supplied"), p.Name));
                }
            }
            return reasons.ToArray();
        }

        public bool IsValid(bool refresh) { return GetInvalidReasons().Length == 0; }
        public bool IsValid() { return IsValid(true); }

        public virtual void WriteToStream(ObjectWriteStream stream) { stream.AddValue("Name", Name); }
        public virtual void ReadFromStream(ObjectReadStream stream)
        {
            if (stream.ContainsValue("Name")) Name = stream.GetString("Name");
        }

        public void LogDebug(IData data, string message) { if (IsDebugEnabled) Console.WriteLine("DEBUG " + GetType().Name + ": " + message); }
        public void LogError(IData data, string message) { if (IsErrorEnabled) Console.Error.WriteLine("ERROR " + GetType().Name + ": " + message); }
        public void LogError(IData data, Exception ex) { LogError(data, ex.ToString()); }
    }

    [Serializable]
    public abstract partial class AbstractSinglePathProcessComponent : AbstractProcessComponent
    {
        public abstract void Run(IData data);
    }

    [Serializable]
    public abstract partial class AbstractMultiPathProcessComponent : AbstractProcessComponent
    {
        public abstract string Run(IData data);
        public abstract string[] GetConnectionPaths();
    }

    public interface ISinglePathDataAdded { DataDefinition[] GetAddedData(); }
    public interface IMultiPathDataAdded { DataDefinition[] GetAddedData(string path); }
    public interface ISinglePathComponent { }
    public interface IOrchestrationComponent { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ComponentCategoryAttribute : Attribute
    {
        public ComponentCategoryAttribute(string category) { Category = category; }
        public string Category { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ComponentImageAttribute : Attribute
    {
        public ComponentImageAttribute(string image, Type anchor) { Image = image; Anchor = anchor; }
        public string Image { get; }
        public Type Anchor { get; }
    }

    /// <summary>The type of variable a property names or holds: a fixed type, or the type held by another property.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class VariableTypeAttribute : Attribute
    {
        public VariableTypeAttribute(Type type) : this(type, false, false) { }
        public VariableTypeAttribute(Type type, bool isArray) : this(type, isArray, false) { }
        public VariableTypeAttribute(Type type, bool isArray, bool isOutput) { Type = type; IsArray = isArray; IsOutput = isOutput; }
        public VariableTypeAttribute(string typeProperty, bool isArray, bool isOutput) { TypeProperty = typeProperty; IsArray = isArray; IsOutput = isOutput; }
        public Type Type { get; }
        public string TypeProperty { get; }
        public bool IsArray { get; }
        public bool IsOutput { get; }
    }
}
