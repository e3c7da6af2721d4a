/*
 * Declares a report renderer tied to a builder, which receives block start and end calls and
 * records, followed by a Flush call.
 */
namespace Devart.SytaTor
{
    public interface IReportRenderer
    {
        IReportBuilder Builder { get; set; }

        void BeginRenderBlock(IReportBlock block);
        void EndRenderBlock(IReportBlock block);
        void RenderRecord(IReportRecord record);
        void Flush();
    }
}
