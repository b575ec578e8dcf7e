using System;
using System.Windows.Forms;

namespace OutlookToZip
{
    /// <summary>
    /// A waiting form that SendEventHandler.SerializeProcess queues and shows one after another.
    /// </summary>
    public interface IFormWait : IDisposable
    {
        event FormClosedEventHandler FormClosed;

        bool IsCanceled { get; set; }

        FormStartPosition StartPosition { get; set; }

        void Show(IWin32Window owner);
    }
}
