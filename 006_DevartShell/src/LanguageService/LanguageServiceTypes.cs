/*
 * Empty language-service interfaces, plus a delegate that takes a name and a context and returns
 * an object.
 */
namespace Devart.Shell.LanguageService {
  public interface IAlterObjectModel {
  }

  public interface ICodeSource {
  }

  public interface ILanguageService {
  }

  public interface IStringListEx {
  }

  public interface ICodeToken {
  }

  public delegate object FindDbObjectDelegate(string name, object context);
}
