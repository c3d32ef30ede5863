/*
 * Identifies one push recipient by device id and the messaging token used to address it.
 */
namespace Profile.Comms.Messages;

public class FirebaseRecipient
{
    /// <summary>
    /// Device Identification of the recipient
    /// </summary>
    public string DeviceId { get; set; }

    /// <summary>
    /// Firebase Messaging Token for message sending purpose
    /// </summary>
    public string FcmToken { get; set; }
}
