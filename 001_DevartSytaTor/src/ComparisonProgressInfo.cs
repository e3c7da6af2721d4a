/*
 * Collects the running state of a schema comparison in settable properties and turns it into event
 * data on demand. Callers update the counters and texts as work goes on and call GetArgs to take a
 * ComparisonProgressEventArgs built from the current values. Before a new run, Reset returns every
 * property to its starting state.
 */
using Devart.SytaTor.Compare;

namespace Devart.SytaTor
{
	public class ComparisonProgressInfo
	{
		public DescribeProgressEventArgs SourceDescribeStatus { get; set; }

		public DescribeProgressEventArgs TargetDescribeStatus { get; set; }

		public int ObjectsPercent { get; set; }

		public string Status { get; set; }

		public string TargetLocation { get; set; }

		public string ProcessingObject { get; set; }

		public string ObjectStatus { get; set; }

		private long objectsProcessed;
		public long ObjectsProcessed
		{
			get { return this.objectsProcessed; }
			set { this.objectsProcessed = value; }
		}

		private long objectsCount;
		public long ObjectsCount
		{
			get { return this.objectsCount; }
			set { this.objectsCount = value; }
		}

		private long processed;
		public long Processed
		{
			get { return this.processed; }
			set { this.processed = value; }
		}

		private long total;
		public long Total
		{
			get { return this.total; }
			set { this.total = value; }
		}

		/// <summary>
		/// Builds a new args object on each call from the current values. ObjectsPercent is not
		/// passed, and Total comes before Processed in the argument list, so reordering the
		/// constructor's two long parameters would swap them without a compile error.
		/// </summary>
		public ComparisonProgressEventArgs GetArgs()
		{
			return new ComparisonProgressEventArgs(this.Status, this.TargetLocation, this.ProcessingObject, this.ObjectStatus, this.SourceDescribeStatus, this.TargetDescribeStatus, this.ObjectsProcessed, this.ObjectsCount, this.Total, this.Processed);
		}

		/// <summary>
		/// Describe statuses go back to null, while text properties become empty strings rather
		/// than null.
		/// </summary>
		public void Reset()
		{
			this.SourceDescribeStatus = null;
			this.TargetDescribeStatus = null;
			this.ObjectsPercent = 0;
			this.Status = string.Empty;
			this.TargetLocation = string.Empty;
			this.ProcessingObject = string.Empty;
			this.ObjectStatus = string.Empty;
			this.ObjectsProcessed = 0;
			this.ObjectsCount = 0;
			this.Processed = 0;
			this.Total = 0;
		}
	}
}
