// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;

namespace LogicBase.Core
{
    /// <summary>Message the designer shows when the component is first dropped on a model.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class ShowMessageOnInitialCreateAttribute : Attribute
    {
        public ShowMessageOnInitialCreateAttribute(string message) { Message = message; }
        public string Message { get; }
    }
}

namespace LogicBase.Framework.Services
{
    /// <summary>Marks a method the engine offers as a service operation.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class MethodAttribute : Attribute
    {
    }
}
