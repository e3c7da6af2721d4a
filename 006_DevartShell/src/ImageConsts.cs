/*
 * Defines integer image IDs as compile-time constants in two styles: a flat run numbered from 1 to
 * 88, and blocks formed by adding small offsets to private base values of 200, 400, 500, 600 and
 * 900. Only the derived IDs are public; the bases stay private, so callers see only final numbers.
 * Because these are const fields, other assemblies that use them compile the number in directly,
 * and changing a value means recompiling those assemblies too. Checked block by block, the flat
 * run ends below 200 and each block stays below the next base, so no two IDs declared here share a
 * value.
 */
namespace Devart.Shell {
  /// <summary>
  /// IDs of images that are built into the shell.
  /// </summary>
  public static class ImageConsts {
    /// <summary>
    /// Base of the web browser block. The eight IDs declared next take offsets 0 through 7, so they
    /// resolve to 600 through 607.
    /// </summary>
    private const int StripIdWebBrowser = 600;
    public const int WebBrowser = StripIdWebBrowser + 0;
    public const int NavigateBack = StripIdWebBrowser + 1;
    public const int NavigateForward = StripIdWebBrowser + 2;
    public const int StopBrowser = StripIdWebBrowser + 3;
    public const int RefreshBrowser = StripIdWebBrowser + 4;
    public const int Home = StripIdWebBrowser + 5;
    public const int WebSearch = StripIdWebBrowser + 6;
    public const int FontSize = StripIdWebBrowser + 7;

    /// <summary>
    /// The offsets jump from +7 to +0xc, so 608 to 611 are not assigned here. SyncContents resolves
    /// to 600 + 12 = 612, and NewWindow to 600 + 15 = 615, the top of this block.
    /// </summary>
    public const int SyncContents = StripIdWebBrowser + 0xc;
    public const int PreviousTopic = StripIdWebBrowser + 0xd;
    public const int NextTopic = StripIdWebBrowser + 0xe;
    public const int NewWindow = StripIdWebBrowser + 0xf;

    /// <summary>
    /// Base of the help block. Its five IDs occupy 500 to 504, well below the web browser base of
    /// 600.
    /// </summary>
    private const int StripIdHelp = 500;
    public const int HelpContents = StripIdHelp + 0;
    public const int HelpIndex = StripIdHelp + 1;
    public const int HelpSearch = StripIdHelp + 2;
    public const int HelpSearchResults = StripIdHelp + 3;
    public const int HelpIndexResults = StripIdHelp + 4;

    /// <summary>
    /// The value -1 lies outside the flat run and every block, so it matches no other ID declared
    /// in this class.
    /// </summary>
    public const int Empty = -1;

    /// <summary>
    /// Flat IDs with no base, numbered one by one from 1. The next free number after RefreshGlyph
    /// is 89, which still stays clear of the lowest block base, 200.
    /// </summary>
    public const int Open = 1;
    public const int Save = 2;
    public const int SaveAll = 3;
    public const int PageSetup = 4;
    public const int Print = 5;
    public const int Cut = 6;
    public const int Copy = 7;
    public const int Paste = 8;
    public const int Delete = 9;
    public const int Undo = 10;
    public const int Redo = 11;
    public const int Find = 12;
    public const int Replace = 13;
    public const int FindInFiles = 14;
    public const int ReplaceInFiles = 15;
    public const int StopFind = 16;
    public const int HorzGroup = 17;
    public const int VertGroup = 18;
    public const int CloseAll = 19;
    public const int Options = 20;
    public const int Properties = 21;
    public const int Error = 22;
    public const int Warning = 23;
    public const int Information = 24;
    public const int StartPage = 25;
    public const int PropWindow = 26;
    public const int Output = 27;
    public const int ErrorList = 28;
    public const int FindReplace = 29;
    public const int FindResults = 30;
    public const int FindResults2 = 31;
    public const int DocumentOutline = 32;
    public const int DynamicHelp = 33;
    public const int CurrentItem = 34;
    public const int Swap = 35;
    public const int Image = 36;
    public const int SmallIcons = 37;
    public const int LargeIcons = 38;
    public const int Folder = 39;
    public const int OpenFolder = 40;
    public const int NewFolder = 41;
    public const int File = 42;
    public const int NewFile = 43;
    public const int TextFile = 44;
    public const int XmlFile = 45;
    public const int OutputGeneral = 46;
    public const int Devart = 47;
    public const int HomePage = 48;
    public const int TechSupport = 49;
    public const int Forum = 50;
    public const int HelpDocument = 51;
    public const int Pin = 52;
    public const int Refresh = 53;
    public const int StopRefresh = 54;
    public const int Compile = 55;
    public const int CompileDebug = 56;
    public const int OverlayInvalid = 57;
    public const int OverlayBlackLink = 58;
    public const int OverlayGreenLink = 59;
    public const int GotoCurrentResult = 60;
    public const int GotoPrevResult = 61;
    public const int GotoNextResult = 62;
    public const int ClearAll = 63;
    public const int LeftArrow = 64;
    public const int RightArrow = 65;
    public const int DownArrow = 66;
    public const int UpArrow = 67;
    public const int DoubleLeftArrow = 68;
    public const int DoubleRightArrow = 69;
    public const int GoRightArrow = 70;
    public const int FolderLevelUp = 71;
    public const int WarningLowLevel = 72;
    public const int WarningHighLevel = 73;
    public const int CopySpecial = 74;
    public const int PasteSpecial = 75;
    public const int CutSpecial = 76;
    public const int FilterCommon = 77;
    public const int ChangeMainView = 78;
    public const int NormalLayout = 79;
    public const int SplittedLayout = 80;
    public const int AutoRefresh = 81;
    public const int ExpandCascade = 82;
    public const int CollapseCascade = 83;
    public const int RightArrowPlus = 84;
    public const int ShowAdditionalViews = 85;
    public const int HideAdditionalViews = 86;
    public const int Settings = 87;


