/*
 * Registers the assembly with a native coverage library: Register turns the static ulong table
 * into uints and passes them, with an identifier string, to the imported function, and a static
 * flag makes later calls skip the work.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.Coverage
{
	internal class Init_dbe36b6048a88d245c1fd39cfd1f4d7f
	{
		[System.Runtime.InteropServices.DllImport("VSCover100", EntryPoint = "VSCoverRegisterAssembly", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		public static extern System.UInt32 VSCoverRegisterAssembly( System.UInt32[] p0, System.String p1);

		public static bool m_Registered;
		internal static readonly ulong[] m_vscov = new ulong[]{0xce170bfa07cccf21uL,0x2f27d1ddf9a46c10uL,0x627f8aaf441e921buL,0x3954998c397ff6ecuL,0xf07262443883c473uL,0x329f2747319e866cuL,0x92732ed7f2bd561euL,0x5d1f11030f52656euL,0xdebdb0ddbf6a208buL,
				0xa5ba05332c066b26uL,0x662d69bcc3de7fc4uL,0x403de900653b2e3fuL,0xa04a275ef7a050b1uL,0x0d223c658eeec1f7uL,0x7588eefd274c55f3uL,0x1ce735492a5497cbuL,0x6977f63d601db824uL,0xc6d6c1de227ef5c1uL};

		public static void Register()
		{
			if (!m_Registered)
			{
				// Each ulong fills two uints, so 18 values give 36 elements, and BlockCopy counts
				// 144 bytes.
				uint[] data = new uint[m_vscov.Length * 2];
				Buffer.BlockCopy(m_vscov, 0, data, 0, m_vscov.Length * sizeof(ulong));
				uint vscover = VSCoverRegisterAssembly(data, "93482319-826a-4e88-931f-a1d4106a2129");
				// Only a uint.MaxValue result leaves the flag false, so a later call tries again;
				// any other nonzero code still marks it registered and then throws below.
				m_Registered = vscover != uint.MaxValue;
				if (vscover != 0)
					throw new InvalidOperationException("VSCov could not be loaded. Error code: 0x"+vscover.ToString("x"));
			}
		}
	}
}
