/*
 * Short tests of SytaTor value types and helpers. They cover parse options and the flag extension
 * methods, and formatter settings where an attached script state overrides local values. They also
 * cover radio attribute parsing, script action warnings and descriptions, progress snapshots, DML
 * cloning, load-up mask editing and three comparers. Objects needed only for a few members come
 * from Fake<T>.Create, given name/value pairs, or a delegate for a method.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;
using Devart.SytaTor;
using Devart.SytaTor.DeclarationRepository;
using SytaTorExample;
using Xunit;

namespace Devart.Tests.SytaTor
{
  public class ParseAndCompilerOptionsTests
  {
    [Fact]
    public void RecoveryModeFallsBackByRequest()
    {
      // The default recovers to the next statement, and a CodeContextDetection request switches to
      // AntlRecover; a BuildTree request starts at Script with the errors limit checked.
      Assert.Equal(SyntaxErrorRecoveryMode.RecoverToTheNextStatement, ParseOptions.Default.RecoveryMode);
      Assert.Equal(SyntaxErrorRecoveryMode.AntlRecover, new ParseOptions(ParseRequest.CodeContextDetection).RecoveryMode);
      Assert.Equal(StartParseRule.Script, new ParseOptions(ParseRequest.BuildTree).StartRule);
      Assert.True(new ParseOptions(ParseRequest.BuildTree).CheckErrorsLimit);
      // A RecoveryMode set after construction wins over the value the request chose.
      var options = new ParseOptions(ParseRequest.BuildTree) { RecoveryMode = SyntaxErrorRecoveryMode.RecoverToTheNextStatement };
      Assert.Equal(SyntaxErrorRecoveryMode.RecoverToTheNextStatement, options.RecoveryMode);
    }

    [Fact]
    public void FlagExtensionsTestTheirFlag()
    {
      CompilerSettings settings = CompilerSettings.CompileForDebug | CompilerSettings.WriteToOutput;
      Assert.True(settings.IsDebug());
      // ShowMessages is false because its flag is not in the combination.
      Assert.False(settings.ShowMessages());
      Assert.True(settings.WriteOutput());

      DeclarationUpdateType update = DeclarationUpdateType.Force | DeclarationUpdateType.Auto;
      // With any flag set IsDefault is false; Smart is false since it is not in the mask.
      Assert.False(update.IsDefault());
      Assert.True(update.IsForce());
      Assert.False(update.IsSmart());
      Assert.True(update.IsAuto());
    }
  }

  public class SettingsAndAttributesTests
  {
    [Fact]
    public void ScriptStateOverridesLocalFormatterValues()
    {
      var settings = new CodeFormatterSettings { Delimiter = ";", AnsiQuotes = false };
      Assert.Equal(";", settings.Delimiter);

      // Once ScriptState is set, Delimiter and AnsiQuotes are read from it, so assigning "$$"
      // afterwards doesn't show through the getter.
      settings.ScriptState = Fake<ISqlScriptState>.Create("StatementDelimiter", "GO", "AnsiQuotes", true);
      settings.Delimiter = "$$";
      Assert.Equal("GO", settings.Delimiter);
      Assert.True(settings.AnsiQuotes);
    }

    [Fact]
    public void RadioCaptionsTakeTheirBindings()
    {
      // The caption list is split on backslashes, and each later "caption\value" binds a value to
      // a caption. The second binding for Yes is not taken, since Yes stays "1", and Ask has no
      // binding, so it reads null.
      var radio = new RadioAttribute(typeof(object), "Yes\\No\\Ask", "Yes\\1", "No\\0", "Yes\\2");

      Assert.Equal(new[] { "Yes", "No", "Ask" }, radio.Values.Keys);
      Assert.Equal("1", radio.Values["Yes"]);
      Assert.Equal("0", radio.Values["No"]);
      Assert.Null(radio.Values["Ask"]);
      // A binding with no backslash has no value part and throws IndexOutOfRangeException; a
      // repeated caption throws ArgumentException.
      Assert.Throws<IndexOutOfRangeException>(() => new RadioAttribute(typeof(object), "Yes\\No", "Yes"));
      Assert.Throws<ArgumentException>(() => new RadioAttribute(typeof(object), "Yes\\Yes"));
    }
  }

  public class ScriptAndProgressTests
  {
    [Fact]
    public void ScriptActionCollectsWarningsAndDescribesItselfThroughItsView()
    {
      // The view's GetActionDescription delegate formats the type and warning count; ToString goes
      // through the view.
      var view = Fake<IScriptActionView>.Create("GetActionDescription",
        (Func<ScriptAction, IOptionGroup, string>)((a, o) => "action " + a.Type + ": " + a.Warnings.Count));
      var action = new ScriptAction(7, view);
      // The warnings list is null until the first AddWarning creates it.
      Assert.Null(action.Warnings);

      action.AddWarning(new WarningInfo((ErrorCategory)0, "Data loss", "Column is dropped", 0, "dbo.T"));
      action.AddWarning(new WarningInfo((ErrorCategory)0, "Rebuild", "Table is rebuilt", 0, "dbo.T"));

      Assert.Equal(ScriptActionCategory.Synchronize, action.Category);
      Assert.Equal("action 7: 2", action.ToString());
      // Without a view, ToString returns the literal "NULL".
      Assert.Equal("NULL", new ScriptAction(7, (IScriptActionView)null).ToString());
    }

    [Fact]
    public void ComparisonProgressSnapshotsAndResets()
    {
      var source = new DescribeProgressEventArgs(5);
      var info = new ComparisonProgressInfo { Status = "Comparing", TargetLocation = "target", ProcessingObject = "dbo.T", ObjectStatus = "Equal",
        SourceDescribeStatus = source, ObjectsProcessed = 3, ObjectsCount = 10, Processed = 40, Total = 100 };

      // GetArgs copies the current values into a new args object, so Reset afterwards clears the
      // info (empty Status, null describe status, zero Total) and leaves the copy intact.
      ComparisonProgressEventArgs args = info.GetArgs();
      info.Reset();

      Assert.Equal("Comparing", args.Status);
      Assert.Equal("dbo.T", args.ProcessingObject);
      Assert.Same(source, args.SourceDescribeStatus);
      Assert.Equal(3, args.ObjectsProcessed);
      Assert.Equal(10, args.ObjectsCount);
      Assert.Equal(40, args.Processed);
      Assert.Equal(100, args.Total);
      Assert.Equal(string.Empty, info.Status);
      Assert.Null(info.SourceDescribeStatus);
      Assert.Equal(0, info.Total);
    }
  }

  public class DmlAndModelTests
  {
    [Fact]
    public void ClonesCopyValuesAndShareValueList()
    {
      var column = new DmlColumnInfo("Id", "int", "bigint", new List<object> { 1 }, true) { ColumnPrecision = 10, Expression = "Id + 1" };
      column.ExtendedProperties["Identity"] = true;

      // Clone gives the copy its own ExtendedProperties, so setting Identity on the copy leaves
      // the original's true. Values, though, is the very same list.
      var copy = (DmlColumnInfo)column.Clone();
      copy.ExtendedProperties["Identity"] = false;

      Assert.Equal("bigint", copy.ConvertType);
      // The fifth constructor argument shows up as IsConditional, and setting Expression makes
      // IsExpression true.
      Assert.True(copy.IsConditional);
      Assert.Equal(10, copy.ColumnPrecision);
      Assert.True(copy.IsExpression);
      Assert.Same(column.Values, copy.Values);
      Assert.Equal(true, column.ExtendedProperties["Identity"]);

      var parameters = new DmlParameters("dbo.T") { CustomWhereClause = "Id = @id", ForceRealCast = true };
      var parametersCopy = (DmlParameters)parameters.Clone();
      Assert.NotSame(parameters, parametersCopy);
      Assert.Equal("dbo.T", parametersCopy.ObjectFullName);
      Assert.Equal("Id = @id", parametersCopy.CustomWhereClause);
      Assert.True(parametersCopy.ForceRealCast);
    }

    [Fact]
    public void LoadUpTypesAreAddedAndRemovedFromTheMask()
    {
      // Starts from the empty Unknown mask: add Table, add View|PartitionScheme, remove View,
      // leaving Table|PartitionScheme.
      var models = Fake<IDbObjectModelCollection>.Create("LoadUpMask", DbObjectType.Unknown);

      models.AddLoadUpType(DbObjectType.Table);
      models.AddLoadUpType(DbObjectType.View | DbObjectType.PartitionScheme);
      models.RemoveLoadUpType(DbObjectType.View);

      Assert.Equal(DbObjectType.Table | DbObjectType.PartitionScheme, models.LoadUpMask);
    }
  }

  public class ComparerTests
  {
    [Fact]
    public void ObjectsSortByLocation()
    {
      var objects = new List<IDbObject>();
      foreach (int offset in new[] { 40, 5, 17 })
        objects.Add(Fake<IDbObject>.Create("Name", "o" + offset, "Location", Fake<ITextAddress>.Create("StartOffset", offset)));

      // Sorting follows Location.StartOffset, so offsets 40, 5, 17 come out as 5, 17, 40.
      objects.Sort(new DbObjectLocationComparer());

      Assert.Equal(new[] { "o5", "o17", "o40" }, objects.ConvertAll(o => o.Name));
      // An object without a Location can't be placed and makes Compare throw.
      Assert.Throws<InvalidOperationException>(() => new DbObjectLocationComparer().Compare(objects[0], Fake<IDbObject>.Create()));
    }

    [Fact]
    public void DeclarationsSortByNameWithOrWithoutConverter()
    {
      IDeclaration alpha = Fake<IDeclaration>.Create("Name", "Alpha"), beta = Fake<IDeclaration>.Create("Name", "beta");
      // Without a converter, "beta" sorts after "Alpha".
      Assert.True(new DeclarationByNameComparer(null).Compare(beta, alpha) > 0);

      ValidateOptions passed = ValidateOptions.None;
      var converter = Fake<ISchemaObjectNameConverter>.Create("Compare",
        (Func<string, string, ValidateOptions, int>)((x, y, options) => { passed = options; return -string.CompareOrdinal(x, y); }));
      Assert.True(new DeclarationByNameComparer(converter).Compare(beta, alpha) < 0);
      // The comparer asks the converter to ignore case and not split names.
      Assert.Equal(ValidateOptions.IgnoreCase | ValidateOptions.NoSplit, passed);
    }

    [Fact]
    public void DependencyRecordsAreEqualOnlyToThemselves()
    {
      var first = new DbDependencyInfo("T", "dbo", "Table", true, "dbo");
      var second = new DbDependencyInfo("T", "dbo", "Table", true, "dbo");

      Assert.Equal("dbo", first.ObjectInfo.Schema);
      // Two records built from identical values are still unequal; ObjectInfo equality holds only
      // for the same instance.
      Assert.False(first.ObjectInfo.Equals(second.ObjectInfo));
      Assert.True(first.ObjectInfo.Equals(first.ObjectInfo));
    }
  }
}
