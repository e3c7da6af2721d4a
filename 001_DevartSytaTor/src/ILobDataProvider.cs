/*
 * Declares a provider of the current LOB value with a setter, plus change, cancelable pre-change
 * and dismiss events.
 */
using System;
using System.ComponentModel;

namespace Devart.SytaTor
{
  public interface ILobDataProvider
	{
		ILobData CurrentLobData { get; }
		bool CanEditCurrentData { get; }


		void SetLobValue(ILobData value);
		event EventHandler<LobDataChangedEventArgs> LobDataChanged;
		event EventHandler<EventArgs> Dismiss;
		event EventHandler<CancelEventArgs> BeforeLobDataChanged;
	}
}
