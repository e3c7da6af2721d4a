/*
 * Comparison settings: an option group, plus separate quoted-identifier flags for source and
 * target.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface ICompareSettings
    {
        IOptionGroup Options { get; }
        bool SourceQuotedIdentifier { get; set; }
        bool TargetQuotedIdentifier { get; set; }
    }
}
