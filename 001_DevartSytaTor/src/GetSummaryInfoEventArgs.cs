/*
 * Completion data for an asynchronous summary request. Along with the error, cancelled flag and
 * user state kept by AsyncCompletedEventArgs, it carries the summary object that was asked about
 * and the summary info produced.
 */
using System;
using System.ComponentModel;

namespace Devart.SytaTor
{
  public class GetSummaryInfoEventArgs : AsyncCompletedEventArgs
  {
    private ISummaryObject summaryObject;
    private ISummaryInfo summaryInfo;

    /// <summary>
    /// Error, cancelled flag and user state go straight to the base, so they can be checked before
    /// the payload is read.
    /// </summary>
    public GetSummaryInfoEventArgs(ISummaryObject summaryObject, ISummaryInfo summaryInfo, Exception error, bool cancelled, object userState)
      : base (error, cancelled, userState)
    {
      this.summaryInfo = summaryInfo;
      this.summaryObject = summaryObject;
    }
    /// <summary>
    /// Summary object which data is requserted.
    /// </summary>
    public ISummaryObject SummaryObject
    {
      get { return summaryObject; }
    }
    /// <summary>
    /// Active ISummaryInfo object.
    /// </summary>
    public ISummaryInfo SummaryInfo
    {
      get { return summaryInfo; }
    }
  }

}
