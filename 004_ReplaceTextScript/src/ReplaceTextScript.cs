/*
 * Removes the text matched by a fixed sequence of regular expressions from every line of each file
 * named on the command line, then writes the non-empty results, joined by commas, to a new UTF-8
 * file. Run imports namespaces, registers the three functions with the engine, fills the shared
 * static regs array and calls main. main passes each argument to replace_text, which reads the
 * file line by line and has replace_text_process apply every pattern in regs order. regs must be
 * built before any line is processed.
 */
using Microsoft.JScript;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

[CompilerGlobalScope]
public class ReplaceTextScript : GlobalScope
{
    public static RegExpObject Item2LinePattern;

    public static RegExpObject NameLinePattern;

    public static RegExpObject SeparatorLinePattern;

    public static RegExpObject ItemDTrailingPattern;

    public static RegExpObject NonItemLinePattern;

    public static RegExpObject Item1Pattern;

    public static RegExpObject ElementIdLabelPattern;

    public static RegExpObject LineEndPattern;

    public static RegExpObject ItemIdPattern;

    public static RegExpObject LowerSPattern;

    public static RegExpObject TabPattern;

    public static RegExpObject reg_nl;

    public static RegExpObject reg_nl2;

    /// <summary>
    /// replace_text_process applies these patterns in array order, and each one sees the text
    /// already changed by the earlier ones, so reordering them changes the output.
    /// </summary>
    public static ArrayObject regs;

    public static ScriptFunction ReplaceTextFunction;

    public static ScriptFunction ReplaceTextProcessFunction;

    public static ScriptFunction MainFunction;

    public ReplaceTextScript(GlobalScope g) : base(g, g.engine)
    {
    }

