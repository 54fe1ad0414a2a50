using System;

namespace Weldetix.Common.Event
{
    public class EventManager
    {
        /// <summary>
        /// Raised by the agent when a request asks for a balloon tip; the tray program shows
        /// AgentConfig.BalloonTipMsg.
        /// </summary>
        public static EventHandler<EventArgs> showBalloonTipHandler;
    }
}
