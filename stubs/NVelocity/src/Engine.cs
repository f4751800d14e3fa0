// Stand-in for the NVelocity template language itself (no registry serves NVelocity): parses a
// template into nodes and renders them against a context. It takes references ($name, $!name,
// ${name}, $a.Property, $a.Method(args), $map.key), #if / #elseif / #else / #end, #foreach( $x in
// ... ) with $velocityCount, #set, ## and #* *# comments. A directive alone on its line takes
// the line with it. A reference that resolves to nothing is written as it stands ($!name: nothing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using NVelocity.Context;

namespace NVelocity.Engine
{
	/// <summary>The context of one merge, plus the loop variables of the #foreach blocks.</summary>
	internal class Scope
	{
		private readonly IContext _context;
		private readonly Dictionary<string, object> _locals = new Dictionary<string, object>();

		public Scope(IContext context)
		{
			_context = context;
		}

		public bool TryGet(string name, out object value)
		{
			if (_locals.TryGetValue(name, out value))
				return true;
			value = _context == null ? null : _context.Get(name);
			return _context != null && _context.ContainsKey(name);
		}

		public void Set(string name, object value)
		{
			if (_locals.ContainsKey(name))
				_locals[name] = value;
			else
				_context.Put(name, value);
		}

		public bool TryGetLocal(string name, out object value)
		{
			return _locals.TryGetValue(name, out value);
		}

		public void SetLocal(string name, object value)
		{
			_locals[name] = value;
		}

		public void RemoveLocal(string name)
		{
			_locals.Remove(name);
		}
	}

	internal abstract class Node
	{
		public abstract void Render(Scope scope, TextWriter writer);
	}

	internal class BlockNode : Node
	{
		public readonly List<Node> Children = new List<Node>();

		public override void Render(Scope scope, TextWriter writer)
		{
			foreach (Node child in Children)
				child.Render(scope, writer);
		}
	}

	internal class TextNode : Node
	{
		private readonly string _text;

		public TextNode(string text)
		{
			_text = text;
		}

		public override void Render(Scope scope, TextWriter writer)
		{
			writer.Write(_text);
		}
	}

	internal class ReferenceNode : Node
	{
		private readonly Reference _reference;

		public ReferenceNode(Reference reference)
		{
			_reference = reference;
		}

		public override void Render(Scope scope, TextWriter writer)
		{
			object value = _reference.Evaluate(scope);
			if (value != null)
				writer.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
			else if (!_reference.Quiet)
				writer.Write(_reference.Source);
		}
	}

	internal class IfNode : Node
	{
		public readonly List<KeyValuePair<Expr, BlockNode>> Branches = new List<KeyValuePair<Expr, BlockNode>>();
		public BlockNode Else;

		public override void Render(Scope scope, TextWriter writer)
		{
			foreach (KeyValuePair<Expr, BlockNode> branch in Branches)
			{
				if (Expr.IsTrue(branch.Key.Evaluate(scope)))
				{
					branch.Value.Render(scope, writer);
					return;
				}
			}
			if (Else != null)
				Else.Render(scope, writer);
		}
	}

	internal class ForeachNode : Node
	{
		private const string COUNTER = "velocityCount";
		public string Variable;
		public Expr Items;
		public BlockNode Body;

		public override void Render(Scope scope, TextWriter writer)
		{
			IEnumerable items = Items.Evaluate(scope) as IEnumerable;
			if (items == null || items is string)
				return;
			object oldValue, oldCount;
			bool hadValue = scope.TryGetLocal(Variable, out oldValue);
			bool hadCount = scope.TryGetLocal(COUNTER, out oldCount);
			int count = 0;
			foreach (object item in items)
			{
				scope.SetLocal(Variable, item);
				scope.SetLocal(COUNTER, ++count);
				Body.Render(scope, writer);
			}
			if (hadValue) scope.SetLocal(Variable, oldValue); else scope.RemoveLocal(Variable);
			if (hadCount) scope.SetLocal(COUNTER, oldCount); else scope.RemoveLocal(COUNTER);
		}
	}

	internal class SetNode : Node
	{
		public string Variable;
		public Expr Value;

		public override void Render(Scope scope, TextWriter writer)
		{
			object value = Value.Evaluate(scope);
			// As in Velocity, a null right-hand side leaves the variable as it was.
			if (value != null)
				scope.Set(Variable, value);
		}
	}

	internal abstract class Expr
	{
		public abstract object Evaluate(Scope scope);

