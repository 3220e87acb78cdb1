// The start: does the workflow engine's part for the project's components and no more.
// ComponentRunner <component type> [Property=value ...] [--var name[:Type]=value] [--file name=path] [--then <component type> ...]
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Framework;

namespace ComponentRunner
{
    public static class Runner
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ComponentRunner <component type> [Property=value ...] [--var name[:Type]=value] [--file name=path] [--then <component type> ...]");
                return 2;
            }
            try
            {
                Run(args, Console.Out);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("failed: " + (ex is TargetInvocationException ? ex.InnerException : ex).Message);
                return 1;
            }
        }

        /// <summary>Runs the chain the arguments describe over one flow data and returns that data.</summary>
        public static ProcessData Run(string[] args, TextWriter output)
        {
            ProcessData data = new ProcessData();
            List<List<string>> steps = new List<List<string>> { new List<string>() };
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--then") steps.Add(new List<string>());
                else if (args[i] == "--var") SetVariable(data, args[++i]);
                else if (args[i] == "--file")
                {
                    string[] nv = SplitPair(args[++i]);
                    data[nv[0]] = new FileDataType { FileName = Path.GetFileName(nv[1]), Contents = File.ReadAllBytes(nv[1]) };
                }
                else steps[steps.Count - 1].Add(args[i]);
            }
            if (!data.Exists(Globals.NotificationServer)) data[Globals.NotificationServer] = "127.0.0.1";
            if (!data.Exists(Globals.UsesHttps)) data[Globals.UsesHttps] = false;
            if (!data.Exists(Globals.Token)) data[Globals.Token] = new ProxySecurityToken("runner", "runner", "");

            foreach (List<string> step in steps)
            {
                AbstractProcessComponent component = Load(FindType(step[0]), step.Skip(1), output);
                RunStep(component, data, output);
            }
            return data;
        }

        /// <summary>Creates the component in design mode, sets its properties, saves it and loads it back as the server does.</summary>
        public static AbstractProcessComponent Load(Type type, IEnumerable<string> properties, TextWriter output)
        {
            ObjectWriteStream saved = new ObjectWriteStream();
            DesignMode.IsInDesignMode = true;
            try
            {
                AbstractProcessComponent designed = (AbstractProcessComponent)Activator.CreateInstance(type);
                designed.Name = type.Name;
                HashSet<string> given = new HashSet<string>();
                foreach (string p in properties)
                {
                    string[] nv = SplitPair(p);
                    SetProperty(designed, nv[0], nv[1], !given.Add(nv[0]));
                }
                designed.WriteToStream(saved);
            }
            finally
            {
                DesignMode.IsInDesignMode = false;
            }
            AbstractProcessComponent component = (AbstractProcessComponent)Activator.CreateInstance(type);
            component.ReadFromStream(new ObjectReadStream(saved));
            output.WriteLine("component: " + type.FullName);
            foreach (InvalidReason reason in component.GetInvalidReasons())
                output.WriteLine("invalid: " + reason);
            return component;
        }

        public static void RunStep(AbstractProcessComponent component, IData data, TextWriter output)
        {
            DataDefinition[] added;
            if (component is AbstractMultiPathProcessComponent)
            {
                string path = ((AbstractMultiPathProcessComponent)component).Run(data);
                output.WriteLine("path: " + path);
                added = component is IMultiPathDataAdded ? ((IMultiPathDataAdded)component).GetAddedData(path) : null;
            }
            else
            {
                ((AbstractSinglePathProcessComponent)component).Run(data);
                added = component is ISinglePathDataAdded ? ((ISinglePathDataAdded)component).GetAddedData() : null;
            }
            foreach (DataDefinition definition in added ?? new DataDefinition[0])
                Print(definition.Name, data[definition.Name], output);
        }

        /// <summary>A constant of the declared type for a VariableOrValue or array property; any other through its TypeConverter.
        /// <paramref name="again"/>: the step gave this property before, so an array value keeps what that gave and adds to it.</summary>
        public static void SetProperty(object component, string name, string text, bool again = false)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(component)[name];
            if (property == null) throw new ArgumentException("No property " + name + " on " + component.GetType().Name);
            object current = property.GetValue(component);
            // "@name" binds the property to a flow variable ("@name[i]": item i of an array variable).
            string variable = text.StartsWith("@", StringComparison.Ordinal) ? text.Substring(1) : null;
            // A constant or a binding replaces what the value held, earlier bindings included, as choosing one in the designer does;
            // an array value given again in the step adds to it.
            if (current is VariableOrValueDataType) { ((VariableOrValueDataType)current).Variables.Clear(); ((VariableOrValueDataType)current).Value = null; }
            if (current is ArrayBuilderDataType && !again) { ((ArrayBuilderDataType)current).Variables.Clear(); ((ArrayBuilderDataType)current).Values.Clear(); }
            if (variable != null && current is VariableOrValueDataType)
            {
                ((VariableOrValueDataType)current).Variables.Add(variable);
                property.SetValue(component, current);
            }
            else if (variable != null && current is ArrayBuilderDataType)
            {
                ((ArrayBuilderDataType)current).Variables.Add(variable);
                property.SetValue(component, current);
            }
            else if (current is VariableOrValueDataType)
            {
                VariableOrValueDataType vov = (VariableOrValueDataType)current;
                vov.Value = text.Length == 0 ? null : ConvertText(text, vov.DataType);
                property.SetValue(component, vov);
            }
            else if (current is ArrayBuilderDataType)
            {
                ArrayBuilderDataType array = (ArrayBuilderDataType)current;
                foreach (object item in (Array)ConvertText(text, array.ElementType.MakeArrayType()))
                    array.Values.Add(item);
                property.SetValue(component, array);
            }
            else if (property.PropertyType.IsArray)
                property.SetValue(component, ConvertText(text, property.PropertyType));
            else if (property.PropertyType.IsEnum) // by exact name: some enums have members that differ only in case
                property.SetValue(component, Enum.Parse(property.PropertyType, text));
            else
                property.SetValue(component, property.Converter.ConvertFromInvariantString(text));
        }

        /// <summary>Text as a value of the type; array items are comma separated.</summary>
        public static object ConvertText(string text, Type type)
        {
            if (type.IsArray)
            {
                string[] items = text.Length == 0 ? new string[0] : text.Split(',');
                Array result = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) result.SetValue(ConvertText(items[i].Trim(), type.GetElementType()), i);
                return result;
            }
            if (type == typeof(object)) return text;
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            // A type no text converts to (a resource) gets a new value from its data handler, as the designer does;
            // text, when given, is the Id of an existing resource that value stands for.
            IDataHandler handler = converter.CanConvertFrom(typeof(string)) ? null : Assemblies().SelectMany(Types)
                .Where(t => typeof(IDataHandler).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (IDataHandler)Activator.CreateInstance(t)).FirstOrDefault(h => h.DataType == type);
            // A token has neither: text gives its constructor's text arguments in order, '=' between them (user=password=domain).
            if (handler == null && type == typeof(ProxySecurityToken)) return Activator.CreateInstance(type, text.Split('='));
            if (handler == null) return converter.ConvertFromInvariantString(text);
            object value = handler.CreateNew(false);
            PropertyInfo id = type.GetProperty("Id");
            if (text.Length > 0 && id != null) id.SetValue(value, new Guid(text), null);
            else if (text.Length > 0)
            {
                // A record without an Id (a name/value pair, an attachment): text gives its properties in order, '=' between them.
                PropertyInfo[] fields = type.GetProperties().Where(p => p.CanWrite).ToArray();
                string[] parts = text.Split(new[] { '=' }, fields.Length);
                for (int i = 0; i < parts.Length; i++) fields[i].SetValue(value, ConvertText(parts[i], fields[i].PropertyType), null);
            }
            return value;
        }

        private static void SetVariable(ProcessData data, string arg)
        {
            string[] nv = SplitPair(arg);
            int colon = nv[0].LastIndexOf(':');
            if (colon > 0)
                data[nv[0].Substring(0, colon)] = ConvertText(nv[1], FindType(nv[0].Substring(colon + 1)));
            else
                data[nv[0]] = nv[1];
        }

        /// <summary>A type by full name, by its System name, or by its short name, in the assemblies beside the start.</summary>
        public static Type FindType(string name)
        {
            if (name.EndsWith("[]", StringComparison.Ordinal)) return FindType(name.Substring(0, name.Length - 2)).MakeArrayType();
            Type type = Type.GetType(name) ?? Type.GetType("System." + name);
            if (type != null) return type;
            List<Type> found = new List<Type>();
            foreach (Assembly assembly in Assemblies())
                foreach (Type t in Types(assembly))
                    if (t.FullName == name) return t;
                    else if (t.Name == name) found.Add(t);
            if (found.Count == 1) return found[0];
            throw new ArgumentException(found.Count == 0 ? "Unknown type " + name : "Ambiguous type " + name + ": " + string.Join(", ", found.Select(t => t.FullName)));
        }

        private static IEnumerable<Assembly> Assemblies()
        {
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Assembly assembly = null;
                try { assembly = Assembly.LoadFrom(file); } catch (BadImageFormatException) { }
                if (assembly != null) yield return assembly;
            }
        }

        private static Type[] Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); }
        }

        private static string[] SplitPair(string arg)
        {
            int eq = arg.IndexOf('=');
            if (eq < 0) throw new ArgumentException("Expected name=value: " + arg);
            return new[] { arg.Substring(0, eq), arg.Substring(eq + 1) };
        }

        /// <summary>Arrays item by item, objects by their public fields and properties, files written out.</summary>
        public static void Print(string name, object value, TextWriter output)
        {
            if (value == null || value is string || value.GetType().IsPrimitive || value is Guid || value is decimal || value is DateTime || value.GetType().IsEnum)
                output.WriteLine(name + " = " + (value ?? "(null)"));
            else if (value is FileDataType)
            {
                FileDataType file = (FileDataType)value;
                string dir = Path.Combine(Path.GetTempPath(), "component-runner");
                Directory.CreateDirectory(dir);
                string path = Path.Combine(dir, string.IsNullOrEmpty(file.FileName) ? name : Path.GetFileName(file.FileName));
                File.WriteAllBytes(path, file.Contents ?? new byte[0]);
                output.WriteLine(name + " = file " + path + " (" + (file.Contents ?? new byte[0]).Length + " bytes)");
            }
            else if (value is Array)
            {
                Array array = (Array)value;
                output.WriteLine(name + " = " + array.Length + " item(s)");
                for (int i = 0; i < array.Length; i++) Print(name + "[" + i + "]", array.GetValue(i), output);
            }
            else
            {
                output.WriteLine(name + " = " + value.GetType().Name);
                foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    output.WriteLine("  " + f.Name + " = " + Text(f.GetValue(value)));
                foreach (PropertyInfo p in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (p.GetIndexParameters().Length == 0)
                        output.WriteLine("  " + p.Name + " = " + Text(p.GetValue(value, null)));
            }
        }

        private static string Text(object value)
        {
            if (value is Array) return "[" + string.Join(", ", ((Array)value).Cast<object>().Select(Text)) + "]";
            return value == null ? "(null)" : value.ToString();
        }
    }

    /// <summary>The NS globals the components read by default.</summary>
    public static class Globals
    {
        public const string NotificationServer = "[Global].NotificationServer";
        public const string UsesHttps = "[Global].NSUsesHTTPS";
        public const string Token = "[Global].NSAuthenticationToken";
    }
}
