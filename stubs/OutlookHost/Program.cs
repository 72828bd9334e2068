// Stand-in for Outlook as the add-in's host: Outlook cannot run here. It does Outlook's part and no
// more: creates the Application on the store named by OUTLOOK_STORE, loads EmailFiler.dll and starts
// the add-in class it finds there, shows the Inbox's mail items (their selection is the explorer's
// Selection) and a button for each button of the add-in's ribbon, and runs the message loop.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;

namespace OutlookHost
{
    public class RibbonControl : IRibbonControl
    {
        public string Id { get; set; }
    }

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Mono's WCF client can post part of a call to the calling thread's WinForms context; on
            // the UI thread, which the call blocks, the licence calls then wait out their timeout.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.Application();
            Explorer explorer = outlook.ActiveExplorer();
            MAPIFolder inbox = outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);

            Assembly addInAssembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmailFiler.dll"));
            Type addInType = addInAssembly.GetTypes().First(t => t.IsSubclassOf(typeof(OutlookAddInBase)));
            OutlookAddInBase addIn = (OutlookAddInBase)Activator.CreateInstance(addInType);
            addIn.Application = outlook;
            IRibbonExtensibility ribbon = (IRibbonExtensibility)addIn.RequestService(typeof(IRibbonExtensibility).GUID);

            Form window = new Form { Text = "Outlook - " + inbox.FolderPath, Width = 700, Height = 450 };
            ListBox mails = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, DisplayMember = "Subject" };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            Action showMails = () => mails.DataSource = inbox.Items;
            mails.SelectedIndexChanged += (s, e) =>
            {
                explorer.Selection.Clear();
                explorer.Selection.AddRange(mails.SelectedItems.Cast<MailItem>());
            };

            foreach (XElement button in XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer")).Descendants().Where(e => e.Name.LocalName == "button"))
            {
                RibbonControl control = new RibbonControl { Id = (string)button.Attribute("id") };
                MethodInfo onAction = ribbon.GetType().GetMethod((string)button.Attribute("onAction"));
                Button ribbonButton = new Button { Text = (string)button.Attribute("label"), AutoSize = true };
                ribbonButton.Click += (s, e) =>
                {
                    onAction.Invoke(ribbon, new object[] { control });
                    showMails();
                };
                buttons.Controls.Add(ribbonButton);
            }

            window.Controls.Add(mails);
            window.Controls.Add(buttons);
            showMails();
            addIn.OnStartup();
            System.Windows.Forms.Application.Run(window);
        }
    }
}
