/*
 * Message Format for the leader check
 * 10 dec. 2009 **********************
 
*/
public struct TYPE_UBX
{
    public byte B_0xB5;
    public byte B_0x62;
    public byte B_MessageClass;
    public byte B_MessageID;
    /// <summary>
    /// Payload bytes only. The whole frame is u16Lenth + 8 bytes.
    /// </summary>
    public short u16Lenth;
    public byte[] pPayload;
    public byte CK_A;
    public byte CK_B;
}
