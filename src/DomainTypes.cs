/*
 * Enumerations naming the communication channel, the Telegram text format and the push priority;
 * CommsTypeEnum starts at 1, so its default 0 names no member.
 */
namespace Profile.Comms.Messages;

/// <summary>
/// Communication types creates the message containers of sort for specific mediums
/// </summary>
public enum CommsTypeEnum
{
    /// <summary>
    /// Email
    /// </summary>
    Email = 1,

    /// <summary>
    /// Fax
    /// </summary>
    Fax = 2,

    /// <summary>
    /// Sms
    /// </summary>
    Sms = 3,

    /// <summary>
    /// Telegram
    /// </summary>
    Telegram = 4,

    /// <summary>
    /// Mobile Push notifications
    /// </summary>
    Firebase = 5,
}

/// <summary>
/// Telegram parse mode type
/// </summary>
public enum TelegramParseModeEnum
{
    /// <summary>
    /// No format
    /// </summary>
    PlainText = 0,
    /// <summary>
    /// MarkDown V2 format
    /// </summary>
    MarkDown,
    /// <summary>
    /// HTML format
    /// </summary>
    Html
}

/// <summary>
/// Priority type to be used for the firebase notifications
/// </summary>
public enum FirebaseMessagePriorityEnum
{
    /// <summary>
    /// High is 0 and so the default; the message classes hold priority nullable, so an unset
    /// priority stays distinct from High.
    /// </summary>
    High = 0,
    Normal = 1
}
