/*
 * Declares a source of preview text and preview info for a provider id, with an UpdatePreview
 * event.
 */
using System;

namespace Devart.SytaTor
{
    public interface IScriptPreviewProvider
    {
        string Preview { get; }
        string FullPreviewInfo { get; }
        string PreviewInfo { get; }
        Guid Provider { get; }
        event EventHandler UpdatePreview;
    }
}
