/*
 * Event data carrying one object message. The constructor rejects null with ArgumentNullException,
 * so Message is never null; [Serializable] lets it be copied across remoting boundaries.
 */
#region Using Directives

using System;

#endregion

namespace MyDownloader.App.SingleInstancing
{
    [Serializable]
    public class MessageEventArgs : EventArgs
    {
        private object message;

        public MessageEventArgs(object message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message", "message cannot be null.");
            }

            this.message = message;
        }

        public object Message
        {
            get { return message; }
        }
    }
}
