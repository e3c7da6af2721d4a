/*
 * Tests the StartDebugObject extension on a debugger service. The database object is followed
 * through its connection to two things. One is the IoC container that ServiceManager holds for the
 * connection's provider id. The other is, through the registered languages supplier, a language
 * service whose RoutineDebuggerId goes into the DebugTarget. One supplier is shared by both tests
 * and registered once; each test sets what it returns. The recording Debugger keeps the target it
 * receives, so a test can inspect it or see that nothing was started.
 */
using System;
using Devart.Shell;
using Devart.Shell.Debugger;
using Devart.Shell.LanguageService;
using Devart.SytaTor;
using SytaTorExample;
using Xunit;

namespace Devart.Tests.SytaTor
{
  public class DebuggerServiceExtensionsTests
  {
    /// <summary>
    /// Answers only for its own Id and returns null for any other language service id, which is how
    /// the refusal test reaches its failure path.
    /// </summary>
    private class LanguagesSupplier : ILanguagesSupplierService
    {
      public Guid Id;
      public ILanguageService Service;

      public ILanguageService GetLanguageService(Guid languageServiceId)
      {
        return languageServiceId == Id ? Service : null;
      }
    }

    /// <summary>
    /// Stores the target instead of debugging, so Started stays null when StartDebug was never
    /// reached.
    /// </summary>
    private class Debugger : IDebuggerService
    {
      public DebugTarget Started;

      public void StartDebug(DebugTarget target)
      {
        Started = target;
      }
    }

    /// <summary>
    /// The Id is random and fixed for the class; tests assign Service before they use the supplier.
    /// </summary>
    private static readonly LanguagesSupplier supplier = new LanguagesSupplier { Id = Guid.NewGuid() };

    /// <summary>
    /// The registration happens once for the type; later tests only change the supplier's Service
    /// field, so it never has to be repeated.
    /// </summary>
    static DebuggerServiceExtensionsTests()
    {
      ServiceManager.AddService(typeof(ILanguagesSupplierService), supplier);
    }

    /// <summary>
    /// Builds the chain object -&gt; ConnectionSupport -&gt; Factory/Provider, which is the path
    /// the extension uses to find the language service id and the provider id.
    /// </summary>
    private static IDbObject CreateRoutine(Guid languageServiceId, Guid providerId)
    {
      var factory = Fake<IDatabaseProviderObjectFactory>.Create("LanguageServiceId", languageServiceId);
      var connection = Fake<IDataConnectionSupport>.Create("Factory", factory, "Provider", providerId);
      return Fake<IDbObject>.Create("ConnectionSupport", connection);
    }

    [Fact]
    public void StartDebugObjectHandsARoutineTargetToTheDebugger()
    {
      Guid providerId = Guid.NewGuid(), debuggerId = Guid.NewGuid();
      IIocContainer container = Fake<IIocContainer>.Create();
      // The container is keyed by the same provider id the routine's connection reports, so the
      // target's Container must be this instance.
      ServiceManager.AddContainer(providerId, container);
      supplier.Service = Fake<IDbLanguageService>.Create("RoutineDebuggerId", debuggerId);
      IDbObject routine = CreateRoutine(supplier.Id, providerId);
      var debugger = new Debugger();

      debugger.StartDebugObject(routine);

      Assert.Same(container, debugger.Started.Container);
      Assert.Equal(debuggerId, debugger.Started.DebuggerId);
      Assert.Equal(DebugTargetType.StoredRoutine, debugger.Started.TargetType);
      // No source position is supplied, and the target is expected to carry (-1, -1).
      Assert.Equal(new System.Drawing.Point(-1, -1), debugger.Started.Position);
      Assert.Same(routine, debugger.Started.TargetObject);
    }

    [Fact]
    public void StartDebugObjectRefusesObjectsWithoutALanguageService()
    {
      var debugger = new Debugger();

      // The first object names a language service id the supplier doesn't know, so it gets null.
      // The second has no connection support set at all. Both must throw before StartDebug, which
      // the null Started then confirms.
      Assert.Throws<InvalidOperationException>(() => debugger.StartDebugObject(CreateRoutine(Guid.NewGuid(), Guid.NewGuid())));
      Assert.Throws<InvalidOperationException>(() => debugger.StartDebugObject(Fake<IDbObject>.Create()));
      Assert.Null(debugger.Started);
    }
  }
}
