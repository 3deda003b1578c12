// Stand-in for Microsoft.JScript's engine and scopes (VsaEngine, GlobalScope, IActivationObject,
// Import), written for 004_ReplaceTextScript: Mono ships no Microsoft.JScript.
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.JScript.Vsa
{
	/// <summary>
	/// Holds the assemblies a script may use, the namespaces it imported and the stack of scopes
	/// the running code sees.
	/// </summary>
	public class VsaEngine
	{
		internal readonly List<Assembly> Assemblies = new List<Assembly>();
		internal readonly List<string> Imports = new List<string>();
		readonly Stack<GlobalScope> scopes = new Stack<GlobalScope>();

		/// <summary>Loads the named assemblies into a new engine and gives its global scope.</summary>
		public static GlobalScope CreateEngineAndGetGlobalScope(bool fast, string[] assemblyNames)
		{
			var engine = new VsaEngine();
			foreach (var name in assemblyNames)
			{
				engine.Assemblies.Add(Assembly.Load(name));
			}
			var global = new GlobalScope(null, engine);
			engine.PushScriptObject(global);
			return global;
		}

		public void PushScriptObject(GlobalScope scope)
		{
			scopes.Push(scope);
		}

		public GlobalScope PopScriptObject()
		{
			return scopes.Pop();
		}

		public GlobalScope ScriptObjectStackTop()
		{
			return scopes.Peek();
		}
	}
}

namespace Microsoft.JScript
{
	using Microsoft.JScript.Vsa;

	/// <summary>A scope that gives the object a function sees as "this".</summary>
	public interface IActivationObject
	{
		object GetDefaultThisObject();
	}

	/// <summary>A script's global scope; a compiled script derives from it.</summary>
	public class GlobalScope : IActivationObject
	{
		public VsaEngine engine;
		readonly GlobalScope parent;

		public GlobalScope(GlobalScope parent, VsaEngine engine)
		{
			this.parent = parent;
			this.engine = engine;
		}

		/// <summary>Global code runs with the outermost global scope as "this".</summary>
		public object GetDefaultThisObject()
		{
			return parent == null ? this : parent.GetDefaultThisObject();
		}
	}

	/// <summary>The script's import statement.</summary>
	public static class Import
	{
		public static void JScriptImport(string name, VsaEngine engine)
		{
			engine.Imports.Add(name);
		}
	}
}
