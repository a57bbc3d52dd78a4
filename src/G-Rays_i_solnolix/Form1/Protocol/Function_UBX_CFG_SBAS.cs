/*
 * Handles a CFG-SBAS reply in two modes. At save index 70 it dumps the frame through sw, moves the
 * index to 73 and returns without touching the form. At any other time, an 8-byte payload is
 * decoded into the SBAS controls. Bytes 0 to 2 give the enable flag, three service flags and the
 * search-channel value. The 32-bit mask in bytes 4 to 7 becomes a comma-separated number list,
 * which also selects one of four preset radio buttons.
 */
using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1
    {
        private void function_UBX_ID_CFG_SBAS(TYPE_UBX St_InputUBX)
        {
            UInt16 loop;


            // Sized for the 19 mask bits examined below, so cnt can never run past its end.
            byte[] PRN = new byte[19];
            int cnt;

            Int32 PRNMask;
            int bit;
            string strPRN_Indicator_Data;
            int bound;

            if ( u16PollCommandForSaveConfigIndex == 70 )
            {
                sw.Write( "CFG-SBAS -" );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageClass );
                sw.Write( " {0:X02}" , St_InputUBX.B_MessageID );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth & 0xff ) );
                sw.Write( " {0:X02}" , ( St_InputUBX.u16Lenth >> 8 ) );
                for ( loop = 0 ; loop < St_InputUBX.u16Lenth ; loop++ )
                {
                    sw.Write( " {0:X02}" , St_InputUBX.pPayload[loop] );
                }
                sw.Write( "\r\n" );
                // The jump from 70 to 73 makes the CFG-TMODE handler, which waits for 73, the next
                // step.
                u16PollCommandForSaveConfigIndex = 73;
                return;
            }



            if ( St_InputUBX.u16Lenth == 8 )
            {
                if ( ( St_InputUBX.pPayload[0] & 0x01 ) != 0 )
                {
                    radioButton2_SBASEnable.Checked = true;
                }
                else
                {
                    radioButton1_SBASDisable.Checked = true;
                }

                if ( ( St_InputUBX.pPayload[1] & 0x01 ) != 0 )
                {
                    checkBox1_Service1.Checked = true;
                }
                else
                {
                    checkBox1_Service1.Checked = false;
                }

                if ( ( St_InputUBX.pPayload[1] & 0x02 ) != 0 )
                {
                    checkBox2_Service2.Checked = true;
                }
                else
                {
                    checkBox2_Service2.Checked = false;
                }

                if ( ( St_InputUBX.pPayload[1] & 0x04 ) != 0 )
                {
                    checkBox3_Service3.Checked = true;
                }
                else
                {
                    checkBox3_Service3.Checked = false;
                }

                comboBox1＿SearchCH.Text = St_InputUBX.pPayload[2].ToString();




                cnt = 0;
                // Only bits 0 to 18 are examined below; bits 19 to 31 make the mask non-zero but
                // add no entry.
                PRNMask = St_InputUBX.pPayload[4];
                PRNMask += St_InputUBX.pPayload[5] << 8;
                PRNMask += St_InputUBX.pPayload[6] << 16;
                PRNMask += St_InputUBX.pPayload[7] << 24;

                // A zero mask clears the list box, selects auto scan and skips the list building.
                if ( PRNMask == 0 )
                {
                    textBox_PRNOther.Text = "";
                    radioButton_PRNAutoScan.Checked = true;
                    return;
                }

                // Bit n becomes the number n + 120, in ascending order. Example: mask 0x00004004
                // has bits 2 and 14 set, giving 122 and 134.
                for ( bit = 0 ; bit < 19 ; bit++ )
                {
                    if ( ( ( PRNMask >> bit ) & 0x01 ) == 1 )
                    {
                        PRN[cnt++] = (byte)( bit + 120 );
                    }
                }

                strPRN_Indicator_Data = "";
                // Joins the numbers with commas and no trailing comma. A mask with only bits above
                // 18 leaves the string empty, which matches no preset and ends on the Other
                // choice.
                for ( bound = 0 ; bound < cnt ; bound++ )
                {
                    if ( bound == (cnt-1) )
                    {
                        strPRN_Indicator_Data += PRN[bound].ToString();
                        break;
                    }
                    strPRN_Indicator_Data += PRN[bound] + ",";
                }
                textBox_PRNOther.Text = strPRN_Indicator_Data;


                // Presets are matched by exact string, so order and spacing matter; the example
                // mask yields "122,134" and selects radioButton_PRNWAAS.
                if ( strPRN_Indicator_Data == "122,134" )
                {
                    radioButton_PRNWAAS.Checked = true;
                    return;
                }
                if ( strPRN_Indicator_Data == "120,124,126,131" )
                {
                    radioButton_PRNEGNOS.Checked = true;
                    return;
                }
                if ( strPRN_Indicator_Data == "129,137" )
                {
                    radioButton_PRNMASA.Checked = true;
                    return;
                }

                // Any other list selects the Other choice and enables its text box.
                radioButton_PRNOther.Checked = true;
                textBox_PRNOther.Enabled = true;

            }
        }
    }
}
