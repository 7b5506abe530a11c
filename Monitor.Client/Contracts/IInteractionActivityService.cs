using Monitor.Common.Models;
using System;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Watches logon, lock, day change and input activity, and raises an event for each.
    /// </summary>
    public interface IInteractionActivityService
    {
        event EventHandler<EventArgs> ClientLoggedOff;
        event EventHandler<EventArgs> ClientLoggedOn;
        event EventHandler<EventArgs> DayChangeDetected;
        event EventHandler<EventArgs> ScreenLocked;
        event EventHandler<EventArgs> ScreenUnlocked;
        event EventHandler<EventArgs> KeyPressed;
        event EventHandler<EventArgs> MouseClicked;
        event EventHandler<EventArgs> MouseScrolled;

        void StartDataCollection();
        void StopDataCollection();
        void SetConfiguration(int employeeId, ClientUserSLA clientUserSLA, bool isDebug, int maxScreenLockSeconds);
        void SubscribeToHandlers();
        /// <summary>
        /// Returns the counts collected so far and resets them, so each call covers only the
        /// interval since the previous call.
        /// </summary>
        TaskActivityCounts GetAndResetTaskActivityCounts();
    }
}
