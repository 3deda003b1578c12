// Stand-in for Microsoft.JScript's conversions and operators (Convert, Relational, Equality, Plus),
// written for 004_ReplaceTextScript: Mono ships no Microsoft.JScript.
using System;
using System.Globalization;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
	public static class Convert
	{
		public static string ToString(object value, bool explicitOK)
		{
			switch (value)
			{
				case null: return "undefined";
				case string text: return text;
				case double number: return number.ToString("R", CultureInfo.InvariantCulture);
				default: return System.Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		internal static double ToNumber(object value)
		{
			switch (value)
			{
				case null: return double.NaN;
				case string text:
					text = text.Trim();
					if (text == "") return 0;
					return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : double.NaN;
				default: return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>The value as an object whose members can be called; strings stay strings.</summary>
		public static object ToObject(object value, VsaEngine engine)
		{
			return value;
		}

		/// <summary>As ToObject, with a .NET array wrapped as a JScript array.</summary>
		public static object ToObject2(object value, VsaEngine engine)
		{
			return value is Array array ? new ArrayWrapper(array) : value;
		}

		/// <summary>The number itself, which must be whole, as when it indexes an array.</summary>
		public static double CheckIfDoubleIsInteger(double value)
		{
			if (value != Math.Floor(value) || double.IsInfinity(value))
			{
				throw new ArgumentOutOfRangeException(nameof(value), value, "not an integer");
			}
			return value;
		}
	}

	/// <summary>The relational operators: EvaluateRelational gives a number below, at or above zero.</summary>
	public class Relational
	{
		public Relational(int operatorToken)
		{
		}

		/// <summary>Negative when v1 &lt; v2, zero when equal, positive when greater, NaN when either is not a number.</summary>
		public double EvaluateRelational(object v1, object v2)
		{
			var n1 = Convert.ToNumber(v1);
			var n2 = Convert.ToNumber(v2);
			return n1 < n2 ? -1 : n1 > n2 ? 1 : n1 == n2 ? 0 : double.NaN;
		}
	}

	/// <summary>JScript's ==: strings by text, otherwise by number when either side is a number or a string.</summary>
	public class Equality
	{
		public Equality(int operatorToken)
		{
		}

		public bool EvaluateEquality(object v1, object v2)
		{
			if (v1 is string s1 && v2 is string s2)
			{
				return s1 == s2;
			}
			if (v1 == null || v2 == null)
			{
				return v1 == v2;
			}
			if (v1 is string || v2 is string || v1 is IConvertible && v2 is IConvertible)
			{
				return Convert.ToNumber(v1) == Convert.ToNumber(v2);
			}
			return ReferenceEquals(v1, v2);
		}
	}

	/// <summary>JScript's +: joins text when either side is a string, else adds numbers.</summary>
	public class Plus
	{
		public static object DoOp(object v1, object v2)
		{
			if (v1 is string || v2 is string)
			{
				return Convert.ToString(v1, true) + Convert.ToString(v2, true);
			}
			return Convert.ToNumber(v1) + Convert.ToNumber(v2);
		}

		public object EvaluatePlus(object v1, object v2)
		{
			return DoOp(v1, v2);
		}
	}
}
