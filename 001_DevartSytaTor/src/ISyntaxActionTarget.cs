/*
 * Declares receivers of parser actions keyed by a numeric prefix, which handle action ids with
 * arguments and syntax errors. A dispatcher lists prefixes, and the extended form brackets merged
 * actions with begin, named-branch and end calls.
 */
using System;
using Devart.Shell;

#pragma warning disable 1591

namespace Devart.SytaTor
{
    public interface ISyntaxActionTarget
    {
        UInt32 Prefix { get; }
        Object DoAction(UInt32 actionId, params Object[] parameters);
        void OnSyntaxError(IError error);
    }
	
    public interface ISyntaxActionTargetDispatcher
    {
        UInt32[] GetTargetPrefixes();
    }
	
    public interface ISyntaxActionTargetEx : ISyntaxActionTarget
    {
        void BeginMergeActions();
        
        void StartNewActionsBranch(String branchName);
        
        void EndMergeActions();
    }
}
