/*
 * Holds one key and value pair of a push message data payload.
 */
namespace Profile.Comms.Messages;

public class FirebaseMessageData
{
    /// <summary>
    /// Payload Key
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    /// Payload Value
    /// </summary>
    public string Value { get; set; }
}
