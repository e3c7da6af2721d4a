/*
 * Lists the completion features from member list to rename refactoring: eleven values numbered 0
 * to 10.
 */
namespace Devart.SytaTor.SqlComplete
{
  public enum SqlCompleteFeature
  {
    MemberList,
    ParameterInfo,
    SmartTag,
    QuickInfo,
    ErrorInfo,
    CodeSnippet,
    CodeSnippetList,
    Navigation,
    Highlight,
    AutoFormat,
    RefactorRename
  }
}
