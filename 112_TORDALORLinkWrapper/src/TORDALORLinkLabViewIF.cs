/*
 * Synchronises two devices through a native driver DLL from a console program. Main checks that
 * there are at least two devices, opens devices 0 and 1, and registers the same sample and
 * command-ack callbacks on both. It then starts one background thread per device that loops on
 * OperateFrame, and sends a reset command to both. In the measuring loop it periodically requests
 * each device's sample count; CmdAckCB writes the counts into the shared statics s0 and s1, and
 * Main compares them and sends a correction command to one device. Callbacks must be registered
 * before the threads start, and the threads must be aborted before the devices are closed.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

namespace TORDALORLinkWrapper
{
    public class TORDALORLinkLabViewIF
    {
        /// <summary>
        /// Sizes the space-filled string s that Main passes to getDevicePath.
        /// </summary>
        const int MAX_PATH = 260;
        /// <summary>
        /// Number of floats in every sample buffer; it matches the SizeConst of the Erg parameters
        /// of readDeviceSamples and extractFloatSamplesfromFrame.
        /// </summary>
        const int MAXSAMPLES = 128;
        const int MAX_NR_ANALOG_CHANNELS = 16;
        /// <summary>
        /// Byte length of each of the four text fields in InfoBlockStruct: 160 + 4 * 24 = 256, so
        /// the last field ends exactly at the struct size.
        /// </summary>
        const int INFOBLOCKSTRINGLENGTH = 24;
        /// <summary>
        /// Every DllImport below binds to this one library name.
        /// </summary>
        const String TORDALORTreiberDLL = "TORDALORLinkTreiber.dll";

        /// <summary>
        /// Byte-sized so it marshals as one byte to SendFrame and OperateFrameLocal; the members
        /// take the values 0 to 6 in declaration order.
        /// </summary>
        public enum TORDALOR_LINK_DATABLOCK_TYPES : byte  // Namen wie im labview
        {
            reserved1 = 0,
            Protokoll,   // 1   IP Payload
            command,      // 2
            emptyBlock,     // 3
            Data,  //            =4  // alle Frames auf TORDALORLink, außer den SampleFrames
            SampleFrame,        //= 5
            commandAck        //= 6           
        }

        /// <summary>
        /// TestLastCommand fills this in through a ref parameter; the values run from 0 (nocmd) to
        /// 4 (cmdfailed).
        /// </summary>
        public enum TORDALORLinkCmdState : uint
        {
            nocmd,
            cmdok,
            cmdpending, //    = 2
            cmdsendfailed, //   = 3
            cmdfailed   //       = 4
        }

        /// <summary>
        /// The 256-byte info block layout: 16 offset floats at bytes 0–63, 16 amplification floats
        /// at 64–127, seven floats at 128–155, four flag bytes at 156–159 and four 24-byte text
        /// fields at 160–255. ByteArray overlays the whole struct at offset 0, so writing raw bytes
        /// into it fills every typed field at once.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 256)]
        public unsafe struct InfoBlockStruct
        {
            [FieldOffset(0)]
            public fixed float offset[16];
            [FieldOffset(64)]
            public fixed float amplification[16];
            [FieldOffset(128)]
            public float sizeX;
            [FieldOffset(132)]
            public float sizeY;
            [FieldOffset(136)]
            public float distX;
            [FieldOffset(140)]
            public float distY;
            [FieldOffset(144)]
            public float extra1;
            [FieldOffset(148)]
            public float extra2;
            [FieldOffset(152)]
            public float extra3;
            [FieldOffset(156)]
            public byte IsMobile;
            [FieldOffset(157)]
            public byte IsLeft;
            [FieldOffset(158)]
            public byte IsExtra1;
            [FieldOffset(159)]
            public byte IsExtra2;
            //  Namen der einzelnen Objekte   24 Bytes je Name
            [FieldOffset(160)]
            public fixed byte DevName[INFOBLOCKSTRINGLENGTH];
            /// <summary>
            /// 160 + 24 = 184; SerNumber starts at 208 and extraInfo at 232.
            /// </summary>
            [FieldOffset(160 + INFOBLOCKSTRINGLENGTH)]
            public fixed byte Customer[INFOBLOCKSTRINGLENGTH];
            [FieldOffset(160 + 2 * INFOBLOCKSTRINGLENGTH)]
            public fixed byte SerNumber[INFOBLOCKSTRINGLENGTH];
            [FieldOffset(160 + 3 * INFOBLOCKSTRINGLENGTH)]
            public fixed byte extraInfo[INFOBLOCKSTRINGLENGTH];
            /// <summary>
            /// Overlay over all 256 bytes; CmdAckCB copies received bytes through it.
            /// </summary>
            [FieldOffset(0)]
            public fixed byte ByteArray[256];
        }

        #region Declarations
        /// <summary>
        /// All imports use the Cdecl calling convention and return an int status; the calling code
        /// treats negative values as errors.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int getLastTORDALORLinkError();
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int getNrDevices();
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int initDeviceMemory();
        /// <summary>
        /// Main passes a string of MAX_PATH (260) spaces as Buffer.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int getDevicePath(uint DevNr, [Out, MarshalAs(UnmanagedType.LPTStr)] string Buffer);// Buffermemory 256 Byte
        /// <summary>
        /// SizeParamIndex = 1 ties the array length to the DevNr argument passed by ref.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int getTORDALORLinkDevicePathList([In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPTStr, SizeParamIndex = 1)] string[] Buffer, ref uint DevNr);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.AsAny)]
        public static extern object getDeviceID(uint DevNr);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setDeviceID(uint DevNr, uint DevID);
        /// <summary>
        /// The set*CB functions register a delegate for one device number. The delegate instance
        /// has to stay reachable while the driver may call it, which Main ensures with
        /// GC.KeepAlive.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setSampleCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setProtokollCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setCommandCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setCommandAckCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setemptyCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setDataCB(uint DevNr, [MarshalAs(UnmanagedType.FunctionPtr)] TORDALORLinkCallBack CB);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int openDevice(uint DevNr);
        /// <summary>
        /// FrameThread calls this in a loop: a negative result ends the loop and a positive one
        /// prints "X".
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int OperateFrame(uint DevNr);
        /// <summary>
        /// SizeParamIndex = 3 takes the Data array length from the length argument, which is passed
        /// by ref.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int OperateFrameLocal(uint DevNr, ref TORDALOR_LINK_DATABLOCK_TYPES Frametype, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] Data, ref uint length);
        /// <summary>
        /// Erg must hold at least MAXSAMPLES floats; Channels, Lines and FirstSampleNumber are
        /// passed by ref.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int readDeviceSamples(uint DevNr, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = MAXSAMPLES)] float[] Erg, ref uint Channels, ref uint Lines, ref UInt64 FirstSampleNumber);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SendFrame(uint DevNr, TORDALOR_LINK_DATABLOCK_TYPES Frametype, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] Data, ref uint length);
        /// <summary>
        /// Main uses command numbers 2001 (reset), 2003 (correction), 3002 (info block) and 3003
        /// (sample count); length gives how many bytes of Data are sent.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SendCommand(uint DevNr, uint Command, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] Data, ref uint length);
        /// <summary>
        /// State and timeout are passed by ref; the callers set timeout to 1000 before calling.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int TestLastCommand(uint DevNr, ref TORDALORLinkCmdState State, ref UInt64 timeout);
        /// <summary>
        /// Returns the command number of the last acknowledged command and its result bytes; length
        /// goes in as the buffer size.
        /// </summary>
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FetchLastCommandResult(uint DevNr, ref uint Command, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] Data, ref uint length);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int closeDevice(uint DevNr);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int extractDataFromFrame([Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 128)] byte[] Frame,
                                                      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] Data, ref uint length);
        [DllImport(TORDALORTreiberDLL, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int extractFloatSamplesfromFrame([Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 128)] byte[] Frame,
                                                      [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = MAXSAMPLES)] float[] Erg, ref uint Channels, ref uint Lines, ref UInt64 FirstSampleNumber);
        #endregion
        

        // diese Funktionen sind Callbackfunktionen, die ausgeführt werden, nachdem ein neuer Satz von TORDALORLink GLeichzeitig anliegenden Messdaten von den verschiedenen Sensoren an der virtuellen TORDALORLink Schnittstelle ankam.
        // Es wird mit der Funktion kein neuer Thread gestartet.
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TORDALORLinkCallBack(UInt32 DevId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] Data, UInt32 length);


        /// <summary>
        /// Shared counter, incremented by SampleCB on every sample frame and by CmdAckCB on every
        /// 3003 acknowledgement.
        /// </summary>
        static int Framecounter = 0;  
        
        // wird bei jeder SampleFrame Rückmeldung aufgerufen
        private static void SampleCB(UInt32 DevId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] Data, UInt32 length)
        {
            UInt32 Channels, Lines;
            UInt64 FirstSampleNumber = 0;
            Channels = 0;
            Lines = 0;
            // Sized to MAXSAMPLES to match the SizeConst the import expects.
            float[] Erg = new float[MAXSAMPLES];
            // Lines is seeded with the received frame length before the call fills it in by ref.
            Lines = length;
            extractFloatSamplesfromFrame(Data, Erg, ref Channels, ref Lines, ref FirstSampleNumber);
            Framecounter++;
            // The counter reaches 251 before this branch runs, so one "." is printed per 251
            // counted frames.
            if (Framecounter > 250)
            {
                Framecounter = 0;
                Console.Write(".");
            }
        }
        
        /// <summary>
        /// Latest sample counts: s0 for device 0 and s1 for any other device. Main zeroes both
        /// before each request and only compares them once both are positive.
        /// </summary>
        static Int64 s0 = 0, s1 = 0;
        /// <summary>
        /// Registered as the command-ack callback for both devices; it dispatches on the command
        /// number returned by FetchLastCommandResult.
        /// </summary>
        private unsafe static void CmdAckCB(UInt32 DevId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] Data, UInt32 length)  // fängt die Quittungen von angeforderten Commands ab.
        {
            // Overwritten with 1000 below before it is passed to TestLastCommand.
            UInt64 timeout = 10;
            TORDALORLinkCmdState testlast = TORDALORLinkCmdState.nocmd;
            UInt32 Command;
            Byte[] erg = new byte[512];
            // Tells FetchLastCommandResult the 512-byte size of erg.
            UInt32 len = 512;
             Command = 0;
             timeout = 1000;

             // lese Fehlercode des CommmandAcks zum alten Komando aus.
             TestLastCommand(DevId, ref testlast, ref timeout);
             FetchLastCommandResult(DevId, ref Command, erg, ref len);
             // For 3003 the count is little-endian in bytes 0–3. For example, bytes 0x10, 0x27, 0,
             // 0 give 16 + 256 * 39 = 10000.
             if (Command == 3003) // Return Sample Count
             {
                 // Only DevId 0 goes to s0; every other id writes s1.
                 if (DevId == 0)
                     // Zählerstand aus den ersten 4 Datenbytes berechnen
                     s0 = erg[0] + 256 * erg[1] + 65536 * erg[2] + 16777216 * erg[3];
                 else    // Zählerstand aus den ersten 4 Datenbytes berechnen
                     s1 = erg[0] + 256 * erg[1] + 65536 * erg[2] + 16777216 * erg[3];
                 Framecounter++;
             }
             else
                 if (Command == 3002)  // Infoblock senden
                 {  //  return isOK and Infoblock as byte-stream
                     // For 3002 the first 256 result bytes are copied into the ByteArray overlay,
                     // so all typed InfoBlockStruct fields take their values from the received
                     // stream.
                     len = 256;
                     int i;
                     InfoBlockStruct I = default(InfoBlockStruct);
                     I.distX = 123.456f;
                     for (i = 0; i < 256; i++)
                     {
                         I.ByteArray[i] = erg[i];
                     }

                    // Copies the DevName field (bytes 160–183) into a managed array so it can be
                    // decoded as ASCII.
                    byte[] DevName = new byte[INFOBLOCKSTRINGLENGTH ];
                    for (i = 0; i < INFOBLOCKSTRINGLENGTH; i++)
                    {
                        DevName[i] = I.DevName[i];		// Gerätename
                    }
                    System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                    ascii.GetString(DevName);
                }
                 else
                     if (Command == 2001)  // Common Reset
                     {
                         // Acknowledgement of the 2001 reset that Main sends to both devices
                         // before measuring.
                         Console.WriteLine("Samplecounter Reset durchgeführt, Timeout {0}", timeout);
                     }
                     else
                         if (Command == 2003)  // Samplecounter anpassen
                         {
                             // Acknowledgement of a 2003 correction sent from the Main loop.
                             Console.WriteLine("Samplacounter korrigiert, Timeout {0}", timeout);
                         }
                         else 
                          Console.WriteLine("Unhandled Command");
        }

        /// <summary>
        /// Runs on one background thread per device and drives frame processing by calling
        /// OperateFrame repeatedly until it returns a negative value. Aborting the thread from Main
        /// ends it through the ThreadAbortException handler.
        /// </summary>
        public static void FrameThread( UInt32 Dev)
        {
            int erg;
            uint DevNr = 0;
            try
            {
                erg = 0;
                DevNr = Dev;
                // Zero and positive results keep the loop going; only a negative result stops it.
                while (erg >= 0)   // <0 Fehlerzustand !
                {
                    erg = OperateFrame(DevNr);
                    if (erg > 0)
                        // Hier können Fehler abgefangen werden, wenn ein Device viel, z.B. mehr als 200 frames früher anliegt.
                        Console.Write("X");
                }
            }
            catch (ThreadAbortException)
            {
                Console.WriteLine("Thread {0} wurde beendet", Dev);
            }
            catch (Exception e)
            {
                Console.WriteLine("Ganz schlimme Exception {0} !!!!!!!!", e.Message);
            }
        }

        /// <summary>
        /// Runs the synchronisation session: device checks and setup, frame threads, reset, a
        /// measuring loop of up to 100000 passes, then shutdown.
        /// </summary>
        public static void Main()
        {
            int erg, i, j, k;
            UInt32 len = 4;
            TORDALORLinkCallBack SampleFrameCB;
            TORDALORLinkCallBack CmdAckFrameCB;
		
	        // Payload buffer for every command Main sends.
	        byte[] DataBytes=new byte[8];
            String s = new string(' ', MAX_PATH);    
            // Keeping the delegates in locals means the same instances are handed to the driver
            // and later held by GC.KeepAlive.
            SampleFrameCB = SampleCB;
            CmdAckFrameCB = CmdAckCB;
            TORDALORLinkCmdState testlast;
            UInt64 timeout = 10;

            // Created here but started only after the callbacks are registered; background threads
            // do not keep the process alive.
            Thread th = new Thread(new ThreadStart(delegate { FrameThread(0); }));
            th.IsBackground = true;
            Thread th1 = new Thread(new ThreadStart(delegate { FrameThread(1); }));
            th1.IsBackground = true;

            erg = getNrDevices();
            // With fewer than two devices, Main waits for Enter and returns before any device is
            // opened.
            if (erg < 2)
            {
                Console.Write("Mindestens zwei Devices notwendig für Syncronisation!");
                Console.ReadLine();
                return;
            }

            // Setup failures from here on are only printed; execution continues.
            erg = initDeviceMemory();
            if (erg < 0)
            {
                Console.WriteLine("InitDeviceMemory Fehler");
            }
            erg = openDevice(0);
            if (erg < 0)
            {
                Console.WriteLine("Fehle Opendev 0");
            }
            erg = openDevice(1);
            if (erg < 0)
            {
                Console.WriteLine("Fehle Opendev 1");
            }
                        
            erg = setSampleCB( 0, SampleFrameCB);
            if (erg < 0)
            {
                Console.WriteLine("SetCB 0");
            }
            erg = setSampleCB(1, SampleFrameCB);
            if (erg < 0)
            {
                Console.WriteLine("SetCB 1");
            }
            erg = setCommandAckCB(0, CmdAckFrameCB);
            if (erg < 0)
            {
                Console.WriteLine("SetCB 0");
            }
            erg = setCommandAckCB(1, CmdAckFrameCB);
            if (erg < 0)
            {
                Console.WriteLine("SetCB 1");
            }
            erg = getDevicePath(0, s);
            
            // The reset commands send the first 4 of the 8 zeroed bytes.
            len = 4;            
            th.Start();
            Console.WriteLine("Thread 0 gestartet");
            th1.Start();
            Console.WriteLine("Thread 1 gestartet");  
            // soll der Link synchronisiert werden, dann alle beteiligten Treiber hier Resetten, da ansonsten die Samplenummer rutschen!
            for (i = 0; i < 8; i++)
                DataBytes[i] = 0;

            // Gives both frame threads a moment to run before the reset is sent.
            Thread.Sleep(20);

            erg = SendCommand  (0, 2001, DataBytes , ref len);
            if (erg < 0)
            {
                Console.WriteLine("Send 0 0");
            }
            erg = SendCommand(1, 2001, DataBytes, ref len);
            if (erg < 0)
            {
                Console.WriteLine("Send 0 1");
            }
        
            Console.WriteLine("Beginne Messung! ");
            j = 0;
            k = 0;
            erg = 0;
            // The loop runs until 100000 passes have been made or a send leaves erg negative; each
            // pass sleeps 10 ms.
            while (erg >= 0 && j < 100000 )
            {
                j++;
                k++;
                // k cycles from 1 to 101. At 101 it is set back to 0 and both counts are
                // requested, so the k == 5 check runs five passes (about 50 ms) after each
                // request.
                if (k > 100 )
                {
                    k = 0;
                    testlast = TORDALORLinkCmdState.nocmd;
                    // Clearing the counts keeps values from an earlier request out of the
                    // comparison at k == 5.
                    s0 = 0;
                    s1 = 0;
                    // The sample-count request carries no payload bytes.
                    len = 0;
                    erg = SendCommand(0, 3003, DataBytes, ref len);	// return sample count
                    if (erg < 0)
                    {
                        Console.Write("|erg0:{0}",erg);
                        timeout = 1000;
                        TestLastCommand(0, ref testlast, ref timeout);
                    }
                    erg = SendCommand(1, 3003, DataBytes, ref len);	// return sample count
                    if (erg < 0)
                    {
                        Console.Write("|erg1:{0}",erg);
                        timeout = 1000;
                        TestLastCommand(1, ref testlast, ref timeout);
                    }
                    // Reset so that a failed request does not end the measuring loop.
                    erg = 0;
                }

                if (k == 5 && s0 > 0 && s1 > 0)   // beim ersten Lesen noch nicht von beiden ausgefüllt
                {
                    Int64 differenz;
                    // Positive means device 0 reports more samples. For example, s0 = 10060 and s1
                    // = 10000 give 60, above 50, so DataBytes[0] = 4 is sent with 2003 to device
                    // 1; a difference of 3 sends 2. Differences from -1 to 1 send nothing.
                    differenz = (Int64)s0 - (Int64)s1;
                    Console.WriteLine("Samples0: {0:F0}, Samples1: {1:F0}, differenz: {2:F0}", s0, s1, differenz);  // zu Testzwecken

                    // Clears the four payload bytes so that only byte 0 carries the correction
                    // value.
                    for (i = 0; i < 4; i++) // Bytes im Array Vorbesetzen
                        DataBytes[i] = 0;

                    if (differenz > 1)
                    {

                        Console.WriteLine("Korrektur************************");
                        if (differenz > 50)
                            DataBytes[0] = 4;
                        else
                            DataBytes[0] = 2;
                        len = 4;
                        erg = SendCommand(1, 2003, DataBytes, ref len);
                    }

                    // Mirror case: device 1 is ahead, so the correction goes to device 0, with 4
                    // below -50 and 2 otherwise.
                    if (differenz < -1)
                    {
                        Console.WriteLine("Korrektur************************");
                        if (differenz < -50)
                            DataBytes[0] = 4;
                        else
                            DataBytes[0] = 2;
                        len = 4;
                        erg = SendCommand(0, 2003, DataBytes, ref len);
                    }
                }

                // Requests the info block from both devices ten passes after the count check;
                // CmdAckCB handles the 3002 acknowledgements.
                if (k == 15)
                {
                    testlast = TORDALORLinkCmdState.nocmd;
                    erg = SendCommand(0, 3002 , DataBytes, ref len); // return Head Data
                    if (erg < 0)
                    {
                        Console.Write("|erg0Info:{0}", erg);
                        timeout = 1000;
                        TestLastCommand(0, ref  testlast, ref timeout);
                    }
                    testlast = TORDALORLinkCmdState.nocmd;
                    erg = SendCommand(1, 3002, DataBytes, ref len);	// return Geräteinformation
                    if (erg < 0)
                    {
                        Console.Write("|erg1Info:{0}", erg);
                        timeout = 1000;
                        TestLastCommand(1, ref testlast, ref timeout);
                    }
                    // Reset so that a failed info request does not end the loop.
                    erg = 0;
                }
                Thread.Sleep(10);
            }

                // Reached with a nonzero erg only when a correction send at k == 5 returned a
                // negative value and ended the loop.
                if (erg != 0)
                {
                    Console.WriteLine("Fehler: {0}, i: {1}, j: {2}, Taste drücken", erg, j, k);
                }
                // Both threads are aborted before closeDevice, as the existing comment explains.
                th.Abort(); th1.Abort();  //    Thread vorher sauber beenden weil OperateFrame sonst weiter blockiert.
                erg = closeDevice(0);
                erg = closeDevice(1);
                // Keeps both callback delegates reachable until after the devices are closed, so
                // the garbage collector cannot reclaim them while the driver might still call
                // them.
                GC.KeepAlive(SampleFrameCB);
                GC.KeepAlive(CmdAckFrameCB);
                Console.WriteLine("Ende. Bitte Taste drücken!");
                Console.ReadLine();
            }
        }
}
