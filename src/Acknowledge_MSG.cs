/// <summary>
/// UBX Access Conception ACKNAK
/// </summary>
public struct TYPE_ACK_MSG
{
    /// <summary>
    /// Class and ID of the message that the ACK or NAK answers.
    /// </summary>
    public byte u8MSG_Class;
    public byte u8MSG_ID;
}
