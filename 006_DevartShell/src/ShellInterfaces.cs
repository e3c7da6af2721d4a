/*
 * Declares marker interfaces of the shell that have no members. Any class can implement them
 * without adding code, and they can be used as types to name, pass and check objects. Because they
 * declare nothing, implementing one adds no obligations.
 */
namespace Devart.Shell {
  public interface IOptionGroup {
  }

  public interface IAsyncOperation {
  }

  public interface IHierarchy {
  }

  public interface IProjectItem {
  }

  public interface IError {
  }

  public interface IIocContainer {
  }

  public interface IErrorProvider {
  }

  public interface ICodeFormatter {
  }

  public interface INode {
  }

  public interface IComparisonResult {
  }

  public interface IDocument {
  }

  public interface ICodeEditor {
  }

  public interface IService {
  }

  public interface ICommand {
  }

  public interface IToolWindowControl {
  }

  public interface IProductInfo {
  }

  public interface IComparisonObjectMapper {
  }

  /// <summary>
  /// T is declared but no member uses it, so implementations that differ only in T are still
  /// distinct types.
  /// </summary>
  public interface IBindablePropertyProvider<T> {
  }

  public interface ICacheable {
  }

  public interface IHierarchyDropSource {
  }

  public interface IClipboardUser {
  }

  public interface ISupportSplittedLayout {
  }

  public interface ITextEditor {
  }

  public interface IProject {
  }

  public interface IHierarchyDropTarget {
  }

  public interface IObjectViewUpdateCallback {
  }

  public interface IProjectConfiguration {
  }

  public interface IHelpContext {
  }

  public interface IHierarchyWindow {
  }

  public interface IDocumentViewControl {
  }

  public interface IAsyncUIOperation {
  }

  public interface ITextMarker {
  }

  public interface ICommandTarget {
  }

  public interface ICodeContext {
  }

}