		public static bool IsTrue(object value)
		{
			if (value == null)
				return false;
			if (value is bool)
				return (bool)value;
			return true;
		}
	}

	internal class LiteralExpr : Expr
	{
		private readonly object _value;

		public LiteralExpr(object value)
		{
			_value = value;
		}

		public override object Evaluate(Scope scope)
		{
			return _value;
		}
	}

	/// <summary>A double-quoted string: its references are merged.</summary>
	internal class InterpolatedExpr : Expr
	{
		private readonly BlockNode _body;

		public InterpolatedExpr(BlockNode body)
		{
			_body = body;
		}

		public override object Evaluate(Scope scope)
		{
			StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
			_body.Render(scope, writer);
			return writer.ToString();
		}
	}

	internal class ListExpr : Expr
	{
		public readonly List<Expr> Items = new List<Expr>();

		public override object Evaluate(Scope scope)
		{
			ArrayList list = new ArrayList();
			foreach (Expr item in Items)
				list.Add(item.Evaluate(scope));
			return list;
		}
	}

	internal class RangeExpr : Expr
	{
		public Expr From;
		public Expr To;

		public override object Evaluate(Scope scope)
		{
			int from = Convert.ToInt32(From.Evaluate(scope), CultureInfo.InvariantCulture);
			int to = Convert.ToInt32(To.Evaluate(scope), CultureInfo.InvariantCulture);
			ArrayList list = new ArrayList();
			int step = from <= to ? 1 : -1;
			for (int i = from; i != to + step; i += step)
				list.Add(i);
			return list;
		}
	}

	internal class UnaryExpr : Expr
	{
		public string Operator;
		public Expr Operand;

		public override object Evaluate(Scope scope)
		{
			object value = Operand.Evaluate(scope);
			if (Operator == "!")
				return !IsTrue(value);
			return Arithmetic.Apply("-", 0L, value);
		}
	}

	internal class BinaryExpr : Expr
	{
		public string Operator;
		public Expr Left;
		public Expr Right;

		public override object Evaluate(Scope scope)
		{
			switch (Operator)
			{
				case "&&":
					return IsTrue(Left.Evaluate(scope)) && IsTrue(Right.Evaluate(scope));
				case "||":
					return IsTrue(Left.Evaluate(scope)) || IsTrue(Right.Evaluate(scope));
			}
			object left = Left.Evaluate(scope);
			object right = Right.Evaluate(scope);
			switch (Operator)
			{
				case "==":
					return Arithmetic.AreEqual(left, right);
				case "!=":
					return !Arithmetic.AreEqual(left, right);
				case "<":
					return Arithmetic.Compare(left, right) < 0;
				case ">":
					return Arithmetic.Compare(left, right) > 0;
				case "<=":
					return Arithmetic.Compare(left, right) <= 0;
				case ">=":
					return Arithmetic.Compare(left, right) >= 0;
				default:
					return Arithmetic.Apply(Operator, left, right);
			}
		}
	}

	internal static class Arithmetic
	{
		public static bool IsNumber(object value)
		{
			return value is int || value is long || value is short || value is byte || value is uint
				|| value is ulong || value is ushort || value is sbyte || value is float || value is double || value is decimal;
		}

		private static bool IsIntegral(object value)
		{
			return IsNumber(value) && !(value is float || value is double || value is decimal);
		}

		public static bool AreEqual(object left, object right)
		{
			if (left == null || right == null)
				return left == null && right == null;
			if (IsNumber(left) && IsNumber(right))
				return Convert.ToDecimal(left, CultureInfo.InvariantCulture) == Convert.ToDecimal(right, CultureInfo.InvariantCulture);
			if (left.GetType() == right.GetType())
				return left.Equals(right);
			// Different types are compared by their text, as Velocity does.
			return Convert.ToString(left, CultureInfo.InvariantCulture) == Convert.ToString(right, CultureInfo.InvariantCulture);
		}

		public static int Compare(object left, object right)
		{
			if (IsNumber(left) && IsNumber(right))
				return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
			if (left is IComparable && right != null && left.GetType() == right.GetType())
				return ((IComparable)left).CompareTo(right);
			throw new InvalidOperationException("Cannot compare " + (left ?? "null") + " with " + (right ?? "null") + ".");
		}

