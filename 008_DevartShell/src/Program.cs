/*
 * Builds a registry file from template files and can also import it. Each input is read line by
 * line through a small preprocessor that keeps #if/#elif/#else/#endif blocks on a stack. The
 * blocks are evaluated against /d names, include-file constant sets and #define/#undef. %name% and
 * [name] placeholders are replaced by /p or #define values. The combined text may be rewritten for
 * the 32-bit registry view, gets the header, and goes to /o. Without /o it goes to a temporary
 * file that regedit imports silently before deleting it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Permissions;
using System.Runtime;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Devart.Shell
{
	class Program
	{

		/// <summary>
		/// Imports used only by IsWow64System.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern IntPtr GetModuleHandle(string moduleName);
		[DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern IntPtr GetProcAddress(IntPtr hModule, string methodName);
		[DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern IntPtr GetCurrentProcess();
		[DllImport("kernel32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool IsWow64Process
			([In] IntPtr hProcess,
			[Out] out bool isWow64);

		/// <summary>
		/// Written first in a new output file unless /head is given; by default the first line of
		/// every input file is skipped instead.
		/// </summary>
		const string RegFileHeader = "Windows Registry Editor Version 5.00";

		/// <summary>
		/// Operator waiting for its right operand in MatchCondition; None means the next operand
		/// replaces the running result.
		/// </summary>
		enum OperatorType { None, And, Or };
		CommandLine cmdLine;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static int Main(string[] args)
		{
			// Any exception, including the input errors Run prints and rethrows, gives exit code
			// -1. Any normal return, such as after help, gives 0.
			try
			{
				new Program().Run();
			}
			catch
			{
				return -1;
			}
			return 0;
		}

		private void Run()
		{
			// No attribute sign is used, so option values follow as separate parameters, e.g. '/i
			// a.txt b.txt'.
			cmdLine = new CommandLine('/');
			cmdLine.IsTreatFirstArgumentAsMain = false;
			cmdLine.Parse(Environment.CommandLine);
			if (cmdLine.Options.Count == 0 || cmdLine.HasOption("?"))
			{
				Console.Write(
					"Command line parameters:" + Environment.NewLine +
					"/? - this help" + Environment.NewLine +
					"/i - list of input files" + Environment.NewLine +
					"/p - list of parameters like 'ProductName=MyProduct'..." + Environment.NewLine +
					"/o - output file path" + Environment.NewLine +
					"/r - remove product registry root" + Environment.NewLine +
					"/a - appends result to existing file" + Environment.NewLine +
					"/d - compilation definition list" + Environment.NewLine +
					"/inc - .INC file list" + Environment.NewLine +
					"/v - verify reg file syntax" + Environment.NewLine +
					"/tp - target platform for 64 bit Windows. One of the follows: x86, x64, Both" + Environment.NewLine +
					"/enc - use the input file encoding. Unicode by default" + Environment.NewLine +
					"/head - do not add or remove file header."
					);
				return;
			}

			// Each list is null when its option is absent; only /i is required.
			IList<string> listProductNames = cmdLine.GetOptionParameters("i");
			IList<string> lstParameters = cmdLine.GetOptionParameters("p");
			IList<string> optionOut = cmdLine.GetOptionParameters("o");
			IList<string> optionIf = cmdLine.GetOptionParameters("d");
			IList<string> incFiles = cmdLine.GetOptionParameters("inc");
			Encoding encoding = Encoding.Unicode;

			if (optionIf == null)
				optionIf = new List<string>();

			if (lstParameters == null)
				lstParameters = new List<string>();

			if (listProductNames == null)
			{
				Console.WriteLine("error: Missing input files.");
				return;
			}

			// parse include files

			ConstantSetCollection constSetColl = new ConstantSetCollection();

			// A /inc file that fails to load is reported, and the remaining files are still read.
			if (incFiles != null)
			{
				foreach (string incFile in incFiles)
				{
					try
					{
						constSetColl.Load(incFile);
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
					}
				}
				// Expands each /d name that names a constant set into that set's constants.
				// Running backward from the original last index keeps appended names from being
				// expanded again. An unknown name yields a new empty set and adds nothing.
				for (int i = optionIf.Count - 1; i >= 0; i--)
				{
					ConstantSet set = constSetColl[optionIf[i]];
					if (set != null)
					{
						foreach (string constName in set.Constants)
						{
							optionIf.Add(constName);
						}
					}
				}
			}

			string outFile = null;
			bool tmpOutFile = optionOut == null;

			if (tmpOutFile)
			{
				outFile = Path.Combine(Path.GetDirectoryName(cmdLine.ExecutablePath), "~temp.reg");
			}
			else
			{
				outFile = optionOut[0];
			}
			outFile = Path.GetFullPath(outFile);

			// Stack of open blocks, each holding its #if condition, any #elif conditions and an
			// empty string for #else.
			List<List<string>> currentDefinitions = new List<List<string>>();
			bool currentMatchResult = true;
			string regFileContent = "";
			bool matchDefinitions = cmdLine.HasOption("v");

			foreach (string inputFile in listProductNames)
			{
				try
				{
					if (File.Exists(inputFile))
					{
						string fileContent = "";
						currentDefinitions.Clear();
						StreamReader sr = new StreamReader(inputFile, true);
						// Peek forces encoding detection. With several inputs, the last file read
						// decides the output encoding.
						if (cmdLine.HasOption("enc"))
						{
							sr.Peek();
							encoding = sr.CurrentEncoding;
						}

						// Without /head the counter starts at -1, so the first line becomes 0 and
						// is skipped.
						int line = cmdLine.HasOption("head") ? 0 : -1;
						while (!sr.EndOfStream)
						{
							string s = sr.ReadLine();
							if (s == null)
								break;

							line++;
							if (line == 0)
								continue;
							s = s.Trim();

							if (s == string.Empty)
								continue;

							bool isNonPlatformOption = false;

							if (s.StartsWith("#if", StringComparison.InvariantCultureIgnoreCase))
							{
								isNonPlatformOption = true;
								string cond = s.Substring(3).Trim();
								List<string> list = new List<string>();
								list.Add(cond);
								currentDefinitions.Add(list);
							}
							else if (s.StartsWith("#elif", StringComparison.InvariantCultureIgnoreCase))
							{
								isNonPlatformOption = true;
								if (currentDefinitions.Count > 0)
								{
									string cond = s.Substring(5).Trim();
									currentDefinitions[currentDefinitions.Count - 1].Add(cond);
								}
							}
							else if (s.StartsWith("#else", StringComparison.InvariantCultureIgnoreCase))
							{
								isNonPlatformOption = true;
								if (currentDefinitions.Count > 0)
								{
									currentDefinitions[currentDefinitions.Count - 1].Add("");
								}
							}
							else if (s.StartsWith("#endif", StringComparison.InvariantCultureIgnoreCase))
							{
								isNonPlatformOption = true;
								if (currentDefinitions.Count > 0)
								{
									currentDefinitions.RemoveAt(currentDefinitions.Count - 1);
								}
							}
							else if (s.StartsWith("#define", StringComparison.InvariantCultureIgnoreCase))
							{
								// Inside an inactive block, #define and #undef are ignored, and
								// the continue also skips the recomputation below.
								if (!currentMatchResult)
									continue;
								isNonPlatformOption = true;
								// '#define NAME' adds a definition. '#define Ver 1.0 beta' instead
								// adds the parameter 'Ver=1.0 beta' for placeholder substitution.
								string[] arr = s.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
								if (arr.Length == 2)
								{
									if (ListIndexOf(arr[1], optionIf) < 0)
									{
										optionIf.Add(arr[1]);
									}
								}
								else if (arr.Length > 2)
								{
									string def = s.Substring(s.IndexOf(arr[1]) + arr[1].Length).Trim();
									lstParameters.Add(arr[1] + "=" + def);
								}
							}
							else if (s.StartsWith("#undef", StringComparison.InvariantCultureIgnoreCase))
							{
								if (!currentMatchResult)
									continue;
								isNonPlatformOption = true;
								string[] arr = s.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
								if (arr.Length == 2)
								{
									int index = ListIndexOf(arr[1], optionIf);
									if (index >= 0)
									{
										optionIf.RemoveAt(index);
									}
								}
							}

							// A line is active only when every open block, outermost first,
							// selects its current branch.
							if (isNonPlatformOption)
							{
								currentMatchResult = true;
								for (int i = 0; currentMatchResult && i < currentDefinitions.Count; i++)
									currentMatchResult = MatchDefinitions(currentDefinitions[i], optionIf);
								continue;
							}

							if (!currentMatchResult)
								continue;

							// Each 'name=value' replaces %name% and [name] case-insensitively.
							// Outside lines starting with '[' or '<', backslashes in the value are
							// doubled as .reg string data requires, e.g. C:\App becomes C:\\App.
							if (lstParameters != null)
							{
								foreach (string param in lstParameters)
								{
									int index = param.IndexOf('=');
									if (index != -1)
									{
										string paramName = param.Substring(0, index);
										string paramValue = param.Substring(index + 1);
										if (s[0] != '[' && s[0] != '<')
											paramValue = paramValue.Replace(@"\", @"\\");
										s = System.Text.RegularExpressions.Regex.Replace(
											s, String.Format(@"(%{0}%)|(\[{0}\])", paramName),
											paramValue,
											System.Text.RegularExpressions.RegexOptions.IgnoreCase);
									}
								}
							}

							if (!matchDefinitions || VerifySyntax(s))
								fileContent += s + Environment.NewLine;
						}
						sr.Close();
						sr.Dispose();

						regFileContent += fileContent;
						// A block left open at end of file is an error naming the condition of the
						// outermost open #if.
						if (currentDefinitions.Count > 0)
							throw new ApplicationException(String.Format(
								"Error in file {0}: \r\n define {1} is not closed", inputFile, currentDefinitions[0][0]));
					}
				}
				catch (Exception ex)
				{
					// Rethrowing stops all processing before anything is written.
					Console.Error.WriteLine();
					Console.Error.WriteLine("=================================");
					Console.Error.WriteLine(ex.Message);
					Console.Error.WriteLine("=================================");
					Console.Error.WriteLine();

					throw;
				}
			}

			AdjustContentToTargetPlatform(ref regFileContent, cmdLine);

			// Appending needs both /a and an existing file, and then no header is added.
			bool appendFile = File.Exists(outFile) && cmdLine.HasOption("a");

			if (!appendFile)
			{
				if (!cmdLine.HasOption("head"))
					regFileContent = RegFileHeader + Environment.NewLine + regFileContent;
				if (File.Exists(outFile))
					File.Delete(outFile);
			}

			Directory.CreateDirectory(Path.GetDirectoryName(outFile));

			StreamWriter outSw = new StreamWriter(
				outFile,
				appendFile, encoding);

			outSw.Write(regFileContent);
			outSw.Close();
			outSw.Dispose();

			if (tmpOutFile)
			{

				// Takes the shortest key path under HKEY_LOCAL_MACHINE\SOFTWARE as the product
				// root and deletes that subtree. The prefix is 29 characters, and one more removes
				// the closing ']', e.g. '[HKEY_LOCAL_MACHINE\SOFTWARE\Vendor\App]' yields
				// 'Vendor\App'.
				if (cmdLine.HasOption("r"))
				{
					string productRootName = null;

					string productName = null;
					StringReader sr = new StringReader(regFileContent);
					while ((productName = sr.ReadLine()) != null)
					{
						if (productName.ToUpper().StartsWith(@"[HKEY_LOCAL_MACHINE\SOFTWARE\"))
						{
							string s = productName.Substring(29, productName.Length - 30);
							if (productRootName == null || s.Length < productRootName.Length)
							{
								productRootName = s;
							}
						}
					}
					if (productRootName != null)
					{
						try
						{
							Registry.LocalMachine.DeleteSubKeyTree(@"Software\" + productRootName);
						}
						catch (Exception ex)
						{
							Console.WriteLine(ex.Message);
						}
					}
				}

				try
				{
					// regedit /s imports without prompting. Waiting for it lets the file be
					// deleted afterwards.
					System.Diagnostics.Process regProcess =
						System.Diagnostics.Process.Start("regedit", @"/s """ + outFile + @"""");
					regProcess.WaitForExit();
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}

				try
				{
					File.Delete(outFile);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
		}

		#region Helpers

		/// <summary>
		/// Recursive function to match definitions
		/// </summary>
		private bool MatchCondition(string expression, IList<string> definitions)
		{
			// Evaluates names joined by !, && and || with parentheses; a name is true when it is
			// in definitions. Operators apply left to right without precedence, so with {A}, 'A ||
			// B && C' gives (true || false) && false = false. Any syntax error returns false.
			int index = 0;
			// Each '!' toggles this flag, so '!!A' equals 'A'; an operand's result is its
			// membership compared with the flag.
			bool not_operator = true;
			// True when an operand is expected; an operator there, or an operand where an operator
			// is expected, is a syntax error.
			bool currentIsCondition = true;
			OperatorType lastOperator = OperatorType.None;
			bool allResult = false;

			while (true)
			{
				string nextToken = GetNextToken(expression, ref index);
				if (nextToken == null)
					return false;
				else if (nextToken == string.Empty)
					break;
				else if (nextToken == "!")
				{
					if (!currentIsCondition)
						return false;
					not_operator = !not_operator;
				}
				else if (nextToken == "||")
				{
					if (currentIsCondition)
					{
						return false;
					}
					lastOperator = OperatorType.Or;
					currentIsCondition = true;
				}
				else if (nextToken == "&&")
				{
					if (currentIsCondition)
						return false;
					lastOperator = OperatorType.And;
					currentIsCondition = true;
				}
				else if (nextToken == "(")
				{
					// search ")"

					if (!currentIsCondition)
						return false;

					int tmpIndex = index;
					int pcount = 1;
					string innerExpression = string.Empty;

					// Finds the matching ')' by counting depth; tmpIndex ends just past it, hence
					// the -1 when cutting the inner text.
					do
					{
						string token = GetNextToken(expression, ref tmpIndex);
						if (string.IsNullOrEmpty(token))
							return false;
						if (token == "(")
							pcount++;
						else if (token == ")")
							pcount--;

					} while (pcount != 0);

					innerExpression = expression.Substring(index, tmpIndex - index - 1);
					bool curResult = 
						(MatchCondition(innerExpression, definitions) == not_operator);

					CalculateOperation(lastOperator, curResult, ref allResult);
					not_operator = true;
					lastOperator = OperatorType.None;
					index = tmpIndex;
					currentIsCondition = false;
				}
				else
				{
					if (!currentIsCondition)
						return false;

					bool curResult = 
						(ListContainsString(nextToken, definitions) == not_operator);

					CalculateOperation(lastOperator, curResult, ref allResult);
					not_operator = true;
					lastOperator = OperatorType.None;
					currentIsCondition = false;
				}
			}

			if (currentIsCondition || lastOperator != OperatorType.None)
				return false;

			return allResult;
		}

		/// <summary>
		/// Returns a name of letters, digits and '_' not starting with a digit, or one of '!', '(',
		/// ')', '||', '&amp;&amp;', and advances index past it. An empty string marks the end; null
		/// marks an invalid character, a lone '|' or '&amp;', or a pair like '&amp;|'.
		/// </summary>
		private string GetNextToken(string expression, ref int index)
		{
			bool orExpected = false;
			string result = string.Empty;

			while (index < expression.Length)
			{
				char ch = expression[index];

				if (orExpected && ch != result[result.Length - 1])
					return null;

				if (ch == ' ' || ch == '\t')
				{
					if (result.Length > 0)
						break;
					else
					{
						index++;
						continue;
					}
				}
				else if (char.IsDigit(ch) && result.Length == 0)
				{
					return null;
				}
				else if (!(char.IsLetterOrDigit(ch) || ch == '_' || ch == '!' ||
						ch == '|' || ch == '&' || ch == '(' || ch == ')'))
				{
					if (result.Length > 0)
						break;
					else
						return null;
				}
				else if (result.Length > 0 && !orExpected &&
					!(char.IsLetterOrDigit(ch) || ch == '_'))
				{
					// A name ends before an operator, which is left for the next call: 'A&&B'
					// yields 'A', '&&', 'B'.
					break;
				}

				result += ch.ToString();
				if (ch == '!' || ch == '(' || ch == ')')
				{
					index++;
					break;
				}
				else if (ch == '|' || ch == '&')
				{
					if (orExpected)
					{
						orExpected = false;
						index++;
						break;
					}
					else
						orExpected = true;
				}

				index++;
			}

			if (orExpected)
				return null;

			return result;
		}

		private void CalculateOperation(OperatorType lastOperator, bool currentResult, ref bool allResult)
		{
			switch (lastOperator)
			{
				case OperatorType.And:
					allResult = allResult && currentResult;
					break;
				case OperatorType.Or:
					allResult = allResult || currentResult;
					break;
				case OperatorType.None:
					allResult = currentResult;
					break;
			}
		}

		/// <summary>
		/// Verify that line is valid to reg file syntax
		/// </summary>
		/// <param name="line">line data</param>
		/// <returns>true if line is valid</returns>
		private bool VerifySyntax(string line)
		{
			line = line.Trim();
			// Accepts key headers, named values and default values only.
			return (line.Length > 0 && (line[0] == '[' || line[0] == '"' || line[0] == '@'));
		}

		private bool MatchDefinitions(IList<string> conditions, IList<string> definitions)
		{
			// The last condition of a block must be true and every earlier one false, and the
			// #else entry is skipped. For #if A with #elif B, the #elif branch is active only when
			// A is false and B is true.
			bool result = true;

			if (definitions != null)
			{
				for (int i = 0; result && i < conditions.Count; i++)
				{
					string condition = conditions[i];
					if (condition.Length > 0)
					{
						bool ifMustMatch = (i == conditions.Count - 1);
						if (MatchCondition(condition, definitions) != ifMustMatch)
							result = false;
					}
				}
			}

			return result;
		}

		private bool ListContainsString(string str, IList<string> list)
		{
			return (ListIndexOf(str, list) >= 0);
		}

		/// <summary>
		/// Case-insensitive, so 'DEBUG' and 'debug' are one definition.
		/// </summary>
		private int ListIndexOf(string item, IList<string> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (String.Compare(item, list[i], StringComparison.InvariantCultureIgnoreCase) == 0)
					return i;
			}
			return -1;
		}


		private void AdjustContentToTargetPlatform(ref string content, CommandLine commandLine)
		{
			// Acts only with exactly one /tp value on 64-bit Windows. 'Both' appends the converted
			// copy when it differs, and other values such as 'x64' change nothing. The comparison
			// is case-sensitive.
			if (commandLine.HasOption("tp"))
			{
				IList<string> values = commandLine.GetOptionParameters("tp");
				if (values != null && values.Count == 1 && IsWow64System())
				{
					string targetPlatform = values[0];
					if (targetPlatform == "x86")
					{
						content = ConvertContentToX86(content);
					}
					else if (targetPlatform == "Both")
					{
						string content2 = ConvertContentToX86(content);
						if (content != content2)
							content += content2;
					}
				}
			}
		}

		private bool IsWow64System()
		{
			IntPtr moduleHandle = GetModuleHandle("kernel32.dll");
			if (moduleHandle == IntPtr.Zero)
				return false;

			IntPtr methodHandle = GetProcAddress(moduleHandle, "IsWow64Process");
			if (methodHandle == IntPtr.Zero)
				return false;

			bool retVal;
			if (!IsWow64Process(GetCurrentProcess(), out retVal))
				return false;

			// True under WOW64 or for a 64-bit process; the export is looked up before calling
			// IsWow64Process.
			return retVal || IntPtr.Size == 8;
		}

		private string ConvertContentToX86(string content)
		{
			// Inserts Wow6432Node after the root of each key line, once per line, leaving value
			// lines alone. For example, '[-HKEY_LOCAL_MACHINE\SOFTWARE\X]' becomes
			// '[-HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\X]'.
			if (string.IsNullOrEmpty(content))
				return null;

			Dictionary<string, string> replace = new Dictionary<string, string>()
			{
				{ "HKEY_CLASSES_ROOT", @"HKEY_CLASSES_ROOT\Wow6432Node" },
				{ @"HKEY_LOCAL_MACHINE\SOFTWARE", @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node" },
				{ @"HKEY_CURRENT_USER\Software", @"HKEY_CURRENT_USER\Software\Wow6432Node" }
			};

			StringBuilder result = new StringBuilder();

			StringReader reader = new StringReader(content);
			string line = null;
			while ((line = reader.ReadLine()) != null)
			{
				string resultLine = line;
				if (!string.IsNullOrEmpty(line) && line[0] == '[')
				{
					foreach (KeyValuePair<string, string> pair in replace)
					{
						int startIndex;
						if (IsSectionLine(line, pair.Key, pair.Value, out startIndex))
						{
							int endIndex = startIndex + pair.Key.Length;
							resultLine = line.Substring(0, startIndex) + pair.Value +
											line.Substring(endIndex, line.Length - endIndex);
							break;
						}
					}
				}
				result.AppendLine(resultLine);
			}

			return result.ToString();
		}

		private bool IsSectionLine(string line, string section, string exclude, out int startIndex)
		{
			// Skips a leading '[', a deletion '-' and whitespace, then checks the path
			// case-insensitively, rejecting paths that already start with the replacement.
			string beforeSection = "[-\t\r\n ";
			startIndex = 0;
			for (int i = 0; i < line.Length; i++)
			{
				char ch = line[i];
				if (beforeSection.IndexOf(ch) < 0)
				{
					startIndex = i;
					break;
				}
			}
			line = line.Substring(startIndex);
			return line.StartsWith(section, StringComparison.InvariantCultureIgnoreCase) &&
						 !line.StartsWith(exclude, StringComparison.InvariantCultureIgnoreCase);
		}

		#endregion
	}
}
