// Stand-in for Office's add-in interfaces (Microsoft.Office.Core and Extensibility), through which
// Office loads a COM add-in and asks for its ribbon; not to be had here. Only what Connect
// implements and the host example calls.
using System;

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonControl
    {
        string Id { get; }
    }
}

namespace Extensibility
{
    public enum ext_ConnectMode
    {
        ext_cm_Startup = 1
    }

    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown = 0
    }

    public interface IDTExtensibility2
    {
        void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom);
        void OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom);
        void OnAddInsUpdate(ref Array custom);
        void OnStartupComplete(ref Array custom);
        void OnBeginShutdown(ref Array custom);
    }
}
