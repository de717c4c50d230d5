/*
 * A retriever delegate returns an enforcer, which is told about received messages and about newly
 * created instances.
 */
namespace MyDownloader.App.SingleInstancing
{
    using System;

    public delegate ISingleInstanceEnforcer SingleInstanceEnforcerRetriever();

    public interface ISingleInstanceEnforcer
    {
        void OnMessageReceived(MessageEventArgs e);
        void OnNewInstanceCreated(EventArgs e);
    }
}
