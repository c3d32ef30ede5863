namespace Profile.Comms.Messages;

/// <summary>
/// Encapsulated file attachment class
/// </summary>
public class FileAttachment
{
    /// <summary>
    /// File name of the attachment
    /// </summary>
    public string Filename { get; set; }

    /// <summary>
    /// Content of the file in byte array
    /// </summary>
    public byte[] Content { get; set; }
}
