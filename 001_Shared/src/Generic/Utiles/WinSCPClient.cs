namespace Generic.Utiles
{
    /// <summary>
    /// Connection settings of a WinSCP session (FTP, FTPS or SFTP). The site presets in
    /// Shared.Utiles.FTP only configure it; nothing in the repository opens a session.
    /// </summary>
    public class WinSCPClient
    {
        private readonly string mUser;
        private readonly string mPassword;
        private readonly string mSshHostKeyFingerprint;
        private readonly string mHost;

        public WinSCPClient(string pUser, string pPassword, string pSshHostKeyFingerprint, string pHost)
        {
            mUser = pUser;
            mPassword = pPassword;
            mSshHostKeyFingerprint = pSshHostKeyFingerprint;
            mHost = pHost;
        }

        /// <summary>
        /// Port number of the server.
        /// </summary>
        public long Port { get; set; }

        /// <summary>
        /// Protocol prefix, such as "ftp://" or "sftp://".
        /// </summary>
        public string Protocol { get; set; }

        /// <summary>
        /// Path of the private key used for key-based (SFTP) authentication.
        /// </summary>
        public string PrivateKeyFile { get; set; }
    }
}
