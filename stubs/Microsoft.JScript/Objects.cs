// Stand-in for Microsoft.JScript's built-in objects (GlobalObject with RegExp and String, RegExpObject,
// ArrayObject, ArrayWrapper, Globals) and late-bound calls (LateBinding), written for 004_ReplaceTextScript:
// Mono ships no Microsoft.JScript.
using System;
using System.Text.RegularExpressions;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
	public static class GlobalObject
	{
		public static RegExpConstructor RegExp { get; } = new RegExpConstructor();
		public static StringConstructor String { get; } = new StringConstructor();
	}

	/// <summary>new RegExp(pattern, flags).</summary>
	public class RegExpConstructor
	{
		public RegExpObject CreateInstance(params object[] args)
		{
			var flags = args.Length > 1 ? Convert.ToString(args[1], true) : "";
			return new RegExpObject(Convert.ToString(args[0], true), flags.Contains("g"), flags.Contains("m"));
		}
	}

	/// <summary>A regular expression with JScript's flags: g replaces every match, m lets ^ and $ match at each line.</summary>
	public class RegExpObject
	{
		internal readonly Regex Regex;
		internal readonly bool Global;

		internal RegExpObject(string source, bool global, bool multiline)
		{
			Regex = new Regex(source, multiline ? RegexOptions.ECMAScript | RegexOptions.Multiline : RegexOptions.ECMAScript);
			Global = global;
		}
	}

	/// <summary>String(value) and new String(value).</summary>
	public class StringConstructor
	{
		public object CreateInstance(params object[] args)
		{
			return args.Length == 0 ? "" : Convert.ToString(args[0], true);
		}

		public string Invoke(object value)
		{
			return Convert.ToString(value, true);
		}
	}

	/// <summary>A JScript array, indexed by number.</summary>
	public class ArrayObject
	{
		readonly object[] items;

		internal ArrayObject(object[] items)
		{
			this.items = items;
		}

		public double length => items.Length;

		public object this[double index] => items[(int)Convert.CheckIfDoubleIsInteger(index)];
	}

	/// <summary>A .NET array seen as a JScript array.</summary>
	public class ArrayWrapper
	{
		readonly Array array;

		internal ArrayWrapper(Array array)
		{
			this.array = array;
		}

		public double length => array.Length;
	}

	public static class Globals
	{
		/// <summary>An array literal [a, b, ...].</summary>
		public static ArrayObject ConstructArrayLiteral(object[] elements)
		{
			return new ArrayObject(elements);
		}
	}

	/// <summary>A call of a member found by name when the script runs: obj.name(args).</summary>
	public class LateBinding
	{
		public object obj;
		readonly string name;

		public LateBinding(string name)
		{
			this.name = name;
		}

		public object Call(object[] arguments, bool construct, bool brackets, VsaEngine engine)
		{
			if (name != "replace" || !(obj is string text) || !(arguments[0] is RegExpObject regExp))
			{
				throw new MissingMethodException("String", name);
			}
			// String.prototype.replace with a RegExp: every match when g is set, else the first.
			var replacement = Convert.ToString(arguments[1], true);
			return regExp.Global ? regExp.Regex.Replace(text, replacement) : regExp.Regex.Replace(text, replacement, 1);
		}
	}
}
