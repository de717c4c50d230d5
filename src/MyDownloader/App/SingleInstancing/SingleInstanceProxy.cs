/*
 * Wraps an ISingleInstanceEnforcer in a MarshalByRefObject so it can be reached by reference
 * through .NET remoting; the constructor rejects null.
 */
#region Using Directives

using System;

#endregion

namespace MyDownloader.App.SingleInstancing
{
    internal class SingleInstanceProxy : MarshalByRefObject
    {
        private ISingleInstanceEnforcer enforcer;

        public SingleInstanceProxy(ISingleInstanceEnforcer enforcer)
        {
            if (enforcer == null)
            {
                throw new ArgumentNullException("enforcer", "enforcer cannot be null.");
            }

            this.enforcer = enforcer;
        }

        public ISingleInstanceEnforcer Enforcer
        {
            get { return enforcer; }
        }

        /// <summary>
        /// A null lifetime service gives an infinite lease, so remoting never disconnects the proxy
        /// for expiry.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
