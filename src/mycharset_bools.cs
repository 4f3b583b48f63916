/*
 * Provides set algebra and text I/O over TCharSet. Union, Intersection and Difference each
 * allocate a new set and combine the operands flag by flag, so neither input changes. ReadSet and
 * vivod convert between a set and one line of text, and the implementation class supplies the
 * empty start and end hooks the program calls.
 */
using System;
using PABCSystem;
namespace mycharset_bools
{
[CharSetMarker]
public class mycharset_bools
{
static mycharset_bools() {}

public static void Init(ref TCharSet x)
{
for (int i = 0; i <= 255; i++)
{
x.NullBasedArray[i - 0] = false;
};
}

public static bool InSet(char ch, TCharSet x)
{
bool result_Res = x.NullBasedArray[PABCSystem.PABCSystem.Ord(ch) - 0];
return result_Res;
}

public static void Add(ref TCharSet x, char ch)
{
// Adding a character already present changes nothing, so duplicates in the input collapse into one
// member.
x.NullBasedArray[PABCSystem.PABCSystem.Ord(ch) - 0] = true;
}

public static TCharSet Union(TCharSet x1, TCharSet x2)
{
TCharSet result_Res = default(TCharSet);
if (result_Res == null) result_Res = new TCharSet();
for (int i = 0; i <= 255; i++)
{
result_Res.NullBasedArray[i - 0] = x1.NullBasedArray[i - 0] || x2.NullBasedArray[i - 0];
};
return result_Res;
}

public static TCharSet Intersection(TCharSet x1, TCharSet x2)
{
TCharSet result_Res = default(TCharSet);
if (result_Res == null) result_Res = new TCharSet();
for (int i = 0; i <= 255; i++)
{
result_Res.NullBasedArray[i - 0] = x1.NullBasedArray[i - 0] && x2.NullBasedArray[i - 0];
};
return result_Res;
}

public static TCharSet Difference(TCharSet x1, TCharSet x2)
{
TCharSet result_Res = default(TCharSet);
if (result_Res == null) result_Res = new TCharSet();
for (int i = 0; i <= 255; i++)
{
// Keeps codes that are in x1 but not in x2; for example, {a,b} minus {b,c} gives {a}.
result_Res.NullBasedArray[i - 0] = x1.NullBasedArray[i - 0] && !x2.NullBasedArray[i - 0];
};
return result_Res;
}

public static bool Equal(TCharSet x1, TCharSet x2)
{
bool result_Res = true;
int i = 0;
// Stops after the first mismatch, because result_Res becomes false and the condition fails on the
// next check.
while (true == (i <= 255 && result_Res))
{
if (x1.NullBasedArray[i - 0] != x2.NullBasedArray[i - 0])
{
result_Res = false;
};
i = i + 1;
};
return result_Res;
}

public static bool NotEqual(TCharSet x1, TCharSet x2)
{
bool result_Res = !Equal(x1, x2);
return result_Res;
}

public static void ReadSet(ref TCharSet x, PABCSystem.Text f)
{
// Reads characters up to the end of the current line; an empty line leaves x unchanged.
while (true != PABCSystem.PABCSystem.Eoln(f))
{
char ch = default(char);
PABCSystem.PABCSystem.Read(f, ref ch);
Add(ref x, ch);
};
// Moves past the line end so the next call starts on the following line.
PABCSystem.PABCSystem.Readln(f);
}

public static void vivod(ref TCharSet x, PABCSystem.Text f)
{
// Writes the members in ascending code order with no separators and then ends the line; for
// example, {c,a} prints as ac.
for (int i = 0; i <= 255; i++)
{
if (x.NullBasedArray[i - 0])
{
PABCSystem.PABCSystem.Write(f, PABCSystem.PABCSystem.Chr((ushort)i));
};
};
PABCSystem.PABCSystem.Writeln(f);
}
};

public class CharSetMarkerAttribute : System.Attribute
{
public CharSetMarkerAttribute()
{
}
};
}

namespace mycharset_bools_implementation______
{
[ImplementationMarker]
public class mycharset_bools_implementation______
{
static mycharset_bools_implementation______() {}

public static void InitializeCharSet()
{
}

public static void FinalizeCharSet()
{
}
};

public class ImplementationMarkerAttribute : System.Attribute
{
public ImplementationMarkerAttribute()
{
}
};
}
