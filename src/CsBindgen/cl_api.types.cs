using System;
using System.Diagnostics;

namespace CsBindgen
{
    /// <summary>Defines the type of a member as it was used in the native signature.</summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
    [Conditional("DEBUG")]
    internal sealed partial class NativeTypeNameAttribute : Attribute
    {
        private readonly string _name;

        /// <summary>Initializes a new instance of the <see cref="NativeTypeNameAttribute" /> class.</summary>
        /// <param name="name">The name of the type that was used in the native signature.</param>
        public NativeTypeNameAttribute(string name)
        {
            _name = name;
        }

        /// <summary>Gets the name of the type that was used in the native signature.</summary>
        public string Name => _name;
    }

    /// <summary>Opaque handle to a client.</summary>
    internal unsafe partial struct cl_client_t
    {
    }

    /// <summary>Opaque handle to a list of devices found by a scan.</summary>
    internal unsafe partial struct cl_device_list_t
    {
    }

    /// <summary>Opaque handle to a device.</summary>
    internal unsafe partial struct cl_device_t
    {
    }

    /// <summary>Opaque handle to an iterator over a device list.</summary>
    internal unsafe partial struct cl_device_iterator_t
    {
    }

    /// <summary>Opaque handle to a list of a device's interfaces.</summary>
    internal unsafe partial struct cl_interface_list_t
    {
    }

    /// <summary>Opaque handle to an iterator over an interface list.</summary>
    internal unsafe partial struct cl_interface_iterator_t
    {
    }

    /// <summary>Opaque handle to an interface.</summary>
    internal unsafe partial struct cl_interface_t
    {
    }
}
