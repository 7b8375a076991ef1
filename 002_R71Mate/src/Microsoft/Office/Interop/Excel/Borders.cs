/*
 * Local COM interface that the runtime matches to Excel's Borders by its Guid. It exposes only
 * LineStyle, which is read and set through IDispatch with DispId 119.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel {
    [ComImport, TypeIdentifier, Guid("00020855-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Borders {
        [DispId(119)]
        object LineStyle { [return: MarshalAs(UnmanagedType.Struct)] [DispId(119)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] [DispId(119)] set; }
    }
}
