/*
 * Handles a CFG-MSG reply in one of two modes, chosen by the shared Form1 field
 * u16PollCommandForSaveConfigIndex. While that index is from 12 to 61 and the payload holds at
 * least two bytes, the first two payload bytes must equal the single class/ID pair expected at the
 * current index. A match moves the index forward and writes the whole frame as a hex line through
 * sw; anything else is dropped. The last step leaves the index at 63, where the CFG-NMEA handler
 * waits, and the sibling CFG handlers likewise each wait for one index value and advance it.
 * Outside that mode, an 8-byte reply fills three interval text boxes.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        /// <summary>
        /// Expects pPayload to hold at least u16Lenth bytes, because every read below is bounded
        /// only by u16Lenth. The save-sequence branch reads indices 0 and 1, the dump reads 0 to
        /// u16Lenth-1, and the tail branch reads 3 to 5.
        /// </summary>
        private void function_UBX_ID_CFG_MSG(TYPE_UBX St_InputUBX)
        {
            // Set only when a case matches both the payload bytes and the current index. A reply
            // that arrives out of step therefore produces no dump line and leaves the index
            // unchanged, so the expected reply can still be accepted when it comes.
            bool MessageClassCheck = false;
            // UInt16, like u16Lenth, so the dump loop covers any length up to 65535 without the
            // counter wrapping; it stops as soon as it equals the length.
            UInt16 loop;

            // Used only by the tail branch that fills the three interval boxes.
            byte B_CommandData1, B_CommandData2, B_CommandData3;

            // Both bounds and the length test must hold. A payload of 0 or 1 byte with an index in
            // range skips this block and reaches the tail check, which then does nothing because
            // the length is not 8. Example: index 12 with payload 01 01 … enters here, matches the
            // first case and moves the index to 13.
            if ( ( u16PollCommandForSaveConfigIndex >= 12 ) && ( u16PollCommandForSaveConfigIndex <= 61 ) && (St_InputUBX.u16Lenth > 1))
            {

                // payload[0] selects a group and payload[1] a member of it. The accepted path is
                // 12 01/01, 13 01/02, 14 01/03, 15 01/04, 16 01/06, 18 01/11, 19 01/12, 20 01/20,
                // 21 01/21, 22 01/22, 23 01/30, 25 01/32, 29 02/20, 33 0A/02, 35 0A/05 to 40
                // 0A/0A, 41 0B/00, 44 0D/01, 46 0D/03, 47 F0/00 to 57 F0/0A, 58 F1/00, 60 F1/03,
                // 61 F1/04, and it ends at 63.
                switch (St_InputUBX.pPayload[0])
                {
                    // Each index value from 12 to 61 is tested by exactly one case in the whole
                    // switch, so for any index just one class/ID pair is accepted.
                    case 0x01:
                        switch (St_InputUBX.pPayload[1] )
                        {
                            // First step of the sequence: index 12 with the pair 01 01.
                            case 0x01://POSECEF
                                if ( u16PollCommandForSaveConfigIndex == 12 )
                                {
                                    u16PollCommandForSaveConfigIndex = 13;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x02://POSLLH
                                if ( u16PollCommandForSaveConfigIndex == 13 )
                                {
                                    u16PollCommandForSaveConfigIndex = 14;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x03://POSUTM
                                if ( u16PollCommandForSaveConfigIndex == 14 )
                                {
                                    u16PollCommandForSaveConfigIndex = 15;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x04:// ODO
                                if ( u16PollCommandForSaveConfigIndex == 15 )
                                {
                                    u16PollCommandForSaveConfigIndex = 16;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Accepting this pair moves the index from 16 directly to 18, so the
                            // next accepted reply is 01 11.
                            case 0x06:// RESETODO
                                if ( u16PollCommandForSaveConfigIndex == 16 )
                                {
                                    u16PollCommandForSaveConfigIndex = 18;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x08:// VELECEF
                                if ( u16PollCommandForSaveConfigIndex == 17 )
                                {
                                    u16PollCommandForSaveConfigIndex = 18;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x11:// VELNED
                                if ( u16PollCommandForSaveConfigIndex == 18 )
                                {
                                    u16PollCommandForSaveConfigIndex = 19;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x12:// HPPOSECEF
                                if ( u16PollCommandForSaveConfigIndex == 19 )
                                {
                                    u16PollCommandForSaveConfigIndex = 20;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x20:// SVINFO
                                if ( u16PollCommandForSaveConfigIndex == 20 )
                                {
                                    u16PollCommandForSaveConfigIndex = 21;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x21:// DGPS
                                if ( u16PollCommandForSaveConfigIndex == 21 )
                                {
                                    u16PollCommandForSaveConfigIndex = 22;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x22:// SBAS
                                if ( u16PollCommandForSaveConfigIndex == 22 )
                                {
                                    u16PollCommandForSaveConfigIndex = 23;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Moves the index from 23 to 25, so the next accepted pair is 01 32,
                            // not 01 31.
                            case 0x30:// CLOCK
                                if ( u16PollCommandForSaveConfigIndex == 23 )
                                {
                                    u16PollCommandForSaveConfigIndex = 25;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x31:
                                if ( u16PollCommandForSaveConfigIndex == 24 )
                                {
                                    u16PollCommandForSaveConfigIndex = 25;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Moves the index from 25 to 29, so the next accepted reply comes from
                            // group 0x02 with ID 0x20.
                            case 0x32:// TIMEUTC
                                if ( u16PollCommandForSaveConfigIndex == 25 )
                                {
                                    u16PollCommandForSaveConfigIndex = 29;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x40:// SOL
                                if ( u16PollCommandForSaveConfigIndex == 26 )
                                {
                                    u16PollCommandForSaveConfigIndex = 27;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;


                    // On the accepted path this group is entered at index 29, through the 0x20
                    // case.
                    case 0x02://NAV2
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            case 0x10:// POSECEF
                                if ( u16PollCommandForSaveConfigIndex == 27 )
                                {
                                    u16PollCommandForSaveConfigIndex = 28;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x11:// POSLLH
                                if ( u16PollCommandForSaveConfigIndex == 28 )
                                {
                                    u16PollCommandForSaveConfigIndex = 29;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Moves the index from 29 to 33, handing over to group 0x0A at ID
                            // 0x02.
                            case 0x20:// STATUS
                                if ( u16PollCommandForSaveConfigIndex == 29 )
                                {
                                    u16PollCommandForSaveConfigIndex = 33;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x30:// DOP
                                if ( u16PollCommandForSaveConfigIndex == 30 )
                                {
                                    u16PollCommandForSaveConfigIndex = 31;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x31:// SOL
                                if ( u16PollCommandForSaveConfigIndex == 31 )
                                {
                                    u16PollCommandForSaveConfigIndex = 32;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;



                    // On the accepted path this group covers indices 33 to 40 and ends at 41.
                    case 0x0A://MON
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            case 0x01:// EXCEPT
                                if ( u16PollCommandForSaveConfigIndex == 32 )
                                {
                                    u16PollCommandForSaveConfigIndex = 33;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Moves the index from 33 to 35, so the next accepted pair is 0A 05.
                            case 0x02:// IO
                                if ( u16PollCommandForSaveConfigIndex == 33 )
                                {
                                    u16PollCommandForSaveConfigIndex = 35;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x03:// MSGOUT
                                if ( u16PollCommandForSaveConfigIndex == 34 )
                                {
                                    u16PollCommandForSaveConfigIndex = 35;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x05:// USB
                                if ( u16PollCommandForSaveConfigIndex == 35 )
                                {
                                    u16PollCommandForSaveConfigIndex = 36;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x06:// VER
                                if ( u16PollCommandForSaveConfigIndex == 36 )
                                {
                                    u16PollCommandForSaveConfigIndex = 37;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x07:// HW
                                if ( u16PollCommandForSaveConfigIndex == 37 )
                                {
                                    u16PollCommandForSaveConfigIndex = 38;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x08:// IPC
                                if ( u16PollCommandForSaveConfigIndex == 38 )
                                {
                                    u16PollCommandForSaveConfigIndex = 39;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x09:// USAGE
                                if ( u16PollCommandForSaveConfigIndex == 39 )
                                {
                                    u16PollCommandForSaveConfigIndex = 40;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x0A:// TXBUF
                                if ( u16PollCommandForSaveConfigIndex == 40 )
                                {
                                    u16PollCommandForSaveConfigIndex = 41;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;




                    // On the accepted path this group is passed in a single step, from 41 to 44.
                    case 0x0B://AID
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            // Moves the index from 41 to 44, handing over to group 0x0D at ID
                            // 0x01.
                            case 0x00:// REQ
                                if ( u16PollCommandForSaveConfigIndex == 41 )
                                {
                                    u16PollCommandForSaveConfigIndex = 44;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x30:// HUI
                                if ( u16PollCommandForSaveConfigIndex == 42 )
                                {
                                    u16PollCommandForSaveConfigIndex = 43;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x31:// DATA
                                if ( u16PollCommandForSaveConfigIndex == 43 )
                                {
                                    u16PollCommandForSaveConfigIndex = 44;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;



                    // On the accepted path this group covers indices 44 and 46 and ends at 47.
                    case 0x0D://TIM
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            // Moves the index from 44 to 46, so the next accepted pair is 0D 03.
                            case 0x01:// TP
                                if ( u16PollCommandForSaveConfigIndex == 44 )
                                {
                                    u16PollCommandForSaveConfigIndex = 46;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x02:// TM2
                                if ( u16PollCommandForSaveConfigIndex == 45 )
                                {
                                    u16PollCommandForSaveConfigIndex = 46;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x03:// SVIN
                                if ( u16PollCommandForSaveConfigIndex == 46 )
                                {
                                    u16PollCommandForSaveConfigIndex = 47;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;



                    // A plain run: IDs 0x00 to 0x0A are accepted at indices 47 to 57, each
                    // advancing by one and ending at 58.
                    case 0xF0://NMEA
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            case 0x00:// DTM
                                if ( u16PollCommandForSaveConfigIndex == 47 )
                                {
                                    u16PollCommandForSaveConfigIndex = 48;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x01:// GBS
                                if ( u16PollCommandForSaveConfigIndex == 48 )
                                {
                                    u16PollCommandForSaveConfigIndex = 49;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x02:// GGA
                                if ( u16PollCommandForSaveConfigIndex == 49 )
                                {
                                    u16PollCommandForSaveConfigIndex = 50;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x03:// GLL
                                if ( u16PollCommandForSaveConfigIndex == 50 )
                                {
                                    u16PollCommandForSaveConfigIndex = 51;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x04:// GRS
                                if ( u16PollCommandForSaveConfigIndex == 51 )
                                {
                                    u16PollCommandForSaveConfigIndex = 52;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x05:// GSA
                                if ( u16PollCommandForSaveConfigIndex == 52 )
                                {
                                    u16PollCommandForSaveConfigIndex = 53;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x06:// GST
                                if ( u16PollCommandForSaveConfigIndex == 53 )
                                {
                                    u16PollCommandForSaveConfigIndex = 54;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x07:// GSV
                                if ( u16PollCommandForSaveConfigIndex == 54 )
                                {
                                    u16PollCommandForSaveConfigIndex = 55;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x08:// RLM
                                if ( u16PollCommandForSaveConfigIndex == 55 )
                                {
                                    u16PollCommandForSaveConfigIndex = 56;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x09:// RMC
                                if ( u16PollCommandForSaveConfigIndex == 56 )
                                {
                                    u16PollCommandForSaveConfigIndex = 57;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x0A:// VTG
                                if ( u16PollCommandForSaveConfigIndex == 57 )
                                {
                                    u16PollCommandForSaveConfigIndex = 58;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;



                    // This group closes the range, accepting at indices 58, 60 and 61.
                    case 0xF1://PUBX
                        switch ( St_InputUBX.pPayload[1] )
                        {
                            // Moves the index from 58 to 60, so the next accepted pair is F1 03.
                            case 0x00:// CONFIG
                                if ( u16PollCommandForSaveConfigIndex == 58 )
                                {
                                    u16PollCommandForSaveConfigIndex = 60;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x01:// POSITION
                                if ( u16PollCommandForSaveConfigIndex == 59 )
                                {
                                    u16PollCommandForSaveConfigIndex = 60;
                                    MessageClassCheck = true;
                                }
                                break;

                            case 0x03:// RATE
                                if ( u16PollCommandForSaveConfigIndex == 60 )
                                {
                                    u16PollCommandForSaveConfigIndex = 61;
                                    MessageClassCheck = true;
                                }
                                break;

                            // Moves the index from 61 to 63, outside this method's 12 to 61 range.
                            // 63 is the value at which the CFG-NMEA handler dumps its reply and
                            // advances to 64.
                            case 0x04:// TIME
                                if ( u16PollCommandForSaveConfigIndex == 61 )
                                {
                                    u16PollCommandForSaveConfigIndex = 63;
                                    MessageClassCheck = true;
                                }
                                break;

                        }
                        break;



                    // Group 0x0C has no cases, so such replies never match and are dropped, like
                    // any unlisted group or ID.
                    case 0x0C://RXM
                        break;




                    default:
                        break;
                }

                // Dumps the accepted frame as text: the label, then class, ID, length low byte,
                // length high byte and every payload byte, each as a space and two uppercase hex
                // digits. Example: class 06, ID 01 and an 8-byte payload 01 02 00 01 00 00 00 00
                // give "CFG-MSG - 06 01 08 00 01 02 00 01 00 00 00 00".
                if ( MessageClassCheck == true )
                {
                    sw.Write( "CFG-MSG -" );
                    sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                    sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                    // The length is written little-endian; a length of 259 (0x0103) gives 03 and
                    // then 01.
                    sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                    sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                    for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                    {
                        sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                    }
                    // Each dumped frame ends with CRLF, one frame per line.
                    sw.Write( "\r\n" );

                }

                // Returning here means an in-range reply never updates the interval boxes, even
                // when it is 8 bytes long.
                return;
            }


            // Reached when the index is outside 12 to 61 or the payload has fewer than two bytes.
            // Only a length of exactly 8 updates the boxes; any other length does nothing.
            if ( St_InputUBX.u16Lenth == 8 )
            {
                // Payload bytes 3, 4 and 5 are shown unchanged as decimal. For example, the
                // payload 01 02 00 01 00 00 00 00 puts 1, 0 and 0 into T1, T2 and T3.
                B_CommandData1 = St_InputUBX.pPayload[3];
                B_CommandData2 = St_InputUBX.pPayload[4];
                B_CommandData3 = St_InputUBX.pPayload[5];

                OutputTimeIntervalT1.Text = B_CommandData1.ToString();
                OutputTimeIntervalT2.Text = B_CommandData2.ToString();
                OutputTimeIntervalT3.Text = B_CommandData3.ToString();
            }
        }
    }
}
