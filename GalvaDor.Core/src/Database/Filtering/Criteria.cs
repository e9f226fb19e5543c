/*
 * Builds WHERE conditions as a tree of Criteria nodes, and each node renders itself as MySQL text
 * through ToSqlString. QueryColumnOperand columns and ConstantValue literals are the leaves.
 * BinaryOperator compares two nodes, InOperator tests a column against a list of constants, and
 * GroupOperator joins any number of nodes with AND or OR. Callers grow a condition step by step
 * with Criteria.And and Criteria.Or, which accept null as "no condition yet", so a filter can
 * start empty. Rendering recurses from the root and caches nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalvaDor.Database.Query;

namespace GalvaDor.Database.Filtering
{
    /// <summary>
    /// 查询条件，可转换为 SQL 的 WHERE 子句
    /// </summary>
    public abstract class Criteria
    {
        /// <summary>
        /// Renders this node and, recursively, its children. Every subclass returns a complete
        /// fragment that can be embedded in a larger expression.
        /// </summary>
        public abstract string ToSqlString();

        public static Criteria And(Criteria left, Criteria right)
        {
            return Combine(GroupOperatorType.And, left, right);
        }

        public static Criteria Or(Criteria left, Criteria right)
        {
            return Combine(GroupOperatorType.Or, left, right);
        }

        /// <summary>
        /// 空条件被忽略；同类分组被展开，使各条件处于同一层
        /// </summary>
        private static Criteria Combine(GroupOperatorType type, Criteria left, Criteria right)
        {
            // A null side means no condition. And(null, x) returns x itself rather than a
            // one-member group, and And(null, null) returns null.
            if (ReferenceEquals(left, null))
                return right;
            if (ReferenceEquals(right, null))
                return left;
            // A new group is always built, so the inputs' own operand lists are never modified.
            var group = new GroupOperator(type);
            foreach (var operand in new[] { left, right })
            {
                // A group of the same type is unpacked into the new group instead of being nested.
                // For example, And(And(a, b), c) renders as (a AND b AND c), while an OR group
                // inside an AND stays one operand with its own parentheses.
                var inner = operand as GroupOperator;
                if (inner != null && inner.OperatorType == type)
                    group.Operands.AddRange(inner.Operands);
                else
                    group.Operands.Add(operand);
            }
            return group;
        }
    }

    /// <summary>
    /// Plain list of nodes used by GroupOperator and InOperator; it adds no behaviour of its own.
    /// </summary>
    public class CriteriaCollection : List<Criteria>
    {
    }

    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }

    /// <summary>
    /// Compares two nodes. For example, column qty, constant 5 and GreaterOrEqual render as `qty`
    /// &gt;= 5. Neither operand is checked, so rendering with a null operand throws.
    /// </summary>
    public class BinaryOperator : Criteria
    {
        public BinaryOperator(Criteria leftOperand, Criteria rightOperand, BinaryOperatorType operatorType)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = operatorType;
        }

        public Criteria LeftOperand { get; private set; }
        public Criteria RightOperand { get; private set; }
        public BinaryOperatorType OperatorType { get; private set; }

        public override string ToSqlString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                case BinaryOperatorType.Less: op = "<"; break;
                // Any value not matched above, LessOrEqual included, renders as <=.
                default: op = "<="; break;
            }
            return string.Format("{0} {1} {2}", LeftOperand.ToSqlString(), op, RightOperand.ToSqlString());
        }
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    /// <summary>
    /// Always wraps its output in parentheses, so the group keeps its meaning when nested inside a
    /// group of the other type.
    /// </summary>
    public class GroupOperator : Criteria
    {
        public GroupOperator(GroupOperatorType operatorType, params Criteria[] operands)
        {
            OperatorType = operatorType;
            Operands = new CriteriaCollection();
            // Null operands are dropped, so a params array may carry nulls. A single operand
            // renders as (x).
            Operands.AddRange(operands.Where(it => !ReferenceEquals(it, null)));
        }

        public GroupOperatorType OperatorType { get; private set; }
        public CriteriaCollection Operands { get; private set; }

        public override string ToSqlString()
        {
            string separator = OperatorType == GroupOperatorType.And ? " AND " : " OR ";
            return "(" + string.Join(separator, Operands.Select(it => it.ToSqlString())) + ")";
        }
    }

    /// <summary>
    /// Operands holds only ConstantValue items by construction. The source sequence is copied, so
    /// later changes to it don't affect the node.
    /// </summary>
    public class InOperator : Criteria
    {
        public InOperator(QueryColumnOperand leftOperand, IEnumerable<ConstantValue> operands)
        {
            LeftOperand = leftOperand;
            Operands = new CriteriaCollection();
            Operands.AddRange(operands);
        }

        public QueryColumnOperand LeftOperand { get; private set; }
        public CriteriaCollection Operands { get; private set; }

        /// <summary>
        /// An empty list renders as the literal 0, which is false in MySQL, because an empty IN ()
        /// is not valid SQL. Otherwise, for example, column id with constants 1 and 2 gives `id` IN
        /// (1, 2).
        /// </summary>
        public override string ToSqlString()
        {
            // 空列表没有匹配项
            if (Operands.Count == 0)
                return "0";
            return string.Format("{0} IN ({1})", LeftOperand.ToSqlString(),
                string.Join(", ", Operands.Select(it => it.ToSqlString())));
        }
    }

    /// <summary>
    /// The order of the type checks below matters: enums and DateTime are also IFormattable and
    /// would otherwise take the generic number branch.
    /// </summary>
    public class ConstantValue : Criteria
    {
        public ConstantValue(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public override string ToSqlString()
        {
            object value = Value;
            if (value == null || value is DBNull)
                return "NULL";
            if (value is bool)
                return (bool)value ? "1" : "0";
            // Enums render as their underlying number rather than their name; for example, a
            // member with value 3 becomes 3.
            if (value is Enum)
                return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            // Dates are quoted in a fixed invariant pattern that drops fractional seconds and the
            // DateTime kind.
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            // Numbers use the invariant culture, so the decimal separator is always a dot; for
            // example, 1.5 renders as 1.5 on any machine locale.
            if (value is IFormattable && !(value is string))
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            // Everything else is quoted as text. Backslashes are doubled before quotes are
            // escaped, because in the other order the backslash added before a quote would itself
            // be doubled. For example, O'Brien becomes 'O\'Brien'.
            return "'" + value.ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        }
    }
}
