// Stand-in for the workflow engine (LogicBase), the host program that loads the components: only what the project's files use.
using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Services.Protocols;
using LogicBase.Framework;

namespace LogicBase.Core.PropertySheets
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PropertyPageOrderAttribute : Attribute
    {
        public PropertyPageOrderAttribute(params string[] pages) { Pages = pages; }
        public string[] Pages { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PropertyPageJoinAttribute : Attribute
    {
        public PropertyPageJoinAttribute(string page, params string[] categories) { Page = page; Categories = categories; }
        public string Page { get; }
        public string[] Categories { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public partial class PropertyIndexAttribute : Attribute
    {
        public PropertyIndexAttribute(int index) { Index = index; }
        public int Index { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public partial class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(Type editor) { Editor = editor; }
        public Type Editor { get; }
    }

    /// <summary>A control the property sheet shows to edit one property.</summary>
    public partial interface IEditor
    {
        bool HandlesUITypeEditors { get; }
        void Init(object instance, System.Reflection.PropertyInfo propertyInfo);
        System.Windows.Forms.Control EditorControl { get; }
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        void PropertyChangedOutsideEditor();
    }

    /// <summary>Property-sheet editor for passwords.</summary>
    public partial class PasswordEditor { }
}

namespace LogicBase.Core.PropertySheets.Internals
{
    /// <summary>Edits a collection property in place; Instance is the component being edited.</summary>
    public partial class InPlaceCollectionEditor : IDisposable
    {
        public object Instance { get; set; }
        protected virtual void BringUpEditPanel() { }
        public void Open(object instance) { Instance = instance; BringUpEditPanel(); }
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
    }
}

namespace LogicBase.Core.Utilities.PropertySheets
{
    /// <summary>Property-sheet editor showing an enum as radio buttons.</summary>
    public partial class RadioButtonGroup { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class HideIfValueIsAttribute : Attribute
    {
        public HideIfValueIsAttribute(string property, object value) { Property = property; Value = value; }
        public string Property { get; }
        public object Value { get; }
    }

    public enum BoolConditionalHideType { Hide, Show }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class BoolConditionalHideAttribute : Attribute
    {
        public BoolConditionalHideAttribute(string property, BoolConditionalHideType type) { Property = property; Type = type; }
        public string Property { get; }
        public BoolConditionalHideType Type { get; }
    }
}

namespace LogicBase.Core.Utilities
{
    /// <summary>Whether the code runs in the designer; the host sets it.</summary>
    public static partial class DesignMode
    {
        public static bool IsInDesignMode { get; set; }
    }

}

namespace LogicBase.Framework.Utilities
{
    public static partial class TypeUtilities
    {
        /// <summary>The type of that full name in any loaded assembly, or null.</summary>
        public static Type FindTypeByFullName(string fullName)
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(fullName, false);
                if (t != null) return t;
            }
            return null;
        }
    }
}

namespace LogicBase.Core.Data.DataTypes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class VariableOrValueNotEmptyRuleAttribute : Attribute, IPropertyRule
    {
        public VariableOrValueNotEmptyRuleAttribute() { }
        public VariableOrValueNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
        public bool IsSatisfied(object value)
        {
            VariableOrValueDataType v = value as VariableOrValueDataType;
            return v != null && v.IsFilledIn();
        }
    }
}

namespace LogicBase.Core.Generators.WebServices
{
    /// <summary>The address and login the designer uses to read a web service.</summary>
    public partial class DesignerWebServiceUrl
    {
        public virtual string Url { get; set; }
        public virtual bool Authenticate { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        protected virtual InvalidReason[] RunValidation() { return new InvalidReason[0]; }
        public InvalidReason[] GetInvalidReasons() { return RunValidation(); }
    }
}

namespace LogicBase.Components.Default.Security
{
    /// <summary>The credentials a process signs in to the Notification Server with.</summary>
    [Serializable]
    public partial class ProxySecurityToken
    {
        public ProxySecurityToken(string userName, string password, string domain) { UserName = userName; Password = password; Domain = domain; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public void SetAuthentication(WebClientProtocol proxy) { proxy.Credentials = new NetworkCredential(UserName, Password, Domain); }
        public override string ToString() { return (string.IsNullOrEmpty(Domain) ? "" : Domain + "\\") + UserName; }
    }
}

namespace LogicBase.Components.Default.DataType
{
    /// <summary>Data handler for an enum type: new values are its first member; text converts by name.</summary>
    public abstract partial class AbstractEnumDataHandler : LogicBase.Core.Data.AbstractSimpleDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array) return Array.CreateInstance(DataType, 0);
            Array values = Enum.GetValues(DataType);
            return values.Length > 0 ? values.GetValue(0) : Activator.CreateInstance(DataType);
        }
        public override Type[] ConvertFromTypes() { return new Type[] { typeof(string), DataType }; }
        public override object Convert(object o) { return DataType.IsInstanceOfType(o) ? o : Enum.Parse(DataType, o.ToString()); }
    }
}
