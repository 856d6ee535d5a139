/*
 * Event data wrapping a PlayerCommands value; the constructor stores it and AvailableCommands
 * returns it, with no setter to change it afterwards.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class AvailableCommandsChangedEventArgs : EventArgs
    {
        private PlayerCommands availableCommands;

        public AvailableCommandsChangedEventArgs(PlayerCommands availableCommands)
        {
            this.availableCommands = availableCommands;
        }

        public PlayerCommands AvailableCommands
        {
            get { return availableCommands; }
        }
    }
}
