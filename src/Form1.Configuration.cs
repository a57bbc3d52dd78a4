/*
 * These handlers build UBX frames from the form's controls and write them to serialPort1. Each
 * frame starts with sync bytes 0xB5 0x62 and uses class 0x06. Send_UBX_CMD does the shared work:
 * it computes the checksum, lays out the frame and writes it. A file of hex lines can also be
 * replayed. button_ConfigByFile_Click opens this.fs and starts FileStreamtimer, and each tick
 * sends at most one line through SendConfigurationToGPSCount and Send_UBX_CMD_FROM_ASCII. The
 * save-to-file path uses the same timer to call PollCommandForSaveConfig. Both paths share the
 * progress bar, u16SendConfigurationToGPSCount, u16PollCommandForSaveConfigIndex and
 * Fg_NotClearSerialPortBuf, which must be reset together when a run ends.
 */
using System;
using System.Windows.Forms;
using System.IO;



namespace G_Rays_I_solnolix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region  Config G-Rays Rate


		/// <summary>
		/// Sends one 8-byte class 0x06 / ID 0x01 frame for every selected list item. Each frame
		/// carries that item's class and ID and the three per-port rates typed into the form. Each
		/// sent item is then deselected.
		/// </summary>
		private void button2_Click_ConfigNmeaRate(object sender, System.EventArgs e)
		{
			TYPE_UBX TX_MSG = new TYPE_UBX();

			string strOutputPeriodUART1 = OutputTimeIntervalT1.Text;
			string strOutputPeriodUART2 = OutputTimeIntervalT2.Text;
			string strOutputPeriodUSB = OutputTimeIntervalT3.Text;

			byte b_CheckRate;
			// All three rate boxes must parse as a byte (0–255) before anything is sent.
			// b_CheckRate is only a probe, and the values are parsed again inside the loop.
			if(!byte.TryParse(strOutputPeriodUART1, out b_CheckRate) || !byte.TryParse(strOutputPeriodUART2, out b_CheckRate) || !byte.TryParse(strOutputPeriodUSB, out b_CheckRate))
			{
				 System.Windows.Forms.MessageBox.Show( "NMEA OutPut interval must enter", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			else if(listBox1_NMEASentence.SelectedIndex == -1 )
			{
				System.Windows.Forms.MessageBox.Show( "Please select Output sentence", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			
			byte b_i2CSlaveAddress = 0x00;
			byte NMEA_Class = 0xF0;
			byte NMEA_ID = 0;
			byte b_TRateUART1 = 0;
			byte b_TRateUART2 = 0;
			byte b_TRateUSB = 0;
			byte b_NOT_USE = 0x00;
			if(!OutputTimeIntervalT2.Visible)
				b_TRateUART2 = 0;

			// Walks every item index rather than SelectedIndices, so deselecting the current item
			// inside the loop does not disturb the walk.
			for( int l2 = 0; l2 < this.listBox1_NMEASentence.Items.Count; l2++ ) 
			{
				if( this.listBox1_NMEASentence.SelectedIndices.Contains( l2 ) ) 
				{
					string itemtemp = this.listBox1_NMEASentence.Items[l2].ToString();

					// The item text must contain a space. The part before it gives the class from
					// its first two hex characters and the ID from the characters after the third
					// one. For example, an item starting "F0,05 " gives class 0xF0 and ID 0x05.
					int indextemp = itemtemp.IndexOf(" ");
					itemtemp = itemtemp.Remove(indextemp);
					string itemtemp_Class = itemtemp.Remove(2);
					string itemtemp_ID = itemtemp.Remove(0,3);
					NMEA_Class = Convert.ToByte (itemtemp_Class, 16);
					NMEA_ID = Convert.ToByte (itemtemp_ID, 16);
					
					b_TRateUART1 = byte.Parse(OutputTimeIntervalT1.Text);

					if(OutputTimeIntervalT2.Visible)
						b_TRateUART2 = byte.Parse(OutputTimeIntervalT2.Text);
					b_TRateUSB = byte.Parse(OutputTimeIntervalT3.Text);

					TX_MSG.pPayload = new byte[8];
					
					TX_MSG.B_0xB5 = 0x0B5;
					TX_MSG.B_0x62 = 0x62;
					TX_MSG.B_MessageClass = 0x06;
					TX_MSG.B_MessageID = 0x01;
					TX_MSG.u16Lenth = 0x08;
					TX_MSG.pPayload[0] = NMEA_Class;
					TX_MSG.pPayload[1] = NMEA_ID;
					TX_MSG.pPayload[2] = b_i2CSlaveAddress;
					TX_MSG.pPayload[3] = b_TRateUART1;
					TX_MSG.pPayload[4] = b_TRateUART2;
					TX_MSG.pPayload[5] = b_TRateUSB;
					TX_MSG.pPayload[6] = b_NOT_USE;
					// Byte 7 is set to 0x01 only for class 0xF0 with IDs 0 through 5; every other
					// sentence gets 0x00.
					if(NMEA_Class == 0xf0 && (NMEA_ID == 0 || NMEA_ID == 1 || NMEA_ID == 2 || NMEA_ID == 3 || NMEA_ID == 4 || NMEA_ID == 5))
						TX_MSG.pPayload[7] = 0x01;
					else
						TX_MSG.pPayload[7] = 0x00;
					
					Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			
					listBox1_NMEASentence.SetSelected(l2, false);
				}
			}
			// Each handler that changes the receiver configuration enables the Save menu item
			// afterwards.
			this.SaveToolStripMenuItem.Enabled = true;
		}


		/// <summary>
		/// Frames and writes one UBX message: two sync bytes, class, ID, length (little-endian),
		/// payload, then CK_A and CK_B. That is payload length + 8 bytes in total. The checksum is
		/// two running byte sums taken over class, ID, both length bytes and the payload. For
		/// example, class 0x06, ID 0x08, length 6 gives ckA/ckB of 6/6, then 14/20, then 20/40,
		/// then 20/60 before the payload bytes are added.
		/// </summary>
		private void Send_UBX_CMD(byte B_0xB5,byte B_0x62,byte B_MessageClass,byte B_MessageID,Int16 u16Lenth,byte[] pPayload,out byte CK_A,out  byte CK_B)
		{

			int lenth_temp = u16Lenth + 8;

			byte ckA = 0,ckB = 0;
			
			// Splits the 16-bit length so that both bytes enter the checksum in the same order
			// they are written at indexes 4 and 5.
			byte msb = (byte)(u16Lenth>>8);
			byte lsb = (byte)(u16Lenth&0x00ff);
			
			ckA = (byte)(ckA + B_MessageClass);
			ckB = (byte)(ckB + ckA);
			ckA = (byte)(ckA + B_MessageID);
			ckB = (byte)(ckB + ckA);
			ckA = (byte)(ckA + lsb);
			ckB = (byte)(ckB + ckA);
			ckA = (byte)(ckA + msb);
			ckB = (byte)(ckB + ckA);
			

			for(Int16 x = 0;x < u16Lenth;x++)
			{
				ckA = (byte)(ckA + pPayload[x]);
				ckB = (byte)(ckB + ckA);
			}

			CK_A = ckA;
			CK_B = ckB;


			// While the save-to-file poll sequence is active, the class and ID of the outgoing
			// frame are recorded in ACKED_MSG.
			if(u16PollCommandForSaveConfigIndex>=1)
			{
				ACKED_MSG.u8MSG_Class = B_MessageClass;
				ACKED_MSG.u8MSG_ID = B_MessageID;
			}

	
			byte[] SendData_UBX;
			SendData_UBX = new byte[lenth_temp];
			
			SendData_UBX[0] = B_0xB5;
			SendData_UBX[1] = B_0x62;
			SendData_UBX[2] = B_MessageClass;
			SendData_UBX[3] = B_MessageID;
			SendData_UBX[4] = (byte)(u16Lenth & 0x00ff);
			SendData_UBX[5] = (byte)(u16Lenth >> 8);

			for (int i = 0; i < u16Lenth; i++)
				SendData_UBX[i + 6] = pPayload[i];

            
			SendData_UBX[lenth_temp-2] = CK_A;
			SendData_UBX[lenth_temp-1] = CK_B;
            

			// If the port is closed, the frame is silently not sent. Any exception during the
			// write closes the connection through CloseConnector.
			try
			{
				if(serialPort1.IsOpen)
				{
					// The file-replay and save paths set Fg_NotClearSerialPortBuf, so bytes
					// already received are kept during those runs. Otherwise the input buffer is
					// emptied before each write.
					if(Fg_NotClearSerialPortBuf == true)
					{
						serialPort1.Write(SendData_UBX, 0, lenth_temp);
					}
					else
					{
						serialPort1.DiscardInBuffer();
						serialPort1.Write(SendData_UBX, 0, lenth_temp);
					}
				}
			}
			catch
			{
				CloseConnector();
			}
		}



		#endregion






		/// <summary>
		/// Alt+F10 on the rate combo box hides the preset-rate controls and shows the free
		/// measurement-period editor. The handler below switches back.
		/// </summary>
		private void comboBox4_BasicUpdateRate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.Modifiers == Keys.Alt)&&(e.KeyCode == Keys.F10))
			{
				this.label_BasicUpdateRate.Visible = false ;
				this.comboBox4_BasicUpdateRate.Visible = false;
				this.button_BasicUpdateRate.Visible = false;

                this.label_MeasurementPeriod.Visible = true;
				this.textBox5_EditMeasurementPeriod.Visible = true ;
				this.button_MeasurementPeriod.Visible = true ;
			}

		}

		private void textBox5_EditMeasurementPeriod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if ((e.Modifiers == Keys.Alt)&&(e.KeyCode == Keys.F10))
			{
				this.label_BasicUpdateRate.Visible = true;
				this.comboBox4_BasicUpdateRate.Visible = true;
				this.button_BasicUpdateRate.Visible = true;

				this.label_MeasurementPeriod.Visible = false;
				this.textBox5_EditMeasurementPeriod.Visible = false ;
				this.button_MeasurementPeriod.Visible = false ;
			}
		}




		/// <summary>
		/// Turns a preset rate in Hz from the combo box into a period in milliseconds and sends it
		/// as class 0x06 / ID 0x08. The payload is that period, a fixed 1 and a fixed 0, each as
		/// 16-bit little-endian.
		/// </summary>
		private void button3_BasicUpdateRate_Click(object sender, System.EventArgs e)
		{
			TYPE_UBX TX_MSG = new TYPE_UBX();
			string s = comboBox4_BasicUpdateRate.Text;
			bool Fg_Rate0 = false;
			byte b_Rate;
			Int16 measRate;
			Int16 navRate;
			Int16 timeRef;


			measRate = 1000;	//1000 ms
			navRate = 1;
			timeRef = 0; 

			// A value with a decimal point, such as "0.1", has its first two characters dropped.
			// That leaves "1", and Fg_Rate0 selects the tenths-of-Hz branch.
			if (s.Contains("."))
			{
					Fg_Rate0 = true;
					s = s.Remove(0,2);
			}


			if(s.Length == 1)
			{
				b_Rate = byte.Parse(s);
				if(b_Rate == 0)
				{
					 System.Windows.Forms.MessageBox.Show( "Update Rate value Error", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					this.comboBox4_BasicUpdateRate.Text = "1"; 
					return;
				}
				else if((Fg_Rate0 == true) && (b_Rate != 1) && (b_Rate != 5))
				{
					 System.Windows.Forms.MessageBox.Show( "Update Rate value Error", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					this.comboBox4_BasicUpdateRate.Text = "1"; 
					return;
				}
				else
				{
					// The accepted values map as follows: 1 → 1000 ms, 2 → 500, 4 → 250, 5 → 200,
					// 0.1 → 10000, 0.5 → 2000, and "10" (handled below) → 100. Any other value
					// shows an error and sends nothing.
					switch(b_Rate)
					{
						case 1:if(Fg_Rate0)		//0.1 HZ
								   measRate = 10000;
							     else
								   measRate = 1000;
							   break;
				    	case 2:
							   measRate = 500;
						       break;
						case 4:
							   measRate = 250;
						       break;
						case 5:if(Fg_Rate0)		//0.5 HZ
								   measRate = 2000;
							     else
								   measRate = 200;
						       break;
						default:
					        System.Windows.Forms.MessageBox.Show( "Update Rate value Error",  "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						    return;
					}
				}

			}
			else if((s.Length == 2))
			{
				if(s == "10")
				{
					measRate = 100;
				}
				else
				{
					 System.Windows.Forms.MessageBox.Show( "Update Rate value Error",  "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
				    return;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show( "Update Rate value Error",  "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
				return;
			}

			TX_MSG.pPayload = new byte[6];
					
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x08;
			TX_MSG.u16Lenth = 0x06;
			// For example, 250 ms is 0x00FA, so the first two payload bytes are 0xFA and 0x00.
			TX_MSG.pPayload[0] = (byte)(measRate & 0x00ff);
			TX_MSG.pPayload[1] = (byte)(measRate >> 8);
			TX_MSG.pPayload[2] = (byte)(navRate & 0x00ff);
			TX_MSG.pPayload[3] = (byte)(navRate >> 8);
			TX_MSG.pPayload[4] = (byte)(timeRef & 0x00ff);
			TX_MSG.pPayload[5] = (byte)(timeRef >> 8);

			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.SaveToolStripMenuItem.Enabled = true;
		}


		/// <summary>
		/// Sends a free measurement period in milliseconds using the same class/ID and payload
		/// layout as the preset-rate handler.
		/// </summary>
		private void button4_MeasurementPeriod_Click(object sender, System.EventArgs e)
		{
			int l = 1000;
			TYPE_UBX TX_MSG = new TYPE_UBX();
			string s = textBox5_EditMeasurementPeriod.Text;
			// Accepts 100–60000, which fits in the two payload bytes; anything else resets the box
			// to 1000.
			if(!int.TryParse(s, out l) || l < 100 || l > 60000)
			{
				 System.Windows.Forms.MessageBox.Show( "Measurement value error(100:60000)",  "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
					this.textBox5_EditMeasurementPeriod.Text = "1000"; 
				return;
			}
			// Rounds down to a multiple of 10, so 1234 becomes 1230 (0x04CE, sent as 0xCE 0x04).
			// The rounded value is written back into the box.
			l = l - (l% 10);
			this.textBox5_EditMeasurementPeriod.Text = l.ToString(); 
			// Despite their names, these locals fill bytes 2–5 with 1 and then 0, the same layout
			// the preset-rate handler uses.
			Int16 measRate = 1;
			Int16 navRate = 0;
			Int16 timeRef = 0; 
			TX_MSG.pPayload = new byte[6];
					
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x08;
			TX_MSG.u16Lenth = 0x06;
			TX_MSG.pPayload[0] = (byte)(l & 0x00ff);
			TX_MSG.pPayload[1] = (byte)(l >> 8);
			TX_MSG.pPayload[2] = (byte)(measRate & 0x00ff);
			TX_MSG.pPayload[3] = (byte)(measRate >> 8);
			TX_MSG.pPayload[4] = (byte)(navRate & 0x00ff);
			TX_MSG.pPayload[5] = (byte)(navRate >> 8);

			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.SaveToolStripMenuItem.Enabled = true;
		}







		/// <summary>
		/// Live check while typing the LED period. It strips one leading '0' and falls back to
		/// "2000" when the box is empty or not a number. Invalid boxes are coloured red: the period
		/// must be 101–60000, and the dim length must be 100–59999 and less than the period.
		/// </summary>
		private void textBox_EditLEDperiod_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int period;
			int plength;

			
			string temp1 = this.textBox_EditLEDperiod.Text;
			string temp2 = this.textBox_EditLEDDimLength.Text;
			if(temp1.IndexOf("0") == 0)
			{
				temp1 = temp1.Remove(0,1);
				this.textBox_EditLEDperiod.Text = temp1;
			}
			if(temp1 == "")
			{
				this.textBox_EditLEDperiod.Text = "2000" ;
				temp1 = "2000";
			}
			try
			{
				period = int.Parse(temp1);
			}
			catch
			{ 
				this.textBox_EditLEDperiod.Text = "2000" ;
				temp1 = "2000";
				period = int.Parse(temp1);
			}
			plength = int.Parse(temp2);

			this.textBox_EditLEDperiod.BackColor = System.Drawing.Color.White;
			if(period < 101 || period > 60000)
			{
				this.textBox_EditLEDperiod.BackColor = System.Drawing.Color.Red;
				return;
			}
			else
			{
				// The dim-length box is only recoloured when the period is valid; on an invalid
				// period it keeps its previous colour.
				if(plength < 100 ||  plength >= 60000 || plength >= period)
				{
					this.textBox_EditLEDDimLength.BackColor = System.Drawing.Color.Red;
					return;
				}
				else
					this.textBox_EditLEDDimLength.BackColor = System.Drawing.Color.White;
			}
		}






		/// <summary>
		/// Mirror of the period handler for the dim-length box, with a fallback of "1000".
		/// </summary>
		private void textBox_EditLEDDimLength_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			int period;
			int plength;
			

			string temp2 = this.textBox_EditLEDDimLength.Text;
			string temp1 = this.textBox_EditLEDperiod.Text;
			if(temp2.IndexOf("0") == 0)
			{
				temp2 = temp2.Remove(0,1);
				this.textBox_EditLEDDimLength.Text = temp2;
			}
			if(temp2 == "")
			{
				this.textBox_EditLEDDimLength.Text = "1000" ;
				temp2 = "1000";
			}
			period = int.Parse(temp1);
			try
			{
				plength = int.Parse(temp2);
			}
			catch
			{
				this.textBox_EditLEDDimLength.Text = "1000" ;
				temp2 = "1000";
				plength = int.Parse(temp2);
			}

			this.textBox_EditLEDperiod.BackColor = System.Drawing.Color.White;
			if(period < 101 || period > 60000)
			{
				this.textBox_EditLEDperiod.BackColor = System.Drawing.Color.Red;
				return;
			}
			else
			{
				if(plength < 100 ||  plength >= 60000 || plength >= period)
				{
					this.textBox_EditLEDDimLength.BackColor = System.Drawing.Color.Red;
					return;
				}
				else
					this.textBox_EditLEDDimLength.BackColor = System.Drawing.Color.White;

			}


		}




		/// <summary>
		/// Repeats the same range checks with message boxes, then sends a 20-byte class 0x06 / ID
		/// 0x07 frame.
		/// </summary>
		private void button5_LED_Click(object sender, System.EventArgs e)
		{
			int period = int.Parse(this.textBox_EditLEDperiod.Text);
			int plength = int.Parse(this.textBox_EditLEDDimLength.Text);
			if(period < 101 || period > 60000)
			{
				System.Windows.Forms.MessageBox.Show( "Value of LED flashing period must keep between 101 To 60000 ms" , "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.textBox_EditLEDperiod.BackColor = System.Drawing.Color.Red; 
				return;
			}
			else
			{
				if(plength < 100 ||  plength >= 60000 || plength >= period)
				{
					System.Windows.Forms.MessageBox.Show("Value of LED flashing period must keep between 100 To 59999 ms and smaller than LED flashing period" , "Error" , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					this.textBox_EditLEDDimLength.BackColor = System.Drawing.Color.Red;  
					return;
				}
			}
			TYPE_UBX TX_MSG = new TYPE_UBX();

			TX_MSG.pPayload = new byte[20];
					
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x07;
			TX_MSG.u16Lenth = 20;
			// The millisecond values are multiplied by 1000 into microseconds and sent as 32-bit
			// little-endian. For example, 2000 ms becomes 2,000,000 = 0x001E8480, giving bytes 80
			// 84 1E 00. The upper limit of 60000 ms becomes 60,000,000, which still fits in an
			// int.
			period = period * 1000;
			plength = plength * 1000;

			TX_MSG.pPayload[0] = (byte)(period & 0x000000ff);
			TX_MSG.pPayload[1] = (byte)((period >> 8 ) & 0x000000ff);
			TX_MSG.pPayload[2] = (byte)((period >> 16) & 0x000000ff);
			TX_MSG.pPayload[3] = (byte)((period >> 24) & 0x000000ff);

			TX_MSG.pPayload[4] = (byte)(plength & 0x000000ff);
			TX_MSG.pPayload[5] = (byte)((plength >> 8) & 0x000000ff);
			TX_MSG.pPayload[6] = (byte)((plength >> 16) & 0x000000ff);
			TX_MSG.pPayload[7] = (byte)((plength >> 24) & 0x000000ff);

			// Bytes 8, 9 and 12–15 are fixed constants; bytes 10–11 and 16–19 stay zero from the
			// array allocation.
			TX_MSG.pPayload[8]  = 0x01;
			TX_MSG.pPayload[9]  = 0x01;
			TX_MSG.pPayload[12] = 0x32;
			TX_MSG.pPayload[13] = 0x00;
			TX_MSG.pPayload[14] = 0x34;
			TX_MSG.pPayload[15] = 0x03;


			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.SaveToolStripMenuItem.Enabled = true;
		}




		/// <summary>
		/// Sends a 20-byte class 0x06 / ID 0x00 frame. The target byte, the protocol masks and the
		/// baud rate come from PortSettingConverter applied to the combo box texts.
		/// </summary>
		private void button1_ConfigPortSetting_Click(object sender, System.EventArgs e)
		{
			PortSettingConverter Converter = new PortSettingConverter();
			TYPE_UBX TX_MSG = new TYPE_UBX();
			int u32BaudRate = Converter.TextToInt(this.comboBox3_PS_BaudRate.Text);
			// Only the first character of each protocol combo box is used, so an empty box throws
			// here.
			short u16InProtoMask = Converter.CharToShort(this.comboBox_PS_ProtocloIn.Text[0]);
			short u16OutProtoMask = Converter.CharToShort(this.comboBox2_PS_ProtocolOut.Text[0]);

			TX_MSG.pPayload = new byte[20];

			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x00;
			TX_MSG.u16Lenth = 20;
			TX_MSG.pPayload[0] = Converter.CharNagetive0x30((byte)this.comboBox1_PS_Target.Text[0]);
			TX_MSG.pPayload[4] = 0xD0;	//8N1
			TX_MSG.pPayload[5] = 0x08;
			TX_MSG.pPayload[8] = (byte)(u32BaudRate & 0x000000ff);
			TX_MSG.pPayload[9] = (byte)((u32BaudRate >> 8) & 0x000000ff);
			TX_MSG.pPayload[10] = (byte)((u32BaudRate >> 16) & 0x000000ff);
			TX_MSG.pPayload[11] = (byte)((u32BaudRate >> 24) & 0x000000ff);
			// Only the low byte of each 16-bit mask is written; bytes 13 and 15 stay zero.
			TX_MSG.pPayload[12] = (byte)u16InProtoMask;
			TX_MSG.pPayload[14] = (byte)u16OutProtoMask;
			if(this.checkBox1＿PS_AutoBaudRate.Checked)
				TX_MSG.pPayload[16] = 0x01;

			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.SaveToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Sends a 4-byte class 0x06 / ID 0x04 frame. Bytes 0–1 are a mask chosen by the radio
		/// buttons: warm start 0x0001, cold start 0x07FF, otherwise 0x0000. Bytes 2–3 are the fixed
		/// pair 0x03 0x00. Unlike the other senders, this one does not enable the Save menu.
		/// </summary>
		private void button6_Reset_Click(object sender, System.EventArgs e)
		{
			TYPE_UBX TX_MSG = new TYPE_UBX();
			TX_MSG.pPayload = new byte[4];
					
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x04;
			TX_MSG.u16Lenth = 4;
			if(this.WarmStartradioButton2.Checked == true)
			{
				TX_MSG.pPayload[0] = 0x01;
				TX_MSG.pPayload[1] = 0x00;
			}
			else if(this.ColdStartradioButton3.Checked == true)
			{
				TX_MSG.pPayload[0] = 0xff;
				TX_MSG.pPayload[1] = 0x07;
			}
			else
			{
				TX_MSG.pPayload[0] = 0x00;
				TX_MSG.pPayload[1] = 0x00;
			}
			TX_MSG.pPayload[2] = 0x03;
			TX_MSG.pPayload[3] = 0x00;

			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
		}



		/// <summary>
		/// Sends an 8-byte class 0x06 / ID 0x16 frame. It holds a mode byte, a service bitmask, a
		/// search-channel count, a zero byte and a 32-bit PRN mask.
		/// </summary>
		private void button1_SBAS_Click(object sender, System.EventArgs e)
		{
			byte b_SBASmode = 0;
			byte b_Service = 0;
			byte b_SearchChannels;
			byte[] pPayload = new byte[4];
			int l;



			if(this.radioButton2_SBASEnable.Checked)
			{
				b_SBASmode |= 0x01;	//enable SBAS
			}

			if(b_SBASmode >3)
				b_SBASmode = 0;

			// Service bits are 0x01, 0x02 and 0x04 for the three check boxes, so all three checked
			// gives 0x07.
			if(this.checkBox1_Service1.Checked)
				b_Service += 0x01;
			if(this.checkBox2_Service2.Checked)
				b_Service += 0x02;					
			if(this.checkBox3_Service3.Checked)
				b_Service += 0x04;					

			// A search-channel count above 3 is replaced by 1. A non-numeric entry throws from
			// byte.Parse.
			b_SearchChannels = byte.Parse(this.comboBox1＿SearchCH.Text); 
			if(b_SearchChannels > 3)
				b_SearchChannels = 0x01;//default 1 channel for SBAS search

			#region  SV selections
			// In the PRN mask, bit n stands for PRN 120+n. The preset masks match the lists the
			// radio handlers put in the text box. For example, 0x4004 sets bits 2 and 14, which
			// are PRNs 122 and 134.
			if(this.radioButton_PRNAutoScan.Checked)
			{
				for(l = 0;l<4;l++)
					pPayload[l] = 0x00;
			}
			else if(this.radioButton_PRNWAAS.Checked)
			{
				pPayload[0] = 0x04;
				pPayload[1] = 0x40;
				pPayload[2] = 0x00;
				pPayload[3] = 0x00;
			}
			else if(this.radioButton_PRNEGNOS.Checked)
			{
				pPayload[0] = 0x51;
				pPayload[1] = 0x08;
				pPayload[2] = 0x00;
				pPayload[3] = 0x00;
			}
			else if(this.radioButton_PRNMASA.Checked)
			{
				pPayload[0] = 0x00;
				pPayload[1] = 0x02;
				pPayload[2] = 0x02;
				pPayload[3] = 0x00;
			}
			else if(this.radioButton_PRNOther.Checked)
			{
				// Parses up to 19 comma-separated PRNs, each 120–138. Any value out of range shows
				// a message and stops without sending. An empty or non-numeric entry, such as a
				// trailing comma, clears the box.
				string s = this.textBox_PRNOther.Text;
				int[] Idx = new int[19];
				byte Index = 0;

				try
				{
					for(l = 0;l < Idx.Length;l++)
					{
						int ix = s.IndexOf(",");
						if(ix != -1)
						{
							Idx[l] = int.Parse(s.Substring(0,ix));
							s = s.Remove(0,ix+1);
							
							Index ++;
							if(!(Idx[l]>=120 && Idx[l] <= 138))
							{
								System.Windows.Forms.MessageBox.Show("PRN Code Number Is 120 ~ 138");
								return;
							}
						}
						else
						{
							Idx[l] = int.Parse(s);
							Index ++;
							if(!(Idx[l]>=120 && Idx[l] <= 138))
							{
								System.Windows.Forms.MessageBox.Show("PRN Code Number Is 120 ~ 138");
								return;
							}
							break;
						}
					}
				}
				catch
				{
					this.textBox_PRNOther.Clear();
					System.Windows.Forms.MessageBox.Show("PRN Code Number Is 120 ~ 138");
					return;
				}
				// Each PRN sets bit (PRN−120), and duplicates simply set the same bit again. For
				// example, "122,134" gives 0x4004, sent as 04 40 00 00. PRNs only reach bit 18, so
				// byte 3 always ends up 0.
				int temp = 0;
				for(int ll = 0; ll < Index; ll++)
				{
					temp =temp | (1 << (Idx[ll] - 120));
				}
				pPayload[0] = (byte)temp;
				temp >>= 8;
				pPayload[1] = (byte)temp;
				temp >>= 8;
				pPayload[2] = (byte)temp;
				temp >>= 8;
				pPayload[3] = (byte)temp;
			}
			#endregion

			TYPE_UBX TX_MSG = new TYPE_UBX();

			TX_MSG.pPayload = new byte[8];
					
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			TX_MSG.B_MessageClass = 0x06;
			TX_MSG.B_MessageID = 0x16;
			TX_MSG.u16Lenth = 0x08;
			TX_MSG.pPayload[0] = b_SBASmode;
			TX_MSG.pPayload[1] = b_Service;
			TX_MSG.pPayload[2] = b_SearchChannels;
			TX_MSG.pPayload[3] = 0x00;
			TX_MSG.pPayload[4] = pPayload[0];
			TX_MSG.pPayload[5] = pPayload[1];
			TX_MSG.pPayload[6] = pPayload[2];
			TX_MSG.pPayload[7] = pPayload[3];
			


			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.SaveToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// The preset radio buttons only show their PRN list in the disabled text box; the list
		/// itself is not parsed. Only the "other" button makes the box editable.
		/// </summary>
		private void radioButton_PRNAutoScan_Click(object sender, System.EventArgs e)
		{
			this.textBox_PRNOther.Enabled = false;
			this.textBox_PRNOther.Text = "";
		}

		private void radioButton_PRNWAAS_Click(object sender, System.EventArgs e)
		{
			this.textBox_PRNOther.Enabled = false;
			this.textBox_PRNOther.Text = "122,134";
		}

		private void radioButton_PRNEGNOS_Click(object sender, System.EventArgs e)
		{
			this.textBox_PRNOther.Enabled = false;
			this.textBox_PRNOther.Text = "120,124,126,131";
		}

		private void radioButton_PRNMASA_Click(object sender, System.EventArgs e)
		{
			this.textBox_PRNOther.Enabled = false;
			this.textBox_PRNOther.Text = "129,137";
		}

		private void radioButton_PRNOther_Click_1(object sender, System.EventArgs e)
		{
			this.textBox_PRNOther.Enabled = true;
		}

		/// <summary>
		/// Lets the user pick a .txt configuration file and stores its path. The WBT-201 warning is
		/// informational and does not stop the dialog.
		/// </summary>
		private void button_OpenConfigFilePath_Click(System.Object sender, System.EventArgs e)
		{
			if(Fg_IsWBT201)
			{
				System.Windows.Forms.MessageBox.Show("Device is WBT-201 , Please select WBT201 configurate file", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			System.Windows.Forms.OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Configuration File (*.TXT)|*.txt";
			if(ofd.ShowDialog() != DialogResult.OK) 
			{
				return;
			}
			else
			{
				if(ofd.FileName.Length == 0)
				{
					System.Windows.Forms.MessageBox.Show("Please open file again.");
					return;
				}
				this.textBox_EditConfigFilePath.Text = ofd.FileName;
			}
		}

		/// <summary>
		/// Starts replaying a configuration file. It counts LF-terminated lines to size the
		/// progress bar, then rewinds this.fs and lets FileStreamtimer send one line per tick.
		/// </summary>
		private void button_ConfigByFile_Click(object sender, System.EventArgs e)
		{
			int Index = 0;
			string ConfigFilePath = this.textBox_EditConfigFilePath.Text;
			if(!this.serialPort1.IsOpen)
			{
				System.Windows.Forms.MessageBox.Show("Comport error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}

			if(ConfigFilePath.Length == 0 || !System.IO.File.Exists(ConfigFilePath))
			{
				System.Windows.Forms.MessageBox.Show("Open file error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}

			// The stream is kept in this.fs and stays open across timer ticks.
			// SendConfigurationToGPSCount disposes it when the run ends or fails.
			this.fs = new System.IO.FileStream(ConfigFilePath, System.IO.FileMode.Open);

			//Count the lines of the file.
			for(int x =0;x<(int)this.fs.Length;x++)
			{
				int count = this.fs.ReadByte();
				// Only LF bytes are counted, so a last line without a trailing newline is not
				// included in the progress maximum.
				if((byte)(count) == 10)
				{
					Index ++;
				}
			}

			this.fs.Position = 0;
			this.button_ConfigByFile.Enabled = false;

			this.button_ReverToDefault.Enabled = false;

			this.button_SaveGPSConfigurationToFile.Enabled = false;
			this.progressBar_SaveConfig.Maximum = Index;
			this.progressBar_SaveConfig.Visible = true;
			this.progressBar_SaveConfig.Value = 0;
			// Send_UBX_CMD_FROM_ASCII decrements this counter after each frame, and the timer
			// reads another line only while it is at least 1.
			u16SendConfigurationToGPSCount = 2;
			this.FileStreamtimer.Enabled = true;

			u8SendConfigurationToGPSLineCount = 0;

			if(this.serialPort1.IsOpen)
			{
			    this.serialPort1.DiscardInBuffer();
			}
			// Set after the discard, so Send_UBX_CMD stops emptying the input buffer for the rest
			// of the run.
			Fg_NotClearSerialPortBuf = true;
		}

		/// <summary>
		/// File replay takes priority over the save poll. The save-poll flag is cleared before
		/// PollCommandForSaveConfig is called, so each time the flag is set produces exactly one
		/// call.
		/// </summary>
		private void FileStreamtimer_Tick(object sender, System.EventArgs e)
		{
			if(u16SendConfigurationToGPSCount >= 1)
			{
				SendConfigurationToGPSCount();
			}
			else if(u16PollCommandForSaveConfigIndex >= 1)
			{
				if(Fg_PollCommandForSaveConfig == true)
				{
					Fg_PollCommandForSaveConfig = false;
					PollCommandForSaveConfig();
				}
			}
		}
 
		//   SendConfigurationToGPSCount
		private void SendConfigurationToGPSCount()
		{
			// Reads one line into a 999-char buffer. At end of stream ReadByte returns -1, which
			// never equals 10, so storing continues until index 999 throws. The catch branch then
			// ends the run with "Send Fail". A line of 999 or more bytes ends the same way.
			char[] msg = new char[999];
			char msgchar;
			int count = 0;
			string strtemp;
			int index;
			if(u16SendConfigurationToGPSCount >= 1)
			{
				try
				{
					do
					{
						msgchar = (char)this.fs.ReadByte();
						msg[count] = msgchar;
						count ++;
					}while(msgchar != 10);
				}
				catch
				{
					progressBar_SaveConfig.Value = 0;
					progressBar_SaveConfig.Visible = false;
					button_ConfigByFile.Enabled = true;
					if(Fg_IsWBT201 == false)
					{
						button_ReverToDefault.Enabled = true;
					}
					button_SaveGPSConfigurationToFile.Enabled = true;

					fs.Dispose();
					Fg_NotClearSerialPortBuf = false;
					FileStreamtimer.Enabled = false;
					System.Windows.Forms.MessageBox.Show("Send Fail", "Error");
					this.u8SendConfigurationToGPSLineCount = 0;
					u16SendConfigurationToGPSCount = 0;
					return;
				}

				// The buffer is cut to the bytes actually read, including the LF. Everything up to
				// and including the last '-' is removed, leaving the hex part of the line.
				strtemp = new string(msg);
				progressBar_SaveConfig.Value += 1;
				strtemp = strtemp.Remove(count);
				index = strtemp.LastIndexOf("-");
				strtemp = strtemp.Remove(0, index + 1);
				u8SendConfigurationToGPSLineCount++;

				Send_UBX_CMD_FROM_ASCII(strtemp);
				// When the last counted line has been handled, the run is torn down. Success is
				// reported only if the number of lines sent equals the progress maximum.
				if(Fg_SendFileToGpsEnd == true)
				{
					button_ConfigByFile.Enabled = true;
					if(Fg_IsWBT201 == false)
					{
						button_ReverToDefault.Enabled = true;
					}
					button_SaveGPSConfigurationToFile.Enabled = true;
					Fg_SendFileToGpsEnd = false;
					progressBar_SaveConfig.Value = 0;
					progressBar_SaveConfig.Visible = false;
					fs.Dispose();
					Fg_NotClearSerialPortBuf = false;
					FileStreamtimer.Enabled = false;
				    u16SendConfigurationToGPSCount = 0;
					if(u8SendConfigurationToGPSLineCount == progressBar_SaveConfig.Maximum)
						System.Windows.Forms.MessageBox.Show("Configuration sucessed", "Configuration Message");
					else
						System.Windows.Forms.MessageBox.Show("Send Fail！", "Configuration Message");
					u8SendConfigurationToGPSLineCount = 0;
					if(checkBox1＿SaveToGPSInternal.Checked == true)
					{
						TYPE_UBX TX_MSG = new TYPE_UBX();

						// The optional follow-up is a 12-byte class 0x06 / ID 0x09 frame. Bytes
						// 4–7 are 0xFF and all others are 0.
						TX_MSG.pPayload = new byte[12];
					
						TX_MSG.B_0xB5 = 0x0B5;
						TX_MSG.B_0x62 = 0x62;
						TX_MSG.B_MessageClass = 0x06;
						TX_MSG.B_MessageID = 0x09;
						TX_MSG.u16Lenth = 12;
						for(int i = 0; i < 12; i++)
						{
							byte tempByte = 0;
							if(i > 3 && i < 8)
								tempByte = 0xff;
							TX_MSG.pPayload[i] = tempByte;
						}
						Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
					}
					else
					{
						this.SaveToolStripMenuItem.Enabled = true;
					}
				}
			}

		}

		/// <summary>
		/// Parses a line of two-digit hex fields at fixed columns: class at 1–2, ID at 4–5, length
		/// low byte at 7–8, length high byte at 10–11, and payload byte i at 13+3i. For example, "
		/// 06 08 06 00 E8 03 01 00 00 00" gives class 0x06, ID 0x08, length 6 and that six-byte
		/// payload.
		/// </summary>
		private void Send_UBX_CMD_FROM_ASCII(string strcmd)
		{
			string temp = strcmd;
			// Lines of 12 characters or fewer, or lines containing a double space, are skipped
			// without sending. They still count as a line, and the end flag is still raised on the
			// last one.
			if(temp.Contains("  ") || temp.Length <= 12)
			{
				if(this.progressBar_SaveConfig.Value ==  this.progressBar_SaveConfig.Maximum)
					Fg_SendFileToGpsEnd = true;
				return;
			}
			TYPE_UBX TX_MSG = new TYPE_UBX();
			TX_MSG.B_0xB5 = 0x0B5;
			TX_MSG.B_0x62 = 0x62;
			temp = temp.Remove(0,1);
			temp = temp.Remove(2);
			TX_MSG.B_MessageClass = StringToByte(temp);
			temp = strcmd;
			temp = temp.Remove(0,4);
			temp = temp.Remove(2);
			TX_MSG.B_MessageID = StringToByte(temp);
			temp = strcmd;
			temp = temp.Remove(0,7);
			temp = temp.Remove(2);
			TX_MSG.u16Lenth = StringToByte(temp);
			temp = strcmd;
			temp = temp.Remove(0,10);
			temp = temp.Remove(2);
			TX_MSG.u16Lenth = (Int16)(TX_MSG.u16Lenth + (Int16)(StringToByte(temp) << 8));

			// The class and ID of the frame about to be sent are stored in StACK_MSG_For_CMP.
			StACK_MSG_For_CMP.u8MSG_Class = TX_MSG.B_MessageClass;
			StACK_MSG_For_CMP.u8MSG_ID = TX_MSG.B_MessageID;

			TX_MSG.pPayload = new byte[TX_MSG.u16Lenth];
			// If the line is shorter than the declared length, the loop stops early. The remaining
			// payload bytes stay zero, but the frame is still sent with the declared length.
			for(UInt16 i = 0;  i < TX_MSG.u16Lenth;  i++)
			{
				if(progressBar_SaveConfig.Value != 0)
				{
					try
					{
						temp = strcmd;
						temp = temp.Remove(0, 10 + 3 * (i + 1));
						temp = temp.Remove(2);
					}
					catch
					{
						break;
					}
				}
				else
				{
					try
					{
						temp = strcmd;
						temp = temp.Remove(0, 10 + 3 * (i + 1));
						temp = temp.Remove(2);
					}
					catch 
					{
						break;
					}
				}
				try
				{
					TX_MSG.pPayload[i] = StringToByte(temp);
				}
				catch
				{
					if(i < TX_MSG.u16Lenth)
					{
						continue;
					}
					break;
				}
			}

			// The end flag is checked against the progress bar, which the caller has already
			// advanced for this line.
			if(this.progressBar_SaveConfig.Value ==  this.progressBar_SaveConfig.Maximum)
				Fg_SendFileToGpsEnd = true;
			Send_UBX_CMD(TX_MSG.B_0xB5,TX_MSG.B_0x62,TX_MSG.B_MessageClass, TX_MSG.B_MessageID,TX_MSG.u16Lenth,TX_MSG.pPayload,out TX_MSG.CK_A, out TX_MSG.CK_B);
			this.u16SendConfigurationToGPSCount --;
		}

		/// <summary>
		/// Converts exactly two characters into a byte as high and low hex nibbles; for example,
		/// "E8" becomes 14×16+8 = 232. Only digits and uppercase A–F are mapped, and any other
		/// character is used as its raw code.
		/// </summary>
		private byte StringToByte(string strtemp)
		{
			byte F_temp;
			byte S_temp;
			string temp;
			int tem;
			temp = strtemp;
			temp = temp.Remove(1);
			
			char c = char.Parse(temp);
			F_temp = (byte)c;

			if(F_temp >= 0x30 && F_temp <= 0x39)
				F_temp -= 0x30;
			else if(F_temp >= 0x41 && F_temp <= 0x46)
				F_temp -= 0x37;
			tem = (F_temp << 4);
						
			temp = strtemp;
			temp = temp.Remove(0,1);
			// char.Parse requires exactly one remaining character, so the argument must be exactly
			// two characters long.
			c = char.Parse(temp);

			S_temp = (byte)c;
			if(S_temp >= 0x30 && S_temp <= 0x39)
				S_temp -= 0x30;
			else if(S_temp >= 0x41 && S_temp <= 0x46)
				S_temp -= 0x37;
			 
			tem = tem + S_temp;
			F_temp = (byte)tem;
			return F_temp;
		}

		#region                   

		/// <summary>
		/// Creates the output file in sw and starts the timer-driven poll sequence. The progress
		/// bar is sized for 78 steps.
		/// </summary>
		private void button_SaveGPSConfigurationToFile_Click(object sender, System.EventArgs e)
		{
			if(this.serialPort1.IsOpen == false)
			{
				System.Windows.Forms.MessageBox.Show("Comport error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}
			System.Windows.Forms.SaveFileDialog sfd=new System.Windows.Forms.SaveFileDialog();
			sfd.FileName="";
			sfd.Filter = "G-Rays I Configuration File(*.TXT)|*.txt";
			if(sfd.ShowDialog()==DialogResult.OK)
			{
				if(sfd.FileName.Length == 0)
				{
					System.Windows.Forms.MessageBox.Show("Please set save file path!");
					return;
				}
				// The check for ".txt" is case-specific, so a name such as "a.Txt" gets ".txt"
				// appended.
				if(!sfd.FileName.Contains(".txt") && !sfd.FileName.Contains(".TXT"))
					sfd.FileName = sfd.FileName + ".txt";
				try
				{
					sw = new System.IO.StreamWriter(System.IO.File.Open(sfd.FileName, System.IO.FileMode.Create));
				}
				catch
				{
					if(sw != null)
						sw.Dispose();
					Fg_NotClearSerialPortBuf = false;
					System.Windows.Forms.MessageBox.Show("Open file error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
					return;
				}
				this.button_ConfigByFile.Enabled = false;
				this.button_SaveGPSConfigurationToFile.Enabled = false;

				this.button_ReverToDefault.Enabled = false;

				// An index of 1 makes Send_UBX_CMD record outgoing class and ID values. Setting
				// Fg_PollCommandForSaveConfig makes the next tick call PollCommandForSaveConfig.
				u16PollCommandForSaveConfigIndex = 1;
				u16ResendCmpareCount = 65535;
				u16ResendTimeOutCount = 0;
				this.progressBar_SaveConfig.Maximum = 78;
				this.progressBar_SaveConfig.Value = 0;
				this.progressBar_SaveConfig.Visible = true;
				this.FileStreamtimer.Enabled = true;
				Fg_PollCommandForSaveConfig = true;
				if(this.serialPort1.IsOpen)
				{
				    this.serialPort1.DiscardInBuffer();
				}
				Fg_NotClearSerialPortBuf = true;
				u16SendConfigurationToGPSCount = 0;   //為了是讀下一個行,而不是跳開上一個項目
			}
		
		}

		#endregion

    }
}
