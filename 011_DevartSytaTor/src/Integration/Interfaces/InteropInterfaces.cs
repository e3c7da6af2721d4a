/*
 * Declares the COM-visible contracts through which the add-in reaches the host editor. A factory,
 * given a DTE2 object, creates frame views and object explorers by class ID and editor views from
 * a text view. A frame view is initialized with an IVsWindowFrame, reports its connection string
 * and current database, and creates statement executors for a text view. It raises database and
 * connection changes to handlers registered through an Advise call, which hands back a uint cookie
 * for the matching Unadvise. Object explorer navigation walks a tree of nodes, each with a nested
 * hierarchy, guided by linked path objects.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using EnvDTE80;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextManager.Interop;

namespace Devart.SytaTor.Integration.Interfaces
{
  [ComVisible(true)]
  [Guid("E283C540-517F-4A6A-BB3A-E557BD8CC811")]
  [Obfuscation(Exclude = true)]
  public interface IWindowFrameView
  {
    int Initialize(IVsWindowFrame frame);

    int Release();

    ViewConnectionType ConnectionType { get; }

    bool IsConnectionPersistent();

    string GetCurrentDatabase();

    void SetCurrentDatabase(string databaseName);

    string GetCurrentConnectionString();

    void CloseConnection();

    IVsWindowFrame GetWindowFrame();

    IStatementExecutor CreateExecutor(IVsTextView vsView);

    string GetAssemblyFullName(string shortName);

    void AdviseFrameViewEvents(IWindowFrameViewEvents eventsHandler, out uint cookie);

    void UnadviseFrameViewEvents(uint cookie);
  }

  [ComVisible(true)]
  [Guid("93BF9A88-289F-47DC-9886-37B902D16A64")]
  [Obfuscation(Exclude = true)]
  public interface IWindowFrameViewEvents
  {
    void OnDatabaseChanged(string oldDatabase, string newDatabase);
    void OnConnectionChanged(string oldConnection, string newConnection);
  }

  /// <summary>
  /// The frame views report Native when the host's internal editor members are found by reflection
  /// and Custom when they are not; None is the zero default.
  /// </summary>
  public enum ViewConnectionType :int
  {
    None = 0,
    Native,
    Custom
  }
  
  [ComVisible(true)]
  [Guid("31B91C80-D159-40E2-A353-D63FD299616A")]
  [Obfuscation(Exclude = true)]
  public interface ITextEditorView
  {
    void EnableNativeIntellisense(bool enable);

    IVsLanguageInfo GetLanguageInfo();

    IVsTextView GetTextView();

    /// <summary>
    /// Classifies the token at the given coordinates and returns its bounds through startIndex and
    /// endIndex.
    /// </summary>
    VsTokenType GetTokenType(int x, int y, out int startIndex, out int endIndex);
  }

  [Guid("0774A682-AE3D-46C9-8721-3EE3EEEEC8BB")]
  [ComVisible(true)]
  [Obfuscation(Exclude = true)]
  public interface IWindowFrameFactory
  {
    void SetDte(DTE2 dte);

    IWindowFrameView CreateWindowFrameView(Guid clsid);

    INavigableObjectExplorer CreateObjectExplorer(Guid clsid);

    ITextEditorView CreateEditorView(IVsTextView vsTextView);
  }

  [ComVisible(true)]
  [Guid("B24C83D2-3AD3-46E3-AE0E-208AD6BFEF70")]
  public interface ISqlCompleteTracer
  {
    void WriteLine(string message);
    void WriteInfo(string infoMessage);
    void WriteException(Exception exception);
  }

  [ComVisible(true)]
  [Guid("B17B52D3-FE55-4EDE-B5B4-26A669374BF4")]
  [Obfuscation(Exclude = true)]
  public interface IStatementExecutor
  {
    bool IsExecuting { get; }

    void ExecuteStatement(string statementText,Rectangle textSpan);
  }

  [Guid("518D7122-9AE3-42DF-9D3C-0E0411C0DA4E")]
  [ComVisible(true)]
  public interface INavigableObjectExplorer
  {
    bool SystemObjectMode { get; set; }
    bool Enabled { get; set; }
    string Name { get; }

    INavigationNode GetRootNode(IExplorerNavigationPath path);
    bool NeedExpandSearchToFolder(IExplorerNavigationPath path, INavigationNode additionalChild);
    bool ConvertTypeNodeToObjectExplorerStructure(IExplorerNavigationPath parent, IExplorerNavigationPath typeNode);
    void ActivateWindow();
    /// <summary>
    /// Same cookie pattern as the frame view: the cookie returned here is what Unadvise takes to
    /// remove the handler.
    /// </summary>
    void Advise(INavigableObjectExplorerEvents eventsHandler, out uint cookie);
    void Unadvise(uint cookie);
    int NodeExpandTimeout { get; }
  }

  [ComVisible(true)]
  [Guid("F77F1FD1-925A-4398-A701-568587119535")]
  public interface INavigableObjectExplorerEvents
  {
    void UpdateFinished();
  }
  
  [ComVisible(true)]
  public interface INavigationHierarchy
  {
    int NodesCount { get; }

    INavigationNode GetNode(int index);
  }

  [ComVisible(true)]
  public interface INavigationNode
  {
    string DisplayText { get; }

    string Name { get; }

    bool IsFolder { get; }

    INavigationHierarchy NestedHierarchy { get; }

    bool Expanded { get; }

    bool Expand();

    void Select();
  }

  [ComVisible(true)]
  public interface IExplorerNavigationPath
  {
    /// <summary>
    /// A path step: PathValue and PathType describe one level, and further levels are reachable
    /// through NextPath and through the indexed list of next paths managed by the methods below.
    /// </summary>
    object PathValue { get; set; }

    string PathType { get; set; }

    IExplorerNavigationPath NextPath { get; set; }

    bool IsRegexp { get; set; }

    int GetPathesCount();

    IExplorerNavigationPath GetNextPath(int index);

    void SetNextPath(int index, IExplorerNavigationPath nextPath);

    void AddNextPath(IExplorerNavigationPath nextPath);

    void RemoveNextPath(int index);
  }
}
