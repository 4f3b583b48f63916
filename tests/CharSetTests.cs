/*
 * Tests the character set operations of mycharset_bools: union, intersection, difference, equality
 * and its operators, adding and clearing, reading a set from one text line, writing it back, and
 * cloning. SetOf builds a set by calling Add once per character, starting from a fresh TCharSet.
 * Show turns a set back into a string by testing codes 0 to 255 in order, so expected strings come
 * out sorted and without repeats. The file test opens its input through the stub runtime's Text
 * helpers, reads two lines in turn, then reuses the same Text for output.
 */
using System.IO;
using System.Linq;
using mycharset_bools;
using Xunit;
using Sets = mycharset_bools.mycharset_bools;

public class CharSetTests
{
    static TCharSet SetOf(string chars)
    {
        TCharSet x = new TCharSet();
        foreach (char ch in chars) Sets.Add(ref x, ch);
        return x;
    }

    static string Show(TCharSet x)
    {
        return new string(Enumerable.Range(0, 256).Where(i => Sets.InSet((char)i, x)).Select(i => (char)i).ToArray());
    }

    [Fact]
    public void UnionIntersectionAndDifference()
    {
        TCharSet a = SetOf("abc"), b = SetOf("bcd");
        Assert.Equal("abcd", Show(Sets.Union(a, b)));
        Assert.Equal("bc", Show(Sets.Intersection(a, b)));
        Assert.Equal("a", Show(Sets.Difference(a, b)));
    }

    [Fact]
    public void EqualityAgreesWithOperators()
    {
        TCharSet a = SetOf("ab"), same = SetOf("ba"), other = SetOf("a\u00ff");
        Assert.True(Sets.Equal(a, same));
        Assert.False(Sets.NotEqual(a, same));
        // The operators are called by their method names, so they are checked separately from
        // Equal and NotEqual.
        Assert.True(TCharSet.op_Equality(a, same));
        Assert.False(TCharSet.op_Inequality(a, same));
        Assert.False(Sets.Equal(a, other));
        Assert.True(Sets.NotEqual(a, other));
        Assert.False(TCharSet.op_Equality(a, other));
        Assert.True(TCharSet.op_Inequality(a, other));
    }

    [Fact]
    public void InitAddAndInSet()
    {
        TCharSet x = SetOf("\0\u00ffm");
        Assert.True(Sets.InSet('\0', x) && Sets.InSet('\u00ff', x) && Sets.InSet('m', x));
        Assert.False(Sets.InSet('n', x));
        // Three distinct characters were added, so exactly three entries are true.
        Assert.Equal(3, x.Count(bit => bit));
        Sets.Init(ref x);
        // After Init, all 256 entries are false.
        Assert.Equal(256, x.Count(bit => !bit));
    }

    [Theory]
    [InlineData("\n")]
    [InlineData("\r\n")]
    public void ReadSetStopsAtLineEndAndVivodWritesInOrder(string lineEnd)
    {
        string input = Path.GetTempFileName(), output = Path.GetTempFileName();
        // The repeated 'z' collapses to one member. Both line-end forms must be consumed so that
        // the second ReadSet starts at "b".
        File.WriteAllText(input, "zaz" + lineEnd + "b" + lineEnd);
        PABCSystem.Text f = null;
        PABCSystem.PABCSystem.TextFileInit(ref f);
        PABCSystem.PABCSystem.AssignFile(f, input);
        PABCSystem.PABCSystem.Reset(f);
        TCharSet first = new TCharSet(), second = new TCharSet();
        Sets.ReadSet(ref first, f);
        Sets.ReadSet(ref second, f);
        PABCSystem.PABCSystem.CloseFile(f);
        Assert.Equal("az", Show(first));
        Assert.Equal("b", Show(second));
        PABCSystem.PABCSystem.AssignFile(f, output);
        PABCSystem.PABCSystem.Rewrite(f);
        Sets.vivod(ref first, f);
        PABCSystem.PABCSystem.CloseFile(f);
        // vivod writes the members in ascending code order with no separators, followed by one
        // line end.
        Assert.Equal("az\n", File.ReadAllText(output));
    }

    [Fact]
    public void CloneIsIndependent()
    {
        TCharSet x = SetOf("a");
        // Adding 'b' to the copy must leave x unchanged.
        TCharSet copy = x.Clone();
        Sets.Add(ref copy, 'b');
        Assert.Equal("a", Show(x));
        Assert.Equal("ab", Show(copy));
    }
}
