/*
 * Declares one script action with a numeric type and subtype, an object model, attached warnings
 * and untyped extra data.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Devart.SytaTor
{
    public interface IScriptAction
	{
        int Type { get; set; }
        int SubType { get; set; }
        IDbObjectModel Model { get; set; }
        IList<WarningInfo> Warnings { get; set; }
		Object Data { get; set; }
	}
}
