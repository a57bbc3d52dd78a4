/*
 * Handles CFG-TM2 replies as two save-sequence steps. At index 71 only a reply whose first payload
 * byte is 0x00 is accepted, moving the index to 72. At 72 only a first byte of 0x01 is accepted,
 * moving it to 73. An accepted reply is dumped as a hex line through sw. Every other reply is
 * ignored, including an empty payload and any reply arriving outside 71 to 72.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_TM2(TYPE_UBX St_InputUBX)
        {
            bool MessageClassCheck = false;
            UInt16 loop;

            if ( ( u16PollCommandForSaveConfigIndex >= 71 ) && ( u16PollCommandForSaveConfigIndex <= 72 ) )
            {
                // Guards the read of payload[0]; an empty reply leaves the index unchanged.
                if ( St_InputUBX.u16Lenth == 0 )
                {
                    return;
                }

                switch ( St_InputUBX.pPayload[0] )
                {
                    case 0x00:
                        if ( u16PollCommandForSaveConfigIndex == 71 )
                        {
                            u16PollCommandForSaveConfigIndex = 72;
                            MessageClassCheck = true;
                        }
                        break;

                    case 0x01:
                        if ( u16PollCommandForSaveConfigIndex == 72 )
                        {
                            u16PollCommandForSaveConfigIndex = 73;
                            MessageClassCheck = true;
                        }
                        break;

                    default:
                        break;
                }

                // Set only when the first byte matches the current index, so a mismatched reply
                // writes nothing.
                if ( MessageClassCheck == true )
                {
                    sw.Write( "CFG-TM2 -" );
                    sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                    sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                    sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                    sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                    for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                    {
                        sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                    }
                    sw.Write( "\r\n" );
                }

                return;
            }
        }
    }
}
