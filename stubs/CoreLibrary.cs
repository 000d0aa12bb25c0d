// Stand-in for the script compiler's core library: the attributes that the declarations carry and
// the script types Number and Function, called members only.
namespace System.Runtime.CompilerServices {
    public sealed class ImportedAttribute : Attribute {
    }

    public sealed class IgnoreNamespaceAttribute : Attribute {
    }

    public sealed class ScriptNameAttribute : Attribute {
        public ScriptNameAttribute(string name) {
            Name = name;
        }

        public string Name { get; }
    }
}
namespace System {
    using System.Globalization;

    /// <summary>
    /// A script number: takes a C# number and writes as that number.
    /// </summary>
    public sealed class Number {
        private readonly double _value;

        private Number(double value) {
            _value = value;
        }

        public static implicit operator Number(double value) {
            return new Number(value);
        }

        public override string ToString() {
            return _value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public sealed class Function {
    }
}
