/*
 * Handles a CFG-TMODE reply only as a save-sequence step. At index 73 it dumps the frame through
 * sw, using the same "CFG-TM2 -" prefix as the CFG-TM2 handler, and advances to 74, the value the
 * CFG-TP handler waits for.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_TMODE(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;

            if ( u16PollCommandForSaveConfigIndex == 73 )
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
                u16PollCommandForSaveConfigIndex = 74;
            }

        }
    }
}
