// Part of the SQL Server stand-in: rewrites the T-SQL forms that the program's SQL uses and MariaDB
// reads otherwise. Only the forms listed in Rewrite are touched; everything else passes as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSql
    {
        private enum Kind { Word, String, Quoted, Number, Symbol, Space }

        private class Token
        {
            public Kind Kind;
            public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        }

        private static readonly string[] StatementStarts = { "INSERT", "UPDATE", "DELETE", "DECLARE", "DROP" };
        private static readonly Regex InvariantDate = new Regex(@"^'(\d{2})/(\d{2})/(\d{4}) (\d{2}):(\d{2}):(\d{2})'$");

        /// <summary>
        /// [name] → `name`; GETDATE() → NOW(); ISNULL(a, b) → IFNULL(a, b); SELECT TOP n … → … LIMIT n;
        /// CONVERT(type, x[, style]) → CAST / DATE_FORMAT; DATEPART / DATEDIFF(unit, …) → MariaDB's
        /// functions; LEN(x) → CHAR_LENGTH(RTRIM(x)); CHARINDEX(a, b[, s]) → LOCATE(a, b[, s]);
        /// dbo.ExplodeDates(from, to) → a derived table of the days (column thedate); SET DATEFIRST dropped; #temp tables → TEMPORARY tables; (n)varchar(max) → LONGTEXT;
        /// x ± 'yyyy-MM-dd HH:mm:ss' → x ± INTERVAL (the literal's time since 1900-01-01), as SQL Server adds
        /// and subtracts datetimes; a second top-level SELECT or a DROP starts the next statement; a + b + … where an operand is a string
        /// literal or a CONVERT to a character type → CONCAT(a, b, …);
        /// 'MM/dd/yyyy HH:mm:ss' → 'yyyy-MM-dd HH:mm:ss'; dbo.Table → Table (dbo.Function( stays, the
        /// functions live in the database dbo); statements of one batch that follow each other
        /// without ';' get one.
        /// </summary>
        public static string Rewrite(string sql)
        {
            List<Token> tokens = Concat(DateArithmetic(Tokenize(sql)));
            var output = new StringBuilder();
            int depth = 0;
            bool statementHasWords = false;
            bool statementHasSelect = false;
            string pendingLimit = null;
            int pendingDepth = -1;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                if (t.Kind == Kind.Symbol && t.Text == "(") depth++;
                if (t.Kind == Kind.Symbol && t.Text == ")")
                {
                    if (pendingLimit != null && depth == pendingDepth)
                    {
                        output.Append(" LIMIT ").Append(pendingLimit);
                        pendingLimit = null;
                    }
                    depth--;
                }
                if (t.Kind == Kind.Symbol && t.Text == ";" && !statementHasWords) continue;
                if (t.Kind == Kind.Symbol && t.Text == ";")
                {
                    if (pendingLimit != null) { output.Append(" LIMIT ").Append(pendingLimit); pendingLimit = null; }
                    statementHasWords = false;
                    statementHasSelect = false;
                    output.Append(';');
                    continue;
                }
                // A second SELECT at the top level of one statement starts the next statement
                // (INSERT … SELECT keeps its one SELECT; UNION … SELECT continues the statement).
                if (t.Is("SELECT") && depth == 0)
                {
                    Token before = PreviousWord(tokens, i);
                    bool continues = before != null && (before.Is("UNION") || before.Is("ALL") || before.Is("EXCEPT") || before.Is("INTERSECT"));
                    if (statementHasSelect && !continues)
                    {
                        if (pendingLimit != null) { output.Append(" LIMIT ").Append(pendingLimit); pendingLimit = null; }
                        output.Append(';');
                        statementHasWords = false;
                    }
                    statementHasSelect = true;
                }
                if (t.Kind == Kind.Word && depth == 0 && statementHasWords && Array.Exists(StatementStarts, s => t.Is(s))
                    && !(t.Is("UPDATE") && PreviousWord(tokens, i) != null && PreviousWord(tokens, i).Is("FOR")))
                {
                    if (pendingLimit != null) { output.Append(" LIMIT ").Append(pendingLimit); pendingLimit = null; }
                    output.Append(';');
                    statementHasSelect = false;
                }
                if (t.Kind != Kind.Space) statementHasWords = true;

                switch (t.Kind)
                {
                    case Kind.Quoted:
                        output.Append('`').Append(t.Text.Substring(1, t.Text.Length - 2).Replace("`", "``")).Append('`');
                        break;
                    case Kind.String:
                        output.Append(RewriteDate(t.Text));
                        break;
                    case Kind.Word:
                        string converted;
                        int skip;
                        if (t.Is("CONVERT") && NextSymbol(tokens, i) == "(" && (converted = Convert(tokens, ref i)) != null)
                            output.Append(converted);
                        else if (t.Is("DATEDIFF") && NextSymbol(tokens, i) == "(" && (converted = DateDiff(tokens, ref i)) != null)
                            output.Append(converted);
                        else if (t.Is("DATEPART") && NextSymbol(tokens, i) == "(" && (converted = DatePart(tokens, ref i)) != null)
                            output.Append(converted);
                        else if ((t.Is("LEN") || t.Is("CHARINDEX")) && NextSymbol(tokens, i) == "(" && (converted = Function(tokens, ref i)) != null)
                            output.Append(converted);
                        else if (t.Is("dbo") && NextSymbol(tokens, i) == "." && tokens[NextNonSpace(tokens, NextNonSpace(tokens, i))].Is("ExplodeDates")
                                 && (converted = ExplodeDates(tokens, ref i)) != null)
                            output.Append(converted);
                        else if (t.Is("SET") && (skip = NextNonSpace(tokens, i)) > i && tokens[skip].Is("DATEFIRST"))
                        {
                            // The batch's SET DATEFIRST n is dropped whatever n is. DATEPART(dw,
                            // …) and DATEPART(wk, …) here therefore always count weeks from
                            // Sunday, as SQL Server does only under DATEFIRST 7. Under DATEFIRST 1
                            // SQL Server numbers a Monday as day 1, where DAYOFWEEK gives 2.
                            i = NextNonSpace(tokens, skip); // SET DATEFIRST n: weeks are counted from Sunday (DATEFIRST 7)
                            statementHasWords = false;
                        }
                        else if (t.Text.StartsWith("#"))
                            output.Append("tmp_").Append(t.Text.Substring(1));
                        else if (t.Is("TABLE") && (skip = NextNonSpace(tokens, i)) > i && tokens[skip].Text.StartsWith("#"))
                            output.Append("TEMPORARY TABLE");
                        else if ((t.Is("VARCHAR") || t.Is("NVARCHAR")) && NextSymbol(tokens, i) == "("
                                 && tokens[NextNonSpace(tokens, NextNonSpace(tokens, i))].Is("MAX"))
                        {
                            output.Append("LONGTEXT");
                            i = NextNonSpace(tokens, NextNonSpace(tokens, NextNonSpace(tokens, i)));
                        }
                        else if (t.Is("GETDATE") && NextSymbol(tokens, i) == "(")
                            output.Append("NOW");
                        else if (t.Is("ISNULL") && NextSymbol(tokens, i) == "(")
                            output.Append("IFNULL");
                        else if (t.Is("TOP") && PreviousWord(tokens, i) != null
                                 && (PreviousWord(tokens, i).Is("SELECT") || PreviousWord(tokens, i).Is("DISTINCT")))
                        {
                            int n = NextNonSpace(tokens, i);
                            pendingLimit = tokens[n].Text;
                            pendingDepth = depth;
                            i = n;
                        }
                        else if (t.Is("dbo") && NextSymbol(tokens, i) == "." && !IsFunctionCall(tokens, i))
                            i = NextNonSpace(tokens, i);
                        else
                            output.Append(t.Text);
                        break;
                    default:
                        output.Append(t.Text);
                        break;
                }
            }
            if (pendingLimit != null) output.Append(" LIMIT ").Append(pendingLimit);
            return output.ToString();
        }

        private static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            { "101", "%m/%d/%Y" }, { "103", "%d/%m/%Y" }, { "104", "%d.%m.%Y" }, { "105", "%d-%m-%Y" },
            { "108", "%H:%i:%s" }, { "111", "%Y/%m/%d" }, { "112", "%Y%m%d" }, { "14", "%H:%i:%s:%f" },
            { "114", "%H:%i:%s:%f" }, { "120", "%Y-%m-%d %H:%i:%s" }, { "121", "%Y-%m-%d %H:%i:%s.%f" }, { "23", "%Y-%m-%d" }
        };

        /// <summary>
        /// T-SQL CONVERT(type, x[, style]) at tokens[i] (the word CONVERT): to a character type with
        /// a date style → DATE_FORMAT (cut to the type's length), otherwise → CAST(x AS type). i is
        /// moved to the closing parenthesis. Null (left as it is) when the first argument is no
        /// type name, e.g. MariaDB's own CONVERT(x, type).
        /// </summary>
        private static string Convert(List<Token> tokens, ref int i)
        {
            int open = NextNonSpace(tokens, i);
            List<List<Token>> args = Arguments(tokens, open, out int close);
            if (args == null || args.Count < 2) return null;
            string type = string.Concat(args[0].ConvertAll(a => a.Kind == Kind.Space ? "" : a.Text)).ToLowerInvariant();
            Match m = Regex.Match(type, @"^(n?varchar|n?char|datetime2?|smalldatetime|date|time|int|bigint|smallint|tinyint|bit|decimal|numeric|float|real|money)(\((\w+)(,\d+)?\))?$");
            if (!m.Success) return null;
            string expr = Rewrite(string.Concat(args[1].ConvertAll(a => a.Text)));
            string kind = m.Groups[1].Value;
            string length = m.Groups[3].Value;
            i = close;
            if (kind.EndsWith("char"))
            {
                string style = args.Count > 2 ? string.Concat(args[2].ConvertAll(a => a.Text)).Trim() : null;
                string format;
                if (style != null && DateStyles.TryGetValue(style, out format))
                {
                    string formatted = string.Format("DATE_FORMAT({0}, '{1}')", expr, format);
                    return length == "" || length == "max" ? formatted : string.Format("LEFT({0}, {1})", formatted, length);
                }
                // Without a length this gives CAST AS CHAR, which keeps the whole text. SQL
                // Server's CONVERT(varchar, x) with no length instead cuts the result to 30
                // characters, so a 40-character value comes back whole here but shortened there.
                return length == "" || length == "max" ? string.Format("CAST({0} AS CHAR)", expr) : string.Format("CAST({0} AS CHAR({1}))", expr, length);
            }
            switch (kind)
            {
                case "date": return string.Format("CAST({0} AS DATE)", expr);
                case "time": return string.Format("CAST({0} AS TIME)", expr);
                case "decimal":
                case "numeric":
                // A decimal or numeric with no precision gets (19,4) here. SQL Server's default
                // decimal is (18,0), so CONVERT(decimal, 2.75) gives 3 there and 2.7500 here. Only
                // money matches SQL Server's (19,4).
                case "money": return string.Format("CAST({0} AS DECIMAL{1})", expr, m.Groups[2].Value == "" ? "(19,4)" : m.Groups[2].Value);
                case "float":
                case "real": return string.Format("CAST({0} AS DOUBLE)", expr);
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                // All these types become SIGNED, which keeps the value and checks no range. In SQL
                // Server CONVERT(bit, 5) gives 1 and CONVERT(tinyint, 300) fails with an overflow
                // error. Here they give 5 and 300.
                case "bit": return string.Format("CAST({0} AS SIGNED)", expr);
                default: return string.Format("CAST({0} AS DATETIME)", expr);
            }
        }

        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "yy", "YEAR" }, { "yyyy", "YEAR" }, { "year", "YEAR" }, { "qq", "QUARTER" }, { "q", "QUARTER" }, { "quarter", "QUARTER" },
            { "mm", "MONTH" }, { "m", "MONTH" }, { "month", "MONTH" }, { "dd", "DAY" }, { "d", "DAY" }, { "day", "DAY" },
            { "wk", "WEEK" }, { "ww", "WEEK" }, { "week", "WEEK" }, { "dw", "DAYOFWEEK" }, { "weekday", "DAYOFWEEK" },
            { "dy", "DAYOFYEAR" }, { "dayofyear", "DAYOFYEAR" }, { "hh", "HOUR" }, { "hour", "HOUR" }, { "mi", "MINUTE" }, { "n", "MINUTE" },
            { "minute", "MINUTE" }, { "ss", "SECOND" }, { "s", "SECOND" }, { "second", "SECOND" }
        };

        /// <summary>
        /// DATEPART(unit, x) → YEAR(x), MONTH(x) …; the week as SQL Server counts it with DATEFIRST 7:
        /// weeks start on Sunday and week 1 is the one holding 1 January.
        /// </summary>
        private static string DatePart(List<Token> tokens, ref int i)
        {
            int open = NextNonSpace(tokens, i);
            List<List<Token>> args = Arguments(tokens, open, out int close);
            if (args == null || args.Count != 2) return null;
            string unit = string.Concat(args[0].ConvertAll(a => a.Kind == Kind.Space ? "" : a.Text));
            string function;
            if (!DateParts.TryGetValue(unit, out function)) return null;
            i = close;
            string x = Rewrite(string.Concat(args[1].ConvertAll(a => a.Text)));
            if (function == "WEEK")
                return string.Format("(FLOOR((DAYOFYEAR({0}) + DAYOFWEEK(MAKEDATE(YEAR({0}), 1)) - 2) / 7) + 1)", x);
            return string.Format("{0}({1})", function, x);
        }

        /// <summary>
        /// LEN(x) → CHAR_LENGTH(RTRIM(x)) (SQL Server does not count trailing spaces);
        /// CHARINDEX(needle, haystack[, start]) → LOCATE(needle, haystack[, start]): 1-based, 0 when
        /// absent, a start below 1 counts as 1.
        /// </summary>
        private static string Function(List<Token> tokens, ref int i)
        {
            bool len = tokens[i].Is("LEN");
            List<List<Token>> args = Arguments(tokens, NextNonSpace(tokens, i), out int close);
            if (args == null || (len ? args.Count != 1 : args.Count < 2 || args.Count > 3)) return null;
            List<string> parts = args.ConvertAll(a => Rewrite(string.Concat(a.ConvertAll(b => b.Text))));
            i = close;
            if (len) return string.Format("CHAR_LENGTH(RTRIM({0}))", parts[0]);
            if (parts.Count == 3) return string.Format("LOCATE({0}, {1}, GREATEST({2}, 1))", parts[0], parts[1], parts[2]);
            return string.Format("LOCATE({0}, {1})", parts[0], parts[1]);
        }

        /// <summary>
        /// dbo.ExplodeDates(from, to), SQL Server's table of the days from … to (column thedate), at
        /// tokens[i] (the word dbo) → a derived table built by a recursive CTE.
        /// </summary>
        private static string ExplodeDates(List<Token> tokens, ref int i)
        {
            int name = NextNonSpace(tokens, NextNonSpace(tokens, i));
            List<List<Token>> args = Arguments(tokens, NextNonSpace(tokens, name), out int close);
            if (args == null || args.Count != 2) return null;
            i = close;
            return string.Format("(WITH RECURSIVE ExplodeDates_ (thedate) AS (SELECT CAST(CAST({0} AS DATE) AS DATETIME)"
                + " UNION ALL SELECT thedate + INTERVAL 1 DAY FROM ExplodeDates_ WHERE thedate < CAST({1} AS DATE))"
                + " SELECT thedate FROM ExplodeDates_) ExplodeDates",
                Rewrite(string.Concat(args[0].ConvertAll(a => a.Text))), Rewrite(string.Concat(args[1].ConvertAll(a => a.Text))));
        }

        /// <summary>
        /// DATEDIFF(unit, a, b) counts the unit boundaries crossed from a to b: days → DATEDIFF(b, a),
        /// months and years from the calendar parts, smaller units → TIMESTAMPDIFF.
        /// </summary>
        private static string DateDiff(List<Token> tokens, ref int i)
        {
            int open = NextNonSpace(tokens, i);
            List<List<Token>> args = Arguments(tokens, open, out int close);
            if (args == null || args.Count != 3) return null;
            string unit = string.Concat(args[0].ConvertAll(a => a.Kind == Kind.Space ? "" : a.Text));
            string function;
            if (!DateParts.TryGetValue(unit, out function)) return null;
            string a1 = Rewrite(string.Concat(args[1].ConvertAll(a => a.Text)));
            string b1 = Rewrite(string.Concat(args[2].ConvertAll(a => a.Text)));
            i = close;
            switch (function)
            {
                case "DAY": return string.Format("DATEDIFF({1}, {0})", a1, b1);
                case "YEAR": return string.Format("(YEAR({1}) - YEAR({0}))", a1, b1);
                case "MONTH": return string.Format("((YEAR({1}) - YEAR({0})) * 12 + MONTH({1}) - MONTH({0}))", a1, b1);
                case "QUARTER": return string.Format("((YEAR({1}) - YEAR({0})) * 4 + QUARTER({1}) - QUARTER({0}))", a1, b1);
                case "WEEK": return string.Format("FLOOR((DATEDIFF({1}, {0}) + DAYOFWEEK({0}) - 1) / 7)", a1, b1);
                case "HOUR":
                case "MINUTE":
                // TIMESTAMPDIFF counts whole elapsed units, while SQL Server's DATEDIFF counts
                // boundaries crossed. From 10:59 to 11:01 DATEDIFF(hour, …) is 1 in SQL Server,
                // but TIMESTAMPDIFF(HOUR, …) is 0.
                case "SECOND": return string.Format("TIMESTAMPDIFF({2}, {0}, {1})", a1, b1, function);
                // Units that DateParts maps to DAYOFYEAR or DAYOFWEEK (dy, dw, weekday, dayofyear)
                // land here. The DATEDIFF call is then left as written, whereas SQL Server counts
                // days for these units just as it does for dd.
                default: return null;
            }
        }

        /// <summary>The top-level arguments of the parenthesis at tokens[open]; close is its partner.</summary>
        private static List<List<Token>> Arguments(List<Token> tokens, int open, out int close)
        {
            close = -1;
            if (open >= tokens.Count || tokens[open].Kind != Kind.Symbol || tokens[open].Text != "(") return null;
            var args = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            for (int j = open; j < tokens.Count; j++)
            {
                Token t = tokens[j];
                if (t.Kind == Kind.Symbol && t.Text == "(") { depth++; if (depth == 1) continue; }
                if (t.Kind == Kind.Symbol && t.Text == ")") { depth--; if (depth == 0) { close = j; return args; } }
                if (depth == 1 && t.Kind == Kind.Symbol && t.Text == ",") { args.Add(new List<Token>()); continue; }
                args[args.Count - 1].Add(t);
            }
            return null;
        }

        /// <summary>
        /// SQL Server joins strings with +. A chain of operands joined by + in which one operand is
        /// a string literal or a CONVERT to a character type becomes CONCAT(a, b, …); numeric sums
        /// stay as they are. An operand is a literal, a (dotted) name with an optional argument
        /// list, or a parenthesised group; groups are searched too.
        /// </summary>
        private static List<Token> Concat(List<Token> tokens)
        {
            var output = new List<Token>();
            int i = 0;
            while (i < tokens.Count)
            {
                int end = Operand(tokens, i);
                if (end < 0)
                {
                    output.Add(tokens[i]);
                    i++;
                    continue;
                }
                var operands = new List<List<Token>> { tokens.GetRange(i, end - i) };
                int next = end;
                while (true)
                {
                    int plus = SkipSpace(tokens, next);
                    if (plus >= tokens.Count || tokens[plus].Kind != Kind.Symbol || tokens[plus].Text != "+") break;
                    int start = SkipSpace(tokens, plus + 1);
                    int stop = start < tokens.Count ? Operand(tokens, start) : -1;
                    if (stop < 0) break;
                    operands.Add(tokens.GetRange(start, stop - start));
                    next = stop;
                }
                // Any string literal in the chain turns the whole chain into CONCAT, even when
                // another operand is a number. SQL Server instead converts the string to the
                // number, so '1' + 2 is 3 there and '12' here.
                bool stringy = operands.Count > 1 && operands.Exists(IsStringOperand);
                if (stringy) { output.Add(new Token(Kind.Word, "CONCAT")); output.Add(new Token(Kind.Symbol, "(")); }
                for (int k = 0; k < operands.Count; k++)
                {
                    if (k > 0) output.Add(new Token(Kind.Symbol, stringy ? ", " : " + "));
                    output.AddRange(ConcatInside(operands[k]));
                }
                if (stringy) output.Add(new Token(Kind.Symbol, ")"));
                i = next;
            }
            return output;
        }

        private static readonly Regex IsoDate = new Regex(@"^'\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?'$");

        /// <summary>
        /// A name or group ± a date literal: SQL Server adds or subtracts the literal as the time since
        /// 1900-01-01 (bn.StartTime - '2000-01-01 00:00:05' is five seconds earlier, 36524 days back).
        /// </summary>
        private static List<Token> DateArithmetic(List<Token> tokens)
        {
            var output = new List<Token>(tokens);
            for (int i = 0; i < output.Count; i++)
            {
                if (output[i].Kind != Kind.Symbol || (output[i].Text != "+" && output[i].Text != "-")) continue;
                int literal = SkipSpace(output, i + 1), before = i - 1;
                while (before >= 0 && output[before].Kind == Kind.Space) before--;
                if (literal >= output.Count || output[literal].Kind != Kind.String || !IsoDate.IsMatch(output[literal].Text) || before < 0
                    || !(output[before].Kind == Kind.Quoted || (output[before].Kind == Kind.Word && !Array.Exists(Keywords, k => output[before].Is(k))) || output[before].Text == ")"))
                    continue;
                output[i] = new Token(Kind.Symbol, string.Format("{0} INTERVAL TIMESTAMPDIFF(MICROSECOND, '1900-01-01', {1}) MICROSECOND", output[i].Text, output[literal].Text));
                output.RemoveRange(i + 1, literal - i);
            }
            return output;
        }

        /// <summary>An operand with its parenthesised parts searched for chains too.</summary>
        private static List<Token> ConcatInside(List<Token> operand)
        {
            int open = operand.FindIndex(t => t.Kind == Kind.Symbol && t.Text == "(");
            if (open < 0) return operand;
            var result = new List<Token>(operand.GetRange(0, open + 1));
            result.AddRange(Concat(operand.GetRange(open + 1, operand.Count - open - 2)));
            result.Add(operand[operand.Count - 1]);
            return result;
        }

        private static bool IsStringOperand(List<Token> operand)
        {
            if (operand.Count == 1 && operand[0].Kind == Kind.String) return true;
            if (operand.Count > 2 && operand[0].Is("CONVERT"))
            {
                int j = SkipSpace(operand, 1);
                j = SkipSpace(operand, j + 1);
                return j < operand.Count && Regex.IsMatch(operand[j].Text, "^n?(var)?char$", RegexOptions.IgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// The end (exclusive) of the operand starting at tokens[i], or -1 when none starts there.
        /// </summary>
        private static int Operand(List<Token> tokens, int i)
        {
            Token t = tokens[i];
            if (t.Kind == Kind.String || t.Kind == Kind.Number) return i + 1;
            if (t.Kind == Kind.Symbol && t.Text == "(") return Partner(tokens, i);
            if (t.Kind != Kind.Word && t.Kind != Kind.Quoted) return -1;
            if (t.Kind == Kind.Word && Array.Exists(Keywords, k => t.Is(k))) return -1;
            int j = i + 1;
            while (j + 1 < tokens.Count && tokens[j].Kind == Kind.Symbol && tokens[j].Text == "."
                   && (tokens[j + 1].Kind == Kind.Word || tokens[j + 1].Kind == Kind.Quoted))
                j += 2;
            int k2 = SkipSpace(tokens, j);
            if (k2 < tokens.Count && tokens[k2].Kind == Kind.Symbol && tokens[k2].Text == "(" && tokens[j - 1].Kind == Kind.Word)
            {
                int close = Partner(tokens, k2);
                return close < 0 ? -1 : close;
            }
            return j;
        }

        private static readonly string[] Keywords =
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "GROUP", "ORDER", "BY",
            "HAVING", "CASE", "WHEN", "THEN", "ELSE", "END", "IN", "IS", "NULL", "LIKE", "BETWEEN", "EXISTS", "DISTINCT", "TOP", "UNION",
            "ALL", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "DECLARE", "CREATE", "TABLE", "DROP", "WITH"
        };

        /// <summary>One past the parenthesis closing the one at tokens[open], or -1.</summary>
        private static int Partner(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int j = open; j < tokens.Count; j++)
            {
                if (tokens[j].Kind != Kind.Symbol) continue;
                if (tokens[j].Text == "(") depth++;
                if (tokens[j].Text == ")" && --depth == 0) return j + 1;
            }
            return -1;
        }

        private static int SkipSpace(List<Token> tokens, int i)
        {
            while (i < tokens.Count && tokens[i].Kind == Kind.Space) i++;
            return i;
        }

        private static string RewriteDate(string literal)
        {
            // The literal is always read month first. '03/04/2020 00:00:00' becomes 2020-03-04
            // here, while SQL Server reads it by the session's DATEFORMAT, which under dmy makes
            // it 3 April.
            Match m = InvariantDate.Match(literal);
            if (!m.Success) return literal;
            return string.Format(CultureInfo.InvariantCulture, "'{0}-{1}-{2} {3}:{4}:{5}'",
                m.Groups[3].Value, m.Groups[1].Value, m.Groups[2].Value, m.Groups[4].Value, m.Groups[5].Value, m.Groups[6].Value);
        }

        private static int NextNonSpace(List<Token> tokens, int i)
        {
            int j = i + 1;
            while (j < tokens.Count && tokens[j].Kind == Kind.Space) j++;
            return Math.Min(j, tokens.Count - 1);
        }

        private static string NextSymbol(List<Token> tokens, int i)
        {
            int j = NextNonSpace(tokens, i);
            return j > i && tokens[j].Kind == Kind.Symbol ? tokens[j].Text : null;
        }

        private static Token PreviousWord(List<Token> tokens, int i)
        {
            for (int j = i - 1; j >= 0; j--)
            {
                if (tokens[j].Kind == Kind.Space) continue;
                return tokens[j].Kind == Kind.Word ? tokens[j] : null;
            }
            return null;
        }

        /// <summary>dbo . name ( … : a call of one of the functions kept in the database dbo.</summary>
        private static bool IsFunctionCall(List<Token> tokens, int i)
        {
            int dot = NextNonSpace(tokens, i);
            int name = NextNonSpace(tokens, dot);
            return name > dot && NextSymbol(tokens, name) == "(";
        }

        private static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    i = c == '\'' ? i + 1 : i + 2;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') i += 2;
                        else if (sql[i] == '\'') { i++; break; }
                        else i++;
                    }
                    string text = sql.Substring(start, i - start);
                    tokens.Add(new Token(Kind.String, c == '\'' ? text : "N" + RewriteDate(text.Substring(1))));
                }
                else if (c == '[')
                {
                    while (i < sql.Length && sql[i] != ']') i++;
                    i = Math.Min(i + 1, sql.Length);
                    tokens.Add(new Token(Kind.Quoted, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    tokens.Add(new Token(Kind.Space, " "));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(Kind.Symbol, c.ToString()));
                }
            }
            return tokens;
        }
    }
}
