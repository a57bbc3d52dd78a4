/*
 * Handles a CFG-NAV5 reply. When the shared save index is 77, the frame is dumped as a hex line
 * through sw and the index moves to 78. Whatever the index, the payload is then decoded into the
 * navigation-setting controls. The decoding reads fixed offsets up to byte 22 with no length
 * check, so it needs a payload of at least 23 bytes.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_NAV5(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;
            byte DynamicModel;
            byte FixMode;
            double FixedAltitude4Byte;
            double PDOPMask2Byte;
            double TDOPMask2Byte;
            Int32 AccurancyMask2Byte;
            Int32 TimeAccurancyMask2Byte;
            double StaticHoldThreshold;

            if ( u16PollCommandForSaveConfigIndex == 77 )
            {
                sw.Write( "CFG-NAV5 -" );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                {
                    sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                }
                sw.Write( "\r\n" );
                u16PollCommandForSaveConfigIndex = 78;
            }


            DynamicModel = St_InputUBX.pPayload[2];
            // The byte is used directly as the list position, so it must lie within the combo
            // box's item range.
            comboBox_DynamicPlatform.SelectedIndex = DynamicModel;

            FixMode = St_InputUBX.pPayload[3];
            // The stored value is one more than the list position: 1 selects item 0, and 0 gives
            // -1, which clears the selection.
            comboBox_FixMode.SelectedIndex = FixMode - 1;

            // Bytes 4 to 7 form a little-endian signed value, because the top byte is shifted as
            // an int and a set high bit makes it negative. Example: 9C FF FF FF sums to -100 and
            // shows -1.00, while 10 27 00 00 shows 100.00.
            FixedAltitude4Byte = St_InputUBX.pPayload[4];
            FixedAltitude4Byte += St_InputUBX.pPayload[5] << 8;
            FixedAltitude4Byte += St_InputUBX.pPayload[6] << 16;
            FixedAltitude4Byte += St_InputUBX.pPayload[7] << 24;
            FixedAltitude4Byte /= 100;
            textBox_Fixed.Text = FixedAltitude4Byte.ToString( "f2" );

            textBox_MinSVElevation.Text = St_InputUBX.pPayload[12].ToString();
            textBox_DRTimeout.Text = St_InputUBX.pPayload[13].ToString();

            // Unsigned 16-bit value scaled by 10: FA 00 is 250 and shows 25.0. The TDOP field
            // below follows the same rule.
            PDOPMask2Byte = St_InputUBX.pPayload[14];
            PDOPMask2Byte += St_InputUBX.pPayload[15] << 8;
            PDOPMask2Byte /= 10;
            textBox_PDOPMask.Text = PDOPMask2Byte.ToString( "f1" );

            TDOPMask2Byte = St_InputUBX.pPayload[16];
            TDOPMask2Byte += St_InputUBX.pPayload[17] << 8;
            TDOPMask2Byte /= 10;
            textBox_TDOPMask.Text = TDOPMask2Byte.ToString( "f1" );

            AccurancyMask2Byte = St_InputUBX.pPayload[18];
            AccurancyMask2Byte += St_InputUBX.pPayload[19] << 8;
            textBox_PAccurancyMask.Text = AccurancyMask2Byte.ToString();

            TimeAccurancyMask2Byte = St_InputUBX.pPayload[20];
            TimeAccurancyMask2Byte += St_InputUBX.pPayload[21] << 8;
            textBox_TAccurancyMask.Text = TimeAccurancyMask2Byte.ToString();

            // A single byte scaled by 100, so 50 shows 0.50.
            StaticHoldThreshold = St_InputUBX.pPayload[22];
            StaticHoldThreshold /= 100;
            textBox＿StaticHoldThreshold.Text = StaticHoldThreshold.ToString( "f2" );
        }
    }
}
