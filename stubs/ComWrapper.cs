// Part of the Outlook stand-in (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace OutlookStandIn
{
    /// <summary>
    /// Hands a stand-in object to the add-in as a runtime-callable wrapper, as Outlook's objects
    /// are, so that the add-in's Marshal.ReleaseComObject calls work under Mono. The wrapper is a
    /// small native block whose QueryInterface forwards to the object's own COM interface; each
    /// interface it hands out is a copy of Mono's entry for that interface behind the block's own
    /// IUnknown methods, so that Mono does not take the pointer back to the managed object.
    /// </summary>
    public static class ComWrapper
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate uint CountMethod(IntPtr self);

        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IUnknownId = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly QueryInterfaceMethod queryInterface = QueryInterface;
        private static readonly CountMethod addRefOrRelease = self => 1;
        private static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        private static readonly IntPtr unknownTable = NewTable(3);

        /// <summary>
        /// A block is three words: the method table, the object's IUnknown (for the block itself)
        /// or Mono's per-interface word (for an interface copy), and the block it belongs to.
        /// </summary>
        public static T Wrap<T>(T obj) where T : class
        {
            IntPtr block = NewBlock(unknownTable, Marshal.GetIUnknownForObject(obj), IntPtr.Zero);
            Marshal.WriteIntPtr(block, 2 * IntPtr.Size, block);
            lock (objects)
                objects[block] = obj;
            return (T)Marshal.GetObjectForIUnknown(block);
        }

        /// <summary>
        /// The stand-in object behind a wrapper that the add-in handed back.
        /// </summary>
        public static object Unwrap(object obj)
        {
            if (!Marshal.IsComObject(obj))
                return obj;
            lock (objects)
                return objects[Marshal.GetIUnknownForObject(obj)];
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            IntPtr block = Marshal.ReadIntPtr(self, 2 * IntPtr.Size);
            result = IntPtr.Zero;
            if (iid == IUnknownId)
            {
                result = block;
                return 0;
            }
            object obj;
            lock (objects)
                obj = objects[block];
            Guid id = iid;
            Type itf = obj.GetType().GetInterfaces().FirstOrDefault(t => t.IsImport && t.GUID == id);
            if (itf == null)
                return E_NOINTERFACE;
            int hr = Marshal.QueryInterface(Marshal.ReadIntPtr(block, IntPtr.Size), ref iid, out IntPtr entry);
            if (hr != 0)
                return hr;
            int count = 3 + itf.GetMethods().Length + itf.GetInterfaces().Sum(t => t.GetMethods().Length);
            IntPtr table = NewTable(count);
            IntPtr monoTable = Marshal.ReadIntPtr(entry);
            for (int i = 3; i < count; i++)
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.ReadIntPtr(monoTable, i * IntPtr.Size));
            result = NewBlock(table, Marshal.ReadIntPtr(entry, IntPtr.Size), block);
            return 0;
        }

        private static IntPtr NewTable(int count)
        {
            IntPtr table = Marshal.AllocHGlobal(count * IntPtr.Size);
            Marshal.WriteIntPtr(table, Marshal.GetFunctionPointerForDelegate(queryInterface));
            Marshal.WriteIntPtr(table, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRefOrRelease));
            Marshal.WriteIntPtr(table, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRefOrRelease));
            return table;
        }

        private static IntPtr NewBlock(IntPtr table, IntPtr second, IntPtr owner)
        {
            IntPtr block = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(block, table);
            Marshal.WriteIntPtr(block, IntPtr.Size, second);
            Marshal.WriteIntPtr(block, 2 * IntPtr.Size, owner);
            return block;
        }
    }
}
