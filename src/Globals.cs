namespace OutlookToZip
{
	using System;
	using System.Collections.Generic;
	using Microsoft.Office.Tools.Outlook;
	using Microsoft.Office.Tools.Ribbon;
	using Outlook = Microsoft.Office.Interop.Outlook;
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
	internal sealed partial class Globals
	{
		
		private static Microsoft.Office.Tools.Outlook.Factory _factory;
		
		private static ThisRibbonCollection _ThisRibbonCollection;
		
		private static ThisFormRegionCollection _ThisFormRegionCollection;
		
		private Globals()
		{
		}
		
		/// <summary>
		/// Can be set only once; a second assignment throws NotSupportedException, so the add-in
		/// instance cannot be replaced after startup.
		/// </summary>
		internal static ThisAddIn ThisAddIn
		{
			get
			{
				return _ThisAddIn;
			}
			set
			{
				if ((_ThisAddIn == null))
				{
					_ThisAddIn = value;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
		}
		
		/// <summary>
		/// Also set once only; Ribbons reads it, so it must be assigned before Ribbons is first
		/// used or that access fails.
		/// </summary>
		internal static Microsoft.Office.Tools.Outlook.Factory Factory
		{
			get
			{
				return _factory;
			}
			set
			{
				if ((_factory == null))
				{
					_factory = value;
				}
				else
				{
					throw new System.NotSupportedException();
				}
			}
		}
		
		/// <summary>
		/// Created on first access and then reused for every later call.
		/// </summary>
		internal static ThisRibbonCollection Ribbons
		{
			get
			{
				if ((Globals._ThisRibbonCollection == null))
				{
					Globals._ThisRibbonCollection = new ThisRibbonCollection(Globals._factory.GetRibbonFactory());
				}
				return Globals._ThisRibbonCollection;
			}
		}
		
		/// <summary>
		/// Built lazily from the add-in's form regions, so ThisAddIn must be set before first
		/// access.
		/// </summary>
		internal static ThisFormRegionCollection FormRegions
		{
			get
			{
				if ((Globals._ThisFormRegionCollection == null))
				{
					Globals._ThisFormRegionCollection = new ThisFormRegionCollection(Globals.ThisAddIn.GetFormRegions());
				}
				return Globals._ThisFormRegionCollection;
			}
		}
	}
	
	// 
	// 拡張ポイントを使用して単一のドキュメント レベルまたは Visual Studio Tools for Office アドイン プロジェクトに含まれる各項目の
	// ThisApplication オブジェクト、ThisWorkbook オブジェクト、ThisDocument オブジェクトにアクセスします。
	// 
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
	internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
	{
		
		/// <summary>
		/// Instances come only from the Ribbons property, which supplies the ribbon factory from
		/// Factory.
		/// </summary>
		internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : 
				base(factory)
		{
		}
		
		// 
		// Gets a collection of Ribbon objects that serve as proxies for inspector regions 
		// that are currently displayed for a specific Inspector object.
		// The collection can contain multiple instances of the same Ribbon class. 
		// 
		internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
		{
			get
			{
				return this.GetRibbonContextCollection<ThisRibbonCollection>(inspector);
			}
		}
		
		// 
		// Gets a collection of Ribbon objects that serve as proxies for explorer regions 
		// that are currently displayed for a specific Explorer object.
		// The collection can contain multiple instances of the same Ribbon class. 
		// 
		internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
		{
			get
			{
				return this.GetRibbonContextCollection<ThisRibbonCollection>(explorer);
			}
		}
	}
	
	/// <summary>
	/// Returned by FormRegions as a single cached collection of every form region of the add-in.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal sealed class ThisFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
	{
		
		public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
				base(list)
		{
		}
		
		// 
		// Gets a collection of WindowFormRegionCollection objects that serve as proxies for form regions 
		// that are currently displayed for a specific Explorer object.
		// Each collection can contain multiple instances of the same form region class.
		// 
		internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
		{
			get
			{
				return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection))));
			}
		}
		
		// 
		// Gets a collection of WindowFormRegionCollection objects that serve as proxies for form regions 
		// that are currently displayed for a specific Inspector object.
		// Each collection can contain multiple instances of the same form region class.
		// 
		internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
		{
			get
			{
				return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection))));
			}
		}
	}
	
	/// <summary>
	/// Returned per explorer or inspector window by the indexers of ThisFormRegionCollection.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
	{
		
		public WindowFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
				base(list)
		{
		}
	}
}
