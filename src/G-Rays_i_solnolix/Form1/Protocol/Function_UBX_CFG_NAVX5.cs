/*
 * Handles a CFG-NAVX5 reply. At save index 76 it dumps the frame as a hex line through sw and
 * advances to 77, the value the CFG-NAV5 handler waits for.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_NAVX5(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;

            if ( u16PollCommandForSaveConfigIndex == 76 )
            {
                sw.Write( "CFG-NAVX5 -" );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                {
                    sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                }
                sw.Write( "\r\n" );
                u16PollCommandForSaveConfigIndex = 77;
            }

            // Runs for every reply whatever the index. Bytes 10, 11 and 12 are shown as decimal,
            // so the payload needs at least 13 bytes.
            this.textBox_MinSVs.Text  = St_InputUBX.pPayload[10].ToString();
            this.textBox_MaxSVs.Text  = St_InputUBX.pPayload[11].ToString();
            this.textBox_InitialCNO.Text = St_InputUBX.pPayload[12].ToString();
        }
    }
}
