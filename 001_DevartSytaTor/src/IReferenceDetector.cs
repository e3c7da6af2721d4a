/*
 * Declares a detector that handles parser actions for its target prefixes through DoAction, can be
 * reset, and reports detected reference names through the Detected event.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;


namespace Devart.SytaTor
{
    public interface IReferenceDetector
    {
        uint[] TargetPrefixes { get; }
        bool DoAction(uint actionId, Object[] parameters, out object result);
        void Reset();
        void ResetReferenceChunk();

        event EventHandler<EventArgs<IList<ReferenceNameEntry>>> Detected;
    }
}
