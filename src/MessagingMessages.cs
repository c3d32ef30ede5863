/*
 * Defines the queued command contracts for email, fax, SMS and two kinds of push message; they
 * hold data only, with no logic or validation, and every list stays null until a sender assigns
 * it. All share a nullable TrackingId, plus a SentForTypeId byte and SentForId string that point
 * the receiver at the content the message concerns. Email can carry its body inline as HtmlBody or
 * by stored document id, and its attachments as inline bytes or stored document references. Both
 * push contracts carry recipients, a key/value payload and an optional priority; the notification
 * form adds Title and MessageBody.
 */
using System;
using System.Collections.Generic;
using Profile.Core.Abstractions.Domain;
using Profile.Core.Abstractions.Messaging;

namespace Profile.Comms.Messages;

/// <summary>
/// Message-bus class to put the email messaging into the queue
/// </summary>
public class SendEmailMessage : IBusMessage, ICommandRequest
{
    /// <summary>
    /// Tracking Id to ensure the sent-out email messages
    /// </summary>
    public Guid? TrackingId { get; set; }

    /// <summary>
    /// From server to be sent with
    /// </summary>
    public string From { get; set; }

    /// <summary>
    /// Subject of the message
    /// </summary>
    public string Subject { get; set; }

    /// <summary>
    /// Message to
    /// </summary>
    public List<string> To { get; set; }

    /// <summary>
    /// Message Cc
    /// </summary>
    public List<string> ToCc { get; set; }

    /// <summary>
    /// Message Bcc
    /// </summary>
    public List<string> ToBcc { get; set; }

    /// <summary>
    /// HTML version of the body
    /// </summary>
    public string HtmlBody { get; set; }

    /// <summary>
    /// Document content of the HTML objects to be sent as body
    /// </summary>
    public Guid? HtmlBodyStoredDocumentId { get; set; }

    /// <summary>
    /// List of emailing attachments
    /// </summary>
    public List<FileAttachment> FileAttachments { get; set; }

    /// <summary>
    /// List of stored document attachments
    /// </summary>
    public List<StoredDocumentAttachment> StoredDocumentAttachments { get; set; }

    /// <summary>
    /// For which type of content the message is sent. This is a reference for the receiver about the message content
    /// </summary>
    public byte? SentForTypeId { get; set; }

    /// <summary>
    /// The identification of the content where the message is sent for
    /// </summary>
    public string SentForId { get; set; }
}

/// <summary>
/// Fax counterpart of the email contract: recipients are plain strings in To, and documents travel
/// only as inline FileAttachment bytes, since there is no stored-document, subject, body, From, Cc
/// or Bcc field. The same TrackingId and SentFor pair identify the send and the content it
/// concerns.
/// </summary>
public class SendFaxMessage : IBusMessage, ICommandRequest
{
    /// <summary>
    /// Tracking Id to ensure the sent-out fax messages
    /// </summary>
    public Guid? TrackingId { get; set; }

    /// <summary>
    /// The recipient list
    /// </summary>
    public List<string> To { get; set; }

    /// <summary>
    /// List of fax attachments
    /// </summary>
    public List<FileAttachment> FileAttachments { get; set; }

    /// <summary>
    /// For which type of content the message is sent. This is a reference for the receiver about the message content
    /// </summary>
    public byte? SentForTypeId { get; set; }

    /// <summary>
    /// The identification of the content where the message is sent for
    /// </summary>
    public string SentForId { get; set; }
}

/// <summary>
/// Firebase messaging using the data based messaging wihtout notifications interrupts
/// </summary>
public class SendFirebaseDataMessage : IBusMessage, ICommandRequest
{
    /// <summary>
    /// Tracking Id to ensure the sent-out firebase messages
    /// </summary>
    public Guid? TrackingId { get; set; }

    /// <summary>
    /// List of firebase recipients
    /// </summary>
    public List<FirebaseRecipient> Recipients { get; set; }

    /// <summary>
    /// Data payload
    /// </summary>
    public List<FirebaseMessageData> Payload { get; set; }

    /// <summary>
    /// To determine the priority of the message
    /// </summary>
    public FirebaseMessagePriorityEnum? Priority { get; set; }

    /// <summary>
    /// For which type of content the message is sent. This is a reference for the receiver about the message content
    /// </summary>
    public byte? SentForTypeId { get; set; }

    /// <summary>
    /// The identification of the content where the message is sent for
    /// </summary>
    public string SentForId { get; set; }
}

/// <summary>
/// Firebase messaging using data and notification message channel
/// </summary>
public class SendFirebaseNotificationMessage : IBusMessage, ICommandRequest
{
    /// <summary>
    /// Tracking Id to ensure the sent-out firebase messages
    /// </summary>
    public Guid? TrackingId { get; set; }

    /// <summary>
    /// List of firebase recipients
    /// </summary>
    public List<FirebaseRecipient> Recipients { get; set; }

    /// <summary>
    /// Message title for the notification message
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Message body for the notification message
    /// </summary>
    public string MessageBody { get; set; }

    /// <summary>
    /// List of payload data that will be sent over
    /// </summary>
    public List<FirebaseMessageData> Payload { get; set; }

    /// <summary>
    /// To determine the priority of the message
    /// </summary>
    public FirebaseMessagePriorityEnum? Priority { get; set; }

    /// <summary>
    /// For which type of content the message is sent. This is a reference for the receiver about the message content
    /// </summary>
    public byte? SentForTypeId { get; set; }

    /// <summary>
    /// The identification of the content where the message is sent for
    /// </summary>
    public string SentForId { get; set; }
}

/// <summary>
/// Sms message class to put the SMS into the queue
/// </summary>
public class SendSmsMessage : IBusMessage, ICommandRequest
{
    /// <summary>
    /// Tracking Id to ensure the sent-out sms messages
    /// </summary>
    public Guid? TrackingId { get; set; }

    /// <summary>
    /// Recipient 
    /// </summary>
    public List<string> To { get; set; }

    /// <summary>
    /// The message of the SMS
    /// </summary>
    public string MessageBody { get; set; }

    /// <summary>
    /// For which type of content the sms is sent out
    /// </summary>
    public byte? SentForTypeId { get; set; }

    /// <summary>
    /// The identification of the content where the sms is sent for
    /// </summary>
    public string SentForId { get; set; }
}
