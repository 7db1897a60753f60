namespace MiraDex
{
    /// <summary>
    /// The interface of connect instance.
    /// </summary>
    public abstract class IConnectInstance
    {
        /// <summary>
        /// Open 3dprinter device.
        /// </summary>
        public abstract bool OpenDevice();

        /// <summary>
        /// Close 3dprinter device.
        /// </summary>
        public abstract void CloseDevice();

        /// <summary>
        /// Receive a command from 3dprinter.
        /// </summary>
        public abstract string ReceiveCommand();

        /// <summary>
        /// Send a command to 3dprinter and receive a reply.
        /// </summary>
        public abstract string ExecuteCommand(string str);

    }
}
