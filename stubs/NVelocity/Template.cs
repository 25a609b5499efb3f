// Stand-in for the NVelocity template engine, which no registry here serves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using NVelocity.Context;

namespace NVelocity
{
    /// <summary>
    /// Renders references ($name, ${name}, $a.B.c) and #foreach($x in $list) ... #end blocks.
    /// A line that holds only a directive leaves no line; a reference that does not resolve is
    /// written as it stands.
    /// </summary>
    public class Template
    {
        private static readonly Regex Directive = new Regex(
            @"(?<line>^[ \t]*)?(?:#foreach\s*\(\s*\$(?<var>\w+)\s+in\s+\$\{?(?<ref>\w+(?:\.\w+)*)\}?\s*\)|#end)(?(line)[ \t]*(?:\r?\n|$))",
            RegexOptions.Multiline);
        private static readonly Regex Reference = new Regex(
            @"\$\{(?<ref>\w+(?:\.\w+)*)\}|\$(?<ref>[A-Za-z_]\w*(?:\.[A-Za-z_]\w*)*)");

        #region constructors
        public Template(string text)
        {
            _text = text;
        }
        #endregion

        #region methods
        public void Merge(IContext context, TextWriter writer)
        {
            Render(Parse(), context, new Dictionary<string, object>(), writer);
        }

        /// <summary>
        /// Splits the text into plain parts (strings) and loops, nested as the directives nest.
        /// </summary>
        private List<object> Parse()
        {
            var nodes = new List<object>();
            var open = new Stack<List<object>>();
            int position = 0;
            foreach (Match m in Directive.Matches(_text))
            {
                nodes.Add(_text.Substring(position, m.Index - position));
                position = m.Index + m.Length;
                if (m.Groups["var"].Success)
                {
                    var loop = new Loop(m.Groups["var"].Value, m.Groups["ref"].Value);
                    nodes.Add(loop);
                    open.Push(nodes);
                    nodes = loop.Body;
                }
                else if (open.Count == 0)
                    throw new Exception("#end without #foreach at " + m.Index);
                else
                    nodes = open.Pop();
            }
            if (open.Count > 0)
                throw new Exception("#foreach without #end");
            nodes.Add(_text.Substring(position));
            return nodes;
        }

        private void Render(List<object> nodes, IContext context, Dictionary<string, object> locals, TextWriter writer)
        {
            foreach (object node in nodes)
            {
                var loop = node as Loop;
                if (loop == null)
                {
                    writer.Write(Reference.Replace((string)node, m =>
                    {
                        object value = Resolve(m.Groups["ref"].Value, context, locals);
                        return value == null ? m.Value : value.ToString();
                    }));
                    continue;
                }
                var items = Resolve(loop.Reference, context, locals) as IEnumerable;
                if (items == null) continue;
                var inner = new Dictionary<string, object>(locals);
                foreach (object item in items)
                {
                    inner[loop.Variable] = item;
                    Render(loop.Body, context, inner, writer);
                }
            }
        }

        /// <summary>
        /// Reads a.B.c: the first name from the loop variables or the context, each next one as a
        /// public property. Null when any step is missing.
        /// </summary>
        private static object Resolve(string reference, IContext context, Dictionary<string, object> locals)
        {
            string[] names = reference.Split('.');
            object value;
            if (!locals.TryGetValue(names[0], out value)) value = context.Get(names[0]);
            for (int i = 1; i < names.Length && value != null; i++)
            {
                PropertyInfo property = value.GetType().GetProperty(names[i],
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                value = property == null ? null : property.GetValue(value, null);
            }
            return value;
        }
        #endregion


        private string _text;

        private class Loop
        {
            public Loop(string variable, string reference)
            {
                Variable = variable;
                Reference = reference;
                Body = new List<object>();
            }

            public readonly string Variable;
            public readonly string Reference;
            public readonly List<object> Body;
        }
    }
}
