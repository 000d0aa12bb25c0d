// Stand-in for the script compiler's output: writes the script that one C# expression compiles to,
// naming types and members as the declarations' attributes say.
namespace Stubs {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public static class Script {
        public static string Of(Expression<Func<object>> expression) {
            return Write(expression.Body);
        }

        private static string Write(Expression expression) {
            switch (expression) {
                case UnaryExpression unary when unary.NodeType == ExpressionType.Convert:
                    return Write(unary.Operand);
                case ConstantExpression constant:
                    return Value(constant.Value);
                case ParameterExpression parameter:
                    return parameter.Name;
                // A captured local is written here as its current value, read from the closure
                // field, whereas a compiler emits the variable's name, so this text depends on
                // values at call time.
                case MemberExpression member when member.Expression is ConstantExpression closure:
                    return Value(((FieldInfo)member.Member).GetValue(closure.Value));
                case MemberExpression member:
                    return Write(member.Expression) + "." + MemberName(member.Member);
                case BinaryExpression index when index.NodeType == ExpressionType.ArrayIndex:
                    return Write(index.Left) + "[" + Write(index.Right) + "]";
                case MethodCallExpression call:
                    var target = call.Object == null ? TypeName(call.Method.DeclaringType) : Write(call.Object);
                    return target + "." + MemberName(call.Method) + "(" + List(call.Arguments) + ")";
                case LambdaExpression lambda:
                    // The body is written as a bare statement with no return, even for a lambda
                    // that yields a value, where compiled script would return it.
                    return "function(" + string.Join(", ", lambda.Parameters.Select(p => p.Name)) + ") { " + Write(lambda.Body) + "; }";
                case NewArrayExpression array:
                    return "[" + List(array.Expressions) + "]";
                case ListInitExpression list:
                    return "[" + string.Join(", ", list.Initializers.Select(i => List(i.Arguments))) + "]";
                case NewExpression construction:
                    return IsObject(construction.Type) ? "{}" : "new " + TypeName(construction.Type) + "(" + List(construction.Arguments) + ")";
                case MemberInitExpression init:
                    var fields = "{" + string.Join(", ", init.Bindings.Cast<MemberAssignment>().Select(b => MemberName(b.Member) + ": " + Write(b.Expression))) + "}";
                    return IsObject(init.Type) ? fields : Write(init.NewExpression) + " " + fields;
                default:
                    throw new NotSupportedException(expression.NodeType.ToString());
            }
        }

        private static string List(IEnumerable<Expression> expressions) {
            return string.Join(", ", expressions.Select(Write));
        }

        private static string Value(object value) {
            switch (value) {
                case null:
                    return "null";
                case string text:
                    return "\"" + text + "\"";
                case bool flag:
                    return flag ? "true" : "false";
                case Enum member:
                    return TypeName(member.GetType()) + "." + MemberName(member.GetType().GetField(member.ToString()));
                case IEnumerable items:
                    return "[" + string.Join(", ", items.Cast<object>().Select(Value)) + "]";
                case IFormattable number:
                    return number.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        private static string ScriptName(MemberInfo member) {
            return member.GetCustomAttribute<ScriptNameAttribute>(false)?.Name;
        }

        private static string TypeName(Type type) {
            var name = ScriptName(type) ?? type.Name;
            return type.IsDefined(typeof(IgnoreNamespaceAttribute), false) ? name : type.Namespace + "." + name;
        }

        private static string MemberName(MemberInfo member) {
            return ScriptName(member) ?? char.ToLowerInvariant(member.Name[0]) + member.Name.Substring(1);
        }

        private static bool IsObject(Type type) {
            return ScriptName(type) == "Object";
        }
    }
}
