/*
 * Reports the engine version present on a connection, tells whether and why to deploy it, and
 * deploys it using settings.
 */
using System;

namespace Devart.SytaTor.Debugger {
	/// <summary>
	/// Flags: ShowAllMessages 7 combines AskUser 1, ShowSuccessMessage 2 and ShowErrorMessages 4,
	/// ForceDeploy 8 lies outside it, and QuiteMode 0 sets no bit.
	/// </summary>
	[Flags]
	public enum DeploySettings {
		QuiteMode = 0,
		AskUser = 1,
		ShowSuccessMessage = 2,
		ShowErrorMessages = 4,
		ShowAllMessages = 7,
		ForceDeploy = 8
	}

	public enum DeployReason {
		None,
		NoEngine,
		OldEngine,
		NewEngine
	}

	public interface IDebugEngineProvider {
		int Version { get; }
		int GetEngineVersion(IDataConnectionSupport connection);
		DeployReason NeedDeployEngine(IDataConnectionSupport connection);
		bool DeployEngine(IDataConnectionSupport connection, DeploySettings settings);
	}
}
