// Stand-in for Microsoft.JScript's function declarations and the attribute the compiler puts on a
// script's functions (JSFunctionAttribute, JSLocalField, FunctionDeclaration, ScriptFunction),
// written for 004_part: Mono ships no Microsoft.JScript.
using System;
using System.Reflection;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
	[Flags]
	public enum JSFunctionAttributeEnum
	{
		HasThisObject = 1,
		HasEngine = 2,
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class JSFunctionAttribute : Attribute
	{
		public JSFunctionAttribute(JSFunctionAttributeEnum value)
		{
		}
	}

	/// <summary>A local variable of a script function: its name, type and slot.</summary>
	public class JSLocalField
	{
		internal readonly string Name;
		internal readonly Type FieldType;
		internal readonly int Slot;

		public JSLocalField(string name, RuntimeTypeHandle handle, int slotNumber)
		{
			Name = name;
			FieldType = Type.GetTypeFromHandle(handle);
			Slot = slotNumber;
		}
	}

	/// <summary>A script function, bound to the compiled static method that carries its body.</summary>
	public class ScriptFunction
	{
		internal readonly string Name;
		internal readonly MethodInfo Method;
		internal readonly string Source;

		internal ScriptFunction(string name, MethodInfo method, string source)
		{
			Name = name;
			Method = method;
			Source = source;
		}
	}

	public static class FunctionDeclaration
	{
		/// <summary>Declares a function whose body is the static method methodName of the script class.</summary>
		public static ScriptFunction JScriptFunctionDeclaration(RuntimeTypeHandle handle, string name, string methodName, string[] formalParameters, JSLocalField[] fields, bool mustSaveStackLocals, bool hasArgumentsObject, string text, object declaringObject, VsaEngine engine)
		{
			var method = Type.GetTypeFromHandle(handle).GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			if (method == null)
			{
				throw new MissingMethodException(Type.GetTypeFromHandle(handle).FullName, methodName);
			}
			return new ScriptFunction(name, method, text);
		}
	}
}
