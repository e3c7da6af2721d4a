/*
 * Runs Devart.SytaTor and Devart.Shell types one after another against fixed inputs and fakes,
 * printing each result so the output can be read section by section. Main works from top to
 * bottom. The only state carried between sections is the DbObjectType mask built from the
 * arguments, which the DeclarationType section reuses. The last section links fakes through three
 * random Guids and registers a container and a LanguagesSupplier with ServiceManager. It then
 * hands a routine to StartDebugObject on the recording Debugger and checks the DebugTarget that
 * the Debugger captured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Debugger;
using Devart.Shell.LanguageService;
using Devart.SytaTor;
using Devart.SytaTor.DeclarationRepository;

namespace SytaTorExample
{
  // Runs the jobs of Devart.SytaTor: object-type masks, declaration kinds, parse and compiler
  // options, formatter settings, radio captions, script actions, comparison progress, DML
  // clones, load-up masks, comparers, dependency records and starting a routine debugger.
  // Arguments: object type names to combine, e.g. "Table View Procedure".
  static class Program
  {
    static void Main(string[] args)
    {
      // Without arguments the run falls back to three fixed type names, so the mask is never built
      // from an empty list.
      if (args.Length == 0)
        args = new[] { "Table", "View", "Procedure" };

      Console.WriteLine("== DbObjectType");
      DbObjectType mask = DbObjectType.Unknown;
      foreach (string name in args)
        mask = mask | DbObjectType.FromString(name);
      Console.WriteLine("mask                    = " + mask);
      // Each of the following lines applies one operator or query to the mask. Contains is asked
      // once with a single type and once with Table|Function, and Function is not among the
      // default names.
      Console.WriteLine("Contains(Table)         = " + mask.Contains(DbObjectType.Table));
      Console.WriteLine("Contains(Table|Function)= " + mask.Contains(DbObjectType.Table | DbObjectType.Function));
      Console.WriteLine("mask & (View|Function)  = " + (mask & (DbObjectType.View | DbObjectType.Function)));
      Console.WriteLine("mask ^ View             = " + (mask ^ DbObjectType.View));
      Console.WriteLine("~mask & (Table|Function)= " + (~mask & (DbObjectType.Table | DbObjectType.Function)));
      Console.WriteLine("mask | PartitionScheme  = " + (mask | DbObjectType.PartitionScheme));
      Console.WriteLine("CanContainTypedMembers(mask) = " + DbObjectType.CanContainTypedMembers(mask)
        + ", (Table) = " + DbObjectType.CanContainTypedMembers(DbObjectType.Table));
      Console.WriteLine("Table.CompareTo(View)   = " + DbObjectType.Table.CompareTo(DbObjectType.View));
      Console.WriteLine("new DbObjectType(0x400) == Table: " + (new DbObjectType(0x400) == DbObjectType.Table));
      // The call is wrapped in a try so that an ArgumentException from this overload is printed as
      // the result instead of ending the run.
      try
      {
        Console.WriteLine("ToString(mask, false)   = " + DbObjectType.ToString(mask, false));
      }
      catch (ArgumentException ex)
      {
        Console.WriteLine("ToString(mask, false)   -> " + ex.Message);
      }

      Console.WriteLine("== DeclarationType");
      Console.WriteLine("Routine contains Procedure: " + DeclarationType.Routine.Contains(DeclarationType.Procedure));
      Console.WriteLine("SchemaLevelObjects contains Column: " + DeclarationType.SchemaLevelObjects.Contains(DeclarationType.Column));
      Console.WriteLine("ToDbObjectConstant(CollectionType) = " + DeclarationType.ToDbObjectConstant(DeclarationType.CollectionType));
      // The mask from the first section is passed here as well, next to the single CollectionType
      // constant.
      Console.WriteLine("ToDbObjectConstant((BitSet)mask)   = " + DeclarationType.ToDbObjectConstant(mask));
      Console.WriteLine("CanContainTypedMembers(Variable) = " + DeclarationType.CanContainTypedMembers(DeclarationType.Variable)
        + ", (Table|View) = " + DeclarationType.CanContainTypedMembers(DeclarationType.Table | DeclarationType.View));

      Console.WriteLine("== ParseOptions, CompilerSettings, DeclarationUpdateType");
      // Two ParseOptions are compared: the shared Default and one built for
      // ParseRequest.BuildTree.
      Console.WriteLine("Default.RecoveryMode   = " + ParseOptions.Default.RecoveryMode);
      Console.WriteLine("BuildTree.RecoveryMode = " + new ParseOptions(ParseRequest.BuildTree).RecoveryMode);
      // Two flags are combined so that each query method is asked of a value holding more than one
      // flag.
      CompilerSettings settings = CompilerSettings.CompileForDebug | CompilerSettings.WriteToOutput;
      Console.WriteLine("{0}: IsDebug={1} ShowMessages={2} WriteOutput={3}", settings, settings.IsDebug(), settings.ShowMessages(), settings.WriteOutput());
      // Force and Auto are set together, while IsDefault and IsSmart are asked about flags that
      // are not set here.
      DeclarationUpdateType update = DeclarationUpdateType.Force | DeclarationUpdateType.Auto;
      Console.WriteLine("{0}: IsDefault={1} IsForce={2} IsSmart={3} IsAuto={4}", update, update.IsDefault(), update.IsForce(), update.IsSmart(), update.IsAuto());

      Console.WriteLine("== CodeFormatterSettings");
      var formatter = new CodeFormatterSettings { Delimiter = ";", AnsiQuotes = false };
      // These values are the ones set locally in the initializer, with the encoding the formatter
      // reports by itself.
      Console.WriteLine("local:        Delimiter={0} AnsiQuotes={1} Encoding={2}", formatter.Delimiter, formatter.AnsiQuotes, formatter.Encoding.WebName);
      formatter.ScriptState = Fake<ISqlScriptState>.Create("StatementDelimiter", "GO", "AnsiQuotes", true);
      // The same two properties are printed again after ScriptState is assigned, which shows
      // whether they now come from the script state with "GO" and true.
      Console.WriteLine("script state: Delimiter={0} AnsiQuotes={1}", formatter.Delimiter, formatter.AnsiQuotes);

      Console.WriteLine("== RadioAttribute");
      var radio = new RadioAttribute(typeof(Program), "Yes\\No\\Ask", "Yes\\1", "No\\0");
      // A null value is printed as the word null so it stands apart from an empty string.
      Console.WriteLine(string.Join(", ", radio.Values.Select(p => p.Key + "=" + (p.Value ?? "null"))));

      Console.WriteLine("== ScriptAction");
      // The description delegate reads a.Warnings.Count, so it needs a Warnings list; the two
      // AddWarning calls below run before the action is turned into text.
      var view = Fake<IScriptActionView>.Create("GetActionDescription", (Func<ScriptAction, IOptionGroup, string>)((a, o) => "action " + a.Type + " with " + a.Warnings.Count + " warning(s)"));
      var action = new ScriptAction(7, view);
      // Warnings is printed through a null test because the list may not exist before the first
      // warning is added.
      Console.WriteLine("Warnings before AddWarning: " + (action.Warnings == null ? "null" : action.Warnings.Count.ToString()));
      action.AddWarning(new WarningInfo((ErrorCategory)0, "Data loss", "Column is dropped", 0, "dbo.T"));
      action.AddWarning(new WarningInfo((ErrorCategory)0, "Rebuild", "Table is rebuilt", 0, "dbo.T"));
      // String concatenation calls ToString on both actions. The second one is built with a null
      // view, so its text cannot come from the delegate above.
      Console.WriteLine(action + "; no view: " + new ScriptAction(7, (IScriptActionView)null));

      Console.WriteLine("== ComparisonProgressInfo");
      var progress = new ComparisonProgressInfo { Status = "Comparing", TargetLocation = "target", ProcessingObject = "dbo.T", ObjectStatus = "Equal", ObjectsProcessed = 3, ObjectsCount = 10, Processed = 40, Total = 100 };
      ComparisonProgressEventArgs e = progress.GetArgs();
      Console.WriteLine("args: {0} {1} {2} {3} objects {4}/{5} rows {6}/{7}", e.Status, e.TargetLocation, e.ProcessingObject, e.ObjectStatus, e.ObjectsProcessed, e.ObjectsCount, e.Processed, e.Total);
      // The args were printed before Reset; Status and Total are printed after it to show what
      // Reset leaves in the info.
      progress.Reset();
      Console.WriteLine("after Reset: Status='{0}' Total={1}", progress.Status, progress.Total);

      Console.WriteLine("== DmlColumnInfo / DmlParameters");
      var column = new DmlColumnInfo("Id", "int", "int", new List<object> { 1, 2 }, true) { ColumnPrecision = 10 };
      column.ExtendedProperties["Identity"] = true;
      // The copy's Identity entry is changed and then the original's entry is printed, which shows
      // whether Clone gave the copy its own ExtendedProperties. sharesValues does the same check
      // for the Values list by reference.
      var columnCopy = (DmlColumnInfo)column.Clone();
      columnCopy.ExtendedProperties["Identity"] = false;
      Console.WriteLine("clone: {0} {1} conditional={2} precision={3} sharesValues={4} original Identity={5}", columnCopy.ColumnName, columnCopy.ColumnType, columnCopy.IsConditional, columnCopy.ColumnPrecision, ReferenceEquals(column.Values, columnCopy.Values), column.ExtendedProperties["Identity"]);
      var parameters = new DmlParameters("dbo.T") { CustomWhereClause = "Id = @id" };
      // DmlParameters is cloned the same way, and only the name and the where clause of the copy
      // are printed.
      var parametersCopy = (DmlParameters)parameters.Clone();
      Console.WriteLine("parameters clone: {0} where {1}", parametersCopy.ObjectFullName, parametersCopy.CustomWhereClause);

      Console.WriteLine("== DbObjectModelCollectionExtensions");
      var models = Fake<IDbObjectModelCollection>.Create("LoadUpMask", DbObjectType.Unknown);
      // Two additions, the second of several types at once, are followed by the removal of one of
      // those types. The printout therefore shows how removal treats a type that was added as part
      // of a combined mask.
      models.AddLoadUpType(DbObjectType.Table);
      models.AddLoadUpType(DbObjectType.View | DbObjectType.Index | DbObjectType.PartitionScheme);
      models.RemoveLoadUpType(DbObjectType.View);
      Console.WriteLine("LoadUpMask = " + models.LoadUpMask);

      Console.WriteLine("== Comparers");
      // Three fake objects get start offsets 40, 5 and 17 and the names obj40, obj5 and obj17, so
      // the sorted names reveal the order the comparer chose.
      var objects = new[] { 40, 5, 17 }.Select(offset => Fake<IDbObject>.Create("Name", "obj" + offset, "Location", Fake<ITextAddress>.Create("StartOffset", offset))).ToList();
      objects.Sort(new DbObjectLocationComparer());
      Console.WriteLine("by location: " + string.Join(", ", objects.Select(o => o.Name)));
      // The names differ in case (Alpha against beta and gamma), and the comparer below is built
      // with null.
      var declarations = new[] { "beta", "Alpha", "gamma" }.Select(n => Fake<IDeclaration>.Create("Name", n)).ToList();
      declarations.Sort(new DeclarationByNameComparer(null));
      Console.WriteLine("by name: " + string.Join(", ", declarations.Select(d => d.Name)));

      Console.WriteLine("== Dependency records");
      // Two records with identical arguments give two ObjectInfo values. Comparing them with each
      // other, and one with itself, separates equality of values from identity of the instance.
      var dependency1 = new DbDependencyInfo("T", "dbo", "Table", true, "dbo");
      var dependency2 = new DbDependencyInfo("T", "dbo", "Table", true, "dbo");
      Console.WriteLine("same fields equal: {0}, same instance equal: {1}", dependency1.ObjectInfo.Equals(dependency2.ObjectInfo), dependency1.ObjectInfo.Equals(dependency1.ObjectInfo));

      Console.WriteLine("== DebuggerServiceExtensions.StartDebugObject");
      // The Guids link the fakes. languageId joins the factory to the LanguagesSupplier,
      // providerId joins the connection to the registered container, and debuggerId is what the
      // language service reports as RoutineDebuggerId.
      Guid languageId = Guid.NewGuid(), providerId = Guid.NewGuid(), debuggerId = Guid.NewGuid();
      IIocContainer container = Fake<IIocContainer>.Create();
      // Both registrations happen before StartDebugObject runs, because the checks below expect
      // the target to carry this container and the debugger id from this language service.
      ServiceManager.AddContainer(providerId, container);
      ServiceManager.AddService(typeof(ILanguagesSupplierService), new LanguagesSupplier(languageId, Fake<IDbLanguageService>.Create("RoutineDebuggerId", debuggerId)));
      var factory = Fake<IDatabaseProviderObjectFactory>.Create("LanguageServiceId", languageId);
      var connection = Fake<IDataConnectionSupport>.Create("Factory", factory, "Provider", providerId);
      IDbObject routine = Fake<IDbObject>.Create("Name", "dbo.usp_Report", "ConnectionSupport", connection);
      var debugger = new Debugger();
      debugger.StartDebugObject(routine);
      // Started stays null if StartDebug is never called, and reading the target's members below
      // would then throw NullReferenceException.
      DebugTarget target = debugger.Started;
      // The debugger id is compared with debuggerId rather than printed, since a random Guid says
      // nothing in the output; any other value prints WRONG.
      Console.WriteLine("debugger {0}, container registered: {1}, {2} {3} at {4}, object {5}", target.DebuggerId == debuggerId ? "from language service" : "WRONG",
        ReferenceEquals(target.Container, container), target.TargetType, target.StepKind, target.Position, ((IDbObject)target.TargetObject).Name);
    }

    /// <summary>
    /// Holds one language service and hands it out only for the id it was built with; any other id
    /// gets null.
    /// </summary>
    class LanguagesSupplier : ILanguagesSupplierService
    {
      private readonly Guid id;
      private readonly ILanguageService service;

      public LanguagesSupplier(Guid id, ILanguageService service)
      {
        this.id = id;
        this.service = service;
      }

      public ILanguageService GetLanguageService(Guid languageServiceId)
      {
        return languageServiceId == id ? service : null;
      }
    }

    /// <summary>
    /// Records the target it was asked to start instead of starting anything, and each call
    /// overwrites Started.
    /// </summary>
    class Debugger : IDebuggerService
    {
      public DebugTarget Started;

      public void StartDebug(DebugTarget target)
      {
        Started = target;
      }
    }
  }
}
