/*
 * Exposes the printer functions of the native MiraDex.dll to managed code: USB and network
 * discovery, device selection, printer and resin queries, status, access-point setup, scaling, and
 * sending a print file with progress, error and status callbacks. Most public methods forward to
 * one native entry point and return its int status unchanged. String outputs are gathered through
 * preallocated StringBuilder buffers or pinned byte arrays, then copied into ref parameters or
 * appended to caller lists. Native setup happens in the constructor and teardown only in Close.
 * GetConnectInstance hands out a separate ConnectInstance for command-level access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace MiraDex
{
    /// <summary>
    /// Wraps the MiraDex.dll entry points. Construction calls API_Initial, and Close() calls
    /// API_Close.
    /// </summary>
    public class ConnectingWrapper
    {
        /// <summary>
        /// Holds the most recent instance from GetConnectInstance; nothing else in this class reads
        /// it.
        /// </summary>
        ConnectInstance m_connectCLR = null;

        /// <summary>
        /// All entry points use the stdcall convention and ANSI strings, except API_SendPrintFile,
        /// which marshals its file name as UTF-16.
        /// </summary>
        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_Initial();

        /// <summary>
        /// Instances of these delegate types are handed to native code; the marshaler does not keep
        /// them alive after the registering call returns, so the caller must hold a reference for
        /// as long as the native side may invoke them.
        /// </summary>
        public delegate void SendPrintDataDelegate(float a);
        public delegate void SendPrintDataStartDelegate();
        public delegate void SendPrintDataUpdateDelegate(int totalsize, int sentSize);
        public delegate bool SendPrintDataCancelDelegate();
        public delegate void ErrorDelegate(int a, int b);
        public delegate void MessageBoxDelegate();
        public delegate void PrintingInfoDelegate(int a, int b, int c, string d, int e, string f, string g);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_SearchUSBDevice(ref int devNum);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetDeviceInfo(StringBuilder info, int pathIdx, int itemIdx);

        /// <summary>
        /// deviceList carries pointers to caller-owned buffers; arrayLength goes in as the buffer
        /// count and the wrapper reads back that many entries afterwards, while stringLength is the
        /// usable length of each buffer.
        /// </summary>
        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_SearchNetworkDevice(IntPtr[] deviceList, ref int arrayLength, int stringLength, string hostIp, string submask, int timeoutMilliSec);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_ConnectNetWorkDevice(string deviceIp);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetDeviceList(int devType, IntPtr[] devList, ref int arrayLength, int stringLength, int timeoutMilliSec);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_ChooseDevice(int devType, uint devIndex);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetPrinterInfo(
            StringBuilder fwVer, StringBuilder productName, StringBuilder modelName, StringBuilder printSN, StringBuilder fileVersion);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetPrinterInfo_TORDATRA(
            StringBuilder fwVer, StringBuilder productName, StringBuilder modelName, StringBuilder printSN, StringBuilder fileVersion, StringBuilder hwId);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetResinInfo(
            ref int totalResin, ref int remainResin, StringBuilder resinColor, ref int resinModelIndex, 
            StringBuilder resinSN, StringBuilder manufactureDate, StringBuilder manufactureSN, int stringLength);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetResinInfo_TORDATRA(StringBuilder resinSN, StringBuilder resinModelName, StringBuilder resinColor, int stringLength);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetPrinterStatus(ref int statusIdx);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_SendPrintFile(string fileName, SendPrintDataDelegate del);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_RegisterPrintingInfoCallback(PrintingInfoDelegate del, uint updateFrequency);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_RegisterErrorCodeCallback(ErrorDelegate del);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_RegisterSendDataStartCallback(SendPrintDataStartDelegate del);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_RegisterSendDataUpdateCallback(SendPrintDataUpdateDelegate del);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_RegisterSendDataCancelCallback(SendPrintDataCancelDelegate del);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void API_SetBroadCastPort(int port);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetApList(IntPtr[] ssidList, ref int arrayLength, int stringLength);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_ConnectAp(string ssid, string pw);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_SetBCPScaling(float scalex, float scaley, float scalez);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_GetBCPScaling(ref float scalex, ref float scaley, ref float scalez);

        [DllImport(@".\MiraDex.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int API_Close();

        public ConnectingWrapper()
        {
            // The status returned by API_Initial is discarded, so a failed initialisation is not
            // reported to the caller.
            API_Initial();
        }

        /// <summary>
        /// The finalizer does not call API_Close; native teardown happens only through an explicit
        /// Close.
        /// </summary>
        ~ConnectingWrapper()
        {

        }

        public int SearchUSBDevice(ref int devNum)
        {
            return API_SearchUSBDevice(ref devNum);
        }

        public int GetDeviceInfo(ref string info, int pathIdx, int itemIdx)
        {
            // A 128-character buffer that the native call fills for the given pathIdx and itemIdx
            // before it is copied into info.
            StringBuilder displayStr = new StringBuilder(128);
            int result = API_GetDeviceInfo(displayStr, pathIdx, itemIdx);

            info = displayStr.ToString();

            return result;
        }

        public int SearchNetworkDevice(ref List<string> deviceList, string hostIp, string submask, int timeoutMilliSec)
        {
            // Up to 32 entries of up to 128 characters each; each byte array gets one extra byte
            // for the terminating null, so 32 arrays of 129 bytes are allocated.
            int maxCnt = 32;
            int maxStringLength = 128;

            byte[][] devListBYTE = new byte[maxCnt][];
            GCHandle[] pinnedArray = null;

            for (int i = 0; i < devListBYTE.Length; i++)
            {
                devListBYTE[i] = new byte[maxStringLength + 1];
            }

            // The handle array is created before the try so the finally block can walk it even if
            // pinning stops partway.
            pinnedArray = new GCHandle[devListBYTE.Length];

            try
            {
                IntPtr[] devicestringIntPtr = new IntPtr[devListBYTE.Length];

                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    // Pinning keeps each byte array at a fixed address while native code writes
                    // through the raw pointer; without it the garbage collector could move the
                    // array during the call.
                    pinnedArray[i] = GCHandle.Alloc(devListBYTE[i], GCHandleType.Pinned);
                    devicestringIntPtr[i] = pinnedArray[i].AddrOfPinnedObject();
                }

                // maxCnt goes in as 32 and may be overwritten by the native side; for example, if
                // it comes back as 3, only devicestringIntPtr[0] to [2] are read.
                int ret = API_SearchNetworkDevice(devicestringIntPtr, ref maxCnt, maxStringLength, hostIp, submask, timeoutMilliSec);

                for (int i = 0; i < maxCnt; i++)
                {
                    // Each buffer is read as an ANSI string up to its first null byte; the strings
                    // are appended, so entries already in deviceList are kept.
                    deviceList.Add(Marshal.PtrToStringAnsi(devicestringIntPtr[i]));
                }

                return ret;
            }
            finally
            {
                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    // Handles never allocated, such as those after a failed GCHandle.Alloc, are
                    // skipped, because a default GCHandle reports IsAllocated as false.
                    if (pinnedArray[i].IsAllocated == true)
                        pinnedArray[i].Free();
                }
            }
        }

        /// <summary>
        /// Uses the same pinned-buffer scheme as SearchNetworkDevice, with devType passed through
        /// unchanged and timeoutMilliSec defaulting to 0; results are appended to devList without
        /// clearing it.
        /// </summary>
        public int GetDeviceList(int devType, ref List<string> devList, int timeoutMilliSec = 0)
        {
            int maxCnt = 32;
            int maxStringLength = 128;

            byte[][] devListBYTE = new byte[maxCnt][];
            GCHandle[] pinnedArray = null;

            for (int i = 0; i < devListBYTE.Length; i++)
            {
                devListBYTE[i] = new byte[maxStringLength + 1];
            }

            pinnedArray = new GCHandle[devListBYTE.Length];

            try
            {
                IntPtr[] devicestringIntPtr = new IntPtr[devListBYTE.Length];

                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    pinnedArray[i] = GCHandle.Alloc(devListBYTE[i], GCHandleType.Pinned);
                    devicestringIntPtr[i] = pinnedArray[i].AddrOfPinnedObject();
                }

                int ret = API_GetDeviceList(devType, devicestringIntPtr, ref maxCnt, maxStringLength, timeoutMilliSec);

                for(int i=0; i< maxCnt; i++)
                {
                    devList.Add(Marshal.PtrToStringAnsi(devicestringIntPtr[i]));
                }

                return ret;
            }
            finally
            {
                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    if (pinnedArray[i].IsAllocated == true)
                        pinnedArray[i].Free();
                }
            }
        }

        public int ChooseDevice(int devType, uint devIndex)
        {
            return API_ChooseDevice(devType, devIndex);
        }

        public int ConnectNetWorkDevice(string deviceIp)
        {
            return API_ConnectNetWorkDevice(deviceIp);
        }

        /// <summary>
        /// Five-field query. The overload that also returns hwId calls the _TORDATRA entry point
        /// instead.
        /// </summary>
        public int GetPrinterInfo(ref string fwVer, ref string productName, ref string modelName, ref string printSN, ref string fileVersion)
        {
            int nCap = 128;
            StringBuilder fwVerStr = new StringBuilder(nCap);
            StringBuilder productNameStr = new StringBuilder(nCap);
            StringBuilder modelNameStr = new StringBuilder(nCap);
            StringBuilder printerSNStr = new StringBuilder(nCap);
            StringBuilder fileVersionStr = new StringBuilder(nCap);

            int result = API_GetPrinterInfo(fwVerStr, productNameStr, modelNameStr, printerSNStr, fileVersionStr);

            // Outputs are copied into the ref strings only after the native call returns, and are
            // assigned whatever status it gives, so callers should check the int before using
            // them.
            fwVer = fwVerStr.ToString();
            productName = productNameStr.ToString();
            modelName = modelNameStr.ToString();
            printSN = printerSNStr.ToString();
            fileVersion = fileVersionStr.ToString();

            return result;
        }

        /// <summary>
        /// Six-field variant backed by API_GetPrinterInfo_TORDATRA. Each buffer has the same
        /// 128-character bound.
        /// </summary>
        public int GetPrinterInfo(ref string fwVer, ref string productName, ref string modelName, ref string printSN, ref string fileVersion, ref string hwId)
        {
            int nCap = 128;
            StringBuilder fwVerStr = new StringBuilder(nCap);
            StringBuilder productNameStr = new StringBuilder(nCap);
            StringBuilder modelNameStr = new StringBuilder(nCap);
            StringBuilder printerSNStr = new StringBuilder(nCap);
            StringBuilder fileVersionStr = new StringBuilder(nCap);
            StringBuilder hwIdStr = new StringBuilder(nCap);

            int result = API_GetPrinterInfo_TORDATRA(fwVerStr, productNameStr, modelNameStr, printerSNStr, fileVersionStr, hwIdStr);

            fwVer = fwVerStr.ToString();
            productName = productNameStr.ToString();
            modelName = modelNameStr.ToString();
            printSN = printerSNStr.ToString();
            fileVersion = fileVersionStr.ToString();
            // All six outputs are overwritten regardless of the returned status, the same as in
            // the five-field overload.
            hwId = hwIdStr.ToString();

            return result;
        }

        /// <summary>
        /// The three int outputs are passed by ref straight through, so native code writes directly
        /// into the caller's variables. The four string outputs go through 128-character buffers
        /// whose shared length nCap is passed as stringLength.
        /// </summary>
        public int GetResinInfo(ref int totalResin, ref int remainResin, ref string resinColor, ref int resinModelIndex, ref string resinSN, ref string manufactureDate, ref string manufactureSN)
        {
            int nCap = 128;
            StringBuilder resinColorStr = new StringBuilder(nCap);
            StringBuilder resinSNStr = new StringBuilder(nCap);
            StringBuilder manufactureDateStr = new StringBuilder(nCap);
            StringBuilder manufactureSNStr = new StringBuilder(nCap);

            int result = API_GetResinInfo(ref totalResin, ref remainResin, resinColorStr, ref resinModelIndex, resinSNStr, manufactureDateStr, manufactureSNStr, nCap);

            resinColor = resinColorStr.ToString();
            resinSN = resinSNStr.ToString();
            manufactureDate = manufactureDateStr.ToString();
            manufactureSN = manufactureSNStr.ToString();

            return result;
        }

        /// <summary>
        /// Three-string overload backed by API_GetResinInfo_TORDATRA. All three buffers share the
        /// nCap length.
        /// </summary>
        public int GetResinInfo(ref string resinSN, ref string resinModelName, ref string resinColor)
        {
            int nCap = 128;
            StringBuilder resinSNStr = new StringBuilder(nCap);
            StringBuilder resinModelNameStr = new StringBuilder(nCap);
            StringBuilder resinColorStr = new StringBuilder(nCap);

            // Unlike the five-field printer query, this call receives nCap, so the native side is
            // given each buffer's length.
            int result = API_GetResinInfo_TORDATRA(resinSNStr, resinModelNameStr, resinColorStr, nCap);

            resinSN = resinSNStr.ToString();
            resinModelName = resinModelNameStr.ToString();
            resinColor = resinColorStr.ToString();

            return result;
        }

        public int GetPrinterStatus(ref int statusIdx)
        {
            // statusIdx is written by the native call into the caller's variable; the int return
            // is a separate result code.
            return API_GetPrinterStatus(ref statusIdx);
        }

        /// <summary>
        /// fileName is marshaled as UTF-16 for this entry point; del is handed to native code and
        /// must stay referenced by the caller while native code may still call it.
        /// </summary>
        public int SendPrintFile(string fileName, SendPrintDataDelegate del)
        {
            return API_SendPrintFile(fileName, del);
        }
        /// <summary>
        /// Sends without a per-file callback by passing null for the delegate.
        /// </summary>
        public int SendPrintFile(string fileName)
        {
            return API_SendPrintFile(fileName, null);
        }

        /// <summary>
        /// This class keeps no reference to del, so the caller must keep it alive as long as it
        /// stays registered; updateFrequency is passed through unchanged.
        /// </summary>
        public void RegisterPrintingInfoCallback(PrintingInfoDelegate del, uint updateFrequency)
        {
            API_RegisterPrintingInfoCallback(del, updateFrequency);
        }

        /// <summary>
        /// The same ownership rule applies to this and the following registration methods: none of
        /// them stores the delegate it forwards.
        /// </summary>
        public void RegisterErrorCodeCallback(ErrorDelegate del)
        {
            API_RegisterErrorCodeCallback(del);
        }

        public void RegisterSendDataStartCallback(SendPrintDataStartDelegate del)
        {
            API_RegisterSendDataStartCallback(del);
        }

        public void RegisterSendDataUpdateCallback(SendPrintDataUpdateDelegate del)
        {
            API_RegisterSendDataUpdateCallback(del);
        }

        public void RegisterSendDataCancelCallback(SendPrintDataCancelDelegate del)
        {
            API_RegisterSendDataCancelCallback(del);
        }

        public void SetBroadCastPort(int port)
        {
            API_SetBroadCastPort(port);
        }

        /// <summary>
        /// Uses the same pinned-buffer scheme as SearchNetworkDevice: up to 32 SSIDs of up to 128
        /// characters, with the count returned through maxCnt, and results appended to ssidList
        /// without clearing it.
        /// </summary>
        public int GetApList(ref List<string> ssidList)
        {
            int maxCnt = 32;
            int maxStringLength = 128;

            byte[][] devListBYTE = new byte[maxCnt][];
            GCHandle[] pinnedArray = null;

            for (int i = 0; i < devListBYTE.Length; i++)
            {
                devListBYTE[i] = new byte[maxStringLength + 1];
            }

            pinnedArray = new GCHandle[devListBYTE.Length];

            try
            {
                IntPtr[] devicestringIntPtr = new IntPtr[devListBYTE.Length];

                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    pinnedArray[i] = GCHandle.Alloc(devListBYTE[i], GCHandleType.Pinned);
                    devicestringIntPtr[i] = pinnedArray[i].AddrOfPinnedObject();
                }

                int ret = API_GetApList(devicestringIntPtr, ref maxCnt, maxStringLength);

                for (int i = 0; i < maxCnt; i++)
                {
                    ssidList.Add(Marshal.PtrToStringAnsi(devicestringIntPtr[i]));
                }

                return ret;
            }
            finally
            {
                for (int i = 0; i < devListBYTE.Length; i++)
                {
                    if (pinnedArray[i].IsAllocated == true)
                        pinnedArray[i].Free();
                }
            }
        }

        /// <summary>
        /// ssid and pw are marshaled as ANSI strings, so characters outside the current code page
        /// are not passed exactly.
        /// </summary>
        public int ConnectAp(string ssid, string pw)
        {
            return API_ConnectAp(ssid, pw);
        }

        /// <summary>
        /// The three scale factors are passed unchanged as floats; GetBCPScaling below writes the
        /// current values back into the caller's variables by ref.
        /// </summary>
        public int SetBCPScaling(float scalex, float scaley, float scalez)
        {
            return API_SetBCPScaling(scalex, scaley, scalez);
        }

        public int GetBCPScaling(ref float scalex, ref float scaley, ref float scalez)
        {
            return API_GetBCPScaling(ref scalex, ref scaley, ref scalez);
        }

        /// <summary>
        /// The status returned by API_Close is discarded.
        /// </summary>
        public void Close()
        {
            API_Close();
        }


        public IConnectInstance GetConnectInstance()
        {
            // A new ConnectInstance is created on every call and replaces the stored one; earlier
            // instances stay usable by whoever holds them, since ConnectInstance has no fields of
            // its own.
            m_connectCLR = new ConnectInstance();

            return m_connectCLR;
        }

    }
}
