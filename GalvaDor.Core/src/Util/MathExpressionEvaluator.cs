/*
 * Evaluates arithmetic text by recursive descent over a shared cursor. ParseSum handles + and -,
 * ParseProduct handles * and /, ParsePower handles ^, and ParseUnary handles signs, parentheses,
 * numbers and variables. Each level calls the next tighter one, which gives the usual precedence:
 * 2+3*4 is 14. Text, position and variables live in fields, and Accept skips whitespace before
 * testing a character.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GalvaDor.Util
{
    /// <summary>
    /// 四则运算求值：+ - * / ^、括号、一元正负号与变量。格式错误时抛出 InvalidOperationException。
    /// </summary>
    public class MathExpressionEvaluator
    {
        private string _text;
        private int _pos;
        private IDictionary<string, double> _variables;

        public double Evaluate(string expression, IDictionary<string, double> variables)
        {
            if (string.IsNullOrEmpty(expression))
                throw new InvalidOperationException("表达式为空");
            // Locking the instance stops concurrent calls on a shared evaluator from overwriting
            // each other's cursor.
            lock (this)
            {
                _text = expression;
                _pos = 0;
                _variables = variables;
                double value = ParseSum();
                SkipSpaces();
                // Text that no rule consumed is an error, so "2 3" fails at the 3.
                if (_pos < _text.Length)
                    throw new InvalidOperationException("无法识别的字符: " + _text[_pos]);
                return value;
            }
        }

        private double ParseSum()
        {
            double value = ParseProduct();
            while (Accept('+') || Accept('-'))
            {
                // Accept has just moved past the operator, so the previous character tells which
                // one matched.
                char op = _text[_pos - 1];
                double right = ParseProduct();
                // Looping rather than recursing makes + and - left-associative, so 8-3-2 is 3.
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private double ParseProduct()
        {
            double value = ParsePower();
            while (Accept('*') || Accept('/'))
            {
                char op = _text[_pos - 1];
                double right = ParsePower();
                // Division by zero follows double rules and gives infinity or NaN instead of an
                // error.
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private double ParsePower()
        {
            double value = ParseUnary();
            if (Accept('^'))
                value = Math.Pow(value, ParsePower());
            return value;
        }

        private double ParseUnary()
        {
            if (Accept('-'))
                return -ParseUnary();
            if (Accept('+'))
                return ParseUnary();
            if (Accept('('))
            {
                double value = ParseSum();
                if (!Accept(')'))
                    throw new InvalidOperationException("缺少右括号");
                return value;
            }
            SkipSpaces();
            int start = _pos;
            // Digits and dots are collected together and checked by TryParse, so 1.2.3 is
            // rejected. Exponent forms such as 1e5 are not read as one number.
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                _pos++;
            if (_pos > start)
            {
                double number;
                if (!double.TryParse(_text.Substring(start, _pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    throw new InvalidOperationException("无效的数字: " + _text.Substring(start, _pos - start));
                return number;
            }
            // Variable names take only letters and underscores, so rate2 stops before the 2.
            // Without a variables map, every name is unknown.
            while (_pos < _text.Length && (char.IsLetter(_text[_pos]) || _text[_pos] == '_'))
                _pos++;
            string name = _text.Substring(start, _pos - start);
            double variable;
            if (name.Length > 0 && _variables != null && _variables.TryGetValue(name, out variable))
                return variable;
            // An empty name means an operand was missing, as in 2+ or ().
            throw new InvalidOperationException(name.Length > 0 ? "未知的变量: " + name : "缺少操作数");
        }

        private bool Accept(char c)
        {
            SkipSpaces();
            if (_pos < _text.Length && _text[_pos] == c)
            {
                _pos++;
                return true;
            }
            return false;
        }

        private void SkipSpaces()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
                _pos++;
        }
    }
}
