// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;
using System.IO;
using System.Web.Services.Protocols;

namespace LogicBase.Core
{
    public partial class VariableTypeAttribute
    {
        /// <summary>Named form used on an output property: the variable is written by the component.</summary>
        public VariableTypeAttribute(Type type, bool isArray = false, bool isOutput = false, bool writeable = false)
            : this(type, isArray, isOutput || writeable) { }
        public bool ConsiderAsArray { get; set; }
        public bool IsAlwaysDefined { get; set; }
        public bool ExclusiveOr { get; set; }
        public bool Nullable { get; set; }
    }
}

namespace LogicBase.Core.Data
{
    public partial class DataDefinition
    {
        public DataDefinition(string name, Type dataType, bool isArray, bool canBeNull) : this(name, dataType, isArray) { CanBeNull = canBeNull; }
        public bool CanBeNull { get; }
    }
}

namespace LogicBase.Core.Data.DataTypes
{
    public partial class VariableOrValueDataType
    {
        /// <summary>The variable the value is taken from; null when a constant is used.</summary>
        public string VariableName { get { return Variables.Count > 0 ? string.Join("", Variables) : null; } }
    }
}

namespace LogicBase.Framework
{
    public partial class InvalidReasonsList
    {
        public void Add(object source, string message, params string[] properties) { Add(new InvalidReason(source, message, properties)); }
        public void Add(object source, string message, BreakLevel level, params string[] properties) { Add(new InvalidReason(source, message, level, properties)); }
    }

    /// <summary>Puts <see cref="LogTraceExtension"/> on a generated proxy method.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class LogTraceExtensionAttribute : SoapExtensionAttribute
    {
        public override Type ExtensionType { get { return typeof(LogTraceExtension); } }
        public override int Priority { get; set; }
    }

    /// <summary>Writes each web-service call and its outcome to the debug log.</summary>
    public partial class LogTraceExtension : SoapExtension
    {
        public static readonly Log Trace = new Log("WebServiceTrace");
        public override object GetInitializer(Type serviceType) { return null; }
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute) { return null; }
        public override void Initialize(object initializer) { }
        public override Stream ChainStream(Stream stream) { return stream; }

        public override void ProcessMessage(SoapMessage message)
        {
            if (message.Stage == SoapMessageStage.BeforeSerialize)
                Trace.LogDebug(this, "Calling " + message.MethodInfo.Name + " at " + message.Url);
            else if (message.Stage == SoapMessageStage.AfterDeserialize)
                Trace.LogDebug(this, message.MethodInfo.Name + (message.Exception == null ? " returned" : " failed: " + message.Exception.Message));
        }
    }
}
