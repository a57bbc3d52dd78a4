using System.Windows.Forms;

/// <summary>
/// the structure to save the Connector information
/// of port number & baud rate
/// </summary>
public struct TYPE_Connector
{
    public int u32SetBaudRate;
    public string strSetComport;
    public bool FgReadError;
}
