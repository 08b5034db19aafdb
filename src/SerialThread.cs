/*
 * Runs a background loop that finds the controller on a serial port, sends its status and
 * configuration to the GUI through two callbacks, forwards queued GUI commands, and hands the port
 * to a native bootloader library for firmware updates. SerialWorker calls do_control_step and then
 * takes at most one queued command, every 500 ms, until Form1.runWorker turns false. The
 * statemachine field drives each step. Initialize runs Connect, which probes the ports and leaves
 * the state Active or back at Initialize. Active polls status. BootloadingInit and Bootloading
 * reflash the device and fall back to Initialize, so the device is searched for again. The port,
 * the read buffer and the version fields are shared by these steps, and the UART methods are
 * called back by the native library during CyBtldr_Program.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Threading;

namespace TorbeVex
{
    public class SerialThread
    {

        /// <summary>
        /// Null until the first Connect, and the UART methods and get_config dereference it, so
        /// they need Connect to have run. Connect replaces it with a new port object for every port
        /// it probes.
        /// </summary>
        SerialPort serial = null;
        
        /// <summary>
        /// Scratch buffer shared by the 24-byte status read and the 136- or 132-byte config read;
        /// 300 bytes covers both.
        /// </summary>
        byte[] read_buffer = new byte[300];
        /// <summary>
        /// Holds the last line read during the Connect handshake.
        /// </summary>
        string current_response;

        /// <summary>
        /// Percent added per ProgressUpdate call, set from the line count of the firmware file when
        /// a bootload command is dequeued.
        /// </summary>
        double bootloader_progress_step = 0.0;
        /// <summary>
        /// Running percent, raised by ProgressUpdate while CyBtldr_Program runs.
        /// </summary>
        public double bootloader_progress = 0.0;
        /// <summary>
        /// Must be set before a command starting with bootload is queued, because SerialWorker
        /// counts the lines of this file.
        /// </summary>
        public string bootloader_filename;
        /// <summary>
        /// ERR_SUCCESS, or the error code with which the last bootload failed.
        /// </summary>
        public int bootloader_result = ERR_SUCCESS;

        //
        // Firmware version and serial number
        //
        public int firmware_version_major;
        /// <summary>
        /// Keep their initial values until Connect parses the version reply, which sets both to
        /// zero if the reply lacks the !version: prefix; get_config uses major &gt;= 3 to pick the
        /// 136-byte layout.
        /// </summary>
        public int firmware_version_minor = 1;
        /// <summary>
        /// Raw number from the serial_number? reply, or zero when the reply has the wrong prefix;
        /// the four fields below are bit fields of it and keep their old values in that case.
        /// </summary>
        public uint serial_number = 0;
        public uint serial_nr_year = 0;
        public uint serial_nr_week = 0;
        public uint serial_nr_pnr = 0;
        public uint serial_nr_hwr = 0;

        #region ENUMERATION_CONSTANTS
        // Constants for Function Return Values
        internal const int ERR_SUCCESS = 0;
        /// <summary>
        /// Returned to the bootloader library by the UART methods; ERR_WRITE is also stored in
        /// bootloader_result when entering the bootloader fails.
        /// </summary>
        internal const int ERR_OPEN = 1;
        internal const int ERR_CLOSE = 2;
        internal const int ERR_READ = 3;
        internal const int ERR_WRITE = 4;
        #endregion


        //
        // Command queue for incoming commands from GUI
        //
        public ConcurrentQueue<string> cmd_queue;

        // state machine definition
        public enum State : int
        {
            /// <summary>
            /// Connecting lasts only while Connect runs, and BootloadingInit and Bootloading each
            /// last one step; Active is the only state in which queued commands are sent.
            /// </summary>
            Initialize = 0,
            Connecting = 1,
            Active = 2,
            BootloadingInit = 3,
            Bootloading = 4,
        };


        //
        // Callback delegates - for updating the GUI
        //
        doWorkCallback callback;
        /// <summary>
        /// Receives the decoded configuration from get_config, while callback receives the six
        /// decoded status values.
        /// </summary>
        configCallback callbackConfig;

        /// <summary>
        /// Both delegates are invoked on the thread that runs SerialWorker.
        /// </summary>
        public SerialThread(doWorkCallback callbackDelegate, configCallback configcallbackDelegate)
        {
            callback = callbackDelegate;
            callbackConfig = configcallbackDelegate;
            // ConcurrentQueue lets another thread enqueue while the worker dequeues and Connect
            // drains it.
            cmd_queue = new ConcurrentQueue<string>();
        }

        //
        // Struct containing function pointers for talking to the device through the bootloader library
        //
        #region STRUCT
        public struct CyBtldr_CommunicationsData
        {
            /// <summary>
            /// Filled in by the BootloadingInit step with delegates bound to this instance's UART
            /// methods; the native library calls them to open, close, read and write.
            /// </summary>
            public OpenConnection_UART OpenConnection;
            public CloseConnection_UART CloseConnection;
            public ReadData_UART ReadData;
            public WriteData_UART WriteData;
            /// <summary>
            /// Set to 64 before each bootload.
            /// </summary>
            public uint MaxTransferSize;
        };
        #endregion


        //
        // variables used in the step methods
        //
        private CyBtldr_CommunicationsData comm = new CyBtldr_CommunicationsData();
        /// <summary>
        /// Read by SerialWorker to decide whether commands may be sent, and written by the steps
        /// and by Connect.
        /// </summary>
        public State statemachine = State.Initialize;

        //
        // call the cypress bootload dll...
        //
        #region IMPORT_DLL
        [DllImport("Bootloader_Utils.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int CyBtldr_Program(string file, byte[] securityKey, byte appId, ref CyBtldr_CommunicationsData comm, CyBtldr_ProgressUpdate update);
        #endregion

        #region DELEGATES
        // Delegates used in the Communications Structure
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int OpenConnection_UART();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int CloseConnection_UART();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int ReadData_UART(IntPtr buffer, int size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int WriteData_UART(IntPtr buffer, int size);

        // Delegate for calling back with the programming progress
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CyBtldr_ProgressUpdate(byte arrayID, ushort rowNum);
        #endregion


        #region UART_METHODS
        // Open Connection 'callback' --> Open the UART here...
        public int OpenConnection()
        {
            // BootloadingInit closes the port but keeps the object, so the library reopens the
            // same port name here; a port that is already open counts as success.
            if(!serial.IsOpen) 
            {
                try
                {
                    serial.Open();
                }
                catch (Exception)
                {
                    // The device is gone, for example while it restarts into its bootloader.
                    return ERR_OPEN;
                }
            }
            return ERR_SUCCESS;
        }

        // Close Connection 'callback' --> Close the UART here...
        public int CloseConnection()
        {
            // Leaves the closed port object in place; Connect disposes it on its next scan.
            serial.Close();
            return ERR_SUCCESS;
        }

        // Read 'callback' --> Read size bytes from the serial port and store in *buffer
        public int ReadData(IntPtr buffer, int size)
        {
            bool status = true;
            byte[] data = new byte[size];

            // Polls up to 10 times at 100 ms, so about one second, for all size bytes to arrive
            // before reading.
            int try_counter = 0;
            int max_try = 10;
            try
            {
                while (serial.BytesToRead < size && try_counter < max_try)
                {
                    Thread.Sleep(100);
                    try_counter++;
                }

                // try_counter reaches max_try only when the bytes never arrived; then nothing is
                // read and ERR_READ is returned.
                if (try_counter < max_try)
                {
                    serial.Read(data, 0, size);
                    // The library's buffer is filled only after the managed read returns; if Read
                    // throws, the buffer is left untouched.
                    Marshal.Copy(data, 0, buffer, size);
                }
                else
                {
                    status = false;
                }
            }
            catch (Exception)
            {
                status = false;
            }
           

            if (!status)
            {
                return ERR_READ;
            }
            else
            {
                return ERR_SUCCESS;
            }
        }

        // Write 'callback' --> Write size bytes from *buffer and out the serial port
        public int WriteData(IntPtr buffer, int size)
        {
            // A managed copy is needed because SerialPort.Write takes only managed arrays or
            // strings.
            byte[] data = new byte[size];

            // Copy from unmanaged to managed buffer
            Marshal.Copy(buffer, data, 0, size);

            try
            {
                serial.Write(data, 0, size);
            }
            catch (Exception)
            {
                // A write that times out or a device that is gone fails the transfer.
                return ERR_WRITE;
            }

            return ERR_SUCCESS;
        }

        // Progress Update 'callback' --> Give user output of which row got programmed
        public void ProgressUpdate(byte arrayID, ushort rowNum)
        {
            // arrayID and rowNum are ignored, and each programmed row adds one step. With a
            // 200-line file the step is 0.5, so 200 calls bring the total to 100.
            bootloader_progress += bootloader_progress_step;
        }
        #endregion


        #region PUBLIC_METHODS
        // method executed on worker thread start...try forever to
        // connect to controller, then process control commands
        public void SerialWorker()
        {
            // Form1.runWorker is checked once per pass, so stopping waits for the current step,
            // which can be a whole port scan or bootload.
            while (Form1.runWorker)
            {
                do_control_step();

                // Commands wait in the queue while the state is not Active, and Connect empties it
                // on success, so commands queued while disconnected are dropped.
                if (!cmd_queue.IsEmpty && statemachine == State.Active)
                {
                    try
                    {
                        string command;
                        if (cmd_queue.TryDequeue(out command))
                        {
                            // Uses Contains, not equality, so any command text holding get_config
                            // triggers the binary config read instead of being forwarded.
                            if (command.Contains("get_config"))
                            {
                                get_config();
                            }
                            else if(command.StartsWith("bootload"))
                            {
                                // File.ReadLines throws if the file is missing; the empty catch
                                // below swallows that, so the command is dropped and the state
                                // stays Active.
                                bootloader_progress_step = 100.0 / File.ReadLines(bootloader_filename).Count();
                                // Takes effect on the next do_control_step, and status polling
                                // stops until the bootload ends.
                                statemachine = State.BootloadingInit;
                            }
                            else
                            {
                                // Any other command is sent as text with a carriage return and no
                                // reply is read here; the DiscardInBuffer at the next status poll
                                // drops whatever came back.
                                serial.Write(command + "\r");
                            }
                        }
                    }
                    catch
                    {
                        // do nothing
                    }                   
                }

                // Sets the pace: about two status polls per second and at most one command per
                // pass.
                Thread.Sleep(500);
            }
        }
        #endregion

        #region PRIVATE_METHODS
        void do_control_step()
        {
            switch (statemachine)
            {
                case State.Active:
                    try
                    {
                        // Stale bytes are dropped so the 24 bytes read next belong to the reply to
                        // this x request.
                        serial.DiscardInBuffer();
                        serial.Write("x\r");

                        int read_counter = 0;
                        // After Connect the version fields hold parsed values or zero, so this
                        // holds unless the device reported a negative number, in which case the
                        // step does nothing.
                        if(firmware_version_major >= 0 && firmware_version_minor >= 0)
                        {
                            // Waits up to 500 sleeps of at least 1 ms for the whole 24-byte status
                            // packet.
                            while (serial.BytesToRead < CONFIG.STATUS_SIZE_1_0 && read_counter < 500)
                            {
                                Thread.Sleep(1);
                                read_counter++;
                            }

                            if (read_counter < 500)
                            {
                                serial.Read(read_buffer, 0, CONFIG.STATUS_SIZE_1_0);
                                // Six 4-byte floats at offsets 0 to 20, decoded in the machine's
                                // byte order as BitConverter does.
                                float tec1_temp = BitConverter.ToSingle(read_buffer, 0);
                                float tec2_temp = BitConverter.ToSingle(read_buffer, 4);
                                float ph1_percent = BitConverter.ToSingle(read_buffer, 8);
                                float ph2_percent = BitConverter.ToSingle(read_buffer, 12);
                                float ph3_percent = BitConverter.ToSingle(read_buffer, 16);
                                float ph4_percent = BitConverter.ToSingle(read_buffer, 20);

                                callback(tec1_temp, tec2_temp, ph1_percent, ph2_percent, ph3_percent, ph4_percent);
                            }
                            else
                            {
                                // A missing reply counts as a lost device: the next step
                                // reconnects from scratch.
                                statemachine = State.Initialize;
                            }
                        }
                        
                    }
                    catch
                    {
                        // Any port error, such as a write timeout or a closed port, also sends the
                        // worker back to scanning ports.
                        statemachine = State.Initialize;
                    }
                    break;

                case State.Initialize:
                    statemachine = State.Connecting;
                    // Connect runs the whole port scan inside this step, so the worker is blocked
                    // until it ends.
                    Connect();
                    return;

                case State.BootloadingInit:

                    // comm is a field, so these delegates stay referenced while the native library
                    // holds their function pointers during the Bootloading step.
                    comm.OpenConnection = new OpenConnection_UART(this.OpenConnection);
                    comm.CloseConnection = new CloseConnection_UART(this.CloseConnection);
                    comm.ReadData = new ReadData_UART(this.ReadData);
                    comm.WriteData = new WriteData_UART(this.WriteData);
                    comm.MaxTransferSize = 64;

                    try
                    {
                        //
                        // reset controller into bootloader mode...
                        //
                        serial.Write("start_boot\r");
                        // The pause gives start_boot time to go out before the buffers are
                        // dropped; the port is then closed so the library can reopen it through
                        // OpenConnection.
                        Thread.Sleep(100);
                        serial.DiscardInBuffer();
                        serial.DiscardOutBuffer();
                        serial.Close();

                        statemachine = State.Bootloading;
                    }
                    catch
                    {
                        // The device was lost or the write timed out: the bootload fails and the
                        // device is searched for again.
                        bootloader_result = ERR_WRITE;
                        statemachine = State.Initialize;
                    }

                    break;


                case State.Bootloading:


                    // Wraps ProgressUpdate so the native library can report each programmed row.
                    CyBtldr_ProgressUpdate progressDelegate = new CyBtldr_ProgressUpdate(ProgressUpdate);

    
                    byte app_id = 0;
                    // Parses the key text as hex into a long; the steps below turn it into the
                    // byte array that CyBtldr_Program takes.
                    long security_key = long.Parse("000000000000", NumberStyles.HexNumber);

                    byte[] security_key_bytes = BitConverter.GetBytes(security_key);
                    // BitConverter gives the machine's byte order, and reversing it puts the most
                    // significant byte first on a little-endian machine.
                    Array.Reverse(security_key_bytes);


                    // A nonzero key keeps its low six bytes at the front: 0x112233445566 becomes
                    // 00 00 11 22 33 44 55 66 after the reverse and 11 22 33 44 55 66 55 66 after
                    // the shift, with the array still eight bytes long. Otherwise null is passed
                    // in place of a key.
                    if (security_key != 0)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            security_key_bytes[i] = security_key_bytes[i + 2];
                        }
                    }
                    else
                    {
                        security_key_bytes = null;
                    }

                // Download and reset the .cyacd project
                // comm is set by reference ('ref' keyword in C#)

                    bootloader_result = CyBtldr_Program(bootloader_filename, security_key_bytes, app_id, ref comm, progressDelegate);
                    // Every bootload, failed or not, ends in a fresh Connect, and
                    // bootloader_result keeps the library's return code.
                    statemachine = State.Initialize;

                    break;


                // Connect never leaves the state as Connecting, so this case only matters if the
                // field is set from outside, and then it does nothing.
                case State.Connecting:
                    break;
                default:
                    return;
            }
        }


        //
        // try to connect to controller
        //
        private void Connect()
        {
            // Set again here so that anything reading statemachine sees Connecting for the whole
            // scan.
            statemachine = State.Connecting;

            // iterate over all com ports
            string[] ports = SerialPort.GetPortNames();
            // Ports are tried in the order GetPortNames returns them, and the first one giving the
            // expected reply wins, so later ports are not tried. With no ports the loop is skipped
            // and the state ends as Initialize.
            foreach (string port in ports)
            {
                // Closes the port from the previous attempt, including one left open by a failed
                // handshake, before a new object replaces it; errors from a port that is already
                // closed or gone are ignored.
                if (serial != null)
                {
                    try
                    {
                        serial.Close();
                        serial.Dispose();
                    }
                    catch (Exception)
                    {
                        //do nothing
                    }
                }

                // 115200 baud; all other settings are the SerialPort defaults.
                serial = new SerialPort(port, 115200);

                try
                {
                    serial.Open();

                    //
                    // set read- and writetimeout
                    //
                    serial.WriteTimeout = 200;
                    // 200 ms limits for each Write and ReadLine below, so a silent port ends its
                    // probe with a TimeoutException.
                    serial.ReadTimeout = 200;

                    serial.DiscardInBuffer();
                    serial.DiscardOutBuffer();


                    //
                    // try to communicate with device
                    //
                    serial.Write("info?\r");
                    try
                    {
                        // ReadLine stops at the default newline, a line feed, so the carriage
                        // return sent before it stays in the string and must be part of the match;
                        // the expected reply starts with the echoed query.
                        current_response = serial.ReadLine();
                        // Any other reply leaves the state unchanged and the loop moves on to the
                        // next port.
                        if(current_response == "info?TorbeVex v2.0\r")
                        {
                            //
                            // give device GUI version for compatibility reasons
                            //
                            serial.DiscardInBuffer();
                            serial.DiscardOutBuffer();
                            // With GUI_VERSION 3.1 this sends version:3:1 followed by CR LF.
                            serial.Write("version:" + CONFIG.GUI_VERSION.Major + ":" + CONFIG.GUI_VERSION.Minor + "\r\n");
                            current_response = serial.ReadLine();
                            // A reply like !version:3:1 gives major 3 and minor 1, since
                            // Convert.ToInt32 accepts the trailing carriage return as white space.
                            // Without the prefix both become zero, which selects the 132-byte
                            // config layout.
                            if (current_response.StartsWith("!version:"))
                            {
                                String[] words = current_response.Split(':');
                                firmware_version_major = Convert.ToInt32(words[1]);
                                firmware_version_minor = Convert.ToInt32(words[2]);
                            }
                            else
                            {
                                firmware_version_major = 0;
                                firmware_version_minor = 0;

                            }

                            //
                            // get serial number
                            //
                            serial.DiscardInBuffer();
                            serial.DiscardOutBuffer();
                            serial.Write("serial_number?\r");
                            current_response = serial.ReadLine();
                            // The reply repeats the query before the number, as in
                            // serial_number?12345, and is split at the question mark.
                            if (current_response.StartsWith("serial_number?"))
                            {
                                String[] parts = current_response.Split('?');
                                serial_number = Convert.ToUInt32(parts[1]);
                                // Example: 0x050A0085 splits into bits 31-24 = 5, bits 23-17 = 5,
                                // bits 16-7 = 1 and bits 6-0 = 5 for year, week, pnr and hwr.
                                serial_nr_year = (serial_number & 0xff000000) >> 24;
                                serial_nr_week = (serial_number & 0x00fe0000) >> 17;
                                serial_nr_pnr = (serial_number & 0x0001ff80) >> 7;
                                serial_nr_hwr = (serial_number & 0x0000007f);
                                
                            }
                            else
                            {
                                // The four derived fields keep their earlier values in this case.
                                serial_number = 0;
                            }

                            //
                            // clear all remaining responses
                            //
                            string discarded;
                            // Commands queued before the device was found are dropped here, so
                            // none of them reaches the newly found device.
                            while(cmd_queue.TryDequeue(out discarded))
                            {
                                // do nothing
                            }

                            //
                            // get number of channels & min/max powers
                            //
                            get_config();

                            //
                            // enter active state
                            //
                            statemachine = State.Active;

                            // Leaves the port loop with this port open; it stays the polled port
                            // until an error sends the worker back to Initialize.
                            break;
                        }

                    }
                    catch (TimeoutException)
                    {
                        //reconnect after timeout?
                        statemachine = State.Initialize;  
                    }
                }
                catch (Exception)
                {
                    //failed to open comport - reconnect?
                    statemachine = State.Initialize;   
                }
            }


            // Catches every path that leaves the loop without success, such as a port that answers
            // with the wrong identity.
            if (statemachine != State.Active)
            {
                statemachine = State.Initialize;
            }
        }
        

        // private function used for getting a variable from device (for compatibility reasons)
        private string get_value(string name)
        {
            serial.DiscardInBuffer();
            serial.DiscardOutBuffer();
            serial.Write(name + "?\r");
            Thread.Sleep(100);
            string response = serial.ReadExisting();

            // Takes the text after the echoed query with carriage returns removed, so foo?42
            // followed by a carriage return gives 42; a reply without the echo gives null.
            if (response.StartsWith(name + "?"))
            {
                return response.Split('?')[1].Replace("\r", "");
            }

            return null;
        }

        // private function used for getting a variable from device (for compatibility reasons)
        private void get_config()
        {
            // Drops stale bytes so the binary block read next belongs to the reply to the y
            // request.
            serial.DiscardInBuffer();
            serial.DiscardOutBuffer();
            serial.Write("y\r");

            int read_counter = 0;
            // Major 3 or higher selects the 136-byte layout with a threshold at offset 132, and
            // any other non-negative version uses 132 bytes. If the block does not arrive within
            // 500 polls, nothing is passed on and no error is raised.
            if(firmware_version_major >= 3 && firmware_version_minor >= 0)
            {
                while (serial.BytesToRead < CONFIG.CONFIG_SIZE_3_0 && read_counter < 500)
                {
                    Thread.Sleep(1);
                    read_counter ++;
                }

                if(read_counter < 500)
                {
                    // The layout is packed, so floats start at odd offsets such as 63, which
                    // BitConverter reads without alignment needs. Directions are read as signed
                    // bytes, so 0xFF becomes -1, and a boolean is true for any nonzero byte.
                    serial.Read(read_buffer, 0, CONFIG.CONFIG_SIZE_3_0);
                    float tec1_pid_config_setpoint = BitConverter.ToSingle(read_buffer, 0);
                    int tec1_pid_config_direction = (sbyte)read_buffer[4];
                    bool tec1_pid_config_enabled = BitConverter.ToBoolean(read_buffer, 5);
                    float tec1_pid_config_kp = BitConverter.ToSingle(read_buffer, 6);
                    float tec1_pid_config_ki = BitConverter.ToSingle(read_buffer, 10);
                    float tec1_pid_config_kd = BitConverter.ToSingle(read_buffer, 14);
                    float tec1_pid_config_slewrate_rising = BitConverter.ToSingle(read_buffer, 18);
                    float tec1_pid_config_slewrate_falling = BitConverter.ToSingle(read_buffer, 22);
                    float tec2_pid_config_setpoint = BitConverter.ToSingle(read_buffer, 26);
                    int tec2_pid_config_direction = (sbyte)read_buffer[30];
                    bool tec2_pid_config_enabled = BitConverter.ToBoolean(read_buffer, 31);
                    float tec2_pid_config_kp = BitConverter.ToSingle(read_buffer, 32);
                    float tec2_pid_config_ki = BitConverter.ToSingle(read_buffer, 36);
                    float tec2_pid_config_kd = BitConverter.ToSingle(read_buffer, 40);
                    float tec2_pid_config_slewrate_rising = BitConverter.ToSingle(read_buffer, 44);
                    float tec2_pid_config_slewrate_falling = BitConverter.ToSingle(read_buffer, 48);
                    float piezo_conf_setpoint_const_power = BitConverter.ToSingle(read_buffer, 52);
                    // Multiplied by 100, so a stored 0.25 is reported as 25.
                    float piezo_conf_setpoint_max_power = (float)(BitConverter.ToSingle(read_buffer, 56) * 100.0);
                    int piezo_conf_direction_const_power = (sbyte)read_buffer[60];
                    int piezo_conf_direction_max_power = (sbyte)read_buffer[61];
                    bool piezo_conf_enabled = BitConverter.ToBoolean(read_buffer, 62);
                    float piezo_conf_kp_const_power = BitConverter.ToSingle(read_buffer, 63);
                    float piezo_conf_kp_max_power = BitConverter.ToSingle(read_buffer, 67);
                    float piezo_conf_ki_const_power = BitConverter.ToSingle(read_buffer, 71);
                    float piezo_conf_ki_max_power = BitConverter.ToSingle(read_buffer, 75);
                    float piezo_conf_kd_const_power = BitConverter.ToSingle(read_buffer, 79);
                    float piezo_conf_kd_max_power = BitConverter.ToSingle(read_buffer, 83);
                    float piezo_conf_slewrate = BitConverter.ToSingle(read_buffer, 87);
                    float piezo_conf_searchspeed = BitConverter.ToSingle(read_buffer, 91);
                    byte piezo_conf_input_mux = read_buffer[95];
                    byte piezo_conf_mode = read_buffer[96];
                    byte piezo_conf_scan_trigger_mode = read_buffer[97];
                    byte piezo_conf_input_regulation_mode = read_buffer[98];
                    byte piezo_monitor_channel = read_buffer[99];

                    //
                    // photodiode offsets and scales
                    //
                    float ph1_offset = (float)(BitConverter.ToSingle(read_buffer, 100) / 2.147483392e+07);
                    float ph1_scale = BitConverter.ToSingle(read_buffer, 104);
                    // Only the setpoint multiplied by ph1_scale is passed on, never the raw value at
                    // offset 52.
                    piezo_conf_setpoint_const_power *= ph1_scale;
                    // Each photodiode offset is divided by the same constant as ph1's, and each
                    // scale is passed unchanged; the four pairs sit eight bytes apart starting at
                    // offset 100.
                    float ph2_offset = (float)(BitConverter.ToSingle(read_buffer, 108) / 2.147483392e+07);
                    float ph2_scale = BitConverter.ToSingle(read_buffer, 112);
                    float ph3_offset = (float)(BitConverter.ToSingle(read_buffer, 116) / 2.147483392e+07);
                    float ph3_scale = BitConverter.ToSingle(read_buffer, 120);
                    float ph4_offset = (float)(BitConverter.ToSingle(read_buffer, 124) / 2.147483392e+07);
                    float ph4_scale = BitConverter.ToSingle(read_buffer, 128);
                    // The threshold exists only in this layout and is scaled by ph1_scale, like
                    // the const-power setpoint.
                    float piezo_conf_threshold = BitConverter.ToSingle(read_buffer, 132) * ph1_scale;

                    // The callback receives 43 values in the order they appear in the block, with
                    // the threshold last.
                    callbackConfig(tec1_pid_config_setpoint, tec1_pid_config_direction, tec1_pid_config_enabled, tec1_pid_config_kp,
                                    tec1_pid_config_ki, tec1_pid_config_kd, tec1_pid_config_slewrate_rising, tec1_pid_config_slewrate_falling,
                                    tec2_pid_config_setpoint, tec2_pid_config_direction, tec2_pid_config_enabled, tec2_pid_config_kp,
                                    tec2_pid_config_ki, tec2_pid_config_kd, tec2_pid_config_slewrate_rising, tec2_pid_config_slewrate_falling,
                                    piezo_conf_setpoint_const_power, piezo_conf_setpoint_max_power, piezo_conf_direction_const_power,
                                    piezo_conf_direction_max_power, piezo_conf_enabled, piezo_conf_kp_const_power, piezo_conf_kp_max_power,
                                    piezo_conf_ki_const_power, piezo_conf_ki_max_power, piezo_conf_kd_const_power, piezo_conf_kd_max_power,
                                    piezo_conf_slewrate, piezo_conf_searchspeed, piezo_conf_input_mux, piezo_conf_mode, piezo_conf_scan_trigger_mode,
                                    piezo_conf_input_regulation_mode, piezo_monitor_channel, ph1_offset, ph1_scale, ph2_offset, ph2_scale,
                                    ph3_offset, ph3_scale, ph4_offset, ph4_scale, piezo_conf_threshold);
                }
            }
            else if(firmware_version_major >= 0 && firmware_version_minor >= 0)
            {
                // Bytes 0 to 131 use the same offsets as the 136-byte layout; only the total size
                // differs.
                while (serial.BytesToRead < CONFIG.CONFIG_SIZE_1_0 && read_counter < 500)
                {
                    Thread.Sleep(1);
                    read_counter++;
                }

                if (read_counter < 500)
                {
                    serial.Read(read_buffer, 0, CONFIG.CONFIG_SIZE_1_0);
                    float tec1_pid_config_setpoint = BitConverter.ToSingle(read_buffer, 0);
                    int tec1_pid_config_direction = (sbyte)read_buffer[4];
                    bool tec1_pid_config_enabled = BitConverter.ToBoolean(read_buffer, 5);
                    float tec1_pid_config_kp = BitConverter.ToSingle(read_buffer, 6);
                    float tec1_pid_config_ki = BitConverter.ToSingle(read_buffer, 10);
                    float tec1_pid_config_kd = BitConverter.ToSingle(read_buffer, 14);
                    float tec1_pid_config_slewrate_rising = BitConverter.ToSingle(read_buffer, 18);
                    float tec1_pid_config_slewrate_falling = BitConverter.ToSingle(read_buffer, 22);
                    float tec2_pid_config_setpoint = BitConverter.ToSingle(read_buffer, 26);
                    int tec2_pid_config_direction = (sbyte)read_buffer[30];
                    bool tec2_pid_config_enabled = BitConverter.ToBoolean(read_buffer, 31);
                    float tec2_pid_config_kp = BitConverter.ToSingle(read_buffer, 32);
                    float tec2_pid_config_ki = BitConverter.ToSingle(read_buffer, 36);
                    float tec2_pid_config_kd = BitConverter.ToSingle(read_buffer, 40);
                    float tec2_pid_config_slewrate_rising = BitConverter.ToSingle(read_buffer, 44);
                    float tec2_pid_config_slewrate_falling = BitConverter.ToSingle(read_buffer, 48);
                    float piezo_conf_setpoint_const_power = BitConverter.ToSingle(read_buffer, 52);
                    float piezo_conf_setpoint_max_power = (float)(BitConverter.ToSingle(read_buffer, 56) * 100.0);
                    int piezo_conf_direction_const_power = (sbyte)read_buffer[60];
                    int piezo_conf_direction_max_power = (sbyte)read_buffer[61];
                    bool piezo_conf_enabled = BitConverter.ToBoolean(read_buffer, 62);
                    float piezo_conf_kp_const_power = BitConverter.ToSingle(read_buffer, 63);
                    float piezo_conf_kp_max_power = BitConverter.ToSingle(read_buffer, 67);
                    float piezo_conf_ki_const_power = BitConverter.ToSingle(read_buffer, 71);
                    float piezo_conf_ki_max_power = BitConverter.ToSingle(read_buffer, 75);
                    float piezo_conf_kd_const_power = BitConverter.ToSingle(read_buffer, 79);
                    float piezo_conf_kd_max_power = BitConverter.ToSingle(read_buffer, 83);
                    float piezo_conf_slewrate = BitConverter.ToSingle(read_buffer, 87);
                    float piezo_conf_searchspeed = BitConverter.ToSingle(read_buffer, 91);
                    byte piezo_conf_input_mux = read_buffer[95];
                    byte piezo_conf_mode = read_buffer[96];
                    byte piezo_conf_scan_trigger_mode = read_buffer[97];
                    byte piezo_conf_input_regulation_mode = read_buffer[98];
                    byte piezo_monitor_channel = read_buffer[99];

                    //
                    // photodiode offsets and scales
                    //
                    float ph1_offset = (float)(BitConverter.ToSingle(read_buffer, 100) / 2.147483392e+07);
                    float ph1_scale = BitConverter.ToSingle(read_buffer, 104);
                    // As in the 136-byte branch, the const-power setpoint is passed on scaled by
                    // ph1_scale.
                    piezo_conf_setpoint_const_power *= ph1_scale;
                    float ph2_offset = (float)(BitConverter.ToSingle(read_buffer, 108) / 2.147483392e+07);
                    float ph2_scale = BitConverter.ToSingle(read_buffer, 112);
                    float ph3_offset = (float)(BitConverter.ToSingle(read_buffer, 116) / 2.147483392e+07);
                    float ph3_scale = BitConverter.ToSingle(read_buffer, 120);
                    float ph4_offset = (float)(BitConverter.ToSingle(read_buffer, 124) / 2.147483392e+07);
                    float ph4_scale = BitConverter.ToSingle(read_buffer, 128);
                    // Blocks of this version end at byte 131 and carry no threshold, so zero is
                    // passed.
                    float piezo_conf_threshold = 0;


                    callbackConfig(tec1_pid_config_setpoint, tec1_pid_config_direction, tec1_pid_config_enabled, tec1_pid_config_kp,
                                    tec1_pid_config_ki, tec1_pid_config_kd, tec1_pid_config_slewrate_rising, tec1_pid_config_slewrate_falling,
                                    tec2_pid_config_setpoint, tec2_pid_config_direction, tec2_pid_config_enabled, tec2_pid_config_kp,
                                    tec2_pid_config_ki, tec2_pid_config_kd, tec2_pid_config_slewrate_rising, tec2_pid_config_slewrate_falling,
                                    piezo_conf_setpoint_const_power, piezo_conf_setpoint_max_power, piezo_conf_direction_const_power,
                                    piezo_conf_direction_max_power, piezo_conf_enabled, piezo_conf_kp_const_power, piezo_conf_kp_max_power,
                                    piezo_conf_ki_const_power, piezo_conf_ki_max_power, piezo_conf_kd_const_power, piezo_conf_kd_max_power,
                                    piezo_conf_slewrate, piezo_conf_searchspeed, piezo_conf_input_mux, piezo_conf_mode, piezo_conf_scan_trigger_mode,
                                    piezo_conf_input_regulation_mode, piezo_monitor_channel, ph1_offset, ph1_scale, ph2_offset, ph2_scale,
                                    ph3_offset, ph3_scale, ph4_offset, ph4_scale, piezo_conf_threshold);
                }
            }
            

            

        }
        #endregion


    }
}
