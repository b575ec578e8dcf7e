/*
 * Tracks the COM objects passed to Add and releases each with Marshal.ReleaseComObject on Dispose,
 * so one using block frees every wrapper it collected.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OutlookToZip
{
	public sealed class ComReleaser : IDisposable
	{
		#region internal fields

		private HashSet<object> comList_ = new HashSet<object>();
		#endregion internal fields

		#region public Methods

		public T Add<T>(T obj) where T : class
		{
			// Other objects pass through untracked; the HashSet stops a wrapper added twice from
			// being released twice.
			if (Marshal.IsComObject(obj))
				comList_.Add(obj);
			return (obj);
		}

		#endregion public Methods

		#region Implement IDisposable members

		public void Dispose()
		{
			foreach (var com in comList_)
			{
				try
				{
					Marshal.ReleaseComObject(com);
				}
				catch (Exception ex)
				{
					Console.Write(ex.Message);
				}
			}
			comList_.Clear();
		}
		#endregion Implement IDisposable members
	}
}
