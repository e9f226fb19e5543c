// Plain stand-in for DevExpress (criteria language): the parser behind CriteriaOperator.Parse,
// written from the criteria strings the project writes.
//   or   := and (("Or" | "||") and)*        and := not (("And" | "&&") not)*
//   not  := ("Not" | "!") not | cmp         cmp := sum [op sum | Is [Not] Null]
//   sum  := prod (("+" | "-") prod)*         prod := unary (("*" | "/" | "%") unary)*
//   unary:= "-" unary | primary
//   primary := ( or ) | 'text' | number | #date# | ? | True | False | Null | [name] | name | func(args)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    sealed class CriteriaParser
    {
        enum Kind { Name, Property, Value, Param, Symbol, End }

        struct Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
        }

        static readonly string[] Symbols2 = { "==", "<>", "!=", ">=", "<=", "&&", "||" };
        const string Symbols1 = "=><!(),+-*/%";

        readonly List<Token> tokens = new List<Token>();
        readonly object[] parameters;
        int pos, nextParameter;

        internal CriteriaParser(string text, object[] parameters)
        {
            this.parameters = parameters ?? new object[0];
            Tokenize(text);
        }

        internal CriteriaOperator ParseAll()
        {
            CriteriaOperator result = ParseOr();
            if (Current.Kind != Kind.End) throw Error("Unexpected '" + Current.Text + "'");
            return result;
        }

        Token Current { get { return tokens[pos]; } }

        bool IsKeyword(string word)
        {
            return Current.Kind == Kind.Name && string.Equals(Current.Text, word, StringComparison.OrdinalIgnoreCase);
        }

        bool IsSymbol(params string[] symbols) { return Current.Kind == Kind.Symbol && symbols.Contains(Current.Text); }

        void Expect(string symbol)
        {
            if (!IsSymbol(symbol)) throw Error("'" + symbol + "' expected");
            pos++;
        }

        Exception Error(string message) { return new FormatException("Criteria: " + message + " at token " + pos + "."); }

        // ---- grammar ----------------------------------------------------------------------------

        CriteriaOperator ParseOr()
        {
            var operands = new List<CriteriaOperator> { ParseAnd() };
            while (IsKeyword("or") || IsSymbol("||")) { pos++; operands.Add(ParseAnd()); }
            return operands.Count == 1 ? operands[0] : new GroupNode(false, operands);
        }

        CriteriaOperator ParseAnd()
        {
            var operands = new List<CriteriaOperator> { ParseNot() };
            while (IsKeyword("and") || IsSymbol("&&")) { pos++; operands.Add(ParseNot()); }
            return operands.Count == 1 ? operands[0] : new GroupNode(true, operands);
        }

        CriteriaOperator ParseNot()
        {
            if (IsKeyword("not") || IsSymbol("!")) { pos++; return new NotNode(ParseNot()); }
            return ParseComparison();
        }

        /// <summary>
        /// Only the comparison signs and Is [Not] Null may follow an operand here. The In, Between
        /// and Like operators of the DevExpress criteria language are not parsed, so text such as
        /// [A] In (1, 2) makes ParseAll fail with Unexpected 'In'.
        /// </summary>
        CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParseSum();
            if (IsSymbol("=", "==", "<>", "!=", ">", "<", ">=", "<="))
            {
                string op = Current.Text;
                pos++;
                CriteriaOperator right = ParseSum();
                switch (op)
                {
                    case "=": case "==": return new BinaryNode(BinaryKind.Equal, left, right);
                    case "<>": case "!=": return new BinaryNode(BinaryKind.NotEqual, left, right);
                    case ">": return new BinaryNode(BinaryKind.Greater, left, right);
                    case "<": return new BinaryNode(BinaryKind.Less, left, right);
                    case ">=": return new BinaryNode(BinaryKind.GreaterOrEqual, left, right);
                    default: return new BinaryNode(BinaryKind.LessOrEqual, left, right);
                }
            }
            if (IsKeyword("is"))
            {
                pos++;
                bool negate = IsKeyword("not");
                if (negate) pos++;
                if (!IsKeyword("null")) throw Error("Null expected after Is");
                pos++;
                CriteriaOperator isNull = new NullNode(left);
                return negate ? new NotNode(isNull) : isNull;
            }
            return left;
        }

        CriteriaOperator ParseSum()
        {
            CriteriaOperator left = ParseProduct();
            while (IsSymbol("+", "-"))
            {
                BinaryKind kind = Current.Text == "+" ? BinaryKind.Plus : BinaryKind.Minus;
                pos++;
                left = new BinaryNode(kind, left, ParseProduct());
            }
            return left;
        }

        CriteriaOperator ParseProduct()
        {
            CriteriaOperator left = ParseUnary();
            while (IsSymbol("*", "/", "%"))
            {
                BinaryKind kind = Current.Text == "*" ? BinaryKind.Multiply : Current.Text == "/" ? BinaryKind.Divide : BinaryKind.Modulo;
                pos++;
                left = new BinaryNode(kind, left, ParseUnary());
            }
            return left;
        }

        CriteriaOperator ParseUnary()
        {
            if (!IsSymbol("-")) return ParsePrimary();
            pos++;
            CriteriaOperator operand = ParseUnary();
            var value = operand as ValueNode;
            if (value != null && value.Value is int) return new ValueNode(-(int)value.Value);
            if (value != null && value.Value is long) return new ValueNode(-(long)value.Value);
            if (value != null && value.Value is decimal) return new ValueNode(-(decimal)value.Value);
            if (value != null && value.Value is double) return new ValueNode(-(double)value.Value);
            if (value != null && value.Value is float) return new ValueNode(-(float)value.Value);
            return new BinaryNode(BinaryKind.Minus, new ValueNode(0), operand);
        }

        CriteriaOperator ParsePrimary()
        {
            Token t = Current;
            switch (t.Kind)
            {
                case Kind.Value:
                    pos++;
                    return new ValueNode(t.Value);
                case Kind.Param:
                    pos++;
                    if (nextParameter >= parameters.Length) throw Error("No value for parameter " + (nextParameter + 1));
                    return new ValueNode(parameters[nextParameter++]);
                case Kind.Property:
                    pos++;
                    return new PropertyNode(t.Text);
                case Kind.Symbol:
                    if (t.Text != "(") break;
                    pos++;
                    CriteriaOperator inner = ParseOr();
                    Expect(")");
                    return inner;
                case Kind.Name:
                    pos++;
                    if (IsSymbol("(")) return ParseFunction(t.Text);
                    if (string.Equals(t.Text, "true", StringComparison.OrdinalIgnoreCase)) return new ValueNode(true);
                    if (string.Equals(t.Text, "false", StringComparison.OrdinalIgnoreCase)) return new ValueNode(false);
                    if (string.Equals(t.Text, "null", StringComparison.OrdinalIgnoreCase)) return new ValueNode(null);
                    return new PropertyNode(t.Text);
            }
            throw Error(t.Kind == Kind.End ? "Unexpected end" : "Unexpected '" + t.Text + "'");
        }

        CriteriaOperator ParseFunction(string name)
        {
            Expect("(");
            var args = new List<CriteriaOperator>();
            if (!IsSymbol(")"))
            {
                args.Add(ParseOr());
                while (IsSymbol(",")) { pos++; args.Add(ParseOr()); }
            }
            Expect(")");
            if (string.Equals(name, "IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1) return new NullNode(args[0]);
            if (!FunctionNode.Names.Any(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)))
                throw Error("Unknown function " + name);
            return new FunctionNode(name, args.ToArray());
        }

        // ---- tokens -----------------------------------------------------------------------------

        void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                // Each bracketed name becomes a single property token that ends at the first ']'.
                // Collection aggregates such as [Items][[Qty] > 0].Count(), which DevExpress
                // accepts, end in a FormatException here.
                if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    if (end < 0) throw new FormatException("Criteria: missing ']'.");
                    Add(Kind.Property, s.Substring(i + 1, end - i - 1).Trim(), null);
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new FormatException("Criteria: unterminated string.");
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    Add(Kind.Value, sb.ToString(), sb.ToString());
                }
                else if (c == '#')
                {
                    int end = s.IndexOf('#', i + 1);
                    if (end < 0) throw new FormatException("Criteria: missing '#'.");
                    string text = s.Substring(i + 1, end - i - 1);
                    Add(Kind.Value, text, DateTime.Parse(text, CultureInfo.InvariantCulture));
                    i = end + 1;
                }
                else if (c == '?')
                {
                    Add(Kind.Param, "?", null);
                    i++;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    i = ReadNumber(s, i);
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                    Add(Kind.Name, s.Substring(start, i - start), null);
                }
                else if (i + 1 < s.Length && Symbols2.Contains(s.Substring(i, 2)))
                {
                    Add(Kind.Symbol, s.Substring(i, 2), null);
                    i += 2;
                }
                else if (Symbols1.IndexOf(c) >= 0)
                {
                    Add(Kind.Symbol, c.ToString(), null);
                    i++;
                }
                else throw new FormatException("Criteria: unexpected character '" + c + "'.");
            }
            Add(Kind.End, "", null);
        }

        int ReadNumber(string s, int i)
        {
            int start = i;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length
                && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < s.Length && char.IsDigit(s[i + 2]))))
            {
                i += 2;
                while (i < s.Length && char.IsDigit(s[i])) i++;
            }
            string text = s.Substring(start, i - start);
            CultureInfo inv = CultureInfo.InvariantCulture;
            int n; long l; decimal m;
            object value;
            if (int.TryParse(text, NumberStyles.None, inv, out n)) value = n;
            else if (long.TryParse(text, NumberStyles.None, inv, out l)) value = l;
            else if (decimal.TryParse(text, NumberStyles.Float, inv, out m)) value = m;
            else value = double.Parse(text, NumberStyles.Float, inv);
            Add(Kind.Value, text, value);
            return i;
        }

        void Add(Kind kind, string text, object value)
        {
            tokens.Add(new Token { Kind = kind, Text = text, Value = value });
        }
    }
}
