/*
 * Declares a controller that fetches summary information for an object, either synchronously or
 * asynchronously. Async requests carry a user state, are cancelled by passing that same state, and
 * complete through GetSummaryInfoCompleted. forceRefresh is passed on every request. The
 * controller also supplies an object's icon index and its parent.
 */
using System;

namespace Devart.SytaTor
{
    public interface ISummaryController
    {
        bool IsBusy { get; }

        void GetSummaryInfoAsync(
            object userState,
            ISummaryObject summaryObject,
            SummaryTypes summaryType,
            bool forceRefresh);

        /// <summary>
        /// Identifies the object by connection, full name and type, and by sub-object name and
        /// type, instead of by an ISummaryObject.
        /// </summary>
        void GetSummaryInfoAsync(
            object userState,
            IDataConnectionSupport connectionSupport,
            string mainObjectFullName,
            string mainObjectType,
            string subObjectName,
            string subObjectType,
            SummaryTypes summaryType,
            bool forceRefresh);

        ISummaryInfo GetSummaryInfo(
            ISummaryObject summaryObject,
            SummaryTypes summaryType,
            bool forceRefresh);

        int GetIconIndex(ISummaryObject summaryObject);

        ISummaryObject GetParent(ISummaryObject summaryObject);
        void CancelAsync(object userState);

        event EventHandler<GetSummaryInfoEventArgs> GetSummaryInfoCompleted;
    }
}
