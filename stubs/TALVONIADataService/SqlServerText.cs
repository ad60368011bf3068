// Part of the data-service stand-in: the code sends SQL Server text, which MariaDB reads once these forms
// are rewritten: "select top N …" (also inside "(select top 1 …)") becomes "select … LIMIT N" at the end of
// its own select; strings joined with + become CONCAT(…); DATEDIFF(mi, a, b) becomes
// TIMESTAMPDIFF(MINUTE, a, b). N'…' literals MariaDB reads as they are.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace TALVONIADataService
{
    internal static class SqlServerText
    {
        private static readonly Regex Token = new Regex(
            @"\G(?:(?<s>\s+)|(?<lit>[Nn]?'(?:[^']|'')*')|(?<w>[A-Za-z0-9_.$#@]+)|(?<q>`[^`]*`)|(?<p>.))",
            RegexOptions.Singleline);

        /// <summary>A token, or a parenthesised group of nodes when Items is set.</summary>
        private class Node
        {
            public string Text;
            public List<Node> Items;
            public bool Literal;
            public bool Space { get { return Items == null && Text.Trim().Length == 0; } }
            public bool Is(string word) { return Items == null && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        }

        public static string Rewrite(string sql)
        {
            int pos = 0;
            List<Node> root = Parse(sql, ref pos);
            StringBuilder sb = new StringBuilder();
            Write(Transform(root, true), sb);
            return sb.ToString();
        }

        private static List<Node> Parse(string sql, ref int pos)
        {
            List<Node> list = new List<Node>();
            while (pos < sql.Length)
            {
                Match m = Token.Match(sql, pos);
                pos += m.Length;
                if (m.Value == ")") return list;
                if (m.Value == "(") list.Add(new Node { Items = Parse(sql, ref pos) });
                else list.Add(new Node { Text = m.Value, Literal = m.Groups["lit"].Success });
            }
            return list;
        }

        private static void Write(List<Node> list, StringBuilder sb)
        {
            foreach (Node n in list)
            {
                if (n.Items == null) { sb.Append(n.Text); continue; }
                sb.Append('(');
                Write(n.Items, sb);
                sb.Append(')');
            }
        }

        private static List<Node> Transform(List<Node> list, bool top)
        {
            foreach (Node n in list)
                if (n.Items != null) n.Items = Transform(n.Items, false);
            List<int> solid = new List<int>();
            for (int i = 0; i < list.Count; i++)
                if (!list[i].Space) solid.Add(i);
            // select [distinct] top N …  →  select [distinct] … LIMIT N
            if (solid.Count > 2 && list[solid[0]].Is("select"))
            {
                int k = list[solid[1]].Is("distinct") ? 2 : 1;
                if (solid.Count > k + 1 && list[solid[k]].Is("top") && Regex.IsMatch(list[solid[k + 1]].Text ?? "", @"^\d+$"))
                {
                    string n = list[solid[k + 1]].Text;
                    list[solid[k]].Text = "";
                    list[solid[k + 1]].Text = "";
                    int end = list.Count;
                    while (top && end > 0 && (list[end - 1].Space || list[end - 1].Is(";"))) end--;
                    list.Insert(end, new Node { Text = " LIMIT " + n });
                    return Transform(list, top);
                }
            }
            // DATEDIFF(mi, a, b)  →  TIMESTAMPDIFF(MINUTE, a, b)
            for (int j = 0; j + 1 < solid.Count; j++)
            {
                Node f = list[solid[j]], g = list[solid[j + 1]];
                if (f.Is("datediff") && g.Items != null)
                {
                    Node unit = g.Items.Find(x => !x.Space);
                    if (unit != null && (unit.Is("mi") || unit.Is("n") || unit.Is("minute")))
                    {
                        f.Text = "TIMESTAMPDIFF";
                        unit.Text = "MINUTE";
                    }
                }
            }
            return Concat(list);
        }

        /// <summary>a + 'x' + b, where one operand is a string literal, becomes CONCAT(a, 'x', b).</summary>
        private static List<Node> Concat(List<Node> list)
        {
            List<Node> result = new List<Node>();
            int i = 0;
            while (i < list.Count)
            {
                List<List<Node>> operands = new List<List<Node>>();
                int next = Operand(list, i, operands);
                while (next > i)
                {
                    int plus = Skip(list, next);
                    if (plus >= list.Count || !list[plus].Is("+")) break;
                    int after = Operand(list, Skip(list, plus + 1), operands);
                    if (after == Skip(list, plus + 1)) break;
                    next = after;
                }
                if (operands.Count > 1 && operands.Exists(o => o.Exists(x => x.Literal)))
                {
                    List<Node> args = new List<Node>();
                    foreach (List<Node> o in operands)
                    {
                        if (args.Count > 0) args.Add(new Node { Text = ", " });
                        args.AddRange(o);
                    }
                    result.Add(new Node { Text = "CONCAT" });
                    result.Add(new Node { Items = args });
                    i = next;
                }
                else
                {
                    result.Add(list[i]);
                    i++;
                }
            }
            return result;
        }

        /// <summary>Reads one operand (a word, a literal, a group, or a word and its group) at i.</summary>
        private static int Operand(List<Node> list, int i, List<List<Node>> operands)
        {
            if (i >= list.Count || list[i].Space) return i;
            Node n = list[i];
            bool word = n.Items == null && (n.Literal || Regex.IsMatch(n.Text, @"^[A-Za-z0-9_.$#@]+$"));
            if (n.Items == null && !word) return i;
            int end = i + 1;
            if (word && !n.Literal && end < list.Count && list[end].Items != null) end++;
            operands.Add(list.GetRange(i, end - i));
            return end;
        }

        private static int Skip(List<Node> list, int i)
        {
            while (i < list.Count && list[i].Space) i++;
            return i;
        }
    }
}
