using System;
using CsBindgen;

namespace ArcusService.Misc
{
    /// <summary>
    /// Typesafe wrapper for cl_client_t pointer.
    /// </summary>
    internal readonly record struct ClClientHandle(nint Value)
    {
        /// <summary>
        /// Value is the only field, so record equality compares the raw address and two handles to
        /// the same object are equal.
        /// </summary>
        public bool IsNull => Value == IntPtr.Zero;
        /// <summary>
        /// The cast does not check anything; a null or freed address is dereferenced only when Ptr
        /// is used.
        /// </summary>
        public unsafe cl_client_t* Ptr => (cl_client_t*)Value;
    }

    /// <summary>
    /// Typesafe wrapper for cl_device_list_t* pointer.
    /// </summary>
    internal readonly record struct ClDeviceListHandle(nint Value)
    {
        public bool IsNull => Value == IntPtr.Zero;
        /// <summary>
        /// Each pointer type gets its own wrapper, so the compiler rejects a list handle passed
        /// where a device handle is expected.
        /// </summary>
        public unsafe cl_device_list_t* Ptr => (cl_device_list_t*)Value;
    }

    /// <summary>
    /// Typesafe wrapper for cl_device_t* pointer.
    /// </summary>
    internal readonly record struct ClDeviceHandle(nint Value)
    {
        public bool IsNull => Value == IntPtr.Zero;
        /// <summary>
        /// IsNull is the only check available; a handle can look valid after the native side frees
        /// it.
        /// </summary>
        public unsafe cl_device_t* Ptr => (cl_device_t*)Value;
    }

    /// <summary>
    /// Typesafe wrapper for cl_interface_list_t* pointer.
    /// </summary>
    internal readonly record struct ClInterfaceListHandle(nint Value)
    {
        public bool IsNull => Value == IntPtr.Zero;
        public unsafe cl_interface_list_t* Ptr => (cl_interface_list_t*)Value;
    }

    /// <summary>
    /// Typesafe wrapper for cl_interface_t* pointer.
    /// </summary>
    internal readonly record struct ClInterfaceHandle(nint Value)
    {
        public bool IsNull => Value == IntPtr.Zero;
        public unsafe cl_interface_t* Ptr => (cl_interface_t*)Value;
    }
}
