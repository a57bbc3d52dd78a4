using System.Windows.Forms;

/// <summary>
/// the structure to save the Connector information
/// of port number & baud rate
/// </summary>
public struct TYPE_Connector
{
    /// <summary>
    /// FgReadError is true after a failed open and false after a successful one.
    /// </summary>
    public int u32SetBaudRate;
    public string strSetComport;
    public bool FgReadError;
}

namespace G_Rays_I_solnolix
{
    /// <summary>
    /// Connector page: open / close the serial port and the receive routine
    /// </summary>
    public partial class Form1 : Form
    {
        TYPE_Connector St_Connector = new TYPE_Connector();
        /// <summary>
        /// Holds bytes between calls, so a frame split across two reads is finished on a later
        /// call.
        /// </summary>
        System.Collections.Generic.List<byte> u8UBXRxBuffer = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// Connect / Disconnect button
        /// </summary>
        private void button_Connector_Click(object sender, System.EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                // A click on an open port only closes it and never reopens it.
                CloseConnector();
                return;
            }
            try
            {
                St_Connector.strSetComport = comboBox_PgaeSelectComport.Text;
                // int.Parse throws on non-numeric baud text, so a bad rate shows the same error
                // box as a bad port name.
                St_Connector.u32SetBaudRate = int.Parse(comboBox_PgaeSelectBR.Text);
                serialPort1.PortName = St_Connector.strSetComport;
                serialPort1.BaudRate = St_Connector.u32SetBaudRate;
                serialPort1.Open();
                St_Connector.FgReadError = false;
            }
            catch
            {
                St_Connector.FgReadError = true;
                System.Windows.Forms.MessageBox.Show("Comport error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Drops any partial frame left over from the previous session, so frame cutting starts
            // fresh.
            u8UBXRxBuffer.Clear();
            // Polling starts only after Open succeeded.
            NMEAtimer1.Enabled = true;
            // This runs after Open so that texts keyed on serialPort1.IsOpen, as in
            // Language_ChineseBIG5, see the port as open.
            comboBox_Language_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Close the serial port and restore the Connect button
        /// </summary>
        private void CloseConnector()
        {
            // Stop polling before the port goes away.
            NMEAtimer1.Enabled = false;
            try
            {
                // A failing Close is ignored, so the button texts below are still restored.
                serialPort1.Close();
            }
            catch
            {
            }
            comboBox_Language_SelectedIndexChanged(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Mono never raises DataReceived: the timer reads the port while it is open
        /// </summary>
        private void NMEAtimer1_Tick(object sender, System.EventArgs e)
        {
            if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
            {
                // Called on the timer's thread with null event args. The handler never reads e.
                serialPort1_DataReceived(serialPort1, null);
            }
        }

        /// <summary>
        /// Receive routine: read what waits, cut the UBX frames (B5 62 class id length payload CK_A CK_B)
        /// and hand each one to the window; bytes outside the frames are the NMEA text
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            string text = "";
            int index = 0;
            try
            {
                byte[] u8Read = new byte[serialPort1.BytesToRead];
                serialPort1.Read(u8Read, 0, u8Read.Length);
                u8UBXRxBuffer.AddRange(u8Read);
            }
            catch
            {
                // On a read failure the buffer stays as it was and strNMEAData keeps its old
                // value.
                return;
            }
            while (index < u8UBXRxBuffer.Count)
            {
                // A sync byte with fewer than 8 bytes behind it (6 header and 2 checksum) waits
                // for more data. This also keeps index + 1 to index + 5 in range below.
                if (u8UBXRxBuffer[index] == 0xB5 && u8UBXRxBuffer.Count - index < 8)
                {
                    break;
                }
                if (u8UBXRxBuffer[index] != 0xB5 || u8UBXRxBuffer[index + 1] != 0x62)
                {
                    // Any byte that does not start B5 62 becomes text as the char with that code.
                    text += (char)u8UBXRxBuffer[index++];
                    continue;
                }
                // Little-endian payload length: 0x24, 0x00 gives 36, so the whole frame is 44
                // bytes.
                int u16Lenth = u8UBXRxBuffer[index + 4] + (u8UBXRxBuffer[index + 5] << 8);
                // An incomplete frame stays in the buffer for the next call.
                if (u8UBXRxBuffer.Count - index < u16Lenth + 8)
                {
                    break;
                }
                St_InputUBX.B_0xB5 = 0xB5;
                St_InputUBX.B_0x62 = 0x62;
                St_InputUBX.B_MessageClass = u8UBXRxBuffer[index + 2];
                St_InputUBX.B_MessageID = u8UBXRxBuffer[index + 3];
                St_InputUBX.u16Lenth = (short)u16Lenth;
                St_InputUBX.pPayload = u8UBXRxBuffer.GetRange(index + 6, u16Lenth).ToArray();
                St_InputUBX.CK_A = u8UBXRxBuffer[index + 6 + u16Lenth];
                St_InputUBX.CK_B = u8UBXRxBuffer[index + 7 + u16Lenth];
                index += u16Lenth + 8;
                // Invoke waits for the window. text holds only the bytes gathered before this
                // frame.
                this.Invoke(interfaceUpdateHandler, text, St_InputUBX);
            }
            // Consumed bytes are removed. What remains is empty or starts at an unfinished frame.
            u8UBXRxBuffer.RemoveRange(0, index);
            // Replaced, not appended: only this call's non-frame bytes.
            strNMEAData = text;
        }

        /// <summary>
        /// interfaceUpdateHandler: one UBX frame for the window
        /// </summary>
        private void UpdateUBXInterface(string text, TYPE_UBX St_InputUBX)
        {
            // text is not used here.
            ubx_parsor(St_InputUBX);
        }
    }
}
