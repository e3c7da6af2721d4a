/*
 * Unit tests for the GenerateItems build task, each of which drives Execute with a single mocked
 * input item. The item's metadata names the output and template paths and the translator,
 * generator, regeneration policy and context types by assembly-qualified name. SetUp builds a
 * fresh task wired to a loose build-engine mock before every test, and TearDown verifies that mock
 * afterwards. Nested stub types give the tests do-nothing, always-failing or constructor-less
 * implementations to name in metadata. Temporary files supply real template and input content
 * where a test reads the generated output back.
 */
using System;
using System.IO;
using Kent.Elsania.Gauntlet.InputTranslators;
using Kent.Elsania.Gauntlet.MSBuild.Tasks;
using Kent.Elsania.Gauntlet.OutputGenerators;
using Kent.Elsania.Gauntlet.RegenerationPolicies;
using Microsoft.Build.Framework;
using Moq;
using NUnit.Framework;

namespace Kent.Elsania.Gauntlet.MSBuild.UnitTest.Tasks
{
  [TestFixture]
  public sealed class GenerateItemsTest
  {
    #region Instance fields

    /// <summary>
    /// Recreated by SetUp before each test, so no task state carries over from one test to the
    /// next.
    /// </summary>
    private GenerateItems _generateItems;
    private Mock<IBuildEngine> _buildEngineMock;

    #endregion

    [SetUp]
    public void SetUp()
    {
      // Loose behaviour makes members without an expectation return default values instead of
      // throwing.
      _buildEngineMock = new Mock<IBuildEngine>(MockBehavior.Loose);
      _generateItems = new GenerateItems();
      _generateItems.BuildEngine = _buildEngineMock.Object;
      _buildEngineMock.Expect(x => x.ContinueOnError).Returns(false);
    }

    [TearDown]
    public void TearDown()
    {
      // Checks only the expectations marked Verifiable on the engine mock; each test checks its
      // own item mock separately.
      _buildEngineMock.Verify();
    }

