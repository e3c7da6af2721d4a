/*
 * Runs Devart.Shell.RegBuilder.exe on template files in a temporary folder and checks the
 * generated .reg output byte by byte or as text. The tests cover help output and %Name%/[Name]
 * substitution. They also cover #if/#elif/#else blocks with &&, || and !, #define and #undef,
 * constant sets with inheritance, appending, /v, keeping the input encoding, and error reporting.
 * The first input line is always taken as the header: without /head it is replaced by the registry
 * editor line, and with /head it is written out.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Devart.Tests.Programs
{
  public class RegBuilderTests
  {
    const string Program = "Devart.Shell.RegBuilder.exe";

    [Fact]
    public void NoOptionsOrQuestionMarkPrintHelp()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        // Without options the output starts with the usage text.
        runner.Run(Program, "");
        Assert.StartsWith("Command line parameters:", runner.Output);
        runner.Run(Program, "/?");
        Assert.Contains("/i - list of input files", runner.Output);
      }
    }

    [Fact]
    public void BuildsRegFileFromTemplate()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        File.WriteAllText(runner.PathOf("in.txt"),
          "template header\n" +
          "[HKEY_LOCAL_MACHINE\\SOFTWARE\\%Company%\\[Product]]\n" +
          "#if PRO && !LITE\n\"Edition\"=\"Pro\"\n#else\n\"Edition\"=\"Std\"\n#endif\n" +
          "\"Path\"=\"%Dir%\"\n");
        // Company and Product fill both %Company% and [Product]. PRO is defined and LITE is not,
        // so the #if branch is kept. The argument C:\\Tools reaches the file with both
        // backslashes.
        runner.Run(Program, "/i in.txt /p Company=Acme Product=Tool Dir=C:\\\\Tools /d PRO /o out.reg");

        Assert.Equal(0, runner.ExitCode);
        byte[] bytes = File.ReadAllBytes(runner.PathOf("out.reg"));
        // FF FE is the UTF-16 little-endian byte order mark, which matches the Encoding.Unicode
        // read below.
        Assert.Equal(new byte[] { 0xFF, 0xFE }, new[] { bytes[0], bytes[1] });
        Assert.Equal(
          "Windows Registry Editor Version 5.00\r\n".Replace("\r\n", System.Environment.NewLine) +
          Lines("[HKEY_LOCAL_MACHINE\\SOFTWARE\\Acme\\Tool]", "\"Edition\"=\"Pro\"", "\"Path\"=\"C:\\\\Tools\""),
          File.ReadAllText(runner.PathOf("out.reg"), Encoding.Unicode));
      }
    }

    [Fact]
    public void ConditionsFollowOperatorsBranchesAndDefines()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        File.WriteAllText(runner.PathOf("in.txt"),
          "h\n" +
          "#if A || B && C\n\"or-and\"=\"1\"\n#endif\n" +
          "#if !(A && B)\n\"not-group\"=\"1\"\n#endif\n" +
          "#if B\n\"b\"=\"1\"\n#elif A\n\"elif\"=\"1\"\n#else\n\"else\"=\"1\"\n#endif\n" +
          "#define X\n#undef A\n" +
          "#if X && !A\n\"defined\"=\"1\"\n#endif\n" +
          "#if A | B\n\"bad-operator\"=\"1\"\n#endif\n" +
          "#define \tY\n#undef  C\n#if Y && !C\n\"blanks\"=\"1\"\n#endif\n");
        // Only A and C are defined. A || B && C holds through A. !(A && B) holds because B is not
        // defined. B fails, so #elif A is taken. After #undef A, X && !A holds. The "A | B" block
        // is left out. The tab and double space before Y and C are skipped.
        runner.Run(Program, "/i in.txt /d A C /o out.reg /head");

        Assert.Equal(Lines("h", "\"or-and\"=\"1\"", "\"not-group\"=\"1\"", "\"elif\"=\"1\"", "\"defined\"=\"1\"", "\"blanks\"=\"1\""),
          File.ReadAllText(runner.PathOf("out.reg"), Encoding.Unicode));
      }
    }

    [Fact]
    public void ConstantSetsExpandDefinitionsWithInheritance()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        // An unindented line starts a set and its indented lines are its constants; "Pro : Base"
        // also brings in Base's constants.
        File.WriteAllText(runner.PathOf("sets.inc"), "Base\n BASIC\nPro : Base\n PRO\n");
        File.WriteAllText(runner.PathOf("in.txt"),
          "h\n#if BASIC\n\"basic\"=\"1\"\n#endif\n#if PRO\n\"pro\"=\"1\"\n#endif\n");
        // Defining Pro turns on PRO and the inherited BASIC, while defining Base below turns on
        // only BASIC.
        runner.Run(Program, "/i in.txt /inc sets.inc /d Pro /o out.reg /head");
        Assert.Equal(Lines("h", "\"basic\"=\"1\"", "\"pro\"=\"1\""), File.ReadAllText(runner.PathOf("out.reg"), Encoding.Unicode));

        runner.Run(Program, "/i in.txt /inc sets.inc /d Base /o out.reg /head");
        Assert.Equal(Lines("h", "\"basic\"=\"1\""), File.ReadAllText(runner.PathOf("out.reg"), Encoding.Unicode));
      }
    }

    [Fact]
    public void AppendVerifyAndInputEncoding()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        File.WriteAllText(runner.PathOf("a.txt"), "h\n[HKEY_CURRENT_USER\\Software\\A]\njunk\n");
        File.WriteAllText(runner.PathOf("b.txt"), "h\n[HKEY_CURRENT_USER\\Software\\B]\n");
        // The "junk" line from a.txt does not reach the output.
        runner.Run(Program, "/i a.txt /o out.reg /v");
        // /a puts b's key after a's without writing a second header line.
        runner.Run(Program, "/i b.txt /o out.reg /a");
        Assert.Equal("Windows Registry Editor Version 5.00" + System.Environment.NewLine +
          Lines("[HKEY_CURRENT_USER\\Software\\A]", "[HKEY_CURRENT_USER\\Software\\B]"),
          File.ReadAllText(runner.PathOf("out.reg"), Encoding.Unicode));

        File.WriteAllText(runner.PathOf("u.txt"), "h\n\"Name\"=\"Ä\"\n", new UTF8Encoding(true));
        // With /enc the output takes the input's encoding: the UTF-8 input gives a UTF-8 BOM here,
        // and the big-endian input below gives FE FF.
        runner.Run(Program, "/i u.txt /o utf8.reg /enc");
        byte[] bytes = File.ReadAllBytes(runner.PathOf("utf8.reg"));
        Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new[] { bytes[0], bytes[1], bytes[2] });
        Assert.EndsWith(Lines("\"Name\"=\"Ä\""), File.ReadAllText(runner.PathOf("utf8.reg"), Encoding.UTF8));

        File.WriteAllText(runner.PathOf("be.txt"), "h\n\"Name\"=\"Ä\"\n", Encoding.BigEndianUnicode);
        runner.Run(Program, "/i be.txt /o be.reg /enc");
        bytes = File.ReadAllBytes(runner.PathOf("be.reg"));
        Assert.Equal(new byte[] { 0xFE, 0xFF }, new[] { bytes[0], bytes[1] });
      }
    }

    [Fact]
    public void MissingInputsAndUnclosedBlocksAreReported()
    {
      using (ProgramRunner runner = new ProgramRunner())
      {
        // Without /i the program prints the error and writes no output file.
        runner.Run(Program, "/o out.reg");
        Assert.Equal("error: Missing input files.", runner.Output.Trim());
        Assert.False(File.Exists(runner.PathOf("out.reg")));

        File.WriteAllText(runner.PathOf("bad.txt"), "h\n#if A\n\"x\"=\"1\"\n");
        runner.Run(Program, "/i bad.txt /o out.reg");
        // An #if left open gives exit code 255, names its define on standard error, and leaves no
        // output file.
        Assert.Equal(255, runner.ExitCode);
        Assert.Contains("define A is not closed", runner.Error);
        Assert.False(File.Exists(runner.PathOf("out.reg")));
      }
    }

    /// <summary>
    /// Every line, the last one included, ends in Environment.NewLine; Lines("a", "b") gives
    /// "a⏎b⏎".
    /// </summary>
    static string Lines(params string[] lines)
    {
      StringBuilder result = new StringBuilder();
      foreach (string line in lines)
        result.Append(line).Append(System.Environment.NewLine);
      return result.ToString();
    }
  }
}
