namespace Microsoft.VisualStudio.Coverage {
    internal class Init_1050a91a4ae59b8a08bec7bec11b52d3 {
        public static bool m_Registered;
        internal static readonly uint[] m_vscov;
        
        [System.Runtime.InteropServices.DllImportAttribute("VSCover100", EntryPoint="VSCoverRegisterAssembly", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
        public static extern uint VSCoverRegisterAssembly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray)] uint[] p0, string p1);
        
        public Init_1050a91a4ae59b8a08bec7bec11b52d3() {
        }
        
        /// <summary>
        /// Keeps calling the native VSCoverRegisterAssembly export on each Register call until one
        /// counts as registered; after that, calls return without doing anything.
        /// </summary>
        public static void Register() {
            if ((m_Registered == false)) {
                uint hr = VSCoverRegisterAssembly(m_vscov, "b45119e1-d307-43df-84f0-dd92e4aa17d1");
                // ~hr is zero only when hr is 0xFFFFFFFF, so any other return counts as
                // registered; 0xFFFFFFFF leaves the flag false and the next call retries.
                m_Registered = (~hr != 0);
            }
        }
    }
}
