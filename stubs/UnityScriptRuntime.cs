// Stand-in for the UnityScript and Boo run-time helpers (Boo.Lang.Runtime.RuntimeServices,
// UnityScript.Lang.UnityRuntimeServices) that the scripts decompiled from UnityScript call: a
// member is read, written or called by its name through reflection. A missing member throws, as
// the real helpers do.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>
        /// Only public members are found, so a private field or property named by a script throws
        /// here as missing.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;

        /// <summary>Writes a field or property by name; on a boxed struct the box itself changes.</summary>
        public static object SetProperty(object target, string name, object value)
        {
            Type t = target.GetType();
            PropertyInfo p = t.GetProperty(name, Members);
            if (p != null && p.CanWrite) { p.SetValue(target, Coerce(value, p.PropertyType)); return value; }
            FieldInfo f = t.GetField(name, Members);
            if (f == null) throw new MissingMemberException(t.Name, name);
            f.SetValue(target, Coerce(value, f.FieldType));
            return value;
        }

        public static object GetProperty(object target, string name)
        {
            Type t = target.GetType();
            PropertyInfo p = t.GetProperty(name, Members);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(target);
            FieldInfo f = t.GetField(name, Members);
            if (f == null) throw new MissingMemberException(t.Name, name);
            return f.GetValue(target);
        }

        public static object Invoke(object target, string name, object[] args)
        {
            Type t = target.GetType();
            foreach (MethodInfo m in t.GetMethods(Members).Where(m => m.Name == name && m.GetParameters().Length == args.Length)
                .OrderBy(m => m.GetParameters().Count(p => p.ParameterType != typeof(object))))
            {
                ParameterInfo[] ps = m.GetParameters();
                object[] call = new object[args.Length];
                try { for (int i = 0; i < args.Length; i++) call[i] = Coerce(args[i], ps[i].ParameterType); }
                catch (Exception e) when (e is InvalidCastException || e is FormatException) { continue; }
                try { return m.Invoke(target, call); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            throw new MissingMethodException(t.Name, name);
        }

        /// <summary>Adds or subtracts two numbers; the operator comes as "+", "Addition" or "op_Addition".</summary>
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            string op = operatorName.StartsWith("op_") ? operatorName.Substring(3) : operatorName;
            if (!(lhs is IConvertible) || !(rhs is IConvertible) || lhs is string || rhs is string)
                throw new MissingMethodException(lhs?.GetType().Name, "op_" + op);
            double a = Convert.ToDouble(lhs, CultureInfo.InvariantCulture), b = Convert.ToDouble(rhs, CultureInfo.InvariantCulture), r;
            if (op == "+" || op == "Addition") r = a + b;
            else if (op == "-" || op == "Subtraction") r = a - b;
            else if (op == "*" || op == "Multiply") r = a * b;
            else if (op == "/" || op == "Division") r = a / b;
            else throw new MissingMethodException(lhs.GetType().Name, "op_" + op);
            if (lhs is double || rhs is double) return r;
            if (lhs is float || rhs is float) return (float)r;
            return (int)r;
        }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool) return (bool)value;
            if (value is UnityEngine.Object) return (UnityEngine.Object)value;
            if (value is string) return ((string)value).Length > 0;
            if (value is IConvertible) return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            return true;
        }

        public static int UnboxInt32(object value) { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }

        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(toType))
                return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
            throw new InvalidCastException(value.GetType().Name + " to " + toType.Name);
        }
    }
}

namespace UnityScript.Lang
{
    using Boo.Lang.Runtime;

    public static class UnityRuntimeServices
    {
        public abstract class ValueTypeChange
        {
            /// <summary>Writes the value back; false once there is nothing more to write.</summary>
            internal abstract bool Propagate();
        }

        public class MemberValueTypeChange : ValueTypeChange
        {
            readonly object target, value;
            readonly string member;

            public MemberValueTypeChange(object target, string member, object value)
            {
                this.target = target; this.member = member; this.value = value;
            }

            internal override bool Propagate()
            {
                // A reference-type value was changed where it lives: nothing to write back.
                if (value == null || !value.GetType().IsValueType) return false;
                RuntimeServices.SetProperty(target, member, value);
                return target.GetType().IsValueType;
            }
        }

        public static object GetProperty(object target, string name) { return RuntimeServices.GetProperty(target, name); }

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            return RuntimeServices.Invoke(target, name, args);
        }

        /// <summary>Writes each changed struct back into its owner, innermost first.</summary>
        public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
        {
            foreach (ValueTypeChange change in changes)
                if (!change.Propagate()) break;
        }
    }
}
