/*
 * Options combined as flags for FileUtils.ValidatePath, and the single result it returns.
 */
using System;

namespace Devart.Shell.Common.Utils {
  [Flags]
  public enum ValidatePathOptions {
    None = 0,
    AllowEmpty = 0x01,
    CreateDirectory = 0x02,
    DenyOverwrite = 0x04
  }

  public enum ValidatePathResult {
    OK,
    NotFound,
    IllegalContents,
    InvalidFolder,
    Overwritable
  }
}
