namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the maximum screen-locked time delivered by the SetMaxScreenLockTime event.
    /// </summary>
    public class SetScreenLockTimeLimitEventArgs
    {
        public SetScreenLockTimeLimitEventArgs(int maxScreenLockedTime)
        {
            this.MaxScreenLockedTime = maxScreenLockedTime;
        }

        public int MaxScreenLockedTime { get; set; }
    }
}
