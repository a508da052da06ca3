/*
 * Declares the COM interface of a Windows Script Host shortcut object so managed code can read and
 * set a shortcut's description, target path and working directory and then persist it. Callers set
 * the properties first and call Save last, since the setters only change the in-memory object.
 */
namespace IWshRuntimeLibrary
{
    /// <summary>
    /// The runtime treats this as equivalent to any interface carrying the same GUID, so it can
    /// stand in for the full interop assembly.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifier]
    [global::System.Runtime.InteropServices.Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [global::System.Reflection.DefaultMember("FullName")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IWshShortcut{
        /// <summary>
        /// Read-only because the interface declares no setter; DispId 0 makes this the dispatch
        /// default value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
         string FullName
        {
            // No managed body exists; each call is forwarded to the COM object, and the BSTR
            // result is converted to a managed string.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispId(1001)]
         string Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1001)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The string is marshalled in as a BSTR, so null and empty values reach the COM side
            // as the runtime converts them.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1001)]
            set;
        }
        
        /// <summary>
        /// Dispatch IDs and member order must match the COM type, or calls reach the wrong member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1005)]
         string TargetPath {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1005)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1005)]
            set;
        }
        
        /// <summary>
        /// Same get/set pattern as Description and TargetPath.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1007)]
         string WorkingDirectory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1007)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1007)]
            set;
        }
        
        
        /// <summary>
        /// Writes the current property values out; nothing set above is persisted until this runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2001)]
        void Save();
    }
}
