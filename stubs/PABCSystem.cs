// Stand-in for the PascalABC.NET runtime (PABCSystem), which no package registry serves: only the members that src/ calls, done with System.IO and System.Console.
using System;
using System.Collections.Generic;
using System.IO;
namespace PABCSystem
{
public class Text
{
public string Name;
public StreamReader Reader;
public StreamWriter Writer;
}

public static class PABCSystem
{
public static bool IsConsoleApplication;
public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

public static int ParamCount()
{
return Environment.GetCommandLineArgs().Length - 1;
}

public static string ParamStr(int i)
{
return Environment.GetCommandLineArgs()[i];
}

public static bool FileExists(string name)
{
return File.Exists(name);
}

public static void TextFileInit(ref Text f)
{
f = new Text();
}

public static void AssignFile(Text f, string name)
{
f.Name = name;
}

public static void Reset(Text f)
{
f.Reader = new StreamReader(f.Name);
}

public static void Rewrite(Text f)
{
f.Writer = new StreamWriter(f.Name);
}

public static void CloseFile(Text f)
{
if (f.Reader != null) f.Reader.Close();
if (f.Writer != null) f.Writer.Close();
f.Reader = null;
f.Writer = null;
}

public static bool Eoln(Text f)
{
int ch = f.Reader.Peek();
return ch == -1 || ch == '\n' || ch == '\r';
}

public static void Read(Text f, ref char ch)
{
ch = (char)f.Reader.Read();
}

public static void Readln(Text f)
{
f.Reader.ReadLine();
}

public static void Write(Text f, params object[] args)
{
foreach (object arg in args)
{
f.Writer.Write(arg);
}
}

public static void Writeln(Text f)
{
f.Writer.WriteLine();
}

public static void Writeln(params object[] args)
{
Console.WriteLine(string.Concat(args));
}

public static int Ord(char ch)
{
return ch;
}

public static char Chr(ushort i)
{
return (char)i;
}
}
}

namespace PABCSystem_implementation______
{
public static class PABCSystem_implementation______
{
/// <summary>
/// Does nothing in this stub, whereas the PascalABC.NET runtime sets up its standard state here.
/// </summary>
public static void __Init__()
{
}
}
}

namespace PABCExtensions_implementation______
{
public static class PABCExtensions_implementation______
{
public static void __Init__()
{
}
}
}
