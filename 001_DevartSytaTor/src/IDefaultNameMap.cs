/*
 * Declares a read-only, enumerable map from BitSet type keys to default name strings.
 */
using System.Collections;
using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.SytaTor
{
  public interface IDefaultNameMap: IEnumerable<KeyValuePair<BitSet, string>>, IEnumerable
  {
    string this[BitSet type] { get; }
    bool Contains(BitSet type);
    bool TryGetValue(BitSet type, out string name);
  }
}