		public static object Apply(string op, object left, object right)
		{
			if (op == "+" && (left is string || right is string))
				return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
			if (!IsNumber(left) || !IsNumber(right))
				return null;
			if (IsIntegral(left) && IsIntegral(right))
			{
				long l = Convert.ToInt64(left, CultureInfo.InvariantCulture), r = Convert.ToInt64(right, CultureInfo.InvariantCulture);
				switch (op)
				{
					case "+": return l + r;
					case "-": return l - r;
					case "*": return l * r;
					case "/": return r == 0 ? (object)null : l / r;
					case "%": return r == 0 ? (object)null : l % r;
				}
			}
			double a = Convert.ToDouble(left, CultureInfo.InvariantCulture), b = Convert.ToDouble(right, CultureInfo.InvariantCulture);
			switch (op)
			{
				case "+": return a + b;
				case "-": return a - b;
				case "*": return a * b;
				case "/": return a / b;
				case "%": return a % b;
			}
			return null;
		}
	}

	/// <summary>$name followed by .Property, .Method(args) or [index] parts.</summary>
	internal class Reference : Expr
	{
		public string Name;
		public bool Quiet;
		public string Source;
		public readonly List<Part> Parts = new List<Part>();

		internal class Part
		{
			public string Name;
			public List<Expr> Arguments;   // null: property; else a method call
			public Expr Index;             // [index]
		}

		public override object Evaluate(Scope scope)
		{
			object value;
			if (!scope.TryGet(Name, out value))
				return null;
			foreach (Part part in Parts)
			{
				if (value == null)
					return null;
				if (part.Index != null)
					value = GetIndexed(value, part.Index.Evaluate(scope));
				else if (part.Arguments == null)
					value = GetProperty(value, part.Name);
				else
				{
					List<object> args = new List<object>();
					foreach (Expr argument in part.Arguments)
						args.Add(argument.Evaluate(scope));
					value = CallMethod(value, part.Name, args);
				}
			}
			return value;
		}

		private static object GetIndexed(object target, object index)
		{
			IDictionary dictionary = target as IDictionary;
			if (dictionary != null)
				return dictionary.Contains(index) ? dictionary[index] : null;
			IList list = target as IList;
			if (list != null)
			{
				int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
				return i >= 0 && i < list.Count ? list[i] : null;
			}
			return null;
		}

		private static object GetProperty(object target, string name)
		{
			Type type = target.GetType();
			PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (property != null && property.GetIndexParameters().Length == 0)
				return property.GetValue(target, null);
			FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (field != null)
				return field.GetValue(target);
			IDictionary dictionary = target as IDictionary;
			if (dictionary != null)
				return dictionary.Contains(name) ? dictionary[name] : null;
			MethodInfo getter = type.GetMethod("Get" + name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
			return getter != null ? getter.Invoke(target, null) : null;
		}