    /// <summary>
    /// Continues the flat run at 88 and is a separate ID from Refresh, which is 53.
    /// </summary>
    public const int RefreshGlyph = 88;

    /// <summary>
    /// Base of the property browser block. Its three IDs resolve to 400, 401 and 402.
    /// </summary>
    private const int StripIdPropertyBrowser = 400;
    public const int SortAlphabetical = StripIdPropertyBrowser + 0;
    public const int SortCategorized = StripIdPropertyBrowser + 1;
    public const int ShowDescription = StripIdPropertyBrowser + 2;

    /// <summary>
    /// Base of the debug block. The three window IDs take offsets 0 to 2, and the run and step
    /// commands go on in the same sequence, so RunToCursor resolves to 900 + 10 = 910.
    /// </summary>
    private const int StripIdDebug = 900;
    public const int CallStackWindow = StripIdDebug + 0;
    public const int WatchesWindow = StripIdDebug + 1;
    public const int BreakpointsWindow = StripIdDebug + 2;

    public const int DebugRun = StripIdDebug + 3;
    public const int BreakDebug = StripIdDebug + 4;
    public const int RestartDebug = StripIdDebug + 5;
    public const int StopDebug = StripIdDebug + 6;
    public const int StepInto = StripIdDebug + 7;
    public const int StepOver = StripIdDebug + 8;
    public const int StepOut = StripIdDebug + 9;
    public const int RunToCursor = StripIdDebug + 10;

    /// <summary>
    /// Offsets go on from 11 with no gap, so OutputDebug, the last entry, resolves to 900 + 22 =
    /// 922.
    /// </summary>
    public const int InsertBreakpoint = StripIdDebug + 11;
    public const int ShowNextStatement = StripIdDebug + 12;
    public const int ShowSourceCode = StripIdDebug + 13;
    public const int ExecutionPoint = StripIdDebug + 14;
    public const int CallStackPoint = StripIdDebug + 15;
    public const int Breakpoint = StripIdDebug + 16;
    public const int DisabledBreakpoint = StripIdDebug + 17;
    public const int UnboundBreakpoint = StripIdDebug + 18;
    public const int InvalidBreakpoint = StripIdDebug + 19;
    public const int DeleteAllBreakpoints = StripIdDebug + 20;
    public const int ToggleAllBreakpoints = StripIdDebug + 21;
    public const int OutputDebug = StripIdDebug + 22;
    /// <summary>
    /// The text editor block is declared after the debug block, but declaration order has no effect
    /// on const values. Its IDs run from 200 to 220, below the property browser base of 400.
    /// </summary>
    private const int StripIdTextEditor = 200;
    public const int ToggleBookmark = StripIdTextEditor + 0;
    public const int PrevBookmark = StripIdTextEditor + 1;
    public const int NextBookmark = StripIdTextEditor + 2;
    public const int ClearBookmarks = StripIdTextEditor + 3;
    public const int MemberList = StripIdTextEditor + 4;
    public const int ParameterInfo = StripIdTextEditor + 5;
    public const int QuickInfo = StripIdTextEditor + 6;
    public const int CompleteWord = StripIdTextEditor + 7;
    public const int DecreaseIndent = StripIdTextEditor + 8;
    public const int IncreaseIndent = StripIdTextEditor + 9;

    /// <summary>
    /// Continues the text editor offsets from 10, so FormatCurrent, the last entry, resolves to 200
    /// + 20 = 220.
    /// </summary>
    public const int CommentSelection = StripIdTextEditor + 10;
    public const int UncommentSelection = StripIdTextEditor + 11;
    public const int WordWrap = StripIdTextEditor + 12;
    public const int ViewSpaces = StripIdTextEditor + 13;
    public const int FormatDocument = StripIdTextEditor + 14;
    public const int FormatSelection = StripIdTextEditor + 15;
    public const int GotoDefinition = StripIdTextEditor + 16;
    public const int GotoDeclaration = StripIdTextEditor + 17;
    public const int RenameSymbol = StripIdTextEditor + 18;
    public const int LineNumbers = StripIdTextEditor + 19;
    public const int FormatCurrent = StripIdTextEditor + 20;
  }
}
