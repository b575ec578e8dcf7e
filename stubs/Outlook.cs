// Stand-in for the Outlook interop assembly (see README.md): the interfaces are declared as an
// interop assembly declares them, with only the members that the add-in calls.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }

    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);

    /// <summary>
    /// An OLE date: Mono cannot marshal DateTime across COM, so dates cross as one double.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct OleDate
    {
        public double Value;

        /// <summary>
        /// Outlook's interop assembly types dates as DateTime. Here they are this double, which
        /// converts to and from DateTime implicitly, so DateTime assignments such as
        /// DeferredDeliveryTime still compile.
        /// </summary>
        public static implicit operator DateTime(OleDate date) => DateTime.FromOADate(date.Value);

        public static implicit operator OleDate(DateTime date) => new OleDate { Value = date.ToOADate() };

        public OleDate AddMinutes(double minutes) => ((DateTime)this).AddMinutes(minutes);
    }

    [ComImport, Guid("d29e94b9-66e7-42d3-93d5-b6123e46d17f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Application
    {
        object CreateItem(OlItemType ItemType);
        object ActiveWindow();
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }

    [ComImport, Guid("08a8fb42-af71-4c96-8010-8d23a2fa1b1a"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface MailItem
    {
        Application Application { get; }
        string EntryID { get; }
        string Subject { get; set; }
        string To { get; set; }
        string CC { get; set; }
        string BCC { get; set; }
        string Body { get; set; }
        string HTMLBody { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        AddressEntry Sender { get; }
        string SenderEmailAddress { get; }
        Account SendUsingAccount { get; set; }
        Recipients Recipients { get; }
        Attachments Attachments { get; }
        OleDate ReceivedTime { get; }
        OleDate DeferredDeliveryTime { get; set; }
        void Send();
    }

    [ComImport, Guid("a8fa2aaa-6e0b-46c5-bee2-e3390f5e1fd7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Recipients : IEnumerable
    {
        int Count { get; }
        Recipient this[object Index] { get; }
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("2ec8769d-d899-476f-a518-69560a35def6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Recipient
    {
        string Name { get; }
        int Type { get; }
        AddressEntry AddressEntry { get; }
    }

    [ComImport, Guid("1c24c642-0c21-4a1f-9190-6aa61a38f2a7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface AddressEntry
    {
        string Address { get; }
        string Type { get; }
        ExchangeUser GetExchangeUser();
    }

    [ComImport, Guid("7a90d23f-92fa-4415-bf22-dfdb606251d6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ExchangeUser
    {
        string PrimarySmtpAddress { get; }
    }

    [ComImport, Guid("1e42229e-f5a0-436f-8898-f1c4f65064ca"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Account
    {
        string SmtpAddress { get; }
    }

    [ComImport, Guid("5060d13b-f343-4398-9543-32e1359e025d"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Attachments
    {
        int Count { get; }
        Attachment this[object Index] { get; }
        Attachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName);
        void Remove(int Index);
    }

    [ComImport, Guid("26fa34e2-9b3f-490a-bbbc-b6c39e716fd6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Attachment
    {
        string FileName { get; }
        int Size { get; }
        void SaveAsFile(string Path);
    }

    /// <summary>
    /// Empty here, while Outlook's Explorer interface has members such as Caption and Close.
    /// </summary>
    [ComImport, Guid("a301ff25-7584-406f-a09e-44f2c92ed786"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Explorer
    {
    }

    [ComImport, Guid("6f016327-e5ee-43fa-9aed-e202ecd549cc"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Inspector
    {
    }
}