		private static object CallMethod(object target, string name, List<object> args)
		{
			foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!string.Equals(method.Name, name, StringComparison.OrdinalIgnoreCase))
					continue;
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length != args.Count)
					continue;
				object[] converted = new object[args.Count];
				bool fits = true;
				for (int i = 0; i < args.Count && fits; i++)
					fits = TryConvert(args[i], parameters[i].ParameterType, out converted[i]);
				if (fits)
					return method.Invoke(target, converted);
			}
			return null;
		}

		private static bool TryConvert(object value, Type type, out object result)
		{
			result = value;
			if (value == null)
				return !type.IsValueType;
			if (type.IsInstanceOfType(value))
				return true;
			try
			{
				result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
				return true;
			}
			catch (InvalidCastException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
		}
	}

	/// <summary>Reads a template text into nodes.</summary>
	internal class Parser
	{
		private readonly string _text;
		private int _pos;
		private Expr _elseifCondition;

		private Parser(string text)
		{
			_text = text ?? "";
		}

		public static BlockNode Parse(string text)
		{
			Parser parser = new Parser(text);
			string end;
			BlockNode block = parser.ParseBlock(out end);
			if (end != null)
				throw parser.Error("#" + end + " without an opening directive");
			return block;
		}

		private ArgumentException Error(string message)
		{
			int line = 1;
			for (int i = 0; i < _pos && i < _text.Length; i++)
				if (_text[i] == '\n') line++;
			// Parse errors are ArgumentExceptions in this stub, whereas NVelocity reports them as
			// ParseErrorException.
			return new ArgumentException("Template error at line " + line + ": " + message);
		}

		private char Peek(int offset = 0)
		{
			int i = _pos + offset;
			return i < _text.Length ? _text[i] : '\0';
		}

		private static bool IsIdentStart(char c)
		{
			return char.IsLetter(c) || c == '_';
		}

		private static bool IsIdentPart(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_';
		}

		/// <summary>Parses text and directives up to #elseif / #else / #end (returned in end) or the end of the text.</summary>
		private BlockNode ParseBlock(out string end)
		{
			BlockNode block = new BlockNode();
			StringBuilder pending = new StringBuilder();
			end = null;
			while (_pos < _text.Length)
			{
				char c = Peek();
				if (c == '#' && Peek(1) == '#')
				{
					while (_pos < _text.Length && Peek() != '\n') _pos++;
					if (_pos < _text.Length) _pos++;
					continue;
				}
				if (c == '#' && Peek(1) == '*')
				{
					int close = _text.IndexOf("*#", _pos + 2, StringComparison.Ordinal);
					_pos = close < 0 ? _text.Length : close + 2;
					continue;
				}
				if (c == '#')
				{
					string name = ReadDirectiveName();
					if (name != null)
					{
						int start = _pos - name.Length - 1 - (_text[_pos - 1] == '}' ? 2 : 0);
						if (name == "end" || name == "else" || name == "elseif")
						{
							Node unused;
							if (name == "elseif")
							{
								ExpectOpen();
								_elseifCondition = ParseExpr();
								Expect(')');
							}
							FinishLine(start, pending, block, out unused);
							end = name;
							return block;
						}
						Node directive = ParseDirective(name, start, pending, block);
						block.Children.Add(directive);
						continue;
					}
				}
				if (c == '$')
				{
					Reference reference = TryParseReference();
					if (reference != null)
					{
						Flush(pending, block);
						block.Children.Add(new ReferenceNode(reference));
						continue;
					}
				}
				// A backslash before $ or # is kept as plain text and escapes nothing here, unlike
				// NVelocity, where \$name writes $name literally and \#if writes #if.
				pending.Append(c);
				_pos++;
			}
			Flush(pending, block);
			return block;
		}

		private static void Flush(StringBuilder pending, BlockNode block)
		{
			if (pending.Length > 0)
				block.Children.Add(new TextNode(pending.ToString()));
			pending.Length = 0;
		}

		/// <summary>
		/// A directive alone on its line takes the line: its indentation and the line break after it.
		/// </summary>
		private void FinishLine(int start, StringBuilder pending, BlockNode block, out Node unused)
		{
			unused = null;
			int before = start;
			while (before > 0 && (_text[before - 1] == ' ' || _text[before - 1] == '\t')) before--;
			bool lineStart = before == 0 || _text[before - 1] == '\n';
			int after = _pos;
			while (after < _text.Length && (_text[after] == ' ' || _text[after] == '\t' || _text[after] == '\r')) after++;
			bool lineEnd = after == _text.Length || _text[after] == '\n';
			if (lineStart && lineEnd && pending.Length >= start - before)
			{
				pending.Length -= start - before;
				_pos = after < _text.Length ? after + 1 : after;
			}
			Flush(pending, block);
		}

		private string ReadDirectiveName()
		{
			int save = _pos;
			_pos++;
			bool braced = Peek() == '{';
			if (braced) _pos++;
			int start = _pos;
			while (char.IsLetter(Peek())) _pos++;
			string name = _text.Substring(start, _pos - start);
			if (braced)
			{
				if (Peek() == '}') _pos++;
				else name = "";
			}
			// Only these six directives are known here, so #macro, #parse, #include and #stop,
			// which NVelocity provides, are written out as plain text, as is any other #word.
			if (name == "if" || name == "elseif" || name == "else" || name == "end" || name == "foreach" || name == "set")
				return name;
			_pos = save;
			return null;
		}

		private Node ParseDirective(string name, int start, StringBuilder pending, BlockNode outer)
		{
			Node unused;
			string end;
			switch (name)
			{
				case "set":
				{
					ExpectOpen();
					SkipSpace();
					Reference target = TryParseReference();
					if (target == null || target.Parts.Count > 0)
						throw Error("#set needs a variable");
					SkipSpace();
					Expect('=');
					SetNode node = new SetNode { Variable = target.Name, Value = ParseExpr() };
					Expect(')');
					FinishLine(start, pending, outer, out unused);
					return node;
				}
				case "foreach":
				{
					ExpectOpen();
					SkipSpace();
					Reference variable = TryParseReference();
					if (variable == null || variable.Parts.Count > 0)
						throw Error("#foreach needs a loop variable");
					SkipSpace();
					if (!(Peek() == 'i' && Peek(1) == 'n'))
						throw Error("#foreach needs 'in'");
					_pos += 2;
					ForeachNode node = new ForeachNode { Variable = variable.Name, Items = ParseExpr() };
					Expect(')');
					FinishLine(start, pending, outer, out unused);
					node.Body = ParseBlock(out end);
					if (end != "end")
						throw Error("#foreach without #end");
					return node;
				}
				default: // if
				{
					IfNode node = new IfNode();
					ExpectOpen();
					Expr condition = ParseExpr();
					Expect(')');
					FinishLine(start, pending, outer, out unused);
					while (true)
					{
						BlockNode body = ParseBlock(out end);
						node.Branches.Add(new KeyValuePair<Expr, BlockNode>(condition, body));
						if (end == "elseif")
						{
							condition = _elseifCondition;
							continue;
						}
						if (end == "else")
						{
							node.Else = ParseBlock(out end);
						}
						if (end != "end")
							throw Error("#if without #end");
						return node;
					}
				}
			}
		}

		private void ExpectOpen()
		{
			SkipSpace();
			Expect('(');
		}

		private void Expect(char c)
		{
			SkipSpace();
			if (Peek() != c)
				throw Error("'" + c + "' expected");
			_pos++;
		}

		private void SkipSpace()
		{
			while (_pos < _text.Length && char.IsWhiteSpace(Peek())) _pos++;
		}

		/// <summary>Reads $name, $!name, ${name}, with .parts, or returns null (the $ is then text).</summary>
		private Reference TryParseReference()
		{
			int start = _pos;
			_pos++;
			bool quiet = false;
			if (Peek() == '!') { quiet = true; _pos++; }
			bool braced = Peek() == '{';
			if (braced) _pos++;
			if (!IsIdentStart(Peek()))
			{
				_pos = start;
				return null;
			}
			Reference reference = new Reference { Quiet = quiet, Name = ReadIdentifier() };
			while (true)
			{
				// A part that does not read as one (".txt(" of plain text, "[Column]") ends the reference.
				int partStart = _pos;
				try
				{
					if (Peek() == '.' && IsIdentStart(Peek(1)))
					{
						_pos++;
						Reference.Part part = new Reference.Part { Name = ReadIdentifier() };
						if (Peek() == '(')
						{
							_pos++;
							part.Arguments = new List<Expr>();
							SkipSpace();
							while (Peek() != ')')
							{
								part.Arguments.Add(ParseExpr());
								SkipSpace();
								if (Peek() == ',') _pos++;
								else if (Peek() != ')') throw Error("')' expected");
							}
							_pos++;
						}
						reference.Parts.Add(part);
					}
					else if (Peek() == '[')
					{
						_pos++;
						reference.Parts.Add(new Reference.Part { Index = ParseExpr() });
						Expect(']');
					}
					else
						break;
				}
				catch (ArgumentException)
				{
					_pos = partStart;
					break;
				}
			}
			if (braced)
			{
				if (Peek() != '}')
				{
					_pos = start;
					return null;
				}
				_pos++;
			}
			reference.Source = _text.Substring(start, _pos - start);
			return reference;
		}

		private string ReadIdentifier()
		{
			int start = _pos;
			while (IsIdentPart(Peek())) _pos++;
			return _text.Substring(start, _pos - start);
		}

		// Expressions --------------------------------------------------------------------------

		private Expr ParseExpr()
		{
			return ParseOr();
		}

		private bool TryOperator(params string[] operators)
		{
			SkipSpace();
			foreach (string op in operators)
			{
				if (string.CompareOrdinal(_text, _pos, op, 0, op.Length) != 0)
					continue;
				// Word operators (and, or, not, eq, ...) must stand alone.
				if (char.IsLetter(op[0]) && IsIdentPart(Peek(op.Length)))
					continue;
				// '<' or '>' is not the start of '<=' / '>=' unless asked, '!' not of '!='.
				if ((op == "<" || op == ">" || op == "!" || op == "=") && Peek(1) == '=')
					continue;
				_pos += op.Length;
				return true;
			}
			return false;
		}

		private Expr ParseOr()
		{
			Expr left = ParseAnd();
			while (TryOperator("||", "or"))
				left = new BinaryExpr { Operator = "||", Left = left, Right = ParseAnd() };
			return left;
		}

		private Expr ParseAnd()
		{
			Expr left = ParseNot();
			while (TryOperator("&&", "and"))
				left = new BinaryExpr { Operator = "&&", Left = left, Right = ParseNot() };
			return left;
		}

		private Expr ParseNot()
		{
			if (TryOperator("!", "not"))
				return new UnaryExpr { Operator = "!", Operand = ParseNot() };
			return ParseComparison();
		}

		private static readonly string[][] Comparisons =
		{
			new[] { "==", "==" }, new[] { "!=", "!=" }, new[] { "<=", "<=" }, new[] { ">=", ">=" },
			new[] { "<", "<" }, new[] { ">", ">" }, new[] { "eq", "==" }, new[] { "ne", "!=" },
			new[] { "le", "<=" }, new[] { "ge", ">=" }, new[] { "lt", "<" }, new[] { "gt", ">" },
		};

		private Expr ParseComparison()
		{
			Expr left = ParseAdditive();
			foreach (string[] comparison in Comparisons)
			{
				if (TryOperator(comparison[0]))
					return new BinaryExpr { Operator = comparison[1], Left = left, Right = ParseAdditive() };
			}
			return left;
		}

		private Expr ParseAdditive()
		{
			Expr left = ParseMultiplicative();
			while (true)
			{
				if (TryOperator("+"))
					left = new BinaryExpr { Operator = "+", Left = left, Right = ParseMultiplicative() };
				else if (TryOperator("-"))
					left = new BinaryExpr { Operator = "-", Left = left, Right = ParseMultiplicative() };
				else
					return left;
			}
		}

		private Expr ParseMultiplicative()
		{
			Expr left = ParsePrimary();
			while (true)
			{
				string op = TryOperator("*") ? "*" : TryOperator("/") ? "/" : TryOperator("%") ? "%" : null;
				if (op == null)
					return left;
				left = new BinaryExpr { Operator = op, Left = left, Right = ParsePrimary() };
			}
		}

		private Expr ParsePrimary()
		{
			SkipSpace();
			char c = Peek();
			if (c == '(')
			{
				_pos++;
				Expr inner = ParseExpr();
				Expect(')');
				return inner;
			}
			if (c == '-' && char.IsDigit(Peek(1)))
			{
				_pos++;
				return new UnaryExpr { Operator = "-", Operand = ParseNumber() };
			}
			if (char.IsDigit(c))
				return ParseNumber();
			if (c == '"' || c == '\'')
			{
				int close = _text.IndexOf(c, _pos + 1);
				if (close < 0)
					throw Error("unterminated string");
				string content = _text.Substring(_pos + 1, close - _pos - 1);
				_pos = close + 1;
				if (c == '\'')
					return new LiteralExpr(content);
				string end;
				Parser inner = new Parser(content);
				BlockNode body = inner.ParseBlock(out end);
				return new InterpolatedExpr(body);
			}
			if (c == '$')
			{
				Reference reference = TryParseReference();
				if (reference == null)
					throw Error("reference expected");
				return reference;
			}
			if (c == '[')
			{
				_pos++;
				SkipSpace();
				if (Peek() == ']')
				{
					_pos++;
					return new ListExpr();
				}
				Expr first = ParseExpr();
				SkipSpace();
				if (Peek() == '.' && Peek(1) == '.')
				{
					_pos += 2;
					RangeExpr range = new RangeExpr { From = first, To = ParseExpr() };
					Expect(']');
					return range;
				}
				ListExpr list = new ListExpr();
				list.Items.Add(first);
				while (TryOperator(","))
					list.Items.Add(ParseExpr());
				Expect(']');
				return list;
			}
			if (TryOperator("true"))
				return new LiteralExpr(true);
			if (TryOperator("false"))
				return new LiteralExpr(false);
			if (TryOperator("null"))
				return new LiteralExpr(null);
			throw Error("unexpected '" + c + "'");
		}

		private Expr ParseNumber()
		{
			int start = _pos;
			while (char.IsDigit(Peek())) _pos++;
			if (Peek() == '.' && char.IsDigit(Peek(1)))
			{
				_pos++;
				while (char.IsDigit(Peek())) _pos++;
				return new LiteralExpr(double.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture));
			}
			long value = long.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
			return new LiteralExpr(value <= int.MaxValue ? (object)(int)value : value);
		}
	}
}
