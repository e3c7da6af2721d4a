using System;
using System.Collections.Generic;

namespace Devart.Shell.Common {
  /// <summary>
  /// A set of bits held in 64-bit words, lowest word first; every word beyond them holds the same
  /// fill (clear, or set after a complement). Two sets are equal when they hold the same bits,
  /// whatever number of words each was built with.
  /// </summary>
  public class BitSet : IComparable<BitSet> {
    private readonly ulong[] words;
    private readonly ulong fill;

    public BitSet(params ulong[] words)
      : this(words == null ? new ulong[0] : (ulong[])words.Clone(), 0) {
    }

    private BitSet(ulong[] words, ulong fill) {
      this.words = words;
      this.fill = fill;
    }

    private ulong GetWord(int index) {
      return index < words.Length ? words[index] : fill;
    }

    public IEnumerable<BitSet> Split() {
      for (int i = 0; i < words.Length; i++)
        for (int bit = 0; bit < 64; bit++) {
          ulong mask = 1UL << bit;
          if ((words[i] & mask) != 0) {
            ulong[] single = new ulong[i + 1];
            single[i] = mask;
            yield return new BitSet(single, 0);
          }
        }
    }

    public bool Contains(BitSet other) {
      if (other is null)
        return false;
      for (int i = Math.Max(words.Length, other.words.Length); i >= 0; i--) {
        ulong word = other.GetWord(i);
        if ((GetWord(i) & word) != word)
          return false;
      }
      return true;
    }

    public int CompareTo(BitSet other) {
      if (other is null)
        return 1;
      for (int i = Math.Max(words.Length, other.words.Length); i >= 0; i--) {
        ulong x = GetWord(i), y = other.GetWord(i);
        if (x != y)
          return x < y ? -1 : 1;
      }
      return 0;
    }

    public override bool Equals(object obj) {
      BitSet other = obj as BitSet;
      return !(other is null) && CompareTo(other) == 0;
    }

    public override int GetHashCode() {
      int length = words.Length;
      while (length > 0 && words[length - 1] == fill)
        length--;
      int hash = fill.GetHashCode();
      for (int i = 0; i < length; i++)
        hash = (hash * 31) ^ words[i].GetHashCode();
      return hash;
    }

    private static BitSet Combine(BitSet op1, BitSet op2, Func<ulong, ulong, ulong> operation) {
      ulong[] result = new ulong[Math.Max(op1.words.Length, op2.words.Length)];
      for (int i = 0; i < result.Length; i++)
        result[i] = operation(op1.GetWord(i), op2.GetWord(i));
      return new BitSet(result, operation(op1.fill, op2.fill));
    }

    public static BitSet operator |(BitSet op1, BitSet op2) {
      return Combine(op1, op2, (x, y) => x | y);
    }

    public static BitSet operator &(BitSet op1, BitSet op2) {
      return Combine(op1, op2, (x, y) => x & y);
    }

    public static BitSet operator ^(BitSet op1, BitSet op2) {
      return Combine(op1, op2, (x, y) => x ^ y);
    }

    /// <summary>
    /// Complements every bit, so clearing with <c>mask &amp; ~type</c> keeps the bits of mask in
    /// words that type does not hold.
    /// </summary>
    public static BitSet operator ~(BitSet op) {
      ulong[] result = new ulong[op.words.Length];
      for (int i = 0; i < result.Length; i++)
        result[i] = ~op.words[i];
      return new BitSet(result, ~op.fill);
    }

    public static bool operator ==(BitSet op1, BitSet op2) {
      return Equals(op1, op2);
    }

    public static bool operator !=(BitSet op1, BitSet op2) {
      return !Equals(op1, op2);
    }
  }
}
