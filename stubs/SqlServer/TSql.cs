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

        private static readonly string[] StatementStarts = { "INSERT", "UPDATE", "DELETE", "DECLARE" };
        private static readonly Regex InvariantDate = new Regex(@"^'(\d{2})/(\d{2})/(\d{4}) (\d{2}):(\d{2}):(\d{2})'$");

        /// <summary>
        /// [name] → `name`; GETDATE() → NOW(); ISNULL(a, b) → IFNULL(a, b); SELECT TOP n … → … LIMIT n;
        /// 'MM/dd/yyyy HH:mm:ss' → 'yyyy-MM-dd HH:mm:ss'; dbo.Table → Table (dbo.Function( stays, the
        /// functions live in the database dbo); statements of one batch that follow each other
        /// without ';' get one.
        /// </summary>
        public static string Rewrite(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            var output = new StringBuilder();
            int depth = 0;
            bool statementHasWords = false;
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
                if (t.Kind == Kind.Symbol && t.Text == ";")
                {
                    if (pendingLimit != null) { output.Append(" LIMIT ").Append(pendingLimit); pendingLimit = null; }
                    statementHasWords = false;
                    output.Append(';');
                    continue;
                }
                if (t.Kind == Kind.Word && depth == 0 && statementHasWords && Array.Exists(StatementStarts, s => t.Is(s))
                    && !(t.Is("UPDATE") && PreviousWord(tokens, i) != null && PreviousWord(tokens, i).Is("FOR")))
                {
                    if (pendingLimit != null) { output.Append(" LIMIT ").Append(pendingLimit); pendingLimit = null; }
                    output.Append(';');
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
                        if (t.Is("GETDATE") && NextSymbol(tokens, i) == "(")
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

        private static string RewriteDate(string literal)
        {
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
