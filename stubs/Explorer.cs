// Part of the Outlook stand-in (see README.md): the explorer window, which shows the add-in's
// ribbon buttons the way Outlook's ribbon would.
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace OutlookStandIn
{
    public class OutlookExplorer : Form
    {
        public OutlookExplorer()
        {
            Width = 640;
            Height = 240;
            Controls.Add(Buttons);
        }

        /// <summary>
        /// The window's title, which ActiveWindow() reports.
        /// </summary>
        public string Caption => Text;

        public FlowLayoutPanel Buttons { get; } = new FlowLayoutPanel { Dock = DockStyle.Fill };

        /// <summary>
        /// Loads the ribbon's XML, calls its onLoad callback, and adds a button for each of its
        /// buttons whose click calls the onAction callback with a control of that id.
        /// </summary>
        public void ShowRibbon(IRibbonExtensibility ribbon)
        {
            XElement ui = XElement.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
            Invoke(ribbon, (string)ui.Attribute("onLoad"), new RibbonUI());
            foreach (XElement element in ui.Descendants(ui.Name.Namespace + "button"))
            {
                var control = new RibbonControl((string)element.Attribute("id"));
                string onAction = (string)element.Attribute("onAction");
                var button = new Button { Name = control.Id, Text = (string)element.Attribute("label"), AutoSize = true };
                button.Click += (sender, e) => Invoke(ribbon, onAction, control);
                Buttons.Controls.Add(button);
            }
        }

        private static void Invoke(object ribbon, string callback, object argument)
        {
            if (callback != null)
                ribbon.GetType().InvokeMember(callback, BindingFlags.InvokeMethod, null, ribbon, new[] { argument });
        }

        private sealed class RibbonUI : IRibbonUI
        {
        }

        private sealed class RibbonControl : IRibbonControl
        {
            public RibbonControl(string id) => Id = id;

            public string Id { get; }
        }
    }
}
