/*
 * Event data bundling an IPlayer with a PlayerEvents value; both are fixed by the constructor and
 * exposed through separate read-only properties.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class EventsEventArgs : EventArgs
    {
        private IPlayer player;
        private PlayerEvents events;

        public EventsEventArgs(IPlayer player, PlayerEvents events)
        {
            this.player = player;
            this.events = events;
        }

        public IPlayer Player
        {
            get { return player; }
        }

        public PlayerEvents Events
        {
            get { return events; }
        }
    }
}
