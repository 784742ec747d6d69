/*
 * Declares the P/Invoke entry points of the native VoiceCoachComm.dll plus user32's SendMessageA,
 * so managed code can drive a device over a serial port. ComportWrapConnect writes a native port
 * handle into its ref argument, and the device commands then take that handle together with a tIdx
 * and a DevType. A progress delegate can be registered for the native side to call back into. Most
 * calls report status as a VoiceCoachCommDef.Message.
 */
using System;
using System.Runtime.InteropServices;


namespace VoiceCoachComm
{
    class VoiceCoachCommWrap
    {
        /// <summary>
        /// StdCall is required because this is the convention the native code uses to invoke the
        /// callback, while the exports themselves are Cdecl.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void ProgressCallback(int value);  

        /// <summary>
        /// The delegate is marshaled as a function pointer, so the caller must keep a reference to
        /// it until UnregisterCallback; otherwise the garbage collector may free it while native
        /// code still calls it.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_RegisterCallback")]
        public static extern void RegisterCallback(ProgressCallback progressCallback);

        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_UnregisterCallback")]
        public static extern void UnregisterCallback();

        /// <summary>
        /// Both arguments are raw pointers, so callers need an unsafe context and pinned buffers
        /// for the native side to fill in.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ComportWrapEnumComList")]
        public static extern unsafe VoiceCoachCommDef.Message ComportWrapEnumComList(ushort* comList, ushort* comNum);
        /// <summary>
        /// On return, comPort holds the native handle that the later calls receive.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ComportWrapConnect")]
        public static extern VoiceCoachCommDef.Message ComportWrapConnect(int comPortId, VoiceCoachCommDef.DevBaudrate baudRate, bool flowControlOn, ref IntPtr comPort);
        /// <summary>
        /// The handle is passed by value, so the caller's IntPtr keeps its old value after
        /// disconnecting.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ComportWrapDisconnect")]
        public static extern void ComportWrapDisconnect(IntPtr comPort);

        /// <summary>
        /// A bool return is marshaled by default as a 4-byte Win32 BOOL; ackInfo is filled in
        /// through the reference.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_AskDeviceInfo")]
        public static extern bool AskDeviceInfo(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType,
            ref VoiceCoachCommDef.AckInfo ackInfo);
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ReadDevSetting")]
        public static extern bool ReadDevSetting(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType, 
             ref VoiceCoachCommDef.AckInfo ackInfo);
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_WriteDevSetting")]
        public static extern bool WriteDevSetting(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType,
            ref VoiceCoachCommDef.ExtraDevInfo devInfo);
        

        /// <summary>
        /// RamAddr and RamSize are enums and are passed as their underlying integer values.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ClearFlash4K")]
        public static extern VoiceCoachCommDef.Message ClearFlash4K(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType,
            VoiceCoachCommDef.RamAddr handleAddr, VoiceCoachCommDef.RamSize handelLen);
        /// <summary>
        /// LPStr marshals the file name as a null-terminated ANSI string, so characters outside the
        /// ANSI code page may not survive.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ReadData")]
        public static extern VoiceCoachCommDef.Message ReadData(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType,
            VoiceCoachCommDef.RamAddr handleAddr, VoiceCoachCommDef.RamSize handelLen, [MarshalAs(UnmanagedType.LPStr)] string outputFileName);


        /// <summary>
        /// Because comPort is passed by ref, native code can overwrite the handle, so callers
        /// should pass the same variable that later calls use.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_StartCommunicate")]
        public static extern VoiceCoachCommDef.Message StartCommunicate(int tIdx, ref IntPtr comPort, VoiceCoachCommDef.DevType devType);
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_EndCommunicate")]
        public static extern VoiceCoachCommDef.Message EndCommunicate(int tIdx, ref IntPtr comPort, VoiceCoachCommDef.DevType devType);

        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_SetDlda")]
        public static extern VoiceCoachCommDef.Message SetDlda(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType, [MarshalAs(UnmanagedType.LPStr)]string fileName);
        /// <summary>
        /// This call also takes the handle by ref, and changeBaudRate is passed straight through to
        /// the native side.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_JumpToAddrG06Series")]
        public static extern VoiceCoachCommDef.Message JumpToAddrG06Series(int tIdx, ref IntPtr comPort, VoiceCoachCommDef.RamAddr addr,
            VoiceCoachCommDef.DevType devType, bool changeBaudRate);


        /// <summary>
        /// This call receives the port number in comId as well as the open handle.
        /// </summary>
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_UpdateFlashData")]
        public static extern VoiceCoachCommDef.Message UpdateFlashData(int tIdx, ref IntPtr comPort, int comId, VoiceCoachCommDef.DevType devType,
            [MarshalAs(UnmanagedType.LPStr)] string fileName, int fileIdx);
        [DllImport("VoiceCoachComm.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_DonwloadDevRecordG06VoiceCoach")]
        public static extern VoiceCoachCommDef.Message DonwloadDevRecordG06VoiceCoach(int tIdx, IntPtr comPort, VoiceCoachCommDef.DevType devType, [MarshalAs(UnmanagedType.LPStr)]string recordBinFileName);
        
        /// <summary>
        /// Binds the ANSI variant SendMessageA, which sends a message synchronously to window hWnd
        /// and returns the window's result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
