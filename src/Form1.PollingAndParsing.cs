/*
 * Reads the receiver's configuration out step by step into a text file, builds the UBX poll frames
 * that drive that readout, and checks and routes incoming UBX frames to per-message handlers.
 * PollCommandForSaveConfig is called repeatedly and sends the poll for the current step in
 * u16PollCommandForSaveConfigIndex. The CFG and MON-VER handlers write the matching reply as a hex
 * record to sw and move the index to the next step. If the index does not move over enough calls,
 * the readout is aborted. State shared across these methods: the step index, the stall counters
 * u16ResendCmpareCount and u16ResendTimeOutCount, the writer sw, and the flags
 * Fg_PollCommandForSaveConfig and Fg_NotClearSerialPortBuf. The readout must begin with sw open
 * and the index at 1, because index 0 falls to the default branch and ends at once with a time-out
 * message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs one tick of the readout: first detects a stall, then sends the poll for the current
        /// step. It has no loop of its own, so progress depends on the reply handlers below
        /// changing u16PollCommandForSaveConfigIndex between calls. Most steps only send. A few
        /// skip ahead or write a fixed record. Step 78 ends the readout successfully.
        /// </summary>
        private void PollCommandForSaveConfig()
        {
            // u16ResendCmpareCount holds the index as it stood at the end of the previous call. If
            // it is equal now, no handler advanced the step since then, so this call counts as a
            // stall and the same poll is sent again further down.
            if (u16ResendCmpareCount == u16PollCommandForSaveConfigIndex)
            {
                u16ResendTimeOutCount++;

                // Trace for a step N that never gets a reply: the first call sends with the count
                // at 0, calls 2 to 10 raise the count to 1 through 9 and resend each time, and
                // call 11 reaches 10 and aborts. That gives one send plus nine resends.
                if (u16ResendTimeOutCount == 10)
                {
                    u16PollCommandForSaveConfigIndex = 0;
                    u16ResendTimeOutCount = 0;

                    // The step cases only use indexes 1 to 78, so 65535 never matches one. The
                    // next call therefore does not count as a stall. The return below skips the
                    // assignment at the end of the method, so this value stays in place.
                    u16ResendCmpareCount = 65535;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    FileStreamtimer.Enabled = false;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;

                    if (!Fg_IsWBT201)
                    {
                        button_ReverToDefault.Enabled = true;
                    }

                    MessageBox.Show("Save configuration time out", "Time Out", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The file is closed here. The handlers write to sw only when the index is
                    // inside their own step range, and the index was reset to 0 above.
                    sw.Dispose();

                    // Clearing this flag also stops function_UBX_ID_ACK_ACK from counting
                    // configuration-file ACKs, because its last test requires the flag to be true.
                    Fg_NotClearSerialPortBuf = false;
                    return;
                }
            }
            else
            {
                // Any change of the index since the last call clears the stall count, so the
                // 10-call limit applies to each step separately.
                u16ResendTimeOutCount = 0;
            }

            // The progress bar shows the raw step number, so it also jumps when a handler skips
            // steps (for example from 3 to 5, or from 7 to 12).
            progressBar_SaveConfig.Value = u16PollCommandForSaveConfigIndex;

            // Each numbered case sends one UBX poll and leaves the index unchanged. Advancing is
            // left to the handler that receives the reply, so a step with no reply repeats until
            // the stall limit is reached.
            switch (u16PollCommandForSaveConfigIndex)
            {
                case 1:
                    //poll UBX-MON-VER
                    pollingFunction(0x0A, 0x04);
                    break;
                case 2:
                   //UBX-CFG-ANT
                    pollingFunction(0x06, 0x13);
                    break;
                case 3:
                   //CFG-DAT
                    pollingFunction(0x06, 0x06);
                    break;
                case 4:
                   //UBX-CFG-FXN
                    //Power Save Mode 
                    pollingFunction(0x06, 0x0E);
                    break;
                case 5:
                   //UBX-CFG-INF
                    //poll configuration for UART0 
                    pollingFunction_Parameter1(0x06, 0x02, 0);
                    break;
                case 6:
                   //poll configuration for UART1
                    pollingFunction_Parameter1(0x06, 0x02, 1);
                    break;
                case 7:
                    //poll configuration for I2C (DDC)    
                    pollingFunction_Parameter1(0x06, 0x02, 3);
                    break;
                case 8:
                    //poll configuration for SPI    
                    pollingFunction_Parameter1(0x06, 0x02, 12);
                    break;
                case 9:
                     //poll configuration for I/O P   
                    pollingFunction_Parameter1(0x06, 0x02, 0x0D);
                    break;
                case 10:
                    //poll configuration for I/O Q   
                    pollingFunction_Parameter1(0x06, 0x02, 0x0E);
                    break;
                case 11:
                   //poll configuration for I/O X    
                    pollingFunction_Parameter1(0x06, 0x02, 0x0F);
                    break;
                case 12:
                    //CFG-MSG
                     //poll NAV(0x01) - NAV-POSECEF
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x01);
                    break;
                case 13:
                     //poll NAV(0x01) - NAV-POSLLH
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x02);
                    break;
                case 14:
                     //poll NAV(0x01) - NAV-STATUS
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x03);
                    break;
                case 15:
                     //poll NAV(0x01) - NAV-DOP
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x04);
                    break;
                case 16:
                     //poll NAV(0x01) - NAV-SOL
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x06);
                    break;
                case 17:
                     //poll NAV(0x01) - NAV-POSUTM
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x08);
                    break;
                case 18:
                     //poll NAV(0x01) - NAV-VELECEF
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x11);
                    break;
                case 19:
                     //poll NAV(0x01) - NAV-VELNED
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x12);
                    break;
                case 20:
                     //poll NAV(0x01) - NAV-TIMEGPS
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x20);
                    break;
                case 21:
                     //poll NAV(0x01) - NAV-TIMEUTC
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x21);
                    break;
                case 22:
                     //poll NAV(0x01) - NAV-CLOCK
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x22);
                    break;
                case 23:
                     //poll NAV(0x01) - NAV-SVINFO
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x30);
                    break;
                case 24:
                     //poll NAV(0x01) - NAV-DGPS
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x31);
                    break;
                case 25:
                     //poll NAV(0x01) - NAV-SBAS
                    pollingFunction_Parameter2(0x06, 0x01, 0x01, 0x32);
                    break;
                case 26:
                    // Skipped steps advance the index without sending anything. Because
                    // u16ResendCmpareCount is taken after this increment, the next call at 27 sees
                    // no change and counts one stall tick while it sends step 27.
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;

                    break;

                case 27:
                     //poll RXM(0x02) - RXM-RAW
                    pollingFunction_Parameter2(0x06, 0x01, 0x02, 0x10);
                    break;
                case 28:
                     //poll RXM(0x02) - RXM-SFRB
                    pollingFunction_Parameter2(0x06, 0x01, 0x02, 0x11);
                    break;
                case 29:
                     //poll RXM(0x02) - RXM-SVSI
                    pollingFunction_Parameter2(0x06, 0x01, 0x02, 0x20);
                    break;
                case 30:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    break;
                case 31:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    break;
                    
                case 32:
                     //poll MON(0x0A) - message 0x01
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x01);
                    break;
                case 33:
                     //poll MON(0x0A) - message 0x02
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x02);
                    break;
                case 34:
                     //poll MON(0x0A) - message 0x03
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x03);
                    break;
                case 35:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                break;

                case 36:
                     //poll MON(0x0A) - message 0x06
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x06);
                    break;
                case 37:
                     //poll MON(0x0A) - message 0x07
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x07);
                    break;
                case 38:
                   //poll MON(0x0A) - message 0x08
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x08);
                    break;
                case 39:
                     //poll MON(0x0A) - message 0x09
                    pollingFunction_Parameter2(0x06, 0x01, 0x0A, 0x09);
                    break;
                case 40:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 41:
                    //poll AID(0x0B) - message 0x00
                    pollingFunction_Parameter2(0x06, 0x01, 0x0B, 0x00);
                    break;
                case 42:
                    //poll AID(0x0B) - message 0x30
                    pollingFunction_Parameter2(0x06, 0x01, 0x0B, 0x30);
                    break;
                case 43:
                    //poll AID(0x0B) - message 0x31
                    pollingFunction_Parameter2(0x06, 0x01, 0x0B, 0x31);
                    break;
                case 44:
                    //poll 0x0D, UBX-00 -CFG-MSG -Timing Messages  / TIM-TP
                    pollingFunction_Parameter2(0x06, 0x01, 0x0D, 0x01);
                    break;
                case 45:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    break;
                case 46:
                   //poll 0x0D, UBX-00 -CFG-MSG -Timing Messages  / message 0x03
                    pollingFunction_Parameter2(0x06, 0x01, 0x0D, 0x03);
                    break;
                case 47:
                     //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGGA
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x00);
                    break;
                case 48:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGLL
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x01);
                    break;
                case 49:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGSA
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x02);
                    break;
                case 50:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGSV
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x03);
                    break;
                case 51:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPRMC
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x04);
                    break;
                case 52:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPVTG
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x05);
                    break;
                case 53:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGRS
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x06);
                    break;
                case 54:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPGST
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x07);
                    break;
                case 55:
                    //poll 0xF0, UBX-00 -CFG-MSG -GPS Fixed Information  / NMEA-GPZDA
                    pollingFunction_Parameter2(0x06, 0x01, 0xF0, 0x08);
                    break;
                    

                case 56:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    // This record is written directly without a poll. It uses the same layout as
                    // the handler records: class 06, ID 01, length 08 00 (low byte first), then
                    // eight payload bytes.
                    sw.Write("CFG-MSG - 06 01 08 00 F0 09 00 00 00 00 00 00\r\n");
                    break;
                case 57:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    sw.Write("CFG-MSG - 06 01 08 00 F0 0A 00 00 00 00 00 00\r\n");
                    break;
                case 58: 
                    //poll 0xF1, UBX-00 -CFG-MSG -GPS Fixed Information  / PUBX-POSITION
                    pollingFunction_Parameter2(0x06, 0x01, 0xF1, 0x00);
                    break;
                case 59:
                    //poll 0xF1, UBX-00 -CFG-MSG -GPS Fixed Information  / PUBX message 0x01
                    pollingFunction_Parameter2(0x06, 0x01, 0xF1, 0x01);
                    break;
                case 60:
                    //poll 0xF1, UBX-00 -CFG-MSG -GPS Fixed Information  / PUBX-SVSTATUS
                    pollingFunction_Parameter2(0x06, 0x01, 0xF1, 0x03);
                    break; 
                case 61:
                    //poll 0xF1, UBX-00 -CFG-MSG -GPS Fixed Information  / PUBX-TIME
                    pollingFunction_Parameter2(0x06, 0x01, 0xF1, 0x04);
                    break;
                    
                case 62:
                    //UBX-CFG-NAV2
                    pollingFunction(0x06, 0x1A);
                    break;
                case 63:
                    //UBX-CFG-NMEA
                    pollingFunction(0x06, 0x17);//CFG-NMEA
                    break;

                case 64:
                    //UBX-CFG-PRT
                    pollingFunction_Parameter1(0x06, 0x00, 0x00);//CFG-PRT
                    break;

                case 65:
                    pollingFunction_Parameter1(0x06, 0x00, 0x01);//CFG-PRT
                    break;
                case 66:
                    pollingFunction_Parameter1(0x06, 0x00, 0x02);//CFG-PRT
                    break;
                case 67:
                     pollingFunction_Parameter1(0x06, 0x00, 0x03);//CFG-PRT
                     break;
                case 68:
                    //UBX-CFG-RATE
                    pollingFunction(0x06, 0x08);//CFG-RATE
                    break;
                case 69:
                    //UBX-CFG-RXM
                    pollingFunction(0x06, 0x11);//CFG-RXM
                    break;

                case 70:
                    //UBX-CFG-SBAS
                    pollingFunction(0x06, 0x16);//CFG-SBAS
                    break;

                case 71:
                    //UBX-CFG-TM2
                    pollingFunction_Parameter1(0x06, 0x19, 0x00);//CFG-TM2
                    break;
                
                case 72:
                    pollingFunction_Parameter1(0x06, 0x19, 0x01);//CFG-TM2
                    break;
                
                case 73:
                    u16PollCommandForSaveConfigIndex++;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 74:
                    //UBX-CFG-TP
                    pollingFunction(0x06, 0x07);//CFG-TP
                    break;
                
                case 75:
                    //UBX-CFG-USB
                    pollingFunction(0x06, 0x1B);//CFG-USB
                    break;

                case 78://step finish

                    // Finishing resets the step and the stall counter, puts the buttons back,
                    // reports success and closes the file. Unlike the stall abort, this branch
                    // does not touch FileStreamtimer.
                    u16ResendTimeOutCount = 0;
                    u16PollCommandForSaveConfigIndex = 0;
                    u16ResendTimeOutCount = 0;

                    u16ResendCmpareCount = 65535;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;

                    if (!Fg_IsWBT201)
                    {
                        button_ReverToDefault.Enabled = true;
                    }

                    MessageBox.Show("Save configuration OK", "OK");

                    // Closing sw flushes the records written by the handlers and the fixed records
                    // into the file.
                    sw.Dispose();

                    Fg_NotClearSerialPortBuf = false;
                    break;

                case 76:
                     //UBX-CFG-NAVX5
                    pollingFunction(0x06, 0x23);
                    break;
                case 77:
                     //UBX-CFG-NAV5
                    pollingFunction(0x06, 0x24);
                    break;
                // Reached for index 0 and for any value outside 1 to 78. It ends the readout the
                // same way step 78 does, but with a time-out message.
                default: 

                    u16ResendTimeOutCount = 0;
                    u16PollCommandForSaveConfigIndex = 0;
                    u16ResendTimeOutCount = 0;

                    u16ResendCmpareCount = 65535;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled  = true;

                    if (!Fg_IsWBT201)
                    {
                        button_ReverToDefault.Enabled = true;
                    }
                    
                    MessageBox.Show("Save configuration time out", "Time Out");

                    sw.Dispose();

                    Fg_NotClearSerialPortBuf = false;
                    break;
            }


           // This records the index for the stall check on the next call. After step 78 or the
           // default branch it stores 0, which replaces the 65535 set in those branches.
           u16ResendCmpareCount = u16PollCommandForSaveConfigIndex;
        }
        //-------------------------polling function-----------------------------
        private void pollingFunction ( byte u8Class, byte u8ID )
        {
            // Builds a poll frame with an empty payload: sync bytes 0xB5 0x62, then class and ID.
            // Send_UBX_CMD writes the computed checksum bytes back through its out parameters.
            TYPE_UBX St_UBX = new TYPE_UBX();

            St_UBX.pPayload = new byte[ 0 ];

            St_UBX.B_0xB5 = 0xB5;
            St_UBX.B_0x62 = 0x62;

            St_UBX.B_MessageClass = u8Class;
            St_UBX.B_MessageID = u8ID;

            // A length of 0 together with a zero-length payload array makes the frame a bare poll
            // for that class and ID.
            St_UBX.u16Lenth = 0;

            Send_UBX_CMD ( St_UBX.B_0xB5, St_UBX.B_0x62, St_UBX.B_MessageClass, St_UBX.B_MessageID, St_UBX.u16Lenth, St_UBX.pPayload, out St_UBX.CK_A, out St_UBX.CK_B );
        }

        private void pollingFunction_Parameter1 ( byte u8Class, byte u8ID, byte u8P1 )
        {
            // Same as pollingFunction, but with a single payload byte (a port id in the CFG-INF,
            // CFG-PRT and CFG-TM2 steps), so the length is 1.
            TYPE_UBX St_UBX = new TYPE_UBX();

            St_UBX.pPayload = new byte[ 1 ];

            St_UBX.B_0xB5 = 0xB5;
            St_UBX.B_0x62 = 0x62;

            St_UBX.B_MessageClass = u8Class;
            St_UBX.B_MessageID = u8ID;

            St_UBX.u16Lenth = 1;
            St_UBX.pPayload[0] = u8P1;

            Send_UBX_CMD ( St_UBX.B_0xB5, St_UBX.B_0x62, St_UBX.B_MessageClass, St_UBX.B_MessageID, St_UBX.u16Lenth, St_UBX.pPayload, out St_UBX.CK_A, out St_UBX.CK_B );
        }

        private void pollingFunction_Parameter2 ( byte u8Class, byte u8ID, byte u8P1, byte u8P2 )
        {
            // Same frame with two payload bytes. In the CFG-MSG steps these are the class and ID
            // of the message being asked about, so the length is 2.
            TYPE_UBX St_UBX = new TYPE_UBX();

            St_UBX.pPayload = new byte[ 2 ];

            St_UBX.B_0xB5 = 0xB5;
            St_UBX.B_0x62 = 0x62;

            St_UBX.B_MessageClass = u8Class;
            St_UBX.B_MessageID = u8ID;

            St_UBX.u16Lenth = 2;
            St_UBX.pPayload[0] = u8P1;
            St_UBX.pPayload[1] = u8P2;

            Send_UBX_CMD ( St_UBX.B_0xB5, St_UBX.B_0x62, St_UBX.B_MessageClass, St_UBX.B_MessageID, St_UBX.u16Lenth, St_UBX.pPayload, out St_UBX.CK_A, out St_UBX.CK_B );
        }

        //--------------------------protocol parsor------------------------------
        void ubx_parsor(TYPE_UBX St_InputUBX)
        {
            // Frames whose checksum does not match are dropped without any notice, so a corrupted
            // reply looks exactly like a missing one and is handled by the stall count in
            // PollCommandForSaveConfig.
            if (UBX_check_CK(St_InputUBX) == false)
            {
                return ;
            }

            
            // Dispatches on message class to the per-class routers. Each router then dispatches on
            // message ID.
            switch (St_InputUBX.B_MessageClass)
            {
            case UBX_CLASS_NAV:  
                function_UBX_CLASS_NAV(St_InputUBX);            
                break;
            case UBX_CLASS_RXM:  
                function_UBX_CLASS_RXM( St_InputUBX);
                break;
            case UBX_CLASS_INF:  
                function_UBX_CLASS_INF( St_InputUBX);
                break;
            case UBX_CLASS_ACK:  
                function_UBX_CLASS_ACK( St_InputUBX);                
                break;
            case UBX_CLASS_CFG:  
                function_UBX_CLASS_CFG( St_InputUBX);       
                break;
            case UBX_CLASS_UPD:  
                function_UBX_CLASS_UPD( St_InputUBX);
                break;
            case UBX_CLASS_MON:  
                function_UBX_CLASS_MON( St_InputUBX);
                break;
            case UBX_CLASS_AID:  
                function_UBX_CLASS_AID ( St_InputUBX);
                break;
            // These classes, and any class not listed, are accepted but not handled.
            case 0x07:  
            case 0x08:  
            case 0x03:  
                break;
 
            default:
                break;
            }
        }   
        
        
        /// <summary>
        /// Computes the UBX 8-bit Fletcher checksum over class, ID, length low byte, length high
        /// byte and the payload, then compares it with the received CK_A and CK_B. Example with
        /// class 0x06, ID 0x13 and length 0: A goes 0x06, 0x19, 0x19, 0x19 and B goes 0x06, 0x1F,
        /// 0x38, 0x51, so the frame passes only if CK_A is 0x19 and CK_B is 0x51.
        /// </summary>
        bool UBX_check_CK(TYPE_UBX St_InputUBX)
        {
            byte u8CK_A = 0;
            byte u8CK_B = 0;
            
            // The length is copied into a short, so a negative value makes the payload loop run
            // zero times.
            short s16Lenth = St_InputUBX.u16Lenth;
            
            // The length is added low byte first, in the same order it has on the wire.
            byte u8lenthHigh = (byte)(s16Lenth >> 8);
            byte u8lenthLow = (byte)(s16Lenth & (0xFF));
            
            // Byte addition wraps modulo 256, so both sums stay one byte wide without any masking.
            u8CK_A += St_InputUBX.B_MessageClass;
            u8CK_B += u8CK_A;
            
            u8CK_A += St_InputUBX.B_MessageID;
            u8CK_B += u8CK_A;
            
            u8CK_A += u8lenthLow;
            u8CK_B += u8CK_A;
            
            u8CK_A += u8lenthHigh;
            u8CK_B += u8CK_A;
            
            // pPayload must hold at least u16Lenth bytes, or indexing throws.
            for( ushort i=0; i <  s16Lenth; i++)
            {
                u8CK_A += St_InputUBX.pPayload[i];
                u8CK_B += u8CK_A;
            }
            
            if(( u8CK_A == St_InputUBX.CK_A)&&(u8CK_B == St_InputUBX.CK_B))
            {
                return true;
            }
            
            return false;
        }
        
        //===============================SORT=========================================
        void function_UBX_CLASS_NAV(TYPE_UBX St_InputUBX)
        {
            // Routes NAV messages by ID to their handlers. IDs that are not listed, and 0x05 and
            // 0x07, are ignored.
            switch(St_InputUBX.B_MessageID)
            {
            //============== Navigation Results Messages ============
            case 0x01:  //UBX-NAV-POSECEF
                function_UBX_ID_NAV_POSECEF(St_InputUBX);
                break;
            case 0x02:  //UBX-NAV-POSLLH
                function_UBX_ID_NAV_POSLLH(St_InputUBX);
                break;
            case 0x03:  //UBX-NAV-STATUS
                function_UBX_ID_NAV_STATUS(St_InputUBX);
                break;
            case 0x04:  //UBX-NAV-DOP
                function_UBX_ID_NAV_DOP(St_InputUBX);
                break;
            case 0x08:  //UBX-NAV-POSUTM
                function_UBX_ID_NAV_POSUTM(St_InputUBX);
                break;
            case 0x06:  //UBX-NAV-SOL
                function_UBX_ID_NAV_SOL(St_InputUBX);
                break;
            case 0x11:  //UBX-NAV-VELECEF
                function_UBX_ID_NAV_VELECEF(St_InputUBX);
                break;
            case 0x12:  //UBX-NAV-VELNED
                function_UBX_ID_NAV_VELNED(St_InputUBX);
                break;
            case 0x05:  //UBX-NAV-RESETODO
            case 0x07:
                break;
            case 0x22:  //UBX-NAV-CLOCK
                function_UBX_ID_NAV_CLOCK(St_InputUBX);
                break;
            case 0x31:  //UBX-NAV-DGPS
                function_UBX_ID_NAV_DGPS(St_InputUBX);
                break;
            case 0x40:  //UBX-NAV-EKFSTATUS
                function_UBX_ID_NAV_EKFSTATUS(St_InputUBX);
                break;
            case 0x32:  //UBX-NAV-SBAS
                function_UBX_ID_NAV_SBAS(St_InputUBX);
                break;
            case 0x30:  //UBX-NAV-SVINFO
                function_UBX_ID_NAV_SVINFO(St_InputUBX);
                break;
            case 0x20:  //UBX-NAV-TIMEGPS
                function_UBX_ID_NAV_TIMEGPS(St_InputUBX);
                break;
            case 0x21:  //UBX-NAV-TIMEUTC
                function_UBX_ID_NAV_TIMEUTC(St_InputUBX);
                break;
            default :
                break;

            }
        }
        
        void function_UBX_CLASS_RXM(TYPE_UBX St_InputUBX)
        {
            // Routes RXM messages by ID. Any other ID is ignored.
            switch( St_InputUBX.B_MessageID)
            {
            //============== Receiver Manager Messages ================
            case  0x10:  //UBX-RXM-RAW
                function_UBX_ID_RXM_RAW(St_InputUBX);
                break;
            case  0x11:  //UBX-RXM-SFRB
                function_UBX_ID_RXM_SFRB(St_InputUBX);
                break;
            case  0x20:  //UBX-RXM-SVSI
                function_UBX_ID_RXM_SVSI(St_InputUBX);
                break;
            case  0x30:  //UBX-RXM-ALM
                function_UBX_ID_RXM_ALM(St_InputUBX);
                break;
            case  0x31:  //UBX-RXM-EPH
                function_UBX_ID_RXM_EPH(St_InputUBX);
                break;
            case  0x40:  //UBX-RXM-POSREQ
                function_UBX_ID_RXM_POSREQ(St_InputUBX);
                break;
            default:
                break;
            }
        }
        
        void function_UBX_CLASS_INF(TYPE_UBX St_InputUBX)
        {
            // Routes INF messages by ID. IDs 0x05, 0x06 and any other unlisted ID are ignored.
            switch( St_InputUBX.B_MessageID)
            {
            //================= Information messages ==================
            case  0x04:  //UBX-INF-DEBUG
                function_UBX_ID_INF_DEBUG(St_InputUBX);
                break;
            case  0x00:  //UBX-INF-ERROR
                function_UBX_ID_INF_ERROR(St_InputUBX);
                break;
            case  0x02:  //UBX-INF-NOTICE
                function_UBX_ID_INF_NOTICE(St_InputUBX);
                break;
            case  0x03:  //UBX-INF-TEST
                function_UBX_ID_INF_TEST(St_InputUBX);
                break;
            case  0x01:  //UBX-INF-WARNING
                function_UBX_ID_INF_WARNING(St_InputUBX);
                break;
            case  0x07:  //UBX-INF-USER
                function_UBX_ID_INF_USER(St_InputUBX);
                break;
            case  0x05:
            case  0x06:
            default:
                break;
            }
        }
        
        void function_UBX_CLASS_ACK(TYPE_UBX St_InputUBX)
        {
            // ACK-class frames name, in their first two payload bytes, the command they answer.
            switch( St_InputUBX.B_MessageID)
            {

            //============== Ack/Nack messages as replies to CFG Messages ================
            case  0x00:  //UBX-ACK-NACK
                function_UBX_ID_ACK_NAK(St_InputUBX);
                break;
            case  0x01:  //UBX-ACK-ACK
                function_UBX_ID_ACK_ACK(St_InputUBX);
                break;
            default:
                break;
            }
        }
        
        /// <summary>
        /// Handles a positive acknowledgement. Depending on what it acknowledges, it may disable
        /// the Save menu item, release the next step of the readout, or count a line of the
        /// configuration-file upload. These three tests are independent, so one ACK can trigger
        /// more than one of them.
        /// </summary>
        void function_UBX_ID_ACK_ACK(TYPE_UBX St_InputUBX)
        {
            byte u8MSG_Class;
            byte u8MSG_ID ;    

            // Reads payload bytes 0 and 1 without checking the length, so the frame must carry at
            // least two payload bytes.
            u8MSG_Class = St_InputUBX.pPayload[ 0 ];
            u8MSG_ID = St_InputUBX.pPayload[ 1 ];
            
            // An ACK for CFG-CFG turns the Save menu item off.
            if( ( u8MSG_Class == UBX_CLASS_CFG) && ( u8MSG_ID== UBX_ID_CFG_CFG ) )
            {
                SaveToolStripMenuItem.Enabled = false;//discard save function
            }

            // When the ACK matches the command recorded in ACKED_MSG, pending input is discarded
            // and Fg_PollCommandForSaveConfig is set. This is the same flag that the skipped steps
            // and the MON-VER handler set.
            if (ACKED_MSG.u8MSG_Class == u8MSG_Class && ACKED_MSG.u8MSG_ID == u8MSG_ID)
            {
                serialPort1.DiscardInBuffer();

                Fg_PollCommandForSaveConfig = true;
            }

            //the ACK of a line of the configuration file lets the next line go
            if (Fg_NotClearSerialPortBuf == true && u16PollCommandForSaveConfigIndex == 0 && StACK_MSG_For_CMP.u8MSG_Class == u8MSG_Class && StACK_MSG_For_CMP.u8MSG_ID == u8MSG_ID)
            {
                // Counting happens only outside a readout (step 0), while Fg_NotClearSerialPortBuf
                // is set, and only for the command held in StACK_MSG_For_CMP.
                u16SendConfigurationToGPSCount++;
            }
        }
        
        void function_UBX_ID_ACK_NAK(TYPE_UBX St_InputUBX)
        {
        }
        
        void function_UBX_CLASS_CFG(TYPE_UBX St_InputUBX)
        {
            // Routes CFG messages by ID. Several of these handlers also act as the reply side of
            // the readout steps in PollCommandForSaveConfig.
            switch( St_InputUBX.B_MessageID)
            {
            //=========  Configuration messages (U-01 and U-2) ======================
            case  0x13:  //UBX-CFG-ANT
                function_UBX_ID_CFG_ANT( St_InputUBX );
                break;
            case  0x09:  //UBX-CFG-CFG
                function_UBX_ID_CFG_CFG( St_InputUBX );
                break;
            case  0x06:  //UBX-CFG-DAT
                function_UBX_ID_CFG_DAT( St_InputUBX );
                break;
            case  0x12:  //UBX-CFG-EKF
                function_UBX_ID_CFG_EKF( St_InputUBX );
                break;
            case  0x0E:  //UBX-CFG-FXN
                function_UBX_ID_CFG_FXN( St_InputUBX );
                break;
            case  0x02:  //UBX-CFG-INF
                function_UBX_ID_CFG_INF( St_InputUBX );
                break;
            case  0x80:  //UBX-CFG-LIC
                function_UBX_ID_CFG_LIC( St_InputUBX );
                break;
            case  0x01: //UBX-CFG-MSG
                function_UBX_ID_CFG_MSG( St_InputUBX );
                break;
            case  0x1A: //UBX-CFG-NAV2
                function_UBX_ID_CFG_NAV2( St_InputUBX );
                break;
            case  0x17: //UBX-CFG-NMEA
                function_UBX_ID_CFG_NMEA( St_InputUBX );
                break;
            case  0x24: //UBX-CFG-NAV5
                function_UBX_ID_CFG_NAV5( St_InputUBX );
                break;
            case  0x00: //UBX-CFG-PRT
                function_UBX_ID_CFG_PRT( St_InputUBX ); 
                break;
            case  0x08: //UBX-CFG-RATE
                function_UBX_ID_CFG_RATE( St_InputUBX ); 
                break;
            case  0x04: //UBX-CFG-RST
                function_UBX_ID_CFG_RST( St_InputUBX ); 
                break;
            case  0x11: //UBX-CFG-RXM
                function_UBX_ID_CFG_RXM( St_InputUBX );
                break;
            case  0x16: //UBX-CFG-SBAS
                function_UBX_ID_CFG_SBAS( St_InputUBX );
                break;
            case  0x10: //UBX-CFG-TM
                function_UBX_ID_CFG_TM( St_InputUBX );
                break;
            case  0x19: //UBX-CFG-TM2
                function_UBX_ID_CFG_TM2( St_InputUBX );
                break;
            case  0x1D: //UBX-CFG-TMODE
                function_UBX_ID_CFG_TMODE( St_InputUBX );
                break;
            case  0x07: //UBX-CFG-TP
                function_UBX_ID_CFG_TP( St_InputUBX );
                break;
            case  0x1B: //UBX-CFG-USB
                function_UBX_ID_CFG_USB( St_InputUBX );
                break;
            case  0x23: //UBX-CFG-NAVX5
                function_UBX_ID_CFG_NAVX5( St_InputUBX );
                break;
            // These IDs have no handler. They fall through to the same break as any unknown ID.
            case  0x05: //UBX-CFG-BOOTICE
            case  0x0B:  //UBX-CFG-DGNSS
            case  0x0C:  //UBX-CFG-DOSC
            case  0x0D:  //UBX-CFG-ESFGWT
            case  0x0F:  //UBX-CFG-ESRC
            case  0x14:  //UBX-CFG-GEOFENCE
            case  0x15:  //UBX-CFG-HNR
            case  0x18:  //UBX-CFG-LOGFILTER
            case  0x1C:  //UBX-CFG-ODO
            case  0x1E:  //UBX-CFG-TXSLOT
            case  0x20:  //UBX-CFG-UART1
            case  0x21:  //UBX-CFG-UART2
            case  0x22:  //UBX-CFG-UART3
            case  0x31:  //UBX-CFG-TMODE2
            case  0x32:  //UBX-CFG-TMODE3
            case  0x33:  //UBX-CFG-FIXSEED
            case  0x34:  //UBX-CFG-EDGEMASK
            case  0x36:   //UBX-CFG-PWR
                break;
            default:
                break;
            }
        }
        
        /// <summary>
        /// Has two roles. During steps 64 to 67 it only records the CFG-PRT reply in the file and
        /// advances the step. At any other time it copies the baud rate, the protocol masks and the
        /// flag byte into the port settings controls.
        /// </summary>
        void function_UBX_ID_CFG_PRT(TYPE_UBX St_InputUBX )
        {
            //UBX_config_parameter U16_PortId_In, U16_Protocol_In
            //U16_PortId_Out, U16_Protocol_Out, U32_BaudRate, U16_Auto
            if (u16PollCommandForSaveConfigIndex >= 64 && u16PollCommandForSaveConfigIndex <= 67)
            {
                // Set only when the reply's port id matches the current step, so replies for other
                // ports, or repeated replies, write nothing.
                bool Fg_update = false;



                // An empty reply has no port id to match, so it is ignored and the step is retried
                // on the next tick.
                if (St_InputUBX.u16Lenth == 0)
                {
                    return;
                }

                // Each port id advances exactly one step, so 0 moves 64 to 65, 1 moves 65 to 66,
                // and so on, until 3 moves 67 to 68.
                switch (St_InputUBX.pPayload[0])
                {
                    case 0:
                        if (u16PollCommandForSaveConfigIndex == 64)
                        {
                            u16PollCommandForSaveConfigIndex = 65;
                            Fg_update = true;
                        }
                        break;
                    case 1:
                        if (u16PollCommandForSaveConfigIndex == 65)
                        {
                            u16PollCommandForSaveConfigIndex = 66;
                            Fg_update = true;
                        }
                        break;
                    case 2:
                        if (u16PollCommandForSaveConfigIndex == 66)
                        {
                            u16PollCommandForSaveConfigIndex = 67;
                            Fg_update = true;
                        }
                        break;
                    case 3:
                        if (u16PollCommandForSaveConfigIndex == 67)
                        {
                            u16PollCommandForSaveConfigIndex = 68;
                            Fg_update = true;
                        }
                        break;
                }
                
                if (Fg_update)
                {

                    // Record layout shared by all handlers: name, " -", then two-digit uppercase
                    // hex for class, ID, length low, length high and each payload byte, ending
                    // with CRLF. For example, a 20-byte reply for port 1 starts "CFG-PRT - 06 00
                    // 14 00 01".
                    sw.Write("CFG-PRT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                       string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                   for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                   {
                       sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                   }

                    sw.Write("\r\n");
                }


                // Returning here keeps the readout replies from changing the settings controls.
                return;
            }





            // Baud rate is read little-endian from payload bytes 8 to 11. For example, bytes 00 96
            // 00 00 give 0x9600 = 38400. These reads need a payload of at least 17 bytes.
            int u32_BaudRate = 0;
            
            u32_BaudRate = St_InputUBX.pPayload[8];
            u32_BaudRate+= (St_InputUBX.pPayload[9]<<8);
            u32_BaudRate+= (St_InputUBX.pPayload[10]<<16);
            u32_BaudRate+= (St_InputUBX.pPayload[11]<<24);
            
            UInt16 u16_InProtoMask = 0;
            UInt16 u16_OutProtoMask = 0;
            UInt16 u16_Flag = 0;

            // Only the low byte of each mask field and of the flags field is read (offsets 12, 14
            // and 16).
            u16_InProtoMask = St_InputUBX.pPayload[12];
            u16_OutProtoMask = St_InputUBX.pPayload[14];
            u16_Flag = St_InputUBX.pPayload[16];
            
            // A zero baud rate leaves the combo box text as it was.
            if(u32_BaudRate != 0)
            {
                comboBox3_PS_BaudRate.Text = u32_BaudRate.ToString();
            }
            //----ProInput:
            for (int i = 0; i < comboBox_PS_ProtocloIn.Items.Count; i++)
            {
                // Each item must start with a decimal number followed by "-". The number before
                // the dash is parsed and compared with the received mask, and the first item that
                // matches is selected.
                string text = comboBox_PS_ProtocloIn.Items[i].ToString();
                
                byte dd;
                
                dd = (byte)text.IndexOf("-");
                
                text = text.Remove(dd);
                
                UInt16 u = UInt16.Parse(text);
                
                if (u == u16_InProtoMask)
                {
                    comboBox_PS_ProtocloIn.SelectedIndex = i;
                    break;
                }
            }
            
            
            //----ComboBox ProtocolOut
            for (int i = 0; i < comboBox2_PS_ProtocolOut.Items.Count; i++)
            {
                string text = comboBox2_PS_ProtocolOut.Items[i].ToString();

                byte dd;

                dd = (byte)text.IndexOf("-");
                
                text = text.Remove(dd);
                
                UInt16 u = UInt16.Parse(text);
                
                if (u == u16_OutProtoMask)
                {
                    comboBox2_PS_ProtocolOut.Text = comboBox2_PS_ProtocolOut.Items[i].ToString();
                    break;
                }
            }
            
            //=============UBX_CFG_AutoBaudRate_Check_Box====================
            if (u16_Flag != 0)
            {
                // Any nonzero value in the flags byte checks the auto-baud box, and zero clears
                // it.
                checkBox1＿PS_AutoBaudRate.Checked = true;   
            }
            else
            {
                checkBox1＿PS_AutoBaudRate.Checked = false;   
            }
        }

        /// <summary>
        /// Handles the reply to step 1. It writes the version record and moves to step 2. It also
        /// sets Fg_PollCommandForSaveConfig itself, which the CFG handlers below do not do.
        /// </summary>
        void function_UBX_ID_MON_VER(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 1)
            {
                sw.Write("MON-VER -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                {
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                }

                sw.Write("\r\n");

                // Replies that arrive at any other step are ignored, so a late duplicate cannot
                // write a second record.
                u16PollCommandForSaveConfigIndex = 2;
                Fg_PollCommandForSaveConfig = true;
            }
        }

        /// <summary>
        /// Writes the CFG-ANT reply as a record and moves from step 2 to step 3. Replies at any
        /// other step are ignored.
        /// </summary>
        void function_UBX_ID_CFG_ANT(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 2)
            {
                sw.Write("CFG-ANT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                {
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                }

                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 3;
            }
        }
        
        void function_UBX_ID_CFG_CFG(TYPE_UBX St_InputUBX)
        {
        }

 
        /// <summary>
        /// Writes the CFG-DAT reply at step 3 and then jumps straight to step 5, so the step 4 poll
        /// (CFG-FXN) is not sent along this path.
        /// </summary>
        void function_UBX_ID_CFG_DAT (TYPE_UBX St_InputUBX)
        {
            //Spec have wrong
            if (u16PollCommandForSaveConfigIndex == 3)
            {
                // Forcing the length to 2 means the record shows length 02 00 and only the first
                // two payload bytes, whatever length was received. The payload must therefore hold
                // at least two bytes.
                St_InputUBX.u16Lenth = 0x02;

                sw.Write("CFG-DAT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                {
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                }

                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 5;
            }
        }
        
        void function_UBX_ID_CFG_EKF (TYPE_UBX St_InputUBX)
        {
        }
        
        /// <summary>
        /// Writes the CFG-FXN reply as a record when the readout is at step 4, then moves to step
        /// 5.
        /// </summary>
        void function_UBX_ID_CFG_FXN (TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 4)
            {
                sw.Write("CFG-FXN -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                {
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                }

                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 5;
            }
        }

        /// <summary>
        /// Handles CFG-INF replies for steps 5 to 11. It matches the port id in payload byte 0
        /// against the step that asked for it, writes the record, and advances the step.
        /// </summary>
        void function_UBX_ID_CFG_INF (TYPE_UBX St_InputUBX)
        {
            bool Fg_update = false;
            
            if (u16PollCommandForSaveConfigIndex >= 5 && u16PollCommandForSaveConfigIndex <= 11)
            {
                // An empty reply carries no port id, so nothing is written and the stall count in
                // PollCommandForSaveConfig decides whether the step is retried or the readout is
                // abandoned.
                if (St_InputUBX.u16Lenth == 0)
                {
                    return;
                }

                switch (St_InputUBX.pPayload[0])
                {
                    case 0:
                        if (u16PollCommandForSaveConfigIndex == 5)
                        {
                            u16PollCommandForSaveConfigIndex = 6;
                            Fg_update = true;
                        }
                        break;
                    case 1:
                        if (u16PollCommandForSaveConfigIndex == 6)
                        {
                            u16PollCommandForSaveConfigIndex = 7;
                            Fg_update = true;

                        }
                        break;
                    // Port 3 at step 7 jumps to step 12, past the steps for ports 12 to 15. After
                    // that jump those four cases cannot match, because their step is never
                    // reached.
                    case 3:
                        if (u16PollCommandForSaveConfigIndex == 7)
                        {
                            u16PollCommandForSaveConfigIndex = 12;
                            Fg_update = true;

                        }
                        break;
                    case 0x0C:
                        if (u16PollCommandForSaveConfigIndex == 8)
                        {
                            u16PollCommandForSaveConfigIndex = 9;
                            Fg_update = true;

                        }
                        break;
                    case 0x0D:
                        if (u16PollCommandForSaveConfigIndex == 9)
                        {
                            u16PollCommandForSaveConfigIndex = 10;
                            Fg_update = true;

                        }
                        break;
                   case 0x0E:
                        if (u16PollCommandForSaveConfigIndex == 10)
                        {
                            u16PollCommandForSaveConfigIndex = 11;
                            Fg_update = true;

                        }
                        break;
                    case 0x0F:
                        if (u16PollCommandForSaveConfigIndex == 11)
                        {
                            u16PollCommandForSaveConfigIndex = 12;
                            Fg_update = true;

                        }
                        break;
                }

                // Only a reply that matched the current step is written, so each port gets at most
                // one record per readout.
                if (Fg_update)
                {
                    sw.Write("CFG-INF -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) +
                    string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                    for (ushort ii = 0; ii < St_InputUBX.u16Lenth; ii++)
                    {
                        sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[ii]));
                    }

                    sw.Write("\r\n");
                }
            }
        }

        void function_UBX_ID_CFG_LIC(TYPE_UBX St_InputUBX)
        {
        }
    }
}
