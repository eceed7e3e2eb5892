/*
 * Declares COM interop views of two Office objects, Adjustments and AnswerWizard, each bound by
 * its Guid and derived from _IMsoDispObj. With ComImport and InternalCall the runtime forwards
 * every member to the COM object, so nothing here has a body. Each DispId has to match the type
 * library, and MarshalAs decides whether a returned object arrives as IDispatch or as a typed
 * interface.
 */
namespace Microsoft.Office.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides Adjustments from type browsers, FDual allows both vtable and dispatch calls,
    /// and FNonExtensible says no members are added at run time.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("000C0310-0000-0000-C000-000000000046")]
    [ComImport]
    [ComVisible(true)]
    public interface Adjustments : _IMsoDispObj {
        /// <summary>
        /// Application and Creator carry the same DispIds in both interfaces, so late-bound callers
        /// reach them the same way on either object.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(1610743809)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] get; }

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(1), ] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), ] get; }

        /// <summary>
        /// DispId 0 makes this indexer the default member, so late-bound callers can index the
        /// object directly; it reads and writes float values by int index.
        /// </summary>
        [DispId(0)]
        float this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0), ] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0), ] [param: In, ] set; }
    }

    [Guid("000C0360-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [ComVisible(true)]
    public interface AnswerWizard : _IMsoDispObj {
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(1610743809)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] get; }

        /// <summary>
        /// Parent here uses a DispId in the 1610809344 range, not the DispId 1 used for Parent in
        /// Adjustments.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344), ] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Files is marshalled as a typed interface rather than IDispatch, so the caller receives
        /// an AnswerWizardFiles reference directly.
        /// </summary>
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnswerWizardFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345), ] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// ClearFileList and ResetFileList take no arguments and return nothing; any effect happens
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346), ]
        void ClearFileList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347), ]
        void ResetFileList();
    }
}
