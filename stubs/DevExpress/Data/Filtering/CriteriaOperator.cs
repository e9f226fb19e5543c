// Plain stand-in for DevExpress (criteria language): written from the project's callers. A criteria
// string is parsed into a small tree that can be printed back, evaluated against an object (grids)
// or turned into a SQL WHERE with parameters (XPCollection).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// The constructor and all node classes are internal, so code outside this assembly gets
        /// criteria only from Parse and And. DevExpress, by contrast, exposes public operator
        /// classes such as BinaryOperator and GroupOperator for building criteria in code.
        /// </summary>
        internal CriteriaOperator() { }

        /// <summary>Parses a criteria string; each ? takes the next of <paramref name="parameters"/>.
        /// An empty string gives null.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }

        /// <summary>Both operands joined by And; a null operand gives the other one.</summary>
        public static CriteriaOperator And(CriteriaOperator left, CriteriaOperator right)
        {
            if (ReferenceEquals(left, null)) return right;
            if (ReferenceEquals(right, null)) return left;
            return new GroupNode(true, new[] { left, right });
        }

        /// <summary>The value of this criteria for one row: an object, a DataRowView or a DataRow.
        /// Names are looked up through TypeDescriptor (so DataRowView columns work too).</summary>
        public abstract object Evaluate(object row);

        /// <summary>True when the criteria evaluates to true for the row.</summary>
        public bool Fit(object row) { return IsTrue(Evaluate(row)); }

        /// <summary>SQL for this node, values added to <paramref name="parameters"/> as @pN; null when a
        /// name has no column (the caller then evaluates in memory).</summary>
        internal abstract string ToSql(Func<string, string> columnOf, List<object> parameters);

        /// <summary>Operands of a top-level And (the node itself otherwise).</summary>
        internal virtual IEnumerable<CriteriaOperator> Conjuncts() { yield return this; }

        // ---- values -----------------------------------------------------------------------------

        internal static object GetMemberValue(object row, string path)
        {
            object value;
            if (TryGetMember(row, path, out value) || path.IndexOf('.') < 0) return value;
            foreach (string part in path.Split('.')) TryGetMember(row, part, out row);
            return row;
        }

        /// <summary>A DataRow column, a property (TypeDescriptor, so DataRowView columns too) or a public field.</summary>
        static bool TryGetMember(object row, string name, out object value)
        {
            value = null;
            if (row == null) return false;
            var dataRow = row as DataRow;
            if (dataRow != null)
            {
                if (!dataRow.Table.Columns.Contains(name)) return false;
                value = dataRow[name];
            }
            else
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                PropertyDescriptor pd = props.Find(name, false) ?? props.Find(name, true);
                var field = pd == null ? row.GetType().GetField(name) : null;
                if (pd == null && field == null) return false;
                value = pd != null ? pd.GetValue(row) : field.GetValue(row);
            }
            if (value is DBNull) value = null;
            return true;
        }

        internal static bool IsTrue(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            if (IsNumber(v)) return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
            return false;
        }

        static bool IsNumber(object v)
        {
            return v is int || v is long || v is double || v is decimal || v is float || v is short
                || v is byte || v is sbyte || v is ushort || v is uint || v is ulong;
        }

        static bool IsFloating(object v) { return v is double || v is float; }

        static object Normalize(object v)
        {
            if (v is DBNull) return null;
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is char) return v.ToString();
            return v;
        }

        static bool TryNumber(string s, out decimal d)
        {
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                || decimal.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }

        static string Text(object v) { return Convert.ToString(v, CultureInfo.InvariantCulture); }

        /// <summary>Compares two non-null values: numbers numerically, dates as dates, strings ordinal;
        /// an enum against a string compares by name unless the string is a number.</summary>
        internal static int Compare(object a, object b)
        {
            if (a is Enum && b is string && !TryNumber((string)b, out _)) return string.CompareOrdinal(a.ToString(), (string)b);
            if (b is Enum && a is string) return -Compare(b, a);
            a = Normalize(a); b = Normalize(b);
            if (a is bool && b is bool) return ((bool)a).CompareTo((bool)b);
            if (a is bool) a = (bool)a ? 1 : 0;
            if (b is bool) b = (bool)b ? 1 : 0;
            if (IsNumber(a) && IsNumber(b))
            {
                if (IsFloating(a) || IsFloating(b))
                    return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            if (IsNumber(a) && b is string)
            {
                decimal d;
                if (TryNumber((string)b, out d)) return Compare(a, d);
                return string.CompareOrdinal(Text(a), (string)b);
            }
            if (a is string && IsNumber(b)) return -Compare(b, a);
            if (a is DateTime && b is string)
            {
                DateTime d;
                if (DateTime.TryParse((string)b, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return ((DateTime)a).CompareTo(d);
                return string.CompareOrdinal(Text(a), (string)b);
            }
            if (a is string && b is DateTime) return -Compare(b, a);
            if (a is string && b is string) return string.CompareOrdinal((string)a, (string)b);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.CompareOrdinal(Text(a), Text(b));
        }

        internal static bool AreEqual(object a, object b)
        {
            a = a is DBNull ? null : a; b = b is DBNull ? null : b;
            if (a == null || b == null) return a == null && b == null;
            return Compare(a, b) == 0;
        }

        // ---- printing ---------------------------------------------------------------------------

        internal static string Literal(object v)
        {
            v = v is DBNull ? null : v;
            if (v == null) return "null";
            if (v is bool) return (bool)v ? "True" : "False";
            if (v is Enum) return Text(Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is float) return ((float)v).ToString("R", CultureInfo.InvariantCulture);
            if (IsNumber(v)) return Text(v);
            if (v is DateTime) return "#" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.') + "#";
            return "'" + Text(v).Replace("'", "''") + "'";
        }

        internal string Nested()
        {
            return this is PropertyNode || this is ValueNode || this is FunctionNode ? ToString() : "(" + ToString() + ")";
        }

        internal static string AddParameter(List<object> parameters, object value)
        {
            value = Normalize(value);
            if (value is bool) value = (bool)value ? 1 : 0;
            parameters.Add(value ?? DBNull.Value);
            return "@p" + (parameters.Count - 1);
        }
    }

    sealed class PropertyNode : CriteriaOperator
    {
        internal readonly string Name;
        internal PropertyNode(string name) { Name = name; }
        public override object Evaluate(object row) { return GetMemberValue(row, Name); }
        public override string ToString() { return "[" + Name + "]"; }
        internal override string ToSql(Func<string, string> columnOf, List<object> parameters) { return columnOf(Name); }
    }

    sealed class ValueNode : CriteriaOperator
    {
        internal readonly object Value;
        internal ValueNode(object value) { Value = value is DBNull ? null : value; }
        public override object Evaluate(object row) { return Value; }
        public override string ToString() { return Literal(Value); }
        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            return Value == null ? "NULL" : AddParameter(parameters, Value);
        }
    }

    enum BinaryKind { Equal, NotEqual, Greater, Less, GreaterOrEqual, LessOrEqual, Plus, Minus, Multiply, Divide, Modulo }

    sealed class BinaryNode : CriteriaOperator
    {
        static readonly string[] Symbols = { "=", "<>", ">", "<", ">=", "<=", "+", "-", "*", "/", "%" };
        readonly BinaryKind kind;
        readonly CriteriaOperator left, right;

        internal BinaryNode(BinaryKind kind, CriteriaOperator left, CriteriaOperator right)
        {
            this.kind = kind; this.left = left; this.right = right;
        }

        public override object Evaluate(object row)
        {
            object a = left.Evaluate(row), b = right.Evaluate(row);
            switch (kind)
            {
                case BinaryKind.Equal: return AreEqual(a, b);
                case BinaryKind.NotEqual: return !AreEqual(a, b);
            }
            if (kind <= BinaryKind.LessOrEqual)
            {
                if (a == null || b == null) return false;
                int c = Compare(a, b);
                switch (kind)
                {
                    case BinaryKind.Greater: return c > 0;
                    case BinaryKind.Less: return c < 0;
                    case BinaryKind.GreaterOrEqual: return c >= 0;
                    default: return c <= 0;
                }
            }
            return Arithmetic(a, b);
        }

        object Arithmetic(object a, object b)
        {
            if (kind == BinaryKind.Plus && (a is string || b is string)) return Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture);
            if (a == null || b == null) return null;
            if (a is Enum || a is bool) a = a is bool ? ((bool)a ? 1 : 0) : Convert.ToInt64(a);
            if (b is Enum || b is bool) b = b is bool ? ((bool)b ? 1 : 0) : Convert.ToInt64(b);
            if (a is double || a is float || b is double || b is float)
            {
                double x = Convert.ToDouble(a, CultureInfo.InvariantCulture), y = Convert.ToDouble(b, CultureInfo.InvariantCulture);
                switch (kind)
                {
                    case BinaryKind.Plus: return x + y;
                    case BinaryKind.Minus: return x - y;
                    case BinaryKind.Multiply: return x * y;
                    case BinaryKind.Divide: return x / y;
                    default: return x % y;
                }
            }
            decimal m = Convert.ToDecimal(a, CultureInfo.InvariantCulture), n = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            switch (kind)
            {
                case BinaryKind.Plus: return m + n;
                case BinaryKind.Minus: return m - n;
                case BinaryKind.Multiply: return m * n;
                case BinaryKind.Divide: return n == 0 ? (object)null : m / n;
                default: return n == 0 ? (object)null : m % n;
            }
        }

        public override string ToString() { return left.Nested() + " " + Symbols[(int)kind] + " " + right.Nested(); }

        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            if (kind > BinaryKind.LessOrEqual) return null; // arithmetic: evaluated in memory
            string a = left.ToSql(columnOf, parameters), b = right.ToSql(columnOf, parameters);
            if (a == null || b == null) return null;
            // <=> is null-safe, so = and <> treat NULL like the in-memory evaluation does.
            if (kind == BinaryKind.Equal) return "(" + a + " <=> " + b + ")";
            if (kind == BinaryKind.NotEqual) return "(NOT (" + a + " <=> " + b + "))";
            return "(" + a + " " + Symbols[(int)kind] + " " + b + ")";
        }
    }

    sealed class GroupNode : CriteriaOperator
    {
        readonly bool isAnd;
        readonly CriteriaOperator[] operands;

        internal GroupNode(bool isAnd, IEnumerable<CriteriaOperator> operands)
        {
            this.isAnd = isAnd;
            // (a And b) And c is kept flat.
            this.operands = operands.SelectMany(o => { var g = o as GroupNode; return g != null && g.isAnd == isAnd ? g.operands : new[] { o }; }).ToArray();
        }

        public override object Evaluate(object row)
        {
            return isAnd ? operands.All(o => o.Fit(row)) : operands.Any(o => o.Fit(row));
        }

        public override string ToString()
        {
            // Comparisons, Not, Is Null and In bind tighter than And/Or; only a nested group needs parentheses.
            return string.Join(isAnd ? " And " : " Or ", operands.Select(o => o is GroupNode ? "(" + o + ")" : o.ToString()));
        }

        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            var parts = new List<string>();
            foreach (var o in operands)
            {
                string s = o.ToSql(columnOf, parameters);
                if (s == null) return null;
                parts.Add(s);
            }
            return "(" + string.Join(isAnd ? " AND " : " OR ", parts) + ")";
        }

        internal override IEnumerable<CriteriaOperator> Conjuncts() { return isAnd ? operands : base.Conjuncts(); }
    }

    sealed class NotNode : CriteriaOperator
    {
        readonly CriteriaOperator operand;
        internal NotNode(CriteriaOperator operand) { this.operand = operand; }
        public override object Evaluate(object row) { return !operand.Fit(row); }
        public override string ToString() { return "Not " + operand.Nested(); }
        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            string s = operand.ToSql(columnOf, parameters);
            return s == null ? null : "(NOT COALESCE(" + s + ", 0))";
        }
    }

    sealed class NullNode : CriteriaOperator
    {
        readonly CriteriaOperator operand;
        internal NullNode(CriteriaOperator operand) { this.operand = operand; }
        public override object Evaluate(object row) { return operand.Evaluate(row) == null; }
        public override string ToString() { return operand.Nested() + " Is Null"; }
        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            string s = operand.ToSql(columnOf, parameters);
            return s == null ? null : "(" + s + " IS NULL)";
        }
    }

    /// <summary>Contains, StartsWith, EndsWith. Text matching ignores case, as the database's
    /// default collation does.</summary>
    sealed class FunctionNode : CriteriaOperator
    {
        internal static readonly string[] Names = { "Contains", "StartsWith", "EndsWith" };
        readonly string name;
        readonly CriteriaOperator[] args;

        internal FunctionNode(string name, CriteriaOperator[] args)
        {
            // This stub knows only these three functions; any other name makes First throw
            // InvalidOperationException. The DevExpress criteria language has many more, such as
            // Upper, Lower and Len.
            this.name = Names.First(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (args.Length != 2) throw new FormatException("Wrong number of arguments for " + this.name + ".");
            this.args = args;
        }

        public override object Evaluate(object row)
        {
            object a = args[0].Evaluate(row), b = args[1].Evaluate(row);
            if (a == null || b == null) return false;
            string s = Convert.ToString(a, CultureInfo.InvariantCulture), t = Convert.ToString(b, CultureInfo.InvariantCulture);
            switch (name)
            {
                case "Contains": return s.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0;
                case "StartsWith": return s.StartsWith(t, StringComparison.OrdinalIgnoreCase);
                default: return s.EndsWith(t, StringComparison.OrdinalIgnoreCase);
            }
        }

        public override string ToString() { return name + "(" + string.Join(", ", args.Select(a => a.ToString())) + ")"; }

        internal override string ToSql(Func<string, string> columnOf, List<object> parameters)
        {
            string a = args[0].ToSql(columnOf, parameters), b = args[1].ToSql(columnOf, parameters);
            if (a == null || b == null) return null;
            switch (name)
            {
                case "Contains": return "(LOCATE(" + b + ", " + a + ") > 0)";
                case "StartsWith": return "(LEFT(" + a + ", CHAR_LENGTH(" + b + ")) = " + b + ")";
                default: return "(RIGHT(" + a + ", CHAR_LENGTH(" + b + ")) = " + b + ")";
            }
        }
    }
}
