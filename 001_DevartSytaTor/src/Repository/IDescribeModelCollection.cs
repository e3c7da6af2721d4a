/*
 * Declares a countable collection of object models, added one at a time and looked up by any
 * IConvertible key.
 */
using System;

namespace Devart.SytaTor.Repository
{
  public interface IDescribeModelCollection
  {
    int Count { get; }
    void Add(IDbObjectModel model);
    IDbObjectModel Get<TKey>(TKey key) where TKey : IConvertible;
  }
}
