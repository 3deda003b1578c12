// Stand-in for Microsoft.JScript's function declarations and the attribute the compiler puts on a
// script's functions (JSFunctionAttribute, JSLocalField, FunctionDeclaration, ScriptFunction),
// written for 004_ReplaceTextScript: Mono ships no Microsoft.JScript.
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

	/// <summary>A local variable of a script function, as the compiler declares it.</summary>
	public class JSLocalField
	{
		public JSLocalField(string name, RuntimeTypeHandle handle, int slotNumber)
		{
		}
	}

	/// <summary>A script function, bound to the compiled static method that carries its body.</summary>
	public class ScriptFunction
	{
		internal readonly MethodInfo Method;

		internal ScriptFunction(MethodInfo method)
		{
			Method = method;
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
			return new ScriptFunction(method);
		}
	}
}
