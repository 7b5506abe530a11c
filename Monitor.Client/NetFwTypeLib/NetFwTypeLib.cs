using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    // INetFwMgr Interface
    [TypeIdentifier()]
    [ComImport]
    [Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    public interface INetFwMgr
    {
        /// <summary>
        /// The DispId and declaration order must match the native interface, because calls go
        /// through the vtable.
        /// </summary>
        [DispId(1)]
        INetFwPolicy LocalPolicy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    // INetFwPolicy Interface
    [TypeIdentifier()]
    [ComImport]
    [Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
    public interface INetFwPolicy
    {
        [DispId(1)]
        INetFwProfile CurrentProfile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    // INetFwProfile Interface
    [TypeIdentifier()]
    [ComImport]
    [Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
    public interface INetFwProfile
    {
        /// <summary>
        /// Placeholder for a method that is not declared here. Removing it shifts FirewallEnabled
        /// into the wrong vtable slot.
        /// </summary>
        [SpecialName]
        void _VtblGap1_1(); // Skip 1 method from the vtbl

        /// <summary>
        /// Both the getter and the setter are declared so the slot layout stays complete, even
        /// though only the getter is read.
        /// </summary>
        [DispId(2)]
        bool FirewallEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
    }
}