    /// <summary>
    /// Passes only if Execute throws ArgumentException, so the closing Verify is reached only if it
    /// does not throw.
    /// </summary>
    [Test, ExpectedException(typeof(ArgumentException))]
    public void Execute_ShouldThrowIfItemSpecNotPresent()
    {
      var taskItemMock = new Mock<ITaskItem>();
      // Null ItemSpec is the condition under test; all other metadata is given a value.
      taskItemMock.Expect(x => x.ItemSpec).Returns(null as string).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("OutputFile")).Returns("Output.txt").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("TemplateFile")).Returns("Template.txt").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("InputTranslator")).Returns("InputTranslator").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("OutputGenerator")).Returns("OutputGenerator").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata(It.IsAny<string>())).Returns(null as string).Verifiable();

      _generateItems.InputFiles = new[] { taskItemMock.Object };
      _generateItems.Execute();

      taskItemMock.Verify();
    }

    [Test]
    public void Execute_ShouldNotSkipRegenerationIfRegenerationIsForced()
    {
      var templateFile = GetTempFile("");
      var taskItemMock = new Mock<ITaskItem>();
      // Catch-all for any other metadata key; Moq matches the most recently set expectation first,
      // so this comes before the specific keys it would otherwise shadow.
      taskItemMock.Expect(x => x.GetMetadata(It.IsAny<string>())).Returns(null as string);
      taskItemMock.Expect(x => x.GetMetadata("OutputFile")).Returns("Output.txt").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("TemplateFile")).Returns(templateFile.FullName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("InputTranslator")).Returns(typeof(StubInputTranslator).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("OutputGenerator")).Returns(typeof(StubOutputGenerator).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("RegenerationPolicy")).Returns(typeof(SkipRegenerationPolicy).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.ItemSpec).Returns("Input.txt").Verifiable();

      // SkipRegenerationPolicy always answers false, so a true result here shows the
      // ForceRegeneration flag is in effect despite the policy.
      _generateItems.ForceRegeneration = true;
      _generateItems.InputFiles = new[] { taskItemMock.Object };
      // Verify afterwards also requires that every metadata key marked Verifiable was read during
      // Execute.
      Assert.IsTrue(_generateItems.Execute());

      taskItemMock.Verify();
    }

    [Test]
    public void Execute_ShouldTranslateInputAndGenerateOutputIfAllMetadataIsCorrect()
    {
      var templateFile = GetTempFile("");
      var taskItemMock = new Mock<ITaskItem>();
      // Catch-all first, as in the previous test, so that the specific keys set after it take
      // precedence.
      taskItemMock.Expect(x => x.GetMetadata(It.IsAny<string>())).Returns(null as string);
      taskItemMock.Expect(x => x.GetMetadata("OutputFile")).Returns("Output.txt").Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("TemplateFile")).Returns(templateFile.FullName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("InputTranslator")).Returns(typeof(StubInputTranslator).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("OutputGenerator")).Returns(typeof(StubOutputGenerator).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.ItemSpec).Returns("Input.txt").Verifiable();

      _generateItems.InputFiles = new[] { taskItemMock.Object };
      Assert.IsTrue(_generateItems.Execute());

      taskItemMock.Verify();
    }

    [Test]
    public void Execute_ShouldUseCustomContextIfSpecified()
    {
      var inputFile = GetTempFile("<Root/>");
      // The template is NVelocity syntax reading SomeProperty from the context object.
      var templateFile = GetTempFile("$Context.SomeProperty");
      // Created empty, so any content read back after Execute was written by the task.
      var outputFile = GetTempFile();
      var taskItemMock = new Mock<ITaskItem>();
      taskItemMock.Expect(x => x.GetMetadata("OutputFile")).Returns(outputFile.FullName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("TemplateFile")).Returns(templateFile.FullName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("InputTranslator")).Returns(typeof(XmlInputTranslator).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("OutputGenerator")).Returns(typeof(NVelocityOutputGenerator).AssemblyQualifiedName).Verifiable();
      // Forced regeneration ensures the output is written even though the output file already
      // exists.
      taskItemMock.Expect(x => x.GetMetadata("RegenerationPolicy")).Returns(typeof(ForcedRegenerationPolicy).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.GetMetadata("Context")).Returns(typeof(CustomContext).AssemblyQualifiedName).Verifiable();
      taskItemMock.Expect(x => x.ItemSpec).Returns(inputFile.FullName).Verifiable();

      _generateItems.InputFiles = new[] { taskItemMock.Object };
      Assert.IsTrue(_generateItems.Execute());
      // Expects the template's property reference to resolve to the CustomContext value, which
      // only happens if the Context metadata type was used.
      Assert.AreEqual("Here is the value from the custom context", File.ReadAllText(outputFile.FullName));

      taskItemMock.Verify();
    }

    #region Helpers

    /// <summary>
    /// Creates an empty temporary file.
    /// </summary>
    private static FileInfo GetTempFile()
    {
      return GetTempFile(null);
    }

    private static FileInfo GetTempFile(string contents)
    {
      // GetTempFileName creates a zero-byte file and returns its path, so the file exists even
      // when contents is null.
      var path = Path.GetTempFileName();

      if (contents != null)
      {
        // The using block closes the writer so the contents are flushed before the path is
        // returned; CreateText overwrites the empty file.
        using (var writer = File.CreateText(path))
        {
          writer.Write(contents);
        }
      }

      return new FileInfo(path);
    }

    #endregion

    #region Types

    /// <summary>
    /// Its only constructor takes an argument, so it cannot be created without one; the next three
    /// types follow the same pattern.
    /// </summary>
    public sealed class RegenerationPolicyNoDefaultConstructor : IRegenerationPolicy
    {
      public RegenerationPolicyNoDefaultConstructor(int dummy)
      {
      }

      /// <summary>
      /// Always returns false.
      /// </summary>
      public bool ShouldRegenerate(Context context)
      {
        return false;
      }
    }

    public sealed class InputTranslatorNoDefaultConstructor : IInputTranslator
    {
      public InputTranslatorNoDefaultConstructor(int dummy)
      {
      }

      public void Translate(Context context)
      {
      }
    }

    public sealed class OutputGeneratorNoDefaultConstructor : IOutputGenerator
    {
      public OutputGeneratorNoDefaultConstructor(int dummy)
      {
      }

      public void Generate(Context context)
      {
      }
    }

    public sealed class ContextNoDefaultConstructor : Context
    {
      public ContextNoDefaultConstructor(int dummy)
      {
      }
    }

    /// <summary>
    /// Throws on every call to Translate; ErroneousOutputGenerator below does the same for
    /// Generate.
    /// </summary>
    public sealed class ErroneousInputTranslator : IInputTranslator
    {
      public void Translate(Context context)
      {
        throw new Exception("Something went wrong.");
      }
    }

    public sealed class ErroneousOutputGenerator : IOutputGenerator
    {
      public void Generate(Context context)
      {
        throw new Exception("Something went wrong.");
      }
    }

    /// <summary>
    /// Does nothing, letting a test exercise the task's flow without translating real input;
    /// StubOutputGenerator is its output counterpart.
    /// </summary>
    public sealed class StubInputTranslator : IInputTranslator
    {
      public void Translate(Context context)
      {
      }
    }

    public sealed class StubOutputGenerator : IOutputGenerator
    {
      public void Generate(Context context)
      {
      }
    }

    /// <summary>
    /// Always refuses regeneration, so a test can tell whether forcing overrides the policy.
    /// </summary>
    public sealed class SkipRegenerationPolicy : IRegenerationPolicy
    {
      public bool ShouldRegenerate(Context context)
      {
        return false;
      }
    }

    /// <summary>
    /// Adds a fixed-value property for the template to read, so the output text shows which context
    /// type was created.
    /// </summary>
    public sealed class CustomContext : Context
    {
      public string SomeProperty
      {
        get
        {
          return "Here is the value from the custom context";
        }
      }
    }

    #endregion
  }
}
