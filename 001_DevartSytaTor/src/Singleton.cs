/*
 * Lazily creates one shared T for each closed generic type the first time Instance is read, and
 * returns that same object afterwards.
 */
using System;

namespace Devart.SytaTor
{
  public class Singleton<T>
    where T : class
  {

    static private T instance = default(T);

    static private T Default
    {
      get { return default(T); }
    }

    static public T Instance
    {
      get
      {
        if ((instance == Default) || (instance.Equals(Default)))
        {
          // Passing true lets a non-public parameterless constructor be used.
          instance = (T) Activator.CreateInstance(typeof (T), true);
        }

        return instance;
      }
    }

  }
}
