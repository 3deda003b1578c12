/*
 * Builds a script engine global scope that references the listed framework assemblies, wraps it in
 * a ReplaceTextScript, and runs it while that object sits on the engine's script-object stack,
 * whose top the script's functions read.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

public class Program
{
	public static void Main(string[] args)
	{
		GlobalScope globalScope = VsaEngine.CreateEngineAndGetGlobalScope(true, new string[] {
			"mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", 
			"System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", 
			"System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", 
			"System.IO, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"});
		ReplaceTextScript script = new ReplaceTextScript(globalScope);
		globalScope.engine.PushScriptObject(script);
		script.Run();
		globalScope.engine.PopScriptObject();
	}
}
