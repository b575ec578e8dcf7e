/*
 * Hooks the add-in into Outlook: at startup it subscribes SendEventHandler.Handler to ItemSend, so
 * each mail sent passes through it, and it gives Outlook a Ribbon for the add-in's buttons.
 */
using System;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;

namespace OutlookToZip
{
    public partial class ThisAddIn
    {
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Application.ItemSend += new Outlook.ApplicationEvents_11_ItemSendEventHandler(SendEventHandler.Handler);
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon();
        }

        #region VSTO で生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InternalStartup()
        {
            // FinishInitialization runs this before OnStartup, so the handler is attached by the
            // time Startup is raised.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }

        #endregion
    }
}
