/*
 * Sends formatted trace text and exception reports from this process to a separate trace viewer
 * window, found by its window class name, through WM_COPYDATA. The public Error, Critical and Info
 * overloads pick a level and an ETraceInfo mask and pass them to one of two TraceFormat methods.
 * Each TraceFormat looks for the viewer first and returns at once when there is none. When a
 * viewer is found, the text, optionally extended with user and machine names, is packed by
 * TraceSend into a fixed-layout UTraceMessage in unmanaged memory and sent synchronously. The
 * component name sent with every message is shared static state, set by SetComponentName or filled
 * in on the first send.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Valletra.WPF.Windows.Interop;

namespace UTrace
{
    public interface ISignature
    {
        int GetSignature();
    }

    public class TraceOut
    {
        /// <summary>
        /// Windows copies the cbData bytes at lpData into the receiving process for the duration of
        /// a SendMessage call with this id, so a pointer into this process's memory can be handed
        /// to another process.
        /// </summary>
        private const int WM_COPYDATA        = 0x4A;
        private struct UTraceSecrets
        {
            /// <summary>
            /// Written into both the message's m_iSignature field and COPYDATASTRUCT.dwData.
            /// </summary>
            public  const  int     iSignature            = 0x55543130;
            /// <summary>
            /// Sizes of the fixed ANSI buffers in UTraceMessage. ByValTStr keeps room for a
            /// terminator, so at most 63 component characters and 1023 message characters reach the
            /// viewer.
            /// </summary>
            public  const  int     iSizeTraceComponentName = 64; 
	        public  const  int     iSizeTraceMessage = 1024;
	        public  const  string  strTraceWindowClassName = "Cyrofen Corporation::Trace::1.0";
	        public  const  Int32   lTraceMessageVersion = 0x00010001;
	        public  const  Int32   lMessageSignature = 0x08141994;
        }

        #region Message Structure and Packing Functions

        /// <summary>
        /// Sent as its int value, 0 through 3, in m_eTraceLevel.
        /// </summary>
        public enum ETraceLevel
        {
	        eTraceOff,	        // :DEFAULT: Do not trace
            eTraceError,        //: Trace runtime errors
            eTraceCritical,     //: Trace at critical points
	        eTraceSimple        //: Simple Instrumentation
        }

        /// <summary>
        /// Bits combine. The TraceFormat methods add text only for the User and Machine bits. A
        /// mask equal to None, or exactly MethodLineFile, leaves the text unchanged.
        /// </summary>
        [Flags]
        public enum ETraceInfo
        {
            eTraceInfoNone      = 0x00,
            eTraceInfoMethod    = 0x01,
            eTraceInfoLine      = 0x02,
            eTraceInfoFile      = 0x04,
            eTraceInfoMethodLineFile = eTraceInfoMethod | eTraceInfoLine | eTraceInfoFile,
            eTraceInfoUser      = 0x08,
            eTraceInfoMachine   = 0x10
        }

        
        /// <summary>
        /// Marshal.StructureToPtr writes this struct as one block of 12 + 64 + 1024 = 1100 bytes.
        /// That is the amount TraceSend allocates through Marshal.SizeOf.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        struct UTraceMessage
        {
 	        /// <summary>
 	        /// The sequential ANSI layout fixes the layout the viewer reads. Bytes 0, 4 and 8 hold three
 	        /// ints, the component starts at 12, and the message starts at 12 + 64 = 76.
 	        /// </summary>
	        private int m_iSize;

 	        private int m_iSignature;

	        private int m_eTraceLevel;

	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=UTraceSecrets.iSizeTraceComponentName)]
            private string m_straComponent;

	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=UTraceSecrets.iSizeTraceMessage)]
	        private string  m_straMessage;

	        public UTraceMessage(ETraceLevel level, string component, string message)
	        {
		        m_straComponent = component;
		        m_straMessage = message;
		        // Counts the 76-byte header, the message capped at 1023 characters, and one
		        // terminator byte. A 10-character message gives 76 + 10 + 1 = 87, and a
		        // 5000-character message gives 76 + 1023 + 1 = 1100.
		        m_iSize = 76 + Math.Min(message.Length, UTraceSecrets.iSizeTraceMessage - 1) + 1;
                m_iSignature = UTraceSecrets.iSignature;
		        m_eTraceLevel = (int) level;
	        }

            public int GetSize()
            {
                return m_iSize;
            }

            public int GetSignature()
            {
                return m_iSignature;
            }
        }

        /// <summary>
        /// Mirrors the Win32 COPYDATASTRUCT field order: a pointer-sized dwData, the byte count
        /// cbData, then the data pointer lpData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }
        #endregion

        #region Is the app on?

        /// <summary>
        /// Sets the shared name sent with every later message. A non-empty value keeps TraceSend
        /// from deriving a name from the call stack.
        /// </summary>
        public static void SetComponentName(string strComponentName)
        {
            m_strComponentName = strComponentName;
        }


        #endregion

        #region Trace Error

        /// <summary>
        /// Error overloads trace at eTraceError. The overloads without a mask pass MethodLineFile,
        /// which adds nothing to the text.
        /// </summary>
        public static void Error(string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceError, ETraceInfo.eTraceInfoMethodLineFile, format, arg);
        }

        public static void Error(Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceError, ETraceInfo.eTraceInfoMethodLineFile, ex);
        }

        public static void Error(ETraceInfo eLogInfo, string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceError, eLogInfo, format, arg);
        }

        public static void Error(ETraceInfo eLogInfo, Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceError, eLogInfo, ex);
        }

        #endregion

        #region Trace Critical

        /// <summary>
        /// Same pattern as Error, at eTraceCritical.
        /// </summary>
        public static void Critical(string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceCritical, ETraceInfo.eTraceInfoMethodLineFile, format, arg);
        }

        public static void Critical(Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceCritical, ETraceInfo.eTraceInfoMethodLineFile, ex);
        }

        public static void Critical(ETraceInfo eLogInfo, string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceCritical, eLogInfo, format, arg);
        }

        public static void Critical(ETraceInfo eLogInfo, Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceCritical, eLogInfo, ex);
        }

        #endregion

        #region Trace Info

        /// <summary>
        /// Same pattern as Error, at eTraceSimple.
        /// </summary>
        public static void Info(string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceSimple, ETraceInfo.eTraceInfoMethodLineFile, format, arg);
        }

        public static void Info(Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceSimple, ETraceInfo.eTraceInfoMethodLineFile, ex);
        }

        public static void Info(ETraceInfo eLogInfo, string format, params object[] arg)
        {
            TraceFormat(ETraceLevel.eTraceSimple, eLogInfo, format, arg);
        }

        public static void Info(ETraceInfo eLogInfo, Exception ex)
        {
            TraceFormat(ETraceLevel.eTraceSimple, eLogInfo, ex);
        }


        #endregion


        #region Utility Trace Functions
        /// <summary>
        /// The viewer lookup comes before String.Format. With no viewer running, the format string
        /// is never evaluated, so a bad format cannot throw.
        /// </summary>
        private static void TraceFormat(ETraceLevel eLevel, ETraceInfo eInfo, string format, params object[] arg)
        {
            IntPtr hTraceApp = FindTraceApplication();

            if (hTraceApp == IntPtr.Zero)
                return;

            string strMessage = String.Format(format, arg);
            
            // The two listed cases add nothing. Any other mask, including MethodLineFile combined
            // with User or Machine, goes to AttachMiscTraceInfo.
            switch (eInfo)
            {
                // add nothing
                case ETraceInfo.eTraceInfoNone:
                    break;

                case ETraceInfo.eTraceInfoMethodLineFile:
                    break;

                // add misc info
                default:
                    AttachMiscTraceInfo(ref strMessage, eInfo);
                    break;
            }

            // send message
            TraceSend(hTraceApp, eLevel, strMessage);
        }

        /// <summary>
        /// Appends one tab-indented line per requested flag, user before machine. For example, User
        /// | Machine turns "msg" into "msg\n\t User: name\n\t Machine: host".
        /// </summary>
        private static  void AttachMiscTraceInfo(ref string strMessage, ETraceInfo eInfo)
        {
            // add user info
            if ((eInfo & ETraceInfo.eTraceInfoUser) == ETraceInfo.eTraceInfoUser)
            {
                strMessage += String.Format("\n\t User: {0}", Environment.UserName);
            }

            // add machine info
            if ((eInfo & ETraceInfo.eTraceInfoMachine) == ETraceInfo.eTraceInfoMachine)
            {
                strMessage += String.Format("\n\t Machine: {0}", Environment.MachineName);
            }
        }
        /// <summary>
        /// Describes the method three frames above this one, where frame 0 is this method itself.
        /// The method is written as Type::Name. File and line are added only when the frame reports
        /// a file name or a positive line number.
        /// </summary>
        private static void AttachStackTraceInfo(ref string strMessage, ETraceInfo eInfo)
        {
            StackTrace   st             = new StackTrace();
            StackFrame   sf             = st.GetFrame(3);
            System.Reflection.MethodBase mb             = sf.GetMethod();

            // add method info
            if ((eInfo & ETraceInfo.eTraceInfoMethod) == ETraceInfo.eTraceInfoMethod)
            {
                strMessage += String.Format("\n\t  Method: {0}::{1}", mb.ReflectedType.Name, mb.Name);
            }

            // add file info if available
            if ((eInfo & ETraceInfo.eTraceInfoFile) == ETraceInfo.eTraceInfoFile && sf.GetFileName() != null)
            {
                strMessage += String.Format("\n\t File: {0}", sf.GetFileName());
            }

            // add line info if availabe 
            if ((eInfo & ETraceInfo.eTraceInfoLine) == ETraceInfo.eTraceInfoLine && sf.GetFileLineNumber() > 0)
            {
                strMessage += String.Format("\n\t Line: {0}", sf.GetFileLineNumber());
            }
        }

        /// <summary>
        /// Builds the text from the exception's Message, Source and StackTrace, then applies the
        /// mask the same way the format overload does.
        /// </summary>
        private static void TraceFormat(ETraceLevel eLevel, ETraceInfo eInfo, Exception ex)
        {
            IntPtr hTraceApp = FindTraceApplication();

            if (hTraceApp == IntPtr.Zero)
                return;

            // Create message to log
            string strMessage = String.Format("Exception: {0} {1} {2}", ex.Message, ex.Source, ex.StackTrace);
            
            switch (eInfo)
            {
                // default nothing added
                case ETraceInfo.eTraceInfoNone:
                    break;

                // just the stack info, exceptions already include it
                case ETraceInfo.eTraceInfoMethodLineFile:
                    break;

                // add misc info
                default: 
                    AttachMiscTraceInfo(ref strMessage, eInfo);
                    break;
            }

            // send message
            TraceSend(hTraceApp, eLevel, strMessage);
        }

        private static  void TraceSend(IntPtr hTraceApp, ETraceLevel eLevel, string strMessage)
        {
            // add component info
            if (m_strComponentName.Length == 0)
            {
                // Runs only while the shared name is empty. Frame 0 is TraceSend, so frame 2 is
                // the method two calls above it. That method's module name is stored and reused by
                // every later send.
                StackTrace   st = new StackTrace();
                StackFrame   sf = st.GetFrame(2);
                System.Reflection.MethodBase mb = sf.GetMethod();
                System.Reflection.Module m= mb.Module;
                m_strComponentName = m.Name;
            }

            UTraceMessage msg = new UTraceMessage(eLevel, m_strComponentName, strMessage);

            // Setup Copy Struct with UTrace message
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            // Allocates the full Marshal.SizeOf block of 1100 bytes. cbData then declares only
            // GetSize() bytes of it, so only the header and the used part of the message buffer
            // are copied to the viewer.
            cds.lpData = Marshal.AllocHGlobal(Marshal.SizeOf(msg));
            cds.cbData = msg.GetSize();
            cds.dwData = (IntPtr)msg.GetSignature();
            // Copies the strings into the fixed ANSI buffers of the unmanaged block.
            Marshal.StructureToPtr(msg, cds.lpData, true);

            // SendMessage returns only after the viewer window has handled WM_COPYDATA, so the
            // buffer is not needed afterwards. The finally block frees it even when the call
            // throws.
            try
            {
                // Send Message
                SendMessage(hTraceApp, WM_COPYDATA, 0, ref cds);
            }
            finally
            {
                Marshal.FreeHGlobal(cds.lpData);
            }
        }

        /// <summary>
        /// CharSet.Auto with LPTStr passes the class name in the platform's native string form.
        /// </summary>
        [DllImport("User32.dll", CharSet=CharSet.Auto)]
        static extern IntPtr FindWindow([MarshalAs(UnmanagedType.LPTStr)] string lpClassName, [MarshalAs(UnmanagedType.LPTStr)] string lpWindowName);

        [DllImport("User32.dll", CharSet=CharSet.Auto)]
        static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, [In] ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Returns the first top-level window with the viewer's class name, or IntPtr.Zero when
        /// none exists. The lookup is repeated on every trace call, so a viewer started later is
        /// picked up.
        /// </summary>
        protected static IntPtr FindTraceApplication()
        {	
            // Where Windows is absent there is no trace viewer to find.
            if (!OperatingSystem.IsWindows())
                return IntPtr.Zero;
	        IntPtr hTraceApp = FindWindow(UTraceSecrets.strTraceWindowClassName, null);
            return hTraceApp;
        }
        #endregion


        /// <summary>
        /// Starts empty, which is what makes TraceSend derive a name on the first send.
        /// </summary>
        private static string m_strComponentName    = "";

    }
}
