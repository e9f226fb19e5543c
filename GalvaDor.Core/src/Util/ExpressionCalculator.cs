/*
 * Stores an expression set through SetExperssion and evaluates it on demand through
 * MathExpressionEvaluator, with no variables available.
 */
using System;
using log4net;

namespace GalvaDor.Util
{
    /// <summary>
    /// 计算四则运算表达式（如工分公式 "2*1.5+1"），由 MathExpressionEvaluator 求值
    /// </summary>
    public class ExpressionCalculator
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(ExpressionCalculator));
        private readonly MathExpressionEvaluator _evaluator = new MathExpressionEvaluator();
        private string _expression;

        public void SetExperssion(string expression)
        {
            _expression = expression;
        }

        /// <summary>
        /// 空表达式为 0；无法计算的表达式也为 0（与 Process.TotalWorkScore 的处理一致）
        /// </summary>
        public double Calculate()
        {
            // Whitespace-only text also gives 0.
            if (string.IsNullOrWhiteSpace(_expression))
            {
                return 0.0;
            }
            try
            {
                // Only InvalidOperationException from malformed text is caught. Division by zero
                // follows double rules, so 1/0 returns positive infinity rather than 0.
                return _evaluator.Evaluate(_expression, null);
            }
            catch (InvalidOperationException ex)
            {
                _log.Warn("无法计算表达式: " + _expression, ex);
                return 0.0;
            }
        }
    }
}
