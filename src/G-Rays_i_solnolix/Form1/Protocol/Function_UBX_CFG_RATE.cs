/*
 * Handles a CFG-RATE reply. At save index 68 it dumps the frame through sw and advances to 69, the
 * value the CFG-RXM handler waits for. It then always shows the measurement period and the update
 * rate derived from it.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_RATE(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;
            Int32 MeasurementPeriod2Bytes;
            double Temp;


            if ( u16PollCommandForSaveConfigIndex == 68 )
            {
                sw.Write( "CFG-RATE -" );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                {
                    sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                }
                sw.Write( "\r\n" );
                u16PollCommandForSaveConfigIndex = 69;
            }

            // Bytes 0 and 1 form an unsigned little-endian 16-bit period.
            MeasurementPeriod2Bytes = St_InputUBX.pPayload[0];
            MeasurementPeriod2Bytes += St_InputUBX.pPayload[1] << 8;
            textBox5_EditMeasurementPeriod.Text = MeasurementPeriod2Bytes.ToString();

            // The rate is 1000 divided by the period, so 200 gives 5 and 250 gives 4. A period of
            // 0 yields infinity rather than an exception, because the division is floating-point.
            Temp = 1000.0 / MeasurementPeriod2Bytes;
            comboBox4_BasicUpdateRate.Text = Temp.ToString();
        }
    }
}