    /// <summary>
    /// The caller must already have pushed this object as the engine's script-object top, because
    /// main and the functions get their this object from there.
    /// </summary>
    public object Run()
	{
		Import.JScriptImport("System", engine);
		Import.JScriptImport("System.IO", engine);
		Import.JScriptImport("System.Text", engine);
		// Registers replace_text with the engine under its script name, parameter, typed locals
		// and source text; the static method of the same name holds the logic that the calls below
		// run.
		ReplaceTextFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(ReplaceTextScript).TypeHandle, "replace_text", "replace_text", new string[] {
			"file_path"}, new JSLocalField[] {
			new JSLocalField("file_path", typeof(object).TypeHandle, 0), 
			new JSLocalField("read_file", typeof(string[]).TypeHandle, 1), 
			new JSLocalField("result_text", typeof(object).TypeHandle, 2), 
			new JSLocalField("i", typeof(double).TypeHandle, 3), 
			new JSLocalField("new_file_name", typeof(string).TypeHandle, 4), 
			new JSLocalField("result_file", typeof(object).TypeHandle, 5)}, false, false, "function replace_text(file_path){\r\n\tconst read_file = File.ReadAllLines(System.IO.Path.GetFullPath(file_path));\r\n\r\n\tvar result_text = new String();\r\n\tfor(var i=0;i<read_file.length;i++){\r\n\t\tif(replace_text_process(read_file[i]) != \"\"){\r\n\t\t\tif(result_text != \"\"){\r\n\t\t\t\tresult_text += \",\";\r\n\t\t\t};\r\n\t\t\tresult_text += replace_text_process(read_file[i]);\r\n\t\t}\r\n\t}\r\n\r\n\tconst new_file_name = System.IO.Path.GetFileNameWithoutExtension(file_path) + \"_\" + System.IO.Path.GetExtension(file_path);\r\n\tconst result_file = File.WriteAllText(new_file_name,String(result_text),Encoding.UTF8);\r\n}", null, this.engine);
		ReplaceTextProcessFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(ReplaceTextScript).TypeHandle, "replace_text_process", "replace_text_process", new string[] {
			"target_text"}, new JSLocalField[] {
			new JSLocalField("target_text", typeof(object).TypeHandle, 0), 
			new JSLocalField("replaced_text", typeof(object).TypeHandle, 1), 
			new JSLocalField("i", typeof(double).TypeHandle, 2), 
			new JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false, "function replace_text_process(target_text){\r\n\tvar replaced_text = target_text;\r\n\tfor(var i=0;i<regs.length;i++){\r\n\treplaced_text = replaced_text.replace(regs[i],\"\");\r\n\t}\r\n\treturn replaced_text;\r\n}", null, this.engine);
		MainFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(ReplaceTextScript).TypeHandle, "main", "main", new string[0], new JSLocalField[] {
			new JSLocalField("args", typeof(string[]).TypeHandle, 0), 
			new JSLocalField("i", typeof(double).TypeHandle, 1)}, false, false, "function main(){\r\n\tconst args = Environment.GetCommandLineArgs();\r\n\r\n//各ファイル処理のためのループ\r\n\tfor(var i=0;i<args.length;i++){\r\n\t\tif(i == 0){continue;}\r\n\t\treplace_text(args[i]);\r\n\t}\r\n}", null, this.engine);
		// The g flag makes replace remove every match in a line, not only the first.
		ReplaceTextScript.Item2LinePattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"^Item 2.*$",
			"gm"});
		ReplaceTextScript.NameLinePattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"^.*名前:.*$",
			"gm"});
		ReplaceTextScript.SeparatorLinePattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"------------------",
			"gm"});
		ReplaceTextScript.ItemDTrailingPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"Item d *$",
			"gm"});
		// Matches a whole line that contains no capital I; because each call receives a single
		// line, such a line becomes empty and replace_text drops it.
		ReplaceTextScript.NonItemLinePattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"^[^I]+$",
			"gm"});
		ReplaceTextScript.Item1Pattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"Item 1 ",
			"gm"});
		ReplaceTextScript.ElementIdLabelPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"要素ID:",
			"gm"});
		ReplaceTextScript.LineEndPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"$",
			"gm"});
		// The match is greedy, so it removes everything from the first "Item" to the last "ID:" in
		// the line.
		ReplaceTextScript.ItemIdPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"Item.*ID:",
			"gm"});
		ReplaceTextScript.LowerSPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"s",
			"gm"});
		ReplaceTextScript.TabPattern = GlobalObject.RegExp.CreateInstance(new object[] {
			"\t",
			"gm"});
		ReplaceTextScript.reg_nl = GlobalObject.RegExp.CreateInstance(new object[] {
			"$\n",
			"gm"});
		ReplaceTextScript.reg_nl2 = GlobalObject.RegExp.CreateInstance(new object[] {
			"\n",
			"gm"});
		// Holds eleven patterns, and the order here is the order in which they are applied.
		ReplaceTextScript.regs = Globals.ConstructArrayLiteral(new object[] {
			ReplaceTextScript.Item2LinePattern, 
			ReplaceTextScript.NameLinePattern, 
			ReplaceTextScript.SeparatorLinePattern, 
			ReplaceTextScript.ItemDTrailingPattern, 
			ReplaceTextScript.NonItemLinePattern, 
			ReplaceTextScript.Item1Pattern, 
			ReplaceTextScript.ElementIdLabelPattern, 
			ReplaceTextScript.LineEndPattern, 
			ReplaceTextScript.ItemIdPattern, 
			ReplaceTextScript.LowerSPattern, 
			ReplaceTextScript.TabPattern});
		ReplaceTextScript.main(((IActivationObject)this.engine.ScriptObjectStackTop()).GetDefaultThisObject(), this.engine);
		return null;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)]
	public static void replace_text(object @this, VsaEngine engine, object file_path)
	{
		string[] read_file = File.ReadAllLines(Path.GetFullPath(Convert.ToString(file_path, true)));
		object result_text = GlobalObject.String.CreateInstance(new object[] {
		});
		for (double i = 0; new Relational(58).EvaluateRelational(i, ((ArrayWrapper)Convert.ToObject2(read_file, engine)).length) < 0; i += 1)
		{
			// Each kept line is processed twice, once for this test and once for the append; both
			// calls give the same text because the result depends only on the line and regs.
			if (!new Equality(54).EvaluateEquality(replace_text_process(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), engine, read_file[checked((int)Convert.CheckIfDoubleIsInteger(i))]), ""))
			{
				// result_text starts as an empty String object, which compares equal to "", so no
				// comma comes before the first kept line; lines cleaned to "123", "" and "45" give
				// "123,45".
				if (!new Equality(54).EvaluateEquality(result_text, ""))
				{
					result_text = Plus.DoOp(Convert.ToString(result_text, true), ",");
				}
				result_text = new Plus().EvaluatePlus(result_text, replace_text_process(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), engine, read_file[checked((int)Convert.CheckIfDoubleIsInteger(i))]));
			}
		}
		// The name has no directory part, so the file is written to the current directory: for
		// C:\data\log.txt it is log_.txt, since GetExtension keeps the dot. An existing file with
		// that name is overwritten.
		string new_file_name = Path.GetFileNameWithoutExtension(Convert.ToString(file_path, true)) + "_" + Path.GetExtension(Convert.ToString(file_path, true));
		// Encoding.UTF8 writes a byte order mark, so even an empty result produces a file that is
		// not empty.
		File.WriteAllText(new_file_name, GlobalObject.String.Invoke(result_text), System.Text.Encoding.UTF8);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)]
	public static object replace_text_process(object @this, VsaEngine engine, object target_text)
	{
		object replaced_text = target_text;
		for (double i = 0; new Relational(58).EvaluateRelational(i, ReplaceTextScript.regs.length) < 0; i += 1)
		{
			LateBinding lateBinding = new LateBinding("replace");
			lateBinding.obj = Convert.ToObject(replaced_text, engine);
			replaced_text = lateBinding.Call(new object[] {
				ReplaceTextScript.regs[i],
				""}, false, false, engine);
		}
		return replaced_text;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)]
	public static void main(object @this, VsaEngine engine)
	{
		string[] commandLineArgs = Environment.GetCommandLineArgs();
		for (double i = 0; new Relational(58).EvaluateRelational(i, ((ArrayWrapper)Convert.ToObject2(commandLineArgs, engine)).length) < 0; i += 1)
		{
			if (i != 0)
			{
				ReplaceTextScript.replace_text(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), engine, commandLineArgs[checked((int)Convert.CheckIfDoubleIsInteger(i))]);
			}
		}
	}
}
