/*
 * Event data types for editor and completion events. One is a statement-ready notice whose text a
 * handler may replace or skip. The rest build on SqlCompleteEventArgs, which carries an event id
 * and a Handled flag; its generic and specialised subclasses add a typed payload, a navigation
 * path, caret and edit positions, or a snippet with its target span.
 */
using System;
using Devart.Shell;
using System.Drawing;

namespace Devart.SytaTor
{
  public class StatementReadyEventArgs : EventArgs
  {
    /// <summary>
    /// setting Ignore = true will cause the statement to be ignored and the next one will be read
    /// </summary>
    public bool Ignore;
    /// <summary>
    /// new statement text
    /// </summary>
    public string StatementText;

    /// <summary>
    /// Both fields are public and writable, so any change a handler makes is visible to the raiser
    /// after the event returns.
    /// </summary>
    public StatementReadyEventArgs(string statementText)
    {
      this.StatementText = statementText;
    }
  }

  public class SqlCompleteEventArgs : EventArgs
  {
    private string eventId;
    /// <summary>
    /// setting Handled = true because no other event handler will process the event
    /// </summary>
    public bool Handled;

    public SqlCompleteEventArgs(string eventId)
    {
      this.eventId = eventId;
    }

    public string EventId
    {
      get { return eventId; }
    }
  }

  public class SqlCompleteEventArgs<T> : SqlCompleteEventArgs
  {
    private T data;
    /// <summary>
    /// The event id comes second here, after the payload, while the non-generic base takes it as
    /// its only argument.
    /// </summary>
    public SqlCompleteEventArgs(T data, string eventId)
      : base(eventId) 
    {
      this.data = data;
    }

    public T Data
    {
      get { return data;  }
    }
  }

  public class NavigationEventArgs : SqlCompleteEventArgs<IPropertyProvider>
  {
    /// <summary>
    /// The constructor does not set this, so it keeps its default until a handler or caller assigns
    /// a path.
    /// </summary>
    private NavigationPath navigationPath;

    public NavigationEventArgs(IPropertyProvider properties, string eventId)
      : base(properties, eventId)
    {
    }

    public NavigationPath NavigationPath
    {
      get { return navigationPath; }
      set { navigationPath = value; }
    }
  }

  public class CaretPosChangedSqlCompleteArgs : SqlCompleteEventArgs
  {
    private Point caretPosition;
    private bool textModified;

    public CaretPosChangedSqlCompleteArgs(string eventId, Point caretPos, bool textModified)
      : base(eventId)
    {
      this.caretPosition = caretPos;
      this.textModified = textModified;
    }

    public Point CaretPosition
    {
      get { return caretPosition; }
    }

    public bool TextModified
    {
      get { return textModified; }
    }
  }

  public class TextChangedSqlCompleteArgs : SqlCompleteEventArgs
  {
    private Point startPoint;
    private Point oldEndPoint;
    private Point newEndPoint;

    /// <summary>
    /// Three points describe one edit: where it starts, where the replaced text ended, and where
    /// the new text ends.
    /// </summary>
    public TextChangedSqlCompleteArgs(string eventId, Point startPoint, Point oldEndPoint, Point newEndPoint)
      : base(eventId)
    {
      this.startPoint = startPoint;
      this.oldEndPoint = oldEndPoint;
      this.newEndPoint = newEndPoint;
    }

    public Point StartPoint
    {
      get { return startPoint; }
    }

    public Point OldEndPoint
    {
      get { return oldEndPoint; }
    }

    public Point NewEndPoint
    {
      get { return newEndPoint; }
    }
  }

  public class InsertSnippetArgs : SqlCompleteEventArgs
  {
    private ICodeFragment codeFragment;
    private TextSpan span;

    /// <summary>
    /// A bare position becomes an empty span that starts and ends at that point, so inserting at a
    /// caret and replacing a range share one form.
    /// </summary>
    public InsertSnippetArgs(string eventId, ICodeFragment codeFragment, Point position)
      : this(eventId, codeFragment, new TextSpan(position, position))
    {
    }

    public InsertSnippetArgs(string eventId, ICodeFragment codeFragment, TextSpan span)
      : base(eventId)
    {
      this.codeFragment = codeFragment;
      this.span = span;
    }

    public ICodeFragment CodeFragment
    {
      get { return codeFragment; }
    }

    public TextSpan Span
    {
      get { return span; }
    }
  }
}
