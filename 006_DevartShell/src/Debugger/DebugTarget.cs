/*
 * Carries what IDebuggerService.StartDebug receives: the container, debugger id, step kind,
 * position, target type and the object to debug.
 */
using System;
using System.Drawing;
using Devart.Shell.LanguageService;

namespace Devart.Shell.Debugger {
  public enum StepKind {
    None
  }

  public enum DebugTargetType {
    StoredRoutine
  }

  public interface IDebuggerService {
    void StartDebug(DebugTarget target);
  }

  public interface ILanguagesSupplierService {
    ILanguageService GetLanguageService(Guid languageServiceId);
  }

  public class DebugTarget {
    /// <summary>
    /// Stores each argument as given, with no checks; the private setters keep the target read-only
    /// afterwards.
    /// </summary>
    public DebugTarget(IIocContainer container, Guid debuggerId, StepKind stepKind, Point position, DebugTargetType targetType, object targetObject) {
      Container = container;
      DebuggerId = debuggerId;
      StepKind = stepKind;
      Position = position;
      TargetType = targetType;
      TargetObject = targetObject;
    }

    public IIocContainer Container { get; private set; }
    public Guid DebuggerId { get; private set; }
    public StepKind StepKind { get; private set; }
    public Point Position { get; private set; }
    public DebugTargetType TargetType { get; private set; }
    public object TargetObject { get; private set; }
  }
}
