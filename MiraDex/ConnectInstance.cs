/*
 * Implements IConnectInstance by forwarding each call to an exported function of the native
 * MiraDex.dll: opening and closing the device, reading a pending reply, and sending a command
 * string and reading back its reply. Text replies are copied into a fixed-size buffer and returned
 * as a managed string, and the native int results of the close, receive and execute calls are
 * discarded.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace MiraDex
{
    public class ConnectInstance : IConnectInstance
    {
        [DllImport("MiraDex.dll", EntryPoint = "API_MIRADEX_OpenDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool API_MIRADEX_OpenDevice();

        [DllImport("MiraDex.dll", EntryPoint = "API_MIRADEX_CloseDevice")]
        private static extern int API_MIRADEX_CloseDevice();

        [DllImport("MiraDex.dll", EntryPoint = "API_MIRADEX_ReceiveCommand")]
        private static extern int API_MIRADEX_ReceiveCommand(StringBuilder returnStr, int stringLength);

        [DllImport("MiraDex.dll", EntryPoint = "API_MIRADEX_ExecutiveCommand")]
        private static extern int API_MIRADEX_ExecutiveCommand(string actionStr, StringBuilder returnStr, int stringLength);

        public ConnectInstance()
        {

        }

        ~ConnectInstance()
        {

        }

        public override bool OpenDevice()
        {
            return API_MIRADEX_OpenDevice();
        }

        public override void CloseDevice()
        {
            API_MIRADEX_CloseDevice();
        }

        public override string ReceiveCommand()
        {
            // The same 1024 is both the StringBuilder capacity and the length the native side is
            // told it may write into that buffer.
            int nCap = 1024;
            StringBuilder returnStr = new StringBuilder(nCap);
            API_MIRADEX_ReceiveCommand(returnStr, nCap);
            return returnStr.ToString();
        }

        public override string ExecuteCommand(string str)
        {
            int nCap = 1024;
            StringBuilder returnStr = new StringBuilder(nCap);
            API_MIRADEX_ExecutiveCommand(str, returnStr, nCap);
            return returnStr.ToString();
        }
    }
}
