/*
 * Declares a generic event argument carrying one read-only value, empty argument and path classes,
 * a parse exception with no message, and two handler delegates with the usual sender and EventArgs
 * shape.
 */
using System;

namespace Devart.Shell {
  public class EventArgs<T> : EventArgs {
    private readonly T value;

    public EventArgs(T value) {
      // The value is fixed at construction; Value only returns it.
      this.value = value;
    }

    public T Value {
      get { return value; }
    }
  }

  public class NavigationPath {
  }

  public class ComparisonErrorEventArgs : EventArgs {
  }

  public class OutputMessageEventArgs : EventArgs {
  }

  public class AsyncOperationEventArgs : EventArgs {
  }

  public class ObjectComparisonErrorEventArgs : EventArgs {
  }

  public class ObjectComparisonEventArgs : EventArgs {
  }

  public class AsyncExceptionEventArgs : EventArgs {
  }

  public class ConnectionEventArgs : EventArgs {
  }

  public class UnableToParseException : Exception {
    public UnableToParseException() {
    }
  }

  public delegate void DelegateAddItem(object sender, EventArgs e);

  public delegate void DataObjectCreatedEventHandler(object sender, EventArgs e);
}
