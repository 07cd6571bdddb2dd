namespace Drarelin.Library.Formula
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    /// <summary>What a formula token is.</summary>
    public enum ElementDataType
    {
        Value,
        Operator,
        Variable,
        CallFun
    }

    /// <summary>The operators of a cell formula.</summary>
    public enum Operator
    {
        None,
        LeftBracket,
        RightBracket,
        Positive,
        Negative,
        NOT,
        Multiply,
        Divide,
        Add,
        Subtract,
        Greater,
        Less,
        GreaterOrEqual,
        LessOrEqual,
        Equal,
        NotEqual,
        AND,
        OR
    }

    /// <summary>
    /// One token of a cell formula, and a value while it is computed: a constant, an operator, a
    /// variable (a column name or a keyword) or a function call with its argument texts.
    /// </summary>
    public class FormulaElement
    {
        /// <summary>No value.</summary>
        public static FormulaElement Empty
        {
            get { return new FormulaElement((object)null); }
        }

        /// <summary>A value that counts as nothing in sums: 0.</summary>
        public static FormulaElement EmptyValue_Double
        {
            get { return new FormulaElement((object)0d); }
        }

        public FormulaElement(object value)
        {
            this.DataType = ElementDataType.Value;
            this.Value = value is DBNull ? null : value;
            this.IsAllowedAggregate = true;
            this.FunParams = new List<string>();
        }

        public FormulaElement(Operator op)
            : this((object)null)
        {
            this.DataType = ElementDataType.Operator;
            this.Operator = op;
        }

        public FormulaElement(ElementDataType dataType, string expression)
            : this((object)null)
        {
            this.DataType = dataType;
            this.Expression = expression;
        }

        public ElementDataType DataType { get; set; }

        public Operator Operator { get; set; }

        /// <summary>The name of a variable or a function.</summary>
        public string Expression { get; set; }

        /// <summary>The argument texts of a function call.</summary>
        public List<string> FunParams { get; private set; }

        public object Value { get; set; }

        /// <summary>False for a merged cell read away from its first cell, so aggregates count it once.</summary>
        public bool IsAllowedAggregate { get; set; }

        public bool IsNullValue
        {
            get { return Helpers.IsNullValue(Value); }
        }

        public bool IsNumber
        {
            get { return Helpers.IsNumber(Value) || (Value is string && TryNumber((string)Value, out _)); }
        }

        public double ToDouble()
        {
            if (IsNullValue) return 0d;
            if (Value is bool) return (bool)Value ? 1d : 0d;
            if (Value is DateTime) return ((DateTime)Value).ToOADate();
            if (Helpers.IsNumber(Value)) return Convert.ToDouble(Value, CultureInfo.InvariantCulture);
            double number;
            if (TryNumber(Value.ToString(), out number)) return number;
            throw new Exception("“" + Value + "” 不是数值。");
        }

        public bool ToBoolean()
        {
            if (IsNullValue) return false;
            if (Value is bool) return (bool)Value;
            if (Helpers.IsNumber(Value)) return Convert.ToDouble(Value) != 0d;
            return Helpers.CheckedTrueOrFalse(Value);
        }

        public DateTime ToDateTime()
        {
            if (Value is DateTime) return (DateTime)Value;
            return Convert.ToDateTime(Value, CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            return IsNullValue ? string.Empty : Convert.ToString(Value, CultureInfo.CurrentCulture);
        }

        private static bool TryNumber(string text, out double number)
        {
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
        }

        private static int Compare(FormulaElement a, FormulaElement b)
        {
            if (a.IsNullValue || b.IsNullValue)
            {
                return (a.IsNullValue ? 0 : 1) - (b.IsNullValue ? 0 : 1);
            }
            if (a.Value is DateTime || b.Value is DateTime)
            {
                return a.ToDateTime().CompareTo(b.ToDateTime());
            }
            if (a.IsNumber && b.IsNumber)
            {
                return a.ToDouble().CompareTo(b.ToDouble());
            }
            if (a.Value is bool && b.Value is bool)
            {
                return ((bool)a.Value).CompareTo((bool)b.Value);
            }
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public static FormulaElement operator +(FormulaElement a)
        {
            return new FormulaElement((object)a.ToDouble());
        }

        public static FormulaElement operator -(FormulaElement a)
        {
            return new FormulaElement((object)(-a.ToDouble()));
        }

        public static FormulaElement operator !(FormulaElement a)
        {
            return new FormulaElement((object)!a.ToBoolean());
        }

        /// <summary>Numbers add; a date plus a number adds days; otherwise the texts are joined.</summary>
        public static FormulaElement operator +(FormulaElement a, FormulaElement b)
        {
            if (a.Value is DateTime && b.IsNumber) return new FormulaElement((object)((DateTime)a.Value).AddDays(b.ToDouble()));
            if ((a.IsNumber || a.IsNullValue) && (b.IsNumber || b.IsNullValue) && !(a.Value is string && b.Value is string))
            {
                return new FormulaElement((object)(a.ToDouble() + b.ToDouble()));
            }
            return new FormulaElement((object)(a.ToString() + b.ToString()));
        }

        public static FormulaElement operator -(FormulaElement a, FormulaElement b)
        {
            if (a.Value is DateTime && b.Value is DateTime) return new FormulaElement((object)((DateTime)a.Value - (DateTime)b.Value).TotalDays);
            if (a.Value is DateTime) return new FormulaElement((object)((DateTime)a.Value).AddDays(-b.ToDouble()));
            return new FormulaElement((object)(a.ToDouble() - b.ToDouble()));
        }

        public static FormulaElement operator *(FormulaElement a, FormulaElement b)
        {
            return new FormulaElement((object)(a.ToDouble() * b.ToDouble()));
        }

        public static FormulaElement operator /(FormulaElement a, FormulaElement b)
        {
            double divisor = b.ToDouble();
            if (divisor == 0d) throw new DivideByZeroException();
            return new FormulaElement((object)(a.ToDouble() / divisor));
        }

        public static FormulaElement operator >(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(Compare(a, b) > 0)); }

        public static FormulaElement operator <(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(Compare(a, b) < 0)); }

        public static FormulaElement operator >=(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(Compare(a, b) >= 0)); }

        public static FormulaElement operator <=(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(Compare(a, b) <= 0)); }

        public static FormulaElement operator ==(FormulaElement a, FormulaElement b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return new FormulaElement((object)ReferenceEquals(a, b));
            return new FormulaElement((object)(Compare(a, b) == 0));
        }

        public static FormulaElement operator !=(FormulaElement a, FormulaElement b)
        {
            return !(a == b);
        }

        public static FormulaElement operator &(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(a.ToBoolean() && b.ToBoolean())); }

        public static FormulaElement operator |(FormulaElement a, FormulaElement b) { return new FormulaElement((object)(a.ToBoolean() || b.ToBoolean())); }

        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }

        public override int GetHashCode() { return base.GetHashCode(); }
    }

    /// <summary>Splits a formula (without its leading '=') into tokens.</summary>
    public class Parser
    {
        public List<FormulaElement> Start(string expression)
        {
            List<FormulaElement> list = new List<FormulaElement>();
            if (string.IsNullOrEmpty(expression)) return list;
            int i = 0;
            while (i < expression.Length)
            {
                char c = expression[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '"' || c == '\'')
                {
                    int end = expression.IndexOf(c, i + 1);
                    if (end < 0) throw new Exception("公式中的字符串没有结束引号。");
                    list.Add(new FormulaElement((object)expression.Substring(i + 1, end - i - 1)));
                    i = end + 1;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < expression.Length && char.IsDigit(expression[i + 1])))
                {
                    int start = i;
                    while (i < expression.Length && (char.IsDigit(expression[i]) || expression[i] == '.')) i++;
                    list.Add(new FormulaElement((object)double.Parse(expression.Substring(start, i - start), CultureInfo.InvariantCulture)));
                    continue;
                }
                if (IsNameChar(c))
                {
                    int start = i;
                    while (i < expression.Length && (IsNameChar(expression[i]) || char.IsDigit(expression[i]))) i++;
                    string name = expression.Substring(start, i - start);
                    int next = i;
                    while (next < expression.Length && char.IsWhiteSpace(expression[next])) next++;
                    if (next < expression.Length && expression[next] == '(')
                    {
                        int close = FindClosingBracket(expression, next);
                        FormulaElement call = new FormulaElement(ElementDataType.CallFun, name);
                        call.FunParams.AddRange(SplitArguments(expression.Substring(next + 1, close - next - 1)));
                        list.Add(call);
                        i = close + 1;
                    }
                    else if (string.Equals(name, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "false", StringComparison.OrdinalIgnoreCase))
                    {
                        list.Add(new FormulaElement((object)bool.Parse(name)));
                    }
                    else
                    {
                        list.Add(new FormulaElement(ElementDataType.Variable, name));
                    }
                    continue;
                }
                string two = i + 1 < expression.Length ? expression.Substring(i, 2) : string.Empty;
                Operator op;
                int length = 2;
                switch (two)
                {
                    case ">=": op = Operator.GreaterOrEqual; break;
                    case "<=": op = Operator.LessOrEqual; break;
                    case "==": op = Operator.Equal; break;
                    case "!=":
                    case "<>": op = Operator.NotEqual; break;
                    case "&&": op = Operator.AND; break;
                    case "||": op = Operator.OR; break;
                    default:
                        length = 1;
                        switch (c)
                        {
                            case '(': op = Operator.LeftBracket; break;
                            case ')': op = Operator.RightBracket; break;
                            case '*': op = Operator.Multiply; break;
                            case '/': op = Operator.Divide; break;
                            case '>': op = Operator.Greater; break;
                            case '<': op = Operator.Less; break;
                            case '=': op = Operator.Equal; break;
                            case '&': op = Operator.AND; break;
                            case '|': op = Operator.OR; break;
                            case '!': op = Operator.NOT; break;
                            case '+':
                            case '-':
                                bool unary = list.Count == 0
                                    || (list[list.Count - 1].DataType == ElementDataType.Operator && list[list.Count - 1].Operator != Operator.RightBracket);
                                op = c == '+' ? (unary ? Operator.Positive : Operator.Add) : (unary ? Operator.Negative : Operator.Subtract);
                                break;
                            default:
                                throw new Exception("公式中有无法识别的字符：" + c);
                        }
                        break;
                }
                list.Add(new FormulaElement(op));
                i += length;
            }
            return list;
        }

        /// <summary>The names of the variables (columns and keywords) a formula uses, each once, including those inside function arguments.</summary>
        public List<string> GetVariableNameList(string expression)
        {
            List<string> names = new List<string>();
            CollectVariables(expression, names);
            return names;
        }

        private void CollectVariables(string expression, List<string> names)
        {
            foreach (FormulaElement element in Start(expression))
            {
                if (element.DataType == ElementDataType.Variable && !names.Contains(element.Expression))
                {
                    names.Add(element.Expression);
                }
                else if (element.DataType == ElementDataType.CallFun)
                {
                    foreach (string argument in element.FunParams) CollectVariables(argument, names);
                }
            }
        }

        internal static bool IsNameChar(char c)
        {
            return char.IsLetter(c) || c == '_' || c == '.' || c > 0x2E80;
        }

        private static int FindClosingBracket(string text, int open)
        {
            int depth = 0;
            char quote = '\0';
            for (int i = open; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '"' || c == '\'') { quote = c; continue; }
                if (c == '(') depth++;
                else if (c == ')' && --depth == 0) return i;
            }
            throw new Exception("公式中的括号不配对。");
        }

        /// <summary>The arguments of a call, split at the commas outside brackets and quotes.</summary>
        private static IEnumerable<string> SplitArguments(string text)
        {
            List<string> result = new List<string>();
            if (text.Trim().Length == 0) return result;
            int depth = 0;
            char quote = '\0';
            StringBuilder current = new StringBuilder();
            foreach (char c in text)
            {
                if (quote != '\0') { if (c == quote) quote = '\0'; current.Append(c); continue; }
                if (c == '"' || c == '\'') quote = c;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) { result.Add(current.ToString().Trim()); current.Clear(); continue; }
                current.Append(c);
            }
            result.Add(current.ToString().Trim());
            return result;
        }
    }
}
