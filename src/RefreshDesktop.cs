/*
 * Tells the Windows shell that file associations changed, so it refreshes icons and views.
 */
using System;
using System.Runtime.InteropServices;

namespace Win11EasyConfig
{
    public class RefreshDesktop
    {
        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags, IntPtr dwItem1, IntPtr dwItem2);


        public static void DeskRef()
        {
            // Both item pointers are zero because an association-change event carries no specific
            // item.
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero,
                IntPtr.Zero);
        }
    }
}
