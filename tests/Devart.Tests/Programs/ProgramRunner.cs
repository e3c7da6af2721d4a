/*
 * Runs one of the solution's built executables under mono in its own temporary folder and captures
 * its output, error text and exit code. Folder and PathOf let tests prepare input files there
 * before Run. The Environment entries are copied onto the child process on every run. Dispose
 * removes the folder with everything in it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Devart.Tests.Programs
{
  /// <summary>
  /// Starts a built program of the solution under Mono in a temporary working folder, as the README does.
  /// </summary>
  public sealed class ProgramRunner : IDisposable
  {
    public ProgramRunner()
    {
      // The GUID in "N" form gives each runner its own folder, so tests running in parallel do not
      // share files.
      Folder = Path.Combine(Path.GetTempPath(), "devart-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Folder);
      Environment = new Dictionary<string, string>();
    }

    public string Folder { get; private set; }

    public Dictionary<string, string> Environment { get; private set; }

    public int ExitCode { get; private set; }

    public string Output { get; private set; }

    public string Error { get; private set; }

    public string PathOf(string name)
    {
      return Path.Combine(Folder, name);
    }

    public void Run(string program, string arguments)
    {
      // The program is taken from the test assembly's base folder, where it is expected next to
      // the tests.
      string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program);
      // The exe path is quoted; the arguments are passed as given.
      ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
      info.WorkingDirectory = Folder;
      info.UseShellExecute = false;
      info.RedirectStandardOutput = true;
      info.RedirectStandardError = true;
      // Set before the Environment entries, so a test entry with the same key replaces it.
      info.EnvironmentVariables["MONO_IOMAP"] = "all";
      foreach (KeyValuePair<string, string> pair in Environment)
        info.EnvironmentVariables[pair.Key] = pair.Value;
      using (Process process = Process.Start(info))
      {
        string error = null;
        // Standard error is read on events while standard output is read to its end, so a full
        // error pipe cannot block the child while stdout is being drained.
        process.ErrorDataReceived += (sender, e) => { if (e.Data != null) error += e.Data + "\n"; };
        process.BeginErrorReadLine();
        Output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // error is still null when nothing was written to standard error, and Error then becomes
        // empty.
        Error = error ?? string.Empty;
        ExitCode = process.ExitCode;
      }
    }

    public void Dispose()
    {
      // Deletes the folder recursively, including every output file the program wrote.
      Directory.Delete(Folder, true);
    }
  }
}
