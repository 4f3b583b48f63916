/*
 * Reads three character sets from the first three lines of the file named by the first argument
 * and writes their union, intersection, difference and a combined expression to the file named by
 * the second. Main does one-time setup, creates the static sets and files, runs Run, then calls
 * the set module's finalize hook.
 */
using System;
using mycharset_bools;
using PABCSystem;
namespace Lab1
{
[Lab1Marker]
public partial class Lab1
{
public static PABCSystem.Text InputFile;
public static PABCSystem.Text fout;
/// <summary>
/// Makes EnsureInitialized do its setup only once per process.
/// </summary>
public static bool initialized;
public static mycharset_bools.TCharSet a;
public static mycharset_bools.TCharSet b;
public static mycharset_bools.TCharSet c;
public static mycharset_bools.TCharSet res;

public Lab1()
{
}
public static void Main()
{
Lab1.EnsureInitialized();
Lab1.AllocateResources();
Lab1.Run();
mycharset_bools_implementation______.mycharset_bools_implementation______.FinalizeCharSet();
}
public static void Run()
{
// ParamStr(1) names the input file and ParamStr(2) the output file; with fewer than two arguments
// only a message is printed.
if (PABCSystem.PABCSystem.ParamCount() < 2)
{
PABCSystem.PABCSystem.Writeln(new object[]{"Недостаточно параметров!"});
}
else
{
if (!PABCSystem.PABCSystem.FileExists(PABCSystem.PABCSystem.ParamStr(1)))
{
PABCSystem.PABCSystem.Writeln(new object[]{"Невозможно открыть файл '", PABCSystem.PABCSystem.ParamStr(1), "' для чтения"});
}
else
{
PABCSystem.PABCSystem.AssignFile(Lab1.InputFile,PABCSystem.PABCSystem.ParamStr(1));
PABCSystem.PABCSystem.Reset(Lab1.InputFile);
// Each ReadSet call consumes one line, so a, b and c come from lines one to three; ReadSet only
// adds, so the sets must start empty from AllocateResources.
mycharset_bools.mycharset_bools.ReadSet(ref Lab1.a, Lab1.InputFile);
mycharset_bools.mycharset_bools.ReadSet(ref Lab1.b, Lab1.InputFile);
mycharset_bools.mycharset_bools.ReadSet(ref Lab1.c, Lab1.InputFile);
PABCSystem.PABCSystem.CloseFile(Lab1.InputFile);
PABCSystem.PABCSystem.AssignFile(Lab1.fout,PABCSystem.PABCSystem.ParamStr(2));
PABCSystem.PABCSystem.Rewrite(Lab1.fout);
Lab1.res = mycharset_bools.mycharset_bools.Union(Lab1.a, Lab1.b).Clone();
PABCSystem.PABCSystem.Write(Lab1.fout, "Union: ");
mycharset_bools.mycharset_bools.vivod(ref Lab1.res, Lab1.fout);
// vivod already ends its line, so this Writeln leaves a blank line after each of the first three
// results.
PABCSystem.PABCSystem.Writeln(Lab1.fout);
Lab1.res = mycharset_bools.mycharset_bools.Intersection(Lab1.a, Lab1.b).Clone();
PABCSystem.PABCSystem.Write(Lab1.fout, "Intersection: ");
mycharset_bools.mycharset_bools.vivod(ref Lab1.res, Lab1.fout);
PABCSystem.PABCSystem.Writeln(Lab1.fout);
Lab1.res = mycharset_bools.mycharset_bools.Difference(Lab1.a, Lab1.b).Clone();
PABCSystem.PABCSystem.Write(Lab1.fout, "Difference: ");
mycharset_bools.mycharset_bools.vivod(ref Lab1.res, Lab1.fout);
PABCSystem.PABCSystem.Writeln(Lab1.fout);
// Expr is (a ∪ b) \ (b ∪ c); for example, a = {p,q}, b = {q} and c = {} gives {p,q} \ {q} = {p}.
Lab1.res = mycharset_bools.mycharset_bools.Difference(mycharset_bools.mycharset_bools.Union(Lab1.a, Lab1.b), mycharset_bools.mycharset_bools.Union(Lab1.b, Lab1.c)).Clone();
PABCSystem.PABCSystem.Write(Lab1.fout, "Expr: ");
mycharset_bools.mycharset_bools.vivod(ref Lab1.res, Lab1.fout);
PABCSystem.PABCSystem.CloseFile(Lab1.fout);
};
};
}

public static void EnsureInitialized()
{
if (!Lab1.initialized)
{
// The flag is set before the init calls, so a repeat call during setup returns at once.
Lab1.initialized = true;
PABCSystem.PABCSystem.IsConsoleApplication = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.__Init__();
PABCExtensions_implementation______.PABCExtensions_implementation______.__Init__();
mycharset_bools_implementation______.mycharset_bools_implementation______.InitializeCharSet();
};
}

public static void AllocateResources()
{
// Only null fields get new, empty sets; TextFileInit prepares the file variables before Run
// assigns names to them.
if (Lab1.a == null) Lab1.a = new mycharset_bools.TCharSet();
if (Lab1.b == null) Lab1.b = new mycharset_bools.TCharSet();
if (Lab1.c == null) Lab1.c = new mycharset_bools.TCharSet();
if (Lab1.res == null) Lab1.res = new mycharset_bools.TCharSet();
PABCSystem.PABCSystem.TextFileInit(ref Lab1.InputFile);
PABCSystem.PABCSystem.TextFileInit(ref Lab1.fout);
}
};

public class Lab1MarkerAttribute : System.Attribute
{
public Lab1MarkerAttribute()
{
}
};
}
