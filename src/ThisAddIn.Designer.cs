namespace OutlookToZip
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
	{
		
		internal Microsoft.Office.Interop.Outlook.Application Application;
		
		/// <summary>
		/// Created by the host with its factory and a service provider that hands out the host item.
		/// </summary>
		public ThisAddIn(global::Microsoft.Office.Tools.Outlook.Factory factory, global::System.IServiceProvider serviceProvider) : 
				base(factory, serviceProvider, "AddIn", "ThisAddIn")
		{
			Globals.Factory = factory;
		}
		
		public override void Initialize()
		{
			base.Initialize();
			this.Application = this.GetHostItem<Microsoft.Office.Interop.Outlook.Application>(typeof(Microsoft.Office.Interop.Outlook.Application), "Application");
			Globals.ThisAddIn = this;
		}
		
		public override void FinishInitialization()
		{
			this.InternalStartup();
			this.OnStartup();
		}
	}
	
	internal sealed partial class Globals
	{
		
		private static ThisAddIn _ThisAddIn;
	}
}
