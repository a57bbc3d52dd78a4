/*
 * Handles a CFG-TP reply. At save index 74 it dumps the frame through sw and advances to 75. For a
 * 20-byte payload it then shows two 32-bit values divided by 1000.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_TP(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;
            int Time4Bytes;

            if ( u16PollCommandForSaveConfigIndex == 74 )
            {
                sw.Write( "CFG-TP -" );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                {
                    sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                }
                sw.Write( "\r\n" );
                u16PollCommandForSaveConfigIndex = 75;
            }



            if ( St_InputUBX.u16Lenth == 20 )
            {
                // Bytes 0 to 3 form a little-endian signed 32-bit value. It is shown only when
                // above 1000, after integer division by 1000, so 1500 shows 1 and a value of 1000
                // or less leaves the box unchanged.
                Time4Bytes = St_InputUBX.pPayload[0];
                Time4Bytes |= St_InputUBX.pPayload[1] << 8;
                Time4Bytes |= St_InputUBX.pPayload[2] << 16;
                Time4Bytes |= St_InputUBX.pPayload[3] << 24;
                if ( Time4Bytes > 1000 )
                {
                    Time4Bytes /= 1000;
                    textBox_EditLEDperiod.Text = Time4Bytes.ToString();
                }


                // Bytes 4 to 7 follow the same rule for the second box; for example, 40 42 0F 00
                // is 1000000 and shows 1000.
                Time4Bytes = St_InputUBX.pPayload[4];
                Time4Bytes |= St_InputUBX.pPayload[5] << 8;
                Time4Bytes |= St_InputUBX.pPayload[6] << 16;
                Time4Bytes |= St_InputUBX.pPayload[7] << 24;
                if ( Time4Bytes > 1000 )
                {
                    Time4Bytes /= 1000;
                    textBox_EditLEDDimLength.Text = Time4Bytes.ToString();
                }
            }


        }
    }
}
