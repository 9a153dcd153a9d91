/*
 * Registers the assembly with a native library once it succeeds: Register calls the imported
 * export with an empty table and a fixed identifier string, and a static flag records whether that
 * worked.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Microsoft.VisualStudio.Coverage
{
    internal class Init_29a3acca4d08bd1c12ec129d92d12e07
    {
        public static Boolean m_Registered = false;

        internal static readonly UInt32[] m_vscov =
        {
        };

        [SuppressUnmanagedCodeSecurity]
        [DllImport("VSCover100", EntryPoint = "VSCoverRegisterAssembly", CharSet=CharSet.Auto)]

        public static extern UInt32 VSCoverRegisterAssembly(
            UInt32[] p0,
            String p1);

        public Init_29a3acca4d08bd1c12ec129d92d12e07()
        {
        }

        public static void Register()
        {
            if(m_Registered == false)  
            {
                UInt32 hr = VSCoverRegisterAssembly(m_vscov, "92a1ef17-0959-4ae9-b421-e7c4f3f26e6b");
                // Only a UInt32.MaxValue return counts as failure, so the flag stays false and a
                // later Register call tries again.
                m_Registered = (hr!=UInt32.MaxValue);
            }
        }
    }
}
