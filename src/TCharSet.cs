/*
 * Holds a set of character codes 0 to 255 as 256 flags, where index i is true when code i is a
 * member. Clone copies the flags into a new instance so a stored result is independent.
 * Enumeration yields all 256 flags in index order, not the member characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using PABCSystem;
namespace mycharset_bools
{
public sealed partial class TCharSet : System.Collections.Generic.IEnumerable<bool>
, System.Collections.IEnumerable
{
public bool[] NullBasedArray;

public TCharSet()
{
NullBasedArray = new bool[256];
}

static TCharSet()
{
}

  public TCharSet Clone()
  {
    TCharSet result = new TCharSet();
    Array.Copy(NullBasedArray, result.NullBasedArray, 256);
    return result;
  }
  

    private void ResetArray()
	{
		NullBasedArray = new bool[256];
	}
	

  /// <summary>
  /// Valid indexes are 0 to 255; any other index throws IndexOutOfRangeException.
  /// </summary>
  [IndexerName("index")]
 internal bool this[int param]
 {
  get
  {
   return this.NullBasedArray[param - 0];
  }
  set
  {
   this.NullBasedArray[param - 0] = value;
  }
 }

 System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
 {
  return this.NullBasedArray.GetEnumerator();
 }

 public System.Collections.Generic.IEnumerator<bool> GetEnumerator()
 {
  return ((System.Collections.Generic.IEnumerable<bool>)this.NullBasedArray).GetEnumerator();
 }

 public static bool op_Equality(TCharSet a, TCharSet b)
 {
  // Compares all 256 flags; the first differing index decides the result.
  for (int i = 0; i < 256; i++)
  {
   if (a.NullBasedArray[i] != b.NullBasedArray[i])
   {
    return false;
   };
  };
  return true;
 }

 public static bool op_Inequality(TCharSet a, TCharSet b)
 {
  for (int i = 0; i < 256; i++)
  {
   if (a.NullBasedArray[i] != b.NullBasedArray[i])
   {
    return true;
   };
  };
  return false;
 }
};
}
