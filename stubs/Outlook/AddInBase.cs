// Stand-in for the VSTO runtime's Outlook add-in base (Microsoft.Office.Tools.Outlook) and the
// Office ribbon interfaces (Microsoft.Office.Core): the host sets Application, raises Startup
// through OnStartup and asks the add-in for its ribbon through RequestService.
using System;

namespace Microsoft.Office.Tools.Outlook
{
    public class OutlookAddInBase
    {
        public Microsoft.Office.Interop.Outlook.Application Application;

        public event EventHandler Startup;

        public void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public object RequestService(Guid serviceGuid)
        {
            return serviceGuid == typeof(Microsoft.Office.Core.IRibbonExtensibility).GUID ? CreateRibbonExtensibilityObject() : null;
        }

        protected virtual Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }
    }
}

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
